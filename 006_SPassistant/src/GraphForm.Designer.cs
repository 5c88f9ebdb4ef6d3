namespace SP_assistant
{
    partial class GraphForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GraphForm));
            this.gChart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.label1 = new System.Windows.Forms.Label();
            this.tb_Y_MinNum = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tb_Y_MaxNum = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tb_TurnValue = new System.Windows.Forms.TextBox();
            this.ck_Series1 = new System.Windows.Forms.CheckBox();
            this.ck_Series3 = new System.Windows.Forms.CheckBox();
            this.ck_Series2 = new System.Windows.Forms.CheckBox();
            this.ck_Series4 = new System.Windows.Forms.CheckBox();
            this.cb_SeriesChart = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.btn_ClearShow = new System.Windows.Forms.Button();
            this.btn_Sop = new System.Windows.Forms.Button();
            this.btn_TurnDown = new System.Windows.Forms.Button();
            this.btn_TurnUp = new System.Windows.Forms.Button();
            this.btn_TurnLarge = new System.Windows.Forms.Button();
            this.btn_TurnSmall = new System.Windows.Forms.Button();
            this.btn_SetChart = new System.Windows.Forms.Button();
            this.ck_DisplayValue = new System.Windows.Forms.CheckBox();
            this.ck_AutoZoom = new System.Windows.Forms.CheckBox();
            this.ck_AutoClearData = new System.Windows.Forms.CheckBox();
            this.tb_SeriesTxt1 = new System.Windows.Forms.TextBox();
            this.tb_SeriesTxt2 = new System.Windows.Forms.TextBox();
            this.tb_SeriesTxt3 = new System.Windows.Forms.TextBox();
            this.tb_SeriesTxt4 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tb_X_Scale = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.gChart)).BeginInit();
            this.SuspendLayout();
            // 
            // gChart
            // 
            resources.ApplyResources(this.gChart, "gChart");
            this.gChart.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.gChart.Name = "gChart";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // tb_Y_MinNum
            // 
            resources.ApplyResources(this.tb_Y_MinNum, "tb_Y_MinNum");
            this.tb_Y_MinNum.Name = "tb_Y_MinNum";
            this.tb_Y_MinNum.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.yaxis_KeyPress);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // tb_Y_MaxNum
            // 
            resources.ApplyResources(this.tb_Y_MaxNum, "tb_Y_MaxNum");
            this.tb_Y_MaxNum.Name = "tb_Y_MaxNum";
            this.tb_Y_MaxNum.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.yaxis_KeyPress);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // tb_TurnValue
            // 
            resources.ApplyResources(this.tb_TurnValue, "tb_TurnValue");
            this.tb_TurnValue.Name = "tb_TurnValue";
            this.tb_TurnValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            // 
            // ck_Series1
            // 
            resources.ApplyResources(this.ck_Series1, "ck_Series1");
            this.ck_Series1.ForeColor = System.Drawing.Color.Red;
            this.ck_Series1.Name = "ck_Series1";
            this.ck_Series1.Tag = "0";
            this.ck_Series1.UseVisualStyleBackColor = true;
            this.ck_Series1.CheckedChanged += new System.EventHandler(this.ck_Series_CheckedChanged);
            // 
            // ck_Series3
            // 
            resources.ApplyResources(this.ck_Series3, "ck_Series3");
            this.ck_Series3.ForeColor = System.Drawing.Color.Blue;
            this.ck_Series3.Name = "ck_Series3";
            this.ck_Series3.Tag = "2";
            this.ck_Series3.UseVisualStyleBackColor = true;
            this.ck_Series3.CheckedChanged += new System.EventHandler(this.ck_Series_CheckedChanged);
            // 
            // ck_Series2
            // 
            resources.ApplyResources(this.ck_Series2, "ck_Series2");
            this.ck_Series2.ForeColor = System.Drawing.Color.Green;
            this.ck_Series2.Name = "ck_Series2";
            this.ck_Series2.Tag = "1";
            this.ck_Series2.UseVisualStyleBackColor = true;
            this.ck_Series2.CheckedChanged += new System.EventHandler(this.ck_Series_CheckedChanged);
            // 
            // ck_Series4
            // 
            resources.ApplyResources(this.ck_Series4, "ck_Series4");
            this.ck_Series4.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.ck_Series4.Name = "ck_Series4";
            this.ck_Series4.Tag = "3";
            this.ck_Series4.UseVisualStyleBackColor = true;
            this.ck_Series4.CheckedChanged += new System.EventHandler(this.ck_Series_CheckedChanged);
            // 
            // cb_SeriesChart
            // 
            this.cb_SeriesChart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cb_SeriesChart, "cb_SeriesChart");
            this.cb_SeriesChart.FormattingEnabled = true;
            this.cb_SeriesChart.Items.AddRange(new object[] {
            resources.GetString("cb_SeriesChart.Items"),
            resources.GetString("cb_SeriesChart.Items1"),
            resources.GetString("cb_SeriesChart.Items2"),
            resources.GetString("cb_SeriesChart.Items3")});
            this.cb_SeriesChart.Name = "cb_SeriesChart";
            this.cb_SeriesChart.SelectedIndexChanged += new System.EventHandler(this.cb_SeriesChart_SelectedIndexChanged);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // btn_ClearShow
            // 
            resources.ApplyResources(this.btn_ClearShow, "btn_ClearShow");
            this.btn_ClearShow.Name = "btn_ClearShow";
            this.btn_ClearShow.UseVisualStyleBackColor = true;
            this.btn_ClearShow.Click += new System.EventHandler(this.btn_ClearShow_Click);
            // 
            // btn_Sop
            // 
            resources.ApplyResources(this.btn_Sop, "btn_Sop");
            this.btn_Sop.Name = "btn_Sop";
            this.btn_Sop.UseVisualStyleBackColor = true;
            this.btn_Sop.Click += new System.EventHandler(this.btn_Sop_Click);
            // 
            // btn_TurnDown
            // 
            this.btn_TurnDown.BackgroundImage = global::SP_assistant.Properties.Resources.down;
            resources.ApplyResources(this.btn_TurnDown, "btn_TurnDown");
            this.btn_TurnDown.Name = "btn_TurnDown";
            this.btn_TurnDown.UseVisualStyleBackColor = true;
            this.btn_TurnDown.Click += new System.EventHandler(this.btn_TurnDown_Click);
            // 
            // btn_TurnUp
            // 
            this.btn_TurnUp.BackgroundImage = global::SP_assistant.Properties.Resources.up;
            resources.ApplyResources(this.btn_TurnUp, "btn_TurnUp");
            this.btn_TurnUp.Name = "btn_TurnUp";
            this.btn_TurnUp.UseVisualStyleBackColor = true;
            this.btn_TurnUp.Click += new System.EventHandler(this.btn_TurnUp_Click);
            // 
            // btn_TurnLarge
            // 
            this.btn_TurnLarge.BackgroundImage = global::SP_assistant.Properties.Resources.jiahao;
            resources.ApplyResources(this.btn_TurnLarge, "btn_TurnLarge");
            this.btn_TurnLarge.Name = "btn_TurnLarge";
            this.btn_TurnLarge.UseVisualStyleBackColor = true;
            this.btn_TurnLarge.Click += new System.EventHandler(this.btn_TurnLarge_Click);
            // 
            // btn_TurnSmall
            // 
            this.btn_TurnSmall.BackgroundImage = global::SP_assistant.Properties.Resources.jianhao;
            resources.ApplyResources(this.btn_TurnSmall, "btn_TurnSmall");
            this.btn_TurnSmall.Name = "btn_TurnSmall";
            this.btn_TurnSmall.UseVisualStyleBackColor = true;
            this.btn_TurnSmall.Click += new System.EventHandler(this.btn_TurnSmall_Click);
            // 
            // btn_SetChart
            // 
            this.btn_SetChart.BackgroundImage = global::SP_assistant.Properties.Resources.ico_bb_sx;
            resources.ApplyResources(this.btn_SetChart, "btn_SetChart");
            this.btn_SetChart.Name = "btn_SetChart";
            this.btn_SetChart.UseVisualStyleBackColor = true;
            this.btn_SetChart.Click += new System.EventHandler(this.btn_SetChart_Click);
            // 
            // ck_DisplayValue
            // 
            resources.ApplyResources(this.ck_DisplayValue, "ck_DisplayValue");
            this.ck_DisplayValue.Name = "ck_DisplayValue";
            this.ck_DisplayValue.UseVisualStyleBackColor = true;
            this.ck_DisplayValue.CheckedChanged += new System.EventHandler(this.ck_DisplayValue_CheckedChanged);
            // 
            // ck_AutoZoom
            // 
            resources.ApplyResources(this.ck_AutoZoom, "ck_AutoZoom");
            this.ck_AutoZoom.Name = "ck_AutoZoom";
            this.ck_AutoZoom.UseVisualStyleBackColor = true;
            this.ck_AutoZoom.CheckedChanged += new System.EventHandler(this.ck_AutoZoom_CheckedChanged);
            // 
            // ck_AutoClearData
            // 
            resources.ApplyResources(this.ck_AutoClearData, "ck_AutoClearData");
            this.ck_AutoClearData.Name = "ck_AutoClearData";
            this.ck_AutoClearData.UseVisualStyleBackColor = true;
            this.ck_AutoClearData.CheckedChanged += new System.EventHandler(this.ck_AutoClearData_CheckedChanged);
            // 
            // tb_SeriesTxt1
            // 
            this.tb_SeriesTxt1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.tb_SeriesTxt1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.tb_SeriesTxt1, "tb_SeriesTxt1");
            this.tb_SeriesTxt1.ForeColor = System.Drawing.Color.Red;
            this.tb_SeriesTxt1.Name = "tb_SeriesTxt1";
            // 
            // tb_SeriesTxt2
            // 
            this.tb_SeriesTxt2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.tb_SeriesTxt2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.tb_SeriesTxt2, "tb_SeriesTxt2");
            this.tb_SeriesTxt2.ForeColor = System.Drawing.Color.Green;
            this.tb_SeriesTxt2.Name = "tb_SeriesTxt2";
            // 
            // tb_SeriesTxt3
            // 
            this.tb_SeriesTxt3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.tb_SeriesTxt3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.tb_SeriesTxt3, "tb_SeriesTxt3");
            this.tb_SeriesTxt3.ForeColor = System.Drawing.Color.Blue;
            this.tb_SeriesTxt3.Name = "tb_SeriesTxt3";
            // 
            // tb_SeriesTxt4
            // 
            this.tb_SeriesTxt4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.tb_SeriesTxt4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.tb_SeriesTxt4, "tb_SeriesTxt4");
            this.tb_SeriesTxt4.ForeColor = System.Drawing.Color.DarkGoldenrod;
            this.tb_SeriesTxt4.Name = "tb_SeriesTxt4";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // tb_X_Scale
            // 
            resources.ApplyResources(this.tb_X_Scale, "tb_X_Scale");
            this.tb_X_Scale.Name = "tb_X_Scale";
            this.tb_X_Scale.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.yaxis_KeyPress);
            // 
            // GraphForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tb_X_Scale);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.tb_SeriesTxt4);
            this.Controls.Add(this.tb_SeriesTxt3);
            this.Controls.Add(this.tb_SeriesTxt2);
            this.Controls.Add(this.tb_SeriesTxt1);
            this.Controls.Add(this.ck_AutoClearData);
            this.Controls.Add(this.ck_AutoZoom);
            this.Controls.Add(this.ck_DisplayValue);
            this.Controls.Add(this.btn_Sop);
            this.Controls.Add(this.btn_ClearShow);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cb_SeriesChart);
            this.Controls.Add(this.ck_Series4);
            this.Controls.Add(this.ck_Series2);
            this.Controls.Add(this.ck_Series3);
            this.Controls.Add(this.ck_Series1);
            this.Controls.Add(this.btn_TurnDown);
            this.Controls.Add(this.btn_TurnUp);
            this.Controls.Add(this.btn_TurnLarge);
            this.Controls.Add(this.btn_TurnSmall);
            this.Controls.Add(this.tb_TurnValue);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btn_SetChart);
            this.Controls.Add(this.tb_Y_MaxNum);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tb_Y_MinNum);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.gChart);
            this.Name = "GraphForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.GraphForm_FormClosing);
            this.Load += new System.EventHandler(this.GraphForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gChart)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataVisualization.Charting.Chart gChart;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btn_SetChart;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btn_TurnSmall;
        private System.Windows.Forms.Button btn_TurnLarge;
        private System.Windows.Forms.Button btn_TurnUp;
        private System.Windows.Forms.Button btn_TurnDown;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btn_ClearShow;
        private System.Windows.Forms.Button btn_Sop;
        internal System.Windows.Forms.CheckBox ck_DisplayValue;
        internal System.Windows.Forms.CheckBox ck_Series1;
        internal System.Windows.Forms.CheckBox ck_Series3;
        internal System.Windows.Forms.CheckBox ck_Series2;
        internal System.Windows.Forms.CheckBox ck_Series4;
        internal System.Windows.Forms.ComboBox cb_SeriesChart;
        internal System.Windows.Forms.CheckBox ck_AutoZoom;
        internal System.Windows.Forms.CheckBox ck_AutoClearData;
        internal System.Windows.Forms.TextBox tb_Y_MinNum;
        internal System.Windows.Forms.TextBox tb_Y_MaxNum;
        internal System.Windows.Forms.TextBox tb_TurnValue;
        private System.Windows.Forms.TextBox tb_SeriesTxt1;
        private System.Windows.Forms.TextBox tb_SeriesTxt2;
        private System.Windows.Forms.TextBox tb_SeriesTxt3;
        private System.Windows.Forms.TextBox tb_SeriesTxt4;
        private System.Windows.Forms.Label label5;
        internal System.Windows.Forms.TextBox tb_X_Scale;
    }
}
