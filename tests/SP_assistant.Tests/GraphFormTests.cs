/*
 * Drives a shown GraphForm directly. Tests flag channels in MainForm.AnaSign, tick series boxes,
 * feed samples through AddData or click buttons, and then read the chart's series and Y axis back
 * through the helper properties. Every series starts with one point, so a count of 1 means nothing
 * was added.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SP_assistant.Tests
{
    public class GraphFormTests : FormTest
    {
        readonly GraphForm graph = new GraphForm();

        public GraphFormTests() { graph.Show(); }

        public override void Dispose()
        {
            graph.Dispose();
            base.Dispose();
        }

        Chart Chart { get { return Get<Chart>(graph, "gChart"); } }
        Axis AxisY { get { return Chart.ChartAreas[0].AxisY; } }
        double[] LastY { get { return Chart.Series.Select(s => s.Points.Last().YValues[0]).ToArray(); } }
        int[] Counts { get { return Chart.Series.Select(s => s.Points.Count).ToArray(); } }
        void Click(string button) { Get<Button>(graph, button).PerformClick(); }
        double[] Range { get { return new[] { AxisY.Minimum, AxisY.Maximum, AxisY.Interval }; } }

        [Fact]
        public void AddDataDrawsFlaggedChannelsInTickedSeriesOnly()
        {
            // Series 1 is ticked and its channel is flagged, so it gains 10. Series 3 is ticked
            // but its channel is not flagged, so it gains a point of 0. The unticked series keep
            // their single point.
            MainForm.AnaSign = new[] { true, true, false, true };
            graph.ck_Series1.Checked = true;
            graph.ck_Series3.Checked = true;
            graph.AddData(new[] { 10, 20, 30, 40 });
            Assert.Equal(new[] { 2, 1, 2, 1 }, Counts);
            Assert.Equal(new[] { 10.0, 0, 0, 0 }, LastY);
        }

        [Fact]
        public void PauseDropsSamplesUntilResumed()
        {
            MainForm.AnaSign[0] = true;
            graph.ck_Series1.Checked = true;
            // The first click pauses the graph and swaps the caption, and AddData then leaves the
            // count at 1. The second click resumes it.
            Click("btn_Sop");
            Assert.Equal("继续", Get<Button>(graph, "btn_Sop").Text);
            graph.AddData(new[] { 5, 0, 0, 0 });
            Assert.Equal(1, Counts[0]);
            Click("btn_Sop");
            Assert.Equal("暂停", Get<Button>(graph, "btn_Sop").Text);
            graph.AddData(new[] { 5, 0, 0, 0 });
            Assert.Equal(2, Counts[0]);
        }

        [Fact]
        public void AutoZoomRaisesTheMaximumToTheNextHundredPlusOne()
        {
            MainForm.AnaSign[1] = true;
            graph.ck_AutoZoom.Checked = true;
            // The value 12345 lifts the maximum to 12500. The minimum stays at 0 and the interval
            // is a tenth of the span, 1250. The later 200 does not shrink the axis.
            graph.AddData(new[] { 0, 12345, 0, 0 });
            Assert.Equal(new[] { 0.0, 12500, 1250 }, Range);
            graph.AddData(new[] { 0, 200, 0, 0 });
            Assert.Equal(12500, AxisY.Maximum);
        }

        [Fact]
        public void ApplyRangeAndWidth()
        {
            graph.tb_Y_MinNum.Text = "100";
            graph.tb_Y_MaxNum.Text = "1100";
            graph.tb_X_Scale.Text = "50";
            Click("btn_SetChart");
            // The interval is a tenth of the span: (1100 - 100) / 10 = 100.
            Assert.Equal(new[] { 100.0, 1100, 100 }, Range);
            Assert.Equal(50, Chart.ChartAreas[0].AxisX.ScaleView.Size);
        }

        [Fact]
        public void ZoomAndShiftByTheStep()
        {
            // From 0..10000 with a step of 10, zooming in moves each end inward by 10, giving an
            // interval of (9990 - 10) / 10 = 998. Down moves both ends up by 10 and Up moves them
            // back. An empty step changes nothing.
            Click("btn_TurnLarge");
            Assert.Equal(new[] { 10.0, 9990, 998 }, Range);
            Click("btn_TurnSmall");
            Assert.Equal(new[] { 0.0, 10000, 1000 }, Range);
            Click("btn_TurnDown");
            Assert.Equal(new[] { 10.0, 10010, 1000 }, Range);
            Click("btn_TurnUp");
            Assert.Equal(new[] { 0.0, 10000, 1000 }, Range);
            graph.tb_TurnValue.Text = "";
            Click("btn_TurnDown");
            Assert.Equal(new[] { 0.0, 10000, 1000 }, Range);
        }

        [Fact]
        public void ChartTypeAndValueLabelsApplyToAllSeries()
        {
            graph.cb_SeriesChart.SelectedIndex = 3;
            graph.ck_DisplayValue.Checked = true;
            Assert.All(Chart.Series, s => Assert.Equal(SeriesChartType.Column, s.ChartType));
            Assert.All(Chart.Series, s => Assert.True(s.IsValueShownAsLabel));
        }

        [Fact]
        public void ClearAndAutoClearRestartTheSeries()
        {
            MainForm.AnaSign = new[] { true, true, true, true };
            graph.ck_Series1.Checked = graph.ck_Series2.Checked = true;
            graph.ck_DisplayValue.Checked = true;
            graph.AddData(new[] { 1, 2, 3, 4 });
            // Clearing leaves each series with a single point and keeps value labels on.
            Click("btn_ClearShow");
            Assert.Equal(new[] { 1, 1, 1, 1 }, Counts);
            Assert.True(Chart.Series[0].IsValueShownAsLabel);

            graph.AddData(new[] { 1, 2, 3, 4 });
            // Setting Record by reflection reaches the auto-clear threshold without 10000 samples.
            // The series restart, so the new sample is their second point, at X 0.
            Set(graph, "Record", 10000);
            graph.AddData(new[] { 7, 8, 9, 9 });
            Assert.Equal(new[] { 2, 2, 1, 1 }, Counts);
            Assert.Equal(0, Chart.Series[0].Points.Last().XValue);

            // With auto-clear off, the same Record value just appends a third point.
            graph.ck_AutoClearData.Checked = false;
            Set(graph, "Record", 10000);
            graph.AddData(new[] { 7, 8, 9, 9 });
            Assert.Equal(new[] { 3, 3, 1, 1 }, Counts);
        }

        [Fact]
        public void SettingsAreSavedOnCloseAndRestoredOnOpen()
        {
            MainForm.IsGraph = true;
            graph.tb_Y_MaxNum.Text = "5000";
            graph.tb_TurnValue.Text = "25";
            graph.ck_Series2.Checked = true;
            graph.cb_SeriesChart.SelectedIndex = 2;
            graph.ck_AutoZoom.Checked = true;
            // Closing saves the settings to the ini file inside the temporary folder and clears
            // MainForm.IsGraph.
            graph.Close();
            Assert.False(MainForm.IsGraph);
            Assert.Contains("YaxisMax=5000", File.ReadAllLines(@"C:\Config\QuaraTec.ini"));

            // A new form restores the saved values on Show, including the Y maximum on the axis.
            using (GraphForm reopened = new GraphForm())
            {
                reopened.Show();
                Assert.Equal("5000", reopened.tb_Y_MaxNum.Text);
                Assert.Equal(5000, Get<Chart>(reopened, "gChart").ChartAreas[0].AxisY.Maximum);
                Assert.Equal("25", reopened.tb_TurnValue.Text);
                Assert.True(reopened.ck_Series2.Checked);
                Assert.False(reopened.ck_Series1.Checked);
                Assert.Equal(2, reopened.cb_SeriesChart.SelectedIndex);
                Assert.True(reopened.ck_AutoZoom.Checked);
                Assert.True(reopened.ck_AutoClearData.Checked);
            }
        }
    }
}
