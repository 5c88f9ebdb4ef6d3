/*
 * Plots up to four integer channels on one chart, with x set by a shared sample counter rather
 * than by time. Each AddData(int[]) call that arrives while not paused advances Record, stores the
 * value and its x for every channel flagged in MainForm.AnaSign, then redraws each series whose
 * checkbox flag in AnaSeries is set and scrolls the view to the newest point. The y range lives in
 * Y_MinNum, Y_MaxNum and Y_Interval, and every range handler recomputes the interval as a tenth of
 * the span before pushing all three to the axis. GraphForm_Load must run before AddData, because
 * the per-channel lists are created there.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;


using System.Windows.Forms.DataVisualization.Charting;


namespace SP_assistant
{
    public partial class GraphForm : Form
    {
        #region attribute

        double X_MaxNum = 200;
        double X_MinNum = 0;
        double X_Interval = 10;

        /// <summary>
        /// Starting y range; InitChart applies it, giving ticks every 1000 across 0..10000.
        /// </summary>
        double Y_MaxNum = 10000;
        double Y_MinNum = 0;
        double Y_Interval = 1000;

        /// <summary>
        /// X position of the last accepted sample, shared by all four channels; starting at -1
        /// makes the first sample land at x = 0.
        /// </summary>
        int Record = -1;

        /// <summary>
        /// Parallel per-channel lists: entry j of ReDatas[i] is drawn at x = entry j of ReLocas[i];
        /// channel i is also series i and the checkbox whose Tag is "i".
        /// </summary>
        List<int>[] ReDatas = new List<int>[4];
        List<int>[] ReLocas = new List<int>[4];
        /// <summary>
        /// Per-channel visibility flags written by ck_Series_CheckedChanged; they stay false until
        /// Load checks the boxes.
        /// </summary>
        bool[] AnaSeries = new bool[4];

        List<string> reCord = new List<string>();

        /// <summary>
        /// When false, AddData ignores incoming samples; btn_Sop_Click toggles it.
        /// </summary>
        bool IsSign = true;

        #endregion

        #region init

        public GraphForm()
        {
            InitializeComponent();
        }

        private void GraphForm_Load(object sender, EventArgs e)
        {
            // init check
            ck_Series1.Checked = true;
            // The boxes start unchecked, so each assignment raises CheckedChanged and sets the
            // matching AnaSeries flag to true.
            ck_Series2.Checked = true;
            ck_Series3.Checked = true;
            ck_Series4.Checked = true;
            InitChart();
            // Raises SelectedIndexChanged, which sets the type of all four series, so it must come
            // after InitChart has created them.
            cb_SeriesChart.SelectedIndex = 0;

            // list init
            for (int i = 0; i < 4; i++)
            {
                // Until this runs the lists are null, so an AddData call made earlier would fail.
                ReDatas[i] = new List<int>( );
                ReLocas[i] = new List<int>();
            }
        }

        /// <summary>
        /// chart init
        /// </summary>
        private void InitChart()
        {
            gChart.ChartAreas.Clear();
            // The area and each series are tied by the name "T1"; clearing first lets the clear
            // button call this again without piling up areas or series.
            ChartArea ca = new ChartArea("T1");
            gChart.ChartAreas.Add(ca);

            gChart.Series.Clear();
            for (int i = 0; i < 4 ; i++)
            {
                Series series = new Series();
                series.ChartArea = "T1";
                gChart.Series.Add(series);
            }
            // do not change the order
            gChart.ChartAreas[0].AxisY.Minimum = Y_MinNum;
            gChart.ChartAreas[0].AxisY.Maximum = Y_MaxNum;
            gChart.ChartAreas[0].AxisY.Interval = Y_Interval;
            // Only 200 x units are visible at once, so AddData scrolls to the last point to keep
            // the newest samples in view.
            gChart.ChartAreas[0].AxisX.ScaleView.Size = 200;
            gChart.ChartAreas[0].AxisX.Interval = 10;
            gChart.ChartAreas[0].AxisX.Minimum = 0;

            // grid color
            gChart.ChartAreas[0].AxisX.MajorGrid.LineColor = Color.Silver;
            gChart.ChartAreas[0].AxisY.MajorGrid.LineColor = Color.Silver;
            gChart.Titles.Clear();

            // series
            gChart.Series[0].Color = Color.Red;
            gChart.Series[0].BorderWidth = 2;
            gChart.Series[0].Points.Clear( );
            gChart.Series[0].ChartType = SeriesChartType.Line;

            gChart.Series[1].Color = Color.Green;
            gChart.Series[1].BorderWidth = 2;
            gChart.Series[1].Points.Clear();
            gChart.Series[1].ChartType = SeriesChartType.Line;

            gChart.Series[2].Color = Color.Blue;
            gChart.Series[2].BorderWidth = 2;
            gChart.Series[2].Points.Clear();
            gChart.Series[2].ChartType = SeriesChartType.Line;

            gChart.Series[3].Color = Color.FromArgb(184, 134, 11);
            gChart.Series[3].BorderWidth = 2; 
            gChart.Series[3].Points.Clear();
            gChart.Series[3].ChartType = SeriesChartType.Line;

            // init
            gChart.Series[0].Points.AddXY(0, 0);
            gChart.Series[1].Points.AddXY(0, 0);
            gChart.Series[2].Points.AddXY(0, 0);
            gChart.Series[3].Points.AddXY(0, 0);
        }

        #endregion

        #region events

        private void btn_SetChart_Click(object sender, EventArgs e)
        {
            // --- y axis exchange
            int min, max;
            // Rejects an empty or too long number and max <= min, so the axis range stays
            // positive; the fields change only when the setting is accepted.
            if (!int.TryParse(tb_Y_MinNum.Text, out min) || !int.TryParse(tb_Y_MaxNum.Text, out max) || (max - min) <= 0)
            {
                MessageBox.Show("Invalid setting!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Y_MinNum = min;
            Y_MaxNum = max;

            // Ten grid steps over the span, e.g. min 0 and max 5000 give an interval of 500.
            Y_Interval = (Y_MaxNum - Y_MinNum) / 10;

            gChart.ChartAreas[0].AxisY.Minimum = Y_MinNum;
            gChart.ChartAreas[0].AxisY.Maximum = Y_MaxNum;
            gChart.ChartAreas[0].AxisY.Interval = Y_Interval;
        }

        private void cb_SeriesChart_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Line is the fallback when no item is selected (index -1).
            SeriesChartType sct = SeriesChartType.Line;
            if (cb_SeriesChart.SelectedIndex == 0)      // "Line"
            {
                sct = SeriesChartType.Line;
            }
            else if (cb_SeriesChart.SelectedIndex == 1) // "Spline"
            {
                sct = SeriesChartType.Spline;
            }
            else if (cb_SeriesChart.SelectedIndex == 2) // "Point"
            {
                sct = SeriesChartType.Point;
            }
            else if (cb_SeriesChart.SelectedIndex == 3) // "Histogram"
            {
                sct = SeriesChartType.Column;
            }
            // update
            for (int i = 0; i < 4; i++)
            {
                gChart.Series[i].ChartType = sct;
            }
        }

        private void GraphForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            MainForm.IsGraph = false;
        }

        private void btn_ClearShow_Click(object sender, EventArgs e)
        {
            // The next accepted sample starts again at x = 0.
            Record = -1;
            // clear
            for (int i = 0; i < 4 ; i++)
            {
                ReDatas[i].Clear();
                ReLocas[i].Clear();
            }
            // clear
            InitChart();
            // InitChart draws lines; the chosen chart type is applied again.
            cb_SeriesChart_SelectedIndexChanged(null, null);
        }

        public void AddData(byte[] Data)
        {
        }

        private void btn_TurnSmall_Click(object sender, EventArgs e)
        {
            // An empty value counts as 0 and changes nothing.
            int.TryParse(tb_TurnValue.Text, out int step);

            // Widens the range by step on both sides, but only while the new minimum stays at or
            // above 0; e.g. 1000..9000 with step 500 becomes 500..9500 with interval 900, while
            // 0..10000 with step 500 is refused.
            if ((Y_MinNum - step) < 0)
            {
                if (Program.SetZh_cn)
                {
                    MessageBox.Show("微调值不合理！", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                MessageBox.Show("Fine tuning value is not reasonable!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            Y_MinNum -= step;
            Y_MaxNum += step;
            Y_Interval = (Y_MaxNum - Y_MinNum) / 10;

            gChart.ChartAreas[0].AxisY.Minimum = Y_MinNum;
            gChart.ChartAreas[0].AxisY.Maximum = Y_MaxNum;
            gChart.ChartAreas[0].AxisY.Interval = Y_Interval;
        }

        private void btn_TurnLarge_Click(object sender, EventArgs e)
        {
            int.TryParse(tb_TurnValue.Text, out int step);
            // Narrows the range by step on both sides; the span must exceed twice the step so it
            // stays positive, e.g. 0..10000 with step 5000 is refused and step 4000 gives
            // 4000..6000 with interval 200.
            if ((Y_MaxNum - Y_MinNum) <= (step * 2))
            {
                if (Program.SetZh_cn)
                {
                    MessageBox.Show("微调值过大！", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                MessageBox.Show("Fine tuning value is too large!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Y_MinNum += step;
            Y_MaxNum -= step;
            Y_Interval = (Y_MaxNum - Y_MinNum) / 10;

            gChart.ChartAreas[0].AxisY.Minimum = Y_MinNum;
            gChart.ChartAreas[0].AxisY.Maximum = Y_MaxNum;
            gChart.ChartAreas[0].AxisY.Interval = Y_Interval;
        }

        private void ck_Series_CheckedChanged(object sender, EventArgs e)
        {
            // The Tag strings "0" to "3" pick the channel; only the matching index is written.
            CheckBox ck = sender as CheckBox;
            for (int i = 0; i < 4 ; i++)
            {
                if (ck.Tag.ToString() == i.ToString())
                {
                    if (ck.Checked == true)
                    {
                        AnaSeries[i] = true;
                    }
                    else
                    {
                        AnaSeries[i] = false;
                    }
                }
            }
        }

        private void btn_Sop_Click(object sender, EventArgs e)
        {
            // The button text shows the action the next click will perform.
            if (IsSign)
            {
                // Stop
                IsSign = false;

                if (Program.SetZh_cn)
                {   // "继续"
                    btn_Sop.Text = "继续";
                }
                else
                {
                    btn_Sop.Text = "Start";
                }
                
            }
            else
            {
                // Start
                IsSign = true;

                if (Program.SetZh_cn)
                {   // "暂停"
                    btn_Sop.Text = "暂停";
                }
                else
                {
                    btn_Sop.Text = "Stop";
                }
            }
        }

        private void btn_TurnUp_Click(object sender, EventArgs e)
        {
            int.TryParse(tb_TurnValue.Text, out int step);

            // Moves both bounds down by step without changing the span; refused when the minimum
            // would drop below 0.
            if ((Y_MinNum - step) < 0)
            {
                MessageBox.Show("Invalid setting!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            Y_MinNum -= step;
            Y_MaxNum -= step;
            Y_Interval = (Y_MaxNum - Y_MinNum) / 10;

            gChart.ChartAreas[0].AxisY.Minimum = Y_MinNum;
            gChart.ChartAreas[0].AxisY.Maximum = Y_MaxNum;
            gChart.ChartAreas[0].AxisY.Interval = Y_Interval;
        }

        private void btn_TurnDown_Click(object sender, EventArgs e)
        {
            int.TryParse(tb_TurnValue.Text, out int step);
            // Moves both bounds up by step, with no limit check.
            Y_MinNum +=  step;
            Y_MaxNum +=  step;
            Y_Interval = (Y_MaxNum - Y_MinNum) / 10;

            gChart.ChartAreas[0].AxisY.Minimum = Y_MinNum;
            gChart.ChartAreas[0].AxisY.Maximum = Y_MaxNum;
            gChart.ChartAreas[0].AxisY.Interval = Y_Interval;
        }

        /// <summary>
        /// add a group of data
        /// </summary>
        /// <param name="values"></param>
        public void AddData(int[] values)
        {
            // While paused Record does not advance, so x resumes without a gap.
            if (!IsSign)
            {
                return;
            }

            // Advances once per accepted call even when no channel is flagged, so x counts calls
            // rather than stored values.
            Record++;
            // add the data according to sign
            for (int i = 0; i < 4 ; i++)
            {
                // Storing follows MainForm.AnaSign. values must hold at least four entries.
                if (MainForm.AnaSign[i])
                {
                    ReDatas[i].Add(values[i]);
                    ReLocas[i].Add(Record);
                }
            }

            // display
            for (int i = 0; i < 4; i++)
            {
                // Every series is rebuilt from its stored lists on each call, so a hidden channel
                // shows no points but keeps its data and reappears on the next sample once checked
                // again.
                gChart.Series[i].Points.Clear();
                    
                if (AnaSeries[i])
                {
                    for (int j = 0; j < ReLocas[i].Count ; j++)
                    {
                        gChart.Series[i].Points.AddXY(ReLocas[i].ElementAt(j), ReDatas[i].ElementAt(j));

                        // force moving
                        if (gChart.ChartAreas[0].AxisX.ScaleView.Size > 0)
                        {
                            gChart.ChartAreas[0].AxisX.ScaleView.Scroll(ScrollType.Last);
                        }
                    }
                }

            }
        }

        // allow only numbers input
        private void yaxis_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Char 8 is Backspace; all other non-digit keys, Enter included, are swallowed.
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }

            // setting axis
            if (e.KeyChar == '\r')
            {
                // Enter in either y box applies the setting at once, using the same checks as the
                // button.
                btn_SetChart_Click(null,null);
            }
        }

        // allow only numbers input
        private void textBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Same digit filter as the y boxes, but without the Enter action; the step is read by
            // the four fine-tuning buttons.
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != (char)8)
            {
                e.Handled = true;
            }
        }

        #endregion



    }
}
