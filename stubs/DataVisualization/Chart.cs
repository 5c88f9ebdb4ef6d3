// Stand-in for System.Windows.Forms.DataVisualization.Charting, whose Mono version throws
// NotImplementedException (Chart.BeginInit, ChartAreas.Add, Series.Add, Points.AddXY, ...) and
// which NuGet does not serve. Only the types and members SP assistant's GraphForm uses: a plain
// chart that draws the points of its series as lines (splines too), points or columns, within
// the first chart area's Y range and visible X window.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum SeriesChartType { Point, Line, Spline, Column }

    public enum ScrollType { Last }

    public class Chart : Control, ISupportInitialize
    {
        /// <summary>
        /// Unlike the library chart, which repaints when its data changes, this one repaints on a
        /// 200 ms timer, so added points show up at the next tick.
        /// </summary>
        readonly Timer repaint = new Timer { Interval = 200 };

        public Chart()
        {
            ChartAreas = new ChartAreaCollection();
            Series = new SeriesCollection();
            Titles = new TitleCollection();
            DoubleBuffered = true;
            repaint.Tick += (s, e) => Invalidate();
            repaint.Start();
        }

        public ChartAreaCollection ChartAreas { get; private set; }
        public SeriesCollection Series { get; private set; }
        public TitleCollection Titles { get; private set; }

        public void BeginInit() { }
        public void EndInit() { }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                repaint.Dispose();
            base.Dispose(disposing);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (ChartAreas.Count == 0)
                return;
            ChartArea area = ChartAreas[0];
            Rectangle plot = new Rectangle(50, 10, Width - 60, Height - 30);
            if (plot.Width <= 0 || plot.Height <= 0)
                return;
            // The library treats an unset Minimum or Maximum as automatic; here both default to 0
            // and are never scaled, and with no range set nothing is drawn.
            double yMin = area.AxisY.Minimum, yMax = area.AxisY.Maximum;
            double xMax = Series.SelectMany(s => s.Points).Select(p => p.XValue).DefaultIfEmpty(0).Max();
            double xSize = area.AxisX.ScaleView.Size > 0 ? area.AxisX.ScaleView.Size : Math.Max(1, xMax - area.AxisX.Minimum);
            double xMin = area.AxisX.ScaleView.AtEnd ? Math.Max(area.AxisX.Minimum, xMax - xSize) : area.AxisX.Minimum;
            if (yMax <= yMin)
                return;
            Func<double, float> px = x => plot.Left + (float)((x - xMin) / xSize * plot.Width);
            Func<double, float> py = y => plot.Bottom - (float)((Math.Min(Math.Max(y, yMin), yMax) - yMin) / (yMax - yMin) * plot.Height);

            Graphics g = e.Graphics;
            using (Pen grid = new Pen(area.AxisY.MajorGrid.LineColor))
            {
                double yStep = area.AxisY.Interval > 0 ? area.AxisY.Interval : (yMax - yMin) / 10;
                for (double y = yMin; y <= yMax + yStep / 2; y += yStep)
                {
                    g.DrawLine(grid, plot.Left, py(y), plot.Right, py(y));
                    g.DrawString(y.ToString("0.##"), Font, Brushes.Black, 0, py(y) - 6);
                }
            }
            g.DrawRectangle(Pens.Black, plot);
            g.SetClip(plot);
            foreach (Series s in Series)
            {
                DataPoint[] visible = s.Points.Where(p => p.XValue >= xMin && p.XValue <= xMin + xSize).ToArray();
                PointF[] pts = visible.Select(p => new PointF(px(p.XValue), py(p.YValues[0]))).ToArray();
                using (Pen pen = new Pen(s.Color, Math.Max(1, s.BorderWidth)))
                using (Brush brush = new SolidBrush(s.Color))
                {
                    // Spline is drawn as straight segments here, not as the library's smoothed
                    // curve.
                    if ((s.ChartType == SeriesChartType.Line || s.ChartType == SeriesChartType.Spline) && pts.Length > 1)
                        g.DrawLines(pen, pts);
                    foreach (PointF p in pts)
                    {
                        if (s.ChartType == SeriesChartType.Point)
                            g.FillEllipse(brush, p.X - 3, p.Y - 3, 6, 6);
                        else if (s.ChartType == SeriesChartType.Column)
                            g.FillRectangle(brush, p.X - 2, Math.Min(p.Y, py(0)), 4, Math.Abs(py(0) - p.Y));
                    }
                }
                if (s.IsValueShownAsLabel)
                    foreach (DataPoint p in visible)
                        g.DrawString(p.YValues[0].ToString(), Font, Brushes.Black, px(p.XValue), py(p.YValues[0]) - 14);
            }
        }
    }

    public class ChartArea
    {
        public ChartArea(string name)
        {
            Name = name;
            AxisX = new Axis();
            AxisY = new Axis();
        }

        public string Name { get; set; }
        public Axis AxisX { get; private set; }
        public Axis AxisY { get; private set; }
    }

    public class Axis
    {
        public Axis()
        {
            ScaleView = new AxisScaleView();
            MajorGrid = new Grid();
        }

        public double Minimum { get; set; }
        public double Maximum { get; set; }
        public double Interval { get; set; }
        public AxisScaleView ScaleView { get; private set; }
        public Grid MajorGrid { get; private set; }
    }

    public class AxisScaleView
    {
        /// <summary>Visible width of the axis; 0 shows all.</summary>
        public double Size { get; set; }

        /// <summary>Set by Scroll(ScrollType.Last): the view then ends at the last point.</summary>
        internal bool AtEnd { get; private set; }

        public void Scroll(ScrollType scrollType)
        {
            // Unlike the library, which moves the view once, this flag stays set, so every later
            // paint keeps following the last point.
            AtEnd = true;
        }
    }

    public class Grid
    {
        public Color LineColor { get; set; }
    }

    public class Series
    {
        public Series()
        {
            Points = new DataPointCollection();
            Color = Color.Black;
            BorderWidth = 1;
            ChartType = SeriesChartType.Column;
        }

        public string ChartArea { get; set; }
        public Color Color { get; set; }
        public int BorderWidth { get; set; }
        public SeriesChartType ChartType { get; set; }
        public bool IsValueShownAsLabel { get; set; }
        public DataPointCollection Points { get; private set; }
    }

    public class DataPoint
    {
        public double XValue { get; set; }
        public double[] YValues { get; set; }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        public void AddXY(double xValue, double yValue)
        {
            Add(new DataPoint { XValue = xValue, YValues = new[] { yValue } });
        }
    }

    public class ChartAreaCollection : Collection<ChartArea> { }

    public class SeriesCollection : Collection<Series> { }

    public class Title { }

    public class TitleCollection : Collection<Title> { }
}
