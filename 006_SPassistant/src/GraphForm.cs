using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace SP_assistant
{
    public partial class GraphForm : Form
    {
        public GraphForm()
        {
            InitializeComponent();
        }

        #region Global Variables

        //The 'X' axis minimum value
        double X_MinNum = 0;
        //The 'y' axis minimum value
        double Y_MinNum = 0;
        //The 'X' axis maximum value
        double X_MaxNum = 200;
        //The 'Y' axis maximum value
        double Y_MaxNum = 10000;
        //The length of the horizontal axis can be displayed
        double X_Scale = 200;
        //The minimum units of horizontal axis display
        double X_Interval = 10;
        //The minimum units of vertical axis display
        double Y_Interval = 1000;
        //Number of recorded data
        int Record = 0;
        //Data update automatic deletion switch
        bool AutoClear = true;
        //Display numerical value
        bool DisplayValue = false;
        //Automatic scaling switch
        bool AutoZoom = false;
        //Recorded data
        int[] ReDatas = new int[4];
        //Analysis switch
        bool[] AnaSeries = new bool[4];
        //Record Operation
        List<String> reCord = new List<String>();
        //Sampling switch
        bool IsSign = true;

        #endregion

        #region Form loaded GraphForm_Load

        /// <summary>
        /// Form loaded
        /// </summary>
        private void GraphForm_Load(object sender, EventArgs e)
        {
            //Initialize the chart
            InitChart();
            //Set relevant parameters
            cb_SeriesChart.SelectedIndex = 0;
            // InitChart ran above with no combo selection, so the series were briefly given the
            // Column type. Setting SelectedIndex to 0 just above fires
            // cb_SeriesChart_SelectedIndexChanged, which switches them to Line. GetConfig then
            // overrides both controls from the INI file.
            ck_AutoClearData.Checked = true;
            //Parameter configuration
            GetConfig();
        }
        #endregion

        #region Initialize the chart InitChart

        /// <summary>
        /// Initialize the chart
        /// </summary>
        private void InitChart()
        {
            //Clear all plots in the plot area
            gChart.ChartAreas.Clear();
            //Map area initialization
            ChartArea T1 = new ChartArea("T1");
            //Add a chart area
            gChart.ChartAreas.Add(T1);
            //Clear all this series in the chart
            gChart.Series.Clear();
            //Loops 4 times because there are 4 data series
            for (int i = 0; i < 4; i++)
            {
                // The four series are addressed by index 0 to 3, the same index used by ReDatas,
                // AnaSeries, MainForm.AnaSign and the check box Tags.
                Series s = new Series();
                //Every data system is bound to a chart area
                s.ChartArea = "T1";
                //Add a data series
                gChart.Series.Add(s);
            }
            //'Y' Set axis minimum
            gChart.ChartAreas[0].AxisY.Minimum = Y_MinNum;
            //'Y' Set the maximum value of the axis
            gChart.ChartAreas[0].AxisY.Maximum = Y_MaxNum;
            //Set the minimum units of displaying in the vertical axis
            Y_Interval = (Y_MaxNum - Y_MinNum) / 10;
            // With the default range 0..10000 this gives a grid step of 1000.
            gChart.ChartAreas[0].AxisY.Interval = Y_Interval;
            //Visible size of the horizontal axis
            gChart.ChartAreas[0].AxisX.ScaleView.Size = X_Scale;
            //The minimum increment of horizontal axis is 10
            gChart.ChartAreas[0].AxisX.Interval = 10;
            //X axis minimum is 0
            gChart.ChartAreas[0].AxisX.Minimum = 0;
            //Horizontal axis graphics color
            gChart.ChartAreas[0].AxisX.MajorGrid.LineColor = Color.Silver;
            //Vertical axis graphics color
            gChart.ChartAreas[0].AxisY.MajorGrid.LineColor = Color.Silver;
            //Clear the title
            gChart.Titles.Clear();

            //The switch to display the numerical value
            if (DisplayValue)
            {
                // Labels follow the DisplayValue field, so a rebuild from Clear or auto-clear
                // keeps the check box state.
                gChart.Series[0].IsValueShownAsLabel = true;
                gChart.Series[1].IsValueShownAsLabel = true;
                gChart.Series[2].IsValueShownAsLabel = true;
                gChart.Series[3].IsValueShownAsLabel = true;
            }
            else
            {
                gChart.Series[0].IsValueShownAsLabel = false;
                gChart.Series[1].IsValueShownAsLabel = false;
                gChart.Series[2].IsValueShownAsLabel = false;
                gChart.Series[3].IsValueShownAsLabel = false;
            }

            //Chart drawing form
            int index = cb_SeriesChart.SelectedIndex;
            #region Channel1
            //The color of the first data series
            gChart.Series[0].Color = Color.Red;
            //The line width of the first data line segment
            gChart.Series[0].BorderWidth = 2;
            //Clear the data point of the first data line
            gChart.Series[0].Points.Clear();
            //Chart drawing form - lines
            if (index == 0)
            {
                // Index 0 to 2 selects Line, Spline and Point. Any other index, including -1
                // before a selection is made, gives Column.
                gChart.Series[0].ChartType = SeriesChartType.Line;
            }
            //Chart drawing form - B spline curve
            else if (index == 1)
            {
                gChart.Series[0].ChartType = SeriesChartType.Spline;
            }
            //Chart drawing form - point
            else if (index == 2)
            {
                gChart.Series[0].ChartType = SeriesChartType.Point;
            }
            //Chart drawing form - column
            else { gChart.Series[0].ChartType = SeriesChartType.Column; }
            #endregion

            #region Channel2
            //The color of the second data series
            gChart.Series[1].Color = Color.Green;
            //The line width of the second data line segment
            gChart.Series[1].BorderWidth = 2;
            //Clear the data point of the second data line
            gChart.Series[1].Points.Clear();
            //Chart drawing form - lines
            if (index == 0)
            {
                gChart.Series[1].ChartType = SeriesChartType.Line;
            }
            //Chart drawing form - B spline curve
            else if (index == 1)
            {
                gChart.Series[1].ChartType = SeriesChartType.Spline;
            }
            //Chart drawing form - point
            else if (index == 2)
            {
                gChart.Series[1].ChartType = SeriesChartType.Point;
            }
            //Chart drawing form - column
            else { gChart.Series[1].ChartType = SeriesChartType.Column; }
            #endregion

            #region Channel3
            //The color of the third data series
            gChart.Series[2].Color = Color.Blue;
            //The line width of the third data line segment
            gChart.Series[2].BorderWidth = 2;
            //Clear the data point of the third data line
            gChart.Series[2].Points.Clear();
            //Chart drawing form - lines
            if (index == 0)
            {
                gChart.Series[2].ChartType = SeriesChartType.Line;
            }
            //Chart drawing form - B spline curve
            else if (index == 1)
            {
                gChart.Series[2].ChartType = SeriesChartType.Spline;
            }
            //Chart drawing form - point
            else if (index == 2)
            {
                gChart.Series[2].ChartType = SeriesChartType.Point;
            }
            //Chart drawing form - column
            else { gChart.Series[2].ChartType = SeriesChartType.Column; }
            #endregion

            #region Channel4
            //The color of the fourth data series
            gChart.Series[3].Color = Color.FromArgb(184, 134, 11);
            //The line width of the fourth data line segment
            gChart.Series[3].BorderWidth = 2;
            //Clear the data point of the fourth data line
            gChart.Series[3].Points.Clear();
            //Chart drawing form - lines
            if (index == 0)
            {
                gChart.Series[3].ChartType = SeriesChartType.Line;
            }
            //Chart drawing form - B spline curve
            else if (index == 1)
            {
                gChart.Series[3].ChartType = SeriesChartType.Spline;
            }
            //Chart drawing form - point
            else if (index == 2)
            {
                gChart.Series[3].ChartType = SeriesChartType.Point;
            }
            //Chart drawing form - column
            else { gChart.Series[3].ChartType = SeriesChartType.Column; }
            #endregion

            //The first data series adds a data point
            gChart.Series[0].Points.AddXY(0, 0);
            //The second data series adds a data point
            gChart.Series[1].Points.AddXY(0, 0);
            //The third data series adds a data point
            gChart.Series[2].Points.AddXY(0, 0);
            //The fourth data series adds a data point
            gChart.Series[3].Points.AddXY(0, 0);
        }
        #endregion

        #region Apply axis settings SetChart

        /// <summary>
        /// Apply axis settings
        /// </summary>
        private void btn_SetChart_Click(object sender, EventArgs e)
        {
            // An empty, non-numeric or too long box is refused like an inverted range. The key
            // filter admits only digit characters and backspace, so a minus sign cannot be typed
            // into these boxes.
            int min, max, scale;
            //Plausibility check
            if (!int.TryParse(tb_Y_MinNum.Text, out min) || !int.TryParse(tb_Y_MaxNum.Text, out max)
                || !int.TryParse(tb_X_Scale.Text, out scale) || (max - min) <= 0)
            {
                // The fields are assigned only after this check, so after a rejection they still
                // match the axes, where the shift and zoom buttons start.
                MessageBox.Show("Invalid setting!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            //The minimum value of the vertical axis is assigned to
            Y_MinNum = min;
            //The maximum value of the vertical axis is assigned to
            Y_MaxNum = max;
            //Minimum display unit of vertical axis
            Y_Interval = (Y_MaxNum - Y_MinNum) / 10;
            X_Scale = scale;

            gChart.ChartAreas[0].AxisX.ScaleView.Size = X_Scale;                    //Visible size of the horizontal axis
            gChart.ChartAreas[0].AxisY.Minimum = Y_MinNum;                          //'Y' Set axis minimum
            gChart.ChartAreas[0].AxisY.Maximum = Y_MaxNum;                          //'Y' the maximum value of the axis
            gChart.ChartAreas[0].AxisY.Interval = Y_Interval;                       //The minimum units of vertical axis is Y_Interval.
        }
        #endregion

        #region Picture drawing form choice of chart drawing form

        /// <summary>
        /// Picture drawing form to choose
        /// </summary>
        private void cb_SeriesChart_SelectedIndexChanged(object sender, EventArgs e)
        {
            //Chart drawing form
            SeriesChartType type = SeriesChartType.Line;
            //Chart drawing form - lines
            if (cb_SeriesChart.SelectedIndex == 0)
            {
                // SelectedIndex -1 leaves the Line default here, whereas InitChart maps any index
                // other than 0 to 2 to Column.
                type = SeriesChartType.Line;
            }
            //Chart drawing form - B spline curve
            else if (cb_SeriesChart.SelectedIndex == 1)
            {
                type = SeriesChartType.Spline;
            }
            //Chart drawing form - point
            else if (cb_SeriesChart.SelectedIndex == 2)
            {
                type = SeriesChartType.Point;
            }
            //Chart drawing form - column
            else if (cb_SeriesChart.SelectedIndex == 3)
            {
                type = SeriesChartType.Column;
            }

            // All four series change type, hidden or not.
            for (int i = 0; i < 4; i++)
            {
                gChart.Series[i].ChartType = type;
            }
        }
        #endregion

        #region Clear display ClearShow

        /// <summary>
        /// Clear display
        /// </summary>
        private void btn_ClearShow_Click(object sender, EventArgs e)
        {
            // InitChart does not touch Record, so it is reset here. AddData plots at X = Record
            // and then increments it, so the next sample lands at X = 0 with the (0, 0) seed
            // points, as after an automatic clear.
            Record = 0;
            InitChart();
        }
        #endregion

        public void AddData(byte[] Data)
        {
        }

        #region Minus TurnSmall

        /// <summary>
        /// Minus
        /// </summary>
        private void btn_TurnSmall_Click(object sender, EventArgs e)
        {
            // This widens the range: the minimum drops and the maximum rises by the step. The
            // check keeps the minimum at 0 or above. From 100..1000 with step 10 the range becomes
            // 90..1010 with interval 92, and from a minimum of 0 any positive step is rejected.
            // An empty step counts as 0 and changes nothing.
            int.TryParse(tb_TurnValue.Text, out int step);
            if ((Y_MinNum - step) < 0)           //Lower limit not less than 0
            {
                if (Program.SetZh_cn)//Determine whether the language is Chinese, SetZh_cn as true for Chinese, false in English
                {
                    MessageBox.Show("微调值不合理！", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show("Fine tuning value is not reasonable!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                return;
            }
            Y_MinNum -= step;                   // Tuning  - 
            Y_MaxNum += step;  

            Y_Interval = (Y_MaxNum - Y_MinNum) / 10;                       //The minimum units of the vertical axis 
            gChart.ChartAreas[0].AxisY.Minimum = Y_MinNum;                          // 'Y' axis lower limit
            gChart.ChartAreas[0].AxisY.Maximum = Y_MaxNum;                          // 'Y' axis upper limit
            gChart.ChartAreas[0].AxisY.Interval = Y_Interval;                       //the minimum units of vertical axis is Y_Interval.
        }
        #endregion

        #region Plus TurnLarge

        /// <summary>
        /// Plus
        /// </summary>
        private void btn_TurnLarge_Click(object sender, EventArgs e)
        {
            // This narrows the range by the step at both ends, and the span must stay above twice
            // the step. From 0..10000 with step 10 it becomes 10..9990 with interval 998, and a
            // step of 5000 or more is rejected there. An empty step counts as 0.
            int.TryParse(tb_TurnValue.Text, out int step);
            if ((Y_MaxNum - Y_MinNum) <= step * 2)  //Keep the axis range positive
            {
                if (Program.SetZh_cn)//Determine whether the language is Chinese, SetZh_cn as true for Chinese, false in English
                {
                    MessageBox.Show("微调值过大！", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show("Fine tuning value is too large!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                return;
            }
            Y_MinNum += step;             // Tuning +
            Y_MaxNum -= step; 

            Y_Interval = (Y_MaxNum - Y_MinNum) / 10;                 //The minimum units of the vertical axis
            gChart.ChartAreas[0].AxisY.Minimum = Y_MinNum;                    // 'Y' axis lower limit
            gChart.ChartAreas[0].AxisY.Maximum = Y_MaxNum;                    // 'Y' axis upper limit
            gChart.ChartAreas[0].AxisY.Interval = Y_Interval;                 //the minimum units of vertical axis is Y_Interval.
        }
        #endregion

        #region Curve shown and hidden operations on Channel curve shown

        /// <summary>
        /// Curve shown and hidden operations on Channel
        /// </summary>
        private void ck_Series_CheckedChanged(object sender, EventArgs e)
        {
            // This handler is shared by the four series check boxes, and the Tag string "0" to "3"
            // picks the series.
            CheckBox ck = sender as CheckBox;
            for (int i = 0; i < 4; i++)
            {
                if (ck.Tag.ToString() == i.ToString())
                {
                    if (ck.Checked)
                        AnaSeries[i] = true;
                    else
                        AnaSeries[i] = false;
                }
            }
        }
        #endregion

        #region Sampling switch HandleShow

        /// <summary>
        /// Sampling switch
        /// </summary>
        private void btn_Sop_Click(object sender, EventArgs e)
        {
            // Pausing only stops AddData from taking samples; points already drawn stay.
            if (IsSign)
            {
                IsSign = false;
                if (Program.SetZh_cn)//Determine whether the language is Chinese, SetZh_cn as true for Chinese, false in English
                {
                    btn_Sop.Text = "继续";
                }
                else
                {
                    btn_Sop.Text = "Start";
                }
            }
            else
            {
                IsSign = true;
                if (Program.SetZh_cn)//Determine whether the language is Chinese, SetZh_cn as true for Chinese, false in English
                {
                    btn_Sop.Text = "暂停";
                }
                else
                {
                    btn_Sop.Text = "Stop";
                }
            }
        }
        #endregion

        #region Display numerical value DisplayValue

        /// <summary>
        /// Display numerical value
        /// </summary>
        private void ck_DisplayValue_CheckedChanged(object sender, EventArgs e)
        {
            // DisplayValue is kept so that InitChart reapplies the same label setting after a
            // rebuild.
            if (ck_DisplayValue.Checked)
            {
                DisplayValue = true;
                gChart.Series[0].IsValueShownAsLabel = true;
                gChart.Series[1].IsValueShownAsLabel = true;
                gChart.Series[2].IsValueShownAsLabel = true;
                gChart.Series[3].IsValueShownAsLabel = true;
            }
            else
            {
                DisplayValue = false;
                gChart.Series[0].IsValueShownAsLabel = false;
                gChart.Series[1].IsValueShownAsLabel = false;
                gChart.Series[2].IsValueShownAsLabel = false;
                gChart.Series[3].IsValueShownAsLabel = false;
            }
        }
        #endregion

        #region Automatic scaling AutoZoom

        /// <summary>
        /// Automatic scaling
        /// </summary>
        private void ck_AutoZoom_CheckedChanged(object sender, EventArgs e)
        {
            if (ck_AutoZoom.Checked)
            {
                AutoZoom = true;
            }
            else
            {
                AutoZoom = false;
            }
        }
        #endregion

        #region Shift axis range down TurnUp

        /// <summary>
        /// Shift the vertical axis range down
        /// </summary>
        private void btn_TurnUp_Click(object sender, EventArgs e)
        {
            // This moves both limits down by the step, so span and interval are unchanged. It is
            // refused if the minimum would fall below 0, so from 0..10000 any positive step is
            // refused. An empty step counts as 0.
            int.TryParse(tb_TurnValue.Text, out int step);
            if ((Y_MinNum - step) < 0)           //Lower limit not less than 0
            {
                MessageBox.Show("Invalid setting!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Y_MinNum -= step;              
            Y_MaxNum -= step;              

            Y_Interval = (Y_MaxNum - Y_MinNum) / 10;                 //The minimum units of the vertical axis
            gChart.ChartAreas[0].AxisY.Minimum = Y_MinNum;                    // 'Y' axis lower limit
            gChart.ChartAreas[0].AxisY.Maximum = Y_MaxNum;                    // 'Y' axis upper limit
            gChart.ChartAreas[0].AxisY.Interval = Y_Interval;                 //the minimum units of vertical axis is Y_Interval.
        }
        #endregion

        #region Close the form FormClosing

        /// <summary>
        /// GraphForm
        /// </summary>
        private void GraphForm_FormClosing(object sender, FormClosingEventArgs e)
        {//Mark the graph form as closed so that it can be opened again
            MainForm.IsGraph = false;
            // SetConfig stores the text box contents, not the applied field values. An edited but
            // unapplied Y range or step is therefore still saved and applied on the next load.
            SetConfig();
        }
        #endregion

        #region Shift axis range up TurnDown

        /// <summary>
        /// Shift the vertical axis range up
        /// </summary>
        private void btn_TurnDown_Click(object sender, EventArgs e)
        {
            // This moves both limits up by the step with no bound checked. Span and interval stay
            // the same. An empty step counts as 0.
            int.TryParse(tb_TurnValue.Text, out int step);
            Y_MinNum += step;              
            Y_MaxNum += step;

            Y_Interval = (Y_MaxNum - Y_MinNum) / 10;                 //The unit of minimum value of the vertical axis
            gChart.ChartAreas[0].AxisY.Minimum = Y_MinNum;                    // 'Y' axis lower limit
            gChart.ChartAreas[0].AxisY.Maximum = Y_MaxNum;                    // 'Y' axis upper limit
            gChart.ChartAreas[0].AxisY.Interval = Y_Interval;                 //the minimum units of vertical axis is Y_Interval.
        }
        #endregion

        #region Automatic deletion AutoClearData

        /// <summary>
        /// Automatic deletion
        /// </summary>
        private void ck_AutoClearData_CheckedChanged(object sender, EventArgs e)
        {
            // AutoClear is read before each sample. With it off, Record and the series grow
            // without the 10000-point reset.
            if (ck_AutoClearData.Checked)
            {
                AutoClear = true;
            }
            else
            {
                AutoClear = false;
            }
        }
        #endregion

        #region Data storage and display AddData

        /// <summary>
        /// Data storage and display
        /// </summary>
        public void AddData(int[] values)
        {
            //Do not sample return
            if (IsSign == false)
            {
                // Samples arriving while paused are dropped, not buffered, and Record stays where
                // it was.
                return;
            }
            //With automatic deletion on, the chart is cleared every 10000 data points
            if (AutoClear && Record >= 10000)
            {
                // Record goes back to 0 before the rebuild, so the next sample is plotted at X = 0
                // alongside the (0, 0) seed point that InitChart adds to each series.
                Record = 0;
                InitChart();
            }

            // values are read at indices 0 to 3, and only where MainForm.AnaSign is set.
            for (int i = 0; i < 4; i++)
            {
                if (MainForm.AnaSign[i])
                {
                    if (AutoZoom == true)      //Automatic scaling
                    {
                        if (values[i] > Y_MaxNum)
                        {
                            // Integer division by 100 drops the last two digits before two
                            // hundreds are added, leaving more than 100 and at most 200 units of
                            // headroom. For example, 12345 gives (123 + 2) * 100 = 12500, and
                            // 12399 also gives 12500. The maximum only ever grows here, and the
                            // minimum is left alone.
                            Y_MaxNum = (values[i] / 100 + 2) * 100;
                            Y_Interval = (Y_MaxNum - Y_MinNum) / 10;
                            gChart.ChartAreas[0].AxisY.Minimum = Y_MinNum;                    // 'Y' axis lower limit
                            gChart.ChartAreas[0].AxisY.Maximum = Y_MaxNum;                    // 'Y' axis upper limit
                            gChart.ChartAreas[0].AxisY.Interval = Y_Interval;                 //the minimum units of vertical axis is Y_Interval.
                        }
                    }
                    // ReDatas keeps the last value of each channel. It is updated only for
                    // channels flagged in MainForm.AnaSign, so a checked series whose channel is
                    // not flagged keeps plotting its previous value, which is 0 until a value
                    // arrives.
                    ReDatas[i] = values[i];
                }
            }


            //Different data series stored the data to the data sources
            for (int i = 0; i < 4; i++)
            {
                // AnaSeries follows the series check boxes. All four start false and are set when
                // GetConfig checks the boxes from the INI file.
                if (AnaSeries[i])
                {
                    //Only checked series are drawn
                    gChart.Series[i].Points.AddXY(Record, ReDatas[i]);
                    //Scroll the view to show the most recent data
                    if (gChart.ChartAreas[0].AxisX.ScaleView.Size > 0)
                    {
                        // This runs once per drawn series, so a single sample can scroll up to
                        // four times. It is skipped when the view size taken from tb_X_Scale is 0.
                        gChart.ChartAreas[0].AxisX.ScaleView.Scroll(ScrollType.Last);
                    }
                }
            }
            // Record advances once per call regardless of how many series were drawn, so all four
            // series share the same X positions. While sampling is paused it does not advance, so
            // the plot resumes at the next X.
            Record = Record + 1;
        }
        #endregion

        /// <summary>
        /// This handler is shared by the Y minimum, Y maximum and X scale boxes, and Enter applies
        /// all three at once. The carriage return is not a digit, so it is also marked handled.
        /// </summary>
        private void yaxis_KeyPress(object sender, KeyPressEventArgs e)
        {
            //只能输入数字和退格
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != 8)
                //'\b':退格
                e.Handled = true;

            if (e.KeyChar == '\r')
            {
                //通过参数传递方式调用按钮的btn_SetChart_Click的方法
                btn_SetChart_Click(null, null);//传递null进去，让事件的两个参数为空
            }
        }

        /// <summary>
        /// This handler is used by the step box. Unlike yaxis_KeyPress, Enter does nothing here.
        /// </summary>
        private void textBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            //只能输入数字和退格
            if (!Char.IsNumber(e.KeyChar) && e.KeyChar != 8)
            {
                //'\b':退格
                e.Handled = true;
            }
        }

        #region Parameter configuration SetConfig

        /// <summary>
        /// Parameter configuration
        /// </summary>
        private void SetConfig()
        {
            Program.iniFiles.IniWriteValue("INI", "YaxisMin", tb_Y_MinNum.Text);
            Program.iniFiles.IniWriteValue("INI", "YaxisMax", tb_Y_MaxNum.Text);
            // "Scale" holds the shift and zoom step from tb_TurnValue, while "XScale" holds the
            // horizontal view size.
            Program.iniFiles.IniWriteValue("INI", "Scale", tb_TurnValue.Text);
            Program.iniFiles.IniWriteValue("INI", "XScale", tb_X_Scale.Text);
            // Booleans are written as "True" or "False", and GetConfig compares with exactly
            // "True". Key names must match those read in GetConfig.
            if (ck_Series1.Checked)
                Program.iniFiles.IniWriteValue("INI", "Series1", "True");
            else
                Program.iniFiles.IniWriteValue("INI", "Series1", "False");
            Program.iniFiles.IniWriteValue("INI", "SeriesTxt1", tb_SeriesTxt1.Text);
            if (ck_Series2.Checked)
                Program.iniFiles.IniWriteValue("INI", "Series2", "True");
            else
                Program.iniFiles.IniWriteValue("INI", "Series2", "False");
            Program.iniFiles.IniWriteValue("INI", "SeriesTxt2", tb_SeriesTxt2.Text);
            if (ck_Series3.Checked)
                Program.iniFiles.IniWriteValue("INI", "Series3", "True");
            else
                Program.iniFiles.IniWriteValue("INI", "Series3", "False");
            Program.iniFiles.IniWriteValue("INI", "SeriesTxt3", tb_SeriesTxt3.Text);
            if (ck_Series4.Checked)
                Program.iniFiles.IniWriteValue("INI", "Series4", "True");
            else
                Program.iniFiles.IniWriteValue("INI", "Series4", "False");
            Program.iniFiles.IniWriteValue("INI", "SeriesTxt4", tb_SeriesTxt4.Text);
            Program.iniFiles.IniWriteValue("INI", "SeriesChart", cb_SeriesChart.SelectedIndex.ToString());
            if (ck_AutoClearData.Checked)
                Program.iniFiles.IniWriteValue("INI", "AutoClearData", "True");
            else
                Program.iniFiles.IniWriteValue("INI", "AutoClearData", "False");
            if (ck_DisplayValue.Checked)
                Program.iniFiles.IniWriteValue("INI", "DisplayValue", "True");
            else
                Program.iniFiles.IniWriteValue("INI", "DisplayValue", "False");
            if (ck_AutoZoom.Checked)
                Program.iniFiles.IniWriteValue("INI", "AutoZoom", "True");
            else
                Program.iniFiles.IniWriteValue("INI", "AutoZoom", "False");
        }
        #endregion

        #region Parameter read GetConfig

        /// <summary>
        /// Parameter read
        /// </summary>
        private void GetConfig()
        {
            string config = "";
            //X,Y axis configure
            config = Program.iniFiles.IniReadValue("INI", "YaxisMin");
            // Each default matches the field initializer: 0, 10000, 10 and 200.
            if (string.IsNullOrEmpty(config))
                tb_Y_MinNum.Text = "0";
            else tb_Y_MinNum.Text = config;

            config = Program.iniFiles.IniReadValue("INI", "YaxisMax");
            if (string.IsNullOrEmpty(config))
                tb_Y_MaxNum.Text = "10000";
            else tb_Y_MaxNum.Text = config;

            config = Program.iniFiles.IniReadValue("INI", "Scale");
            if (string.IsNullOrEmpty(config))
                tb_TurnValue.Text = "10";
            else tb_TurnValue.Text = config;

            config = Program.iniFiles.IniReadValue("INI", "XScale");
            if (string.IsNullOrEmpty(config))
                tb_X_Scale.Text = "200";
            else tb_X_Scale.Text = config;
            // This applies the loaded text to the chart. The handler ignores sender and e, so null
            // is passed. A stored value that is not a plain integer is refused with a message.
            btn_SetChart_Click(null, null);

            //To read the display field
            if (Program.iniFiles.IniReadValue("INI", "Series1") == "True")
                ck_Series1.Checked = true;
            else
                ck_Series1.Checked = false;
            // An empty stored name falls back to the language default, so a blank field name is
            // not kept across restarts.
            config = Program.iniFiles.IniReadValue("INI", "SeriesTxt1");
            if (string.IsNullOrEmpty(config))
                if (Program.SetZh_cn)//Determine whether the language is Chinese, SetZh_cn as true for Chinese, false in English
                {
                    tb_SeriesTxt1.Text = "字段一";
                }
                else
                {
                    tb_SeriesTxt1.Text = "Field1";
                }
            else
                tb_SeriesTxt1.Text = config;

            if (Program.iniFiles.IniReadValue("INI", "Series2") == "True")
                ck_Series2.Checked = true;
            else
                ck_Series2.Checked = false;
            config = Program.iniFiles.IniReadValue("INI", "SeriesTxt2");
            if (string.IsNullOrEmpty(config))
                if (Program.SetZh_cn)//Determine whether the language is Chinese, SetZh_cn as true for Chinese, false in English
                {
                    tb_SeriesTxt2.Text = "字段二";
                }
                else
                {
                    tb_SeriesTxt2.Text = "Field2";
                }
            else
                tb_SeriesTxt2.Text = config;

            if (Program.iniFiles.IniReadValue("INI", "Series3") == "True")
                ck_Series3.Checked = true;
            else
                ck_Series3.Checked = false;
            config = Program.iniFiles.IniReadValue("INI", "SeriesTxt3");
            if (string.IsNullOrEmpty(config))
                if (Program.SetZh_cn)//Determine whether the language is Chinese, SetZh_cn as true for Chinese, false in English
                {
                    tb_SeriesTxt3.Text = "字段三";
                }
                else
                {
                    tb_SeriesTxt3.Text = "Field3";
                }
            else
                tb_SeriesTxt3.Text = config;

            if (Program.iniFiles.IniReadValue("INI", "Series4") == "True")
                ck_Series4.Checked = true;
            else
                ck_Series4.Checked = false;
            config = Program.iniFiles.IniReadValue("INI", "SeriesTxt4");
            if (string.IsNullOrEmpty(config))
                if (Program.SetZh_cn)//Determine whether the language is Chinese, SetZh_cn as true for Chinese, false in English
                {
                    tb_SeriesTxt4.Text = "字段四";
                }
                else
                {
                    tb_SeriesTxt4.Text = "Field4";
                }
            else
                tb_SeriesTxt4.Text = config;

            //To read the drawing form
            int SeriesChart;
            // A non-numeric or missing value leaves the selection as set in GraphForm_Load. Only
            // indices the combo box holds, 0 to 3 as written by SetConfig, are valid here.
            if (Int32.TryParse(Program.iniFiles.IniReadValue("INI", "SeriesChart"), out SeriesChart))
                cb_SeriesChart.SelectedIndex = SeriesChart;

            //To read the automatic deletion
            if (Program.iniFiles.IniReadValue("INI", "AutoClearData") == "True" || Program.iniFiles.IniReadValue("INI", "AutoClearData") == "")
                ck_AutoClearData.Checked = true;
            else
                ck_AutoClearData.Checked = false;
            // Unlike AutoClearData above, whose missing key means on, a missing DisplayValue or
            // AutoZoom key leaves the option off.
            if (Program.iniFiles.IniReadValue("INI", "DisplayValue") == "True")
                ck_DisplayValue.Checked = true;
            else
                ck_DisplayValue.Checked = false;
            if (Program.iniFiles.IniReadValue("INI", "AutoZoom") == "True")
                ck_AutoZoom.Checked = true;
            else
                ck_AutoZoom.Checked = false;
        }
        #endregion
    }
}
