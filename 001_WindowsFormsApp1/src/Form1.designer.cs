namespace WindowsFormsApp1
{
    partial class Form1
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioButton5 = new System.Windows.Forms.RadioButton();
            this.ChipName = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.Sysclk = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.BitResolution = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.ClockSource = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.MeasuredVoltage = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.ReferenceVoltage = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.ADCSwitch = new System.Windows.Forms.CheckBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.radioButton5);
            this.groupBox1.Controls.Add(this.ChipName);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.radioButton4);
            this.groupBox1.Controls.Add(this.radioButton3);
            this.groupBox1.Controls.Add(this.radioButton2);
            this.groupBox1.Controls.Add(this.radioButton1);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // radioButton5
            // 
            resources.ApplyResources(this.radioButton5, "radioButton5");
            this.radioButton5.Name = "radioButton5";
            this.radioButton5.UseVisualStyleBackColor = true;
            this.radioButton5.Click += new System.EventHandler(this.radioButtonFamily_Click);
            // 
            // ChipName
            // 
            resources.ApplyResources(this.ChipName, "ChipName");
            this.ChipName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ChipName.FormattingEnabled = true;
            this.ChipName.Name = "ChipName";
            this.ChipName.SelectedIndexChanged += new System.EventHandler(this.ChipName_SelectedIndexChanged);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // radioButton4
            // 
            resources.ApplyResources(this.radioButton4, "radioButton4");
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.UseVisualStyleBackColor = true;
            this.radioButton4.Click += new System.EventHandler(this.radioButtonFamily_Click);
            // 
            // radioButton3
            // 
            resources.ApplyResources(this.radioButton3, "radioButton3");
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.UseVisualStyleBackColor = true;
            this.radioButton3.Click += new System.EventHandler(this.radioButtonFamily_Click);
            // 
            // radioButton2
            // 
            resources.ApplyResources(this.radioButton2, "radioButton2");
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.Click += new System.EventHandler(this.radioButtonFamily_Click);
            // 
            // radioButton1
            // 
            resources.ApplyResources(this.radioButton1, "radioButton1");
            this.radioButton1.Checked = true;
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.TabStop = true;
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.Click += new System.EventHandler(this.radioButtonFamily_Click);
            // 
            // groupBox2
            // 
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.Sysclk);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.BitResolution);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.ClockSource);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.MeasuredVoltage);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.ReferenceVoltage);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.ADCSwitch);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            this.groupBox2.Enter += new System.EventHandler(this.groupBox2_Enter);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // Sysclk
            // 
            resources.ApplyResources(this.Sysclk, "Sysclk");
            this.Sysclk.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Sysclk.FormattingEnabled = true;
            this.Sysclk.Name = "Sysclk";
            this.Sysclk.SelectedIndexChanged += new System.EventHandler(this.Sysclk_SelectedIndexChanged);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // BitResolution
            // 
            resources.ApplyResources(this.BitResolution, "BitResolution");
            this.BitResolution.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.BitResolution.FormattingEnabled = true;
            this.BitResolution.Name = "BitResolution";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // ClockSource
            // 
            resources.ApplyResources(this.ClockSource, "ClockSource");
            this.ClockSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ClockSource.FormattingEnabled = true;
            this.ClockSource.Name = "ClockSource";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // MeasuredVoltage
            // 
            resources.ApplyResources(this.MeasuredVoltage, "MeasuredVoltage");
            this.MeasuredVoltage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.MeasuredVoltage.FormattingEnabled = true;
            this.MeasuredVoltage.Name = "MeasuredVoltage";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // ReferenceVoltage
            // 
            resources.ApplyResources(this.ReferenceVoltage, "ReferenceVoltage");
            this.ReferenceVoltage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ReferenceVoltage.FormattingEnabled = true;
            this.ReferenceVoltage.Name = "ReferenceVoltage";
            this.ReferenceVoltage.SelectedIndexChanged += new System.EventHandler(this.ReferenceVoltage_SelectedIndexChanged);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // ADCSwitch
            // 
            resources.ApplyResources(this.ADCSwitch, "ADCSwitch");
            this.ADCSwitch.Checked = true;
            this.ADCSwitch.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ADCSwitch.ForeColor = System.Drawing.Color.Green;
            this.ADCSwitch.Name = "ADCSwitch";
            this.ADCSwitch.UseVisualStyleBackColor = true;
            this.ADCSwitch.CheckedChanged += new System.EventHandler(this.ADCSwitch_CheckedChanged);
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            resources.ApplyResources(this.button2, "button2");
            this.button2.Name = "button2";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // richTextBox1
            // 
            resources.ApplyResources(this.richTextBox1, "richTextBox1");
            this.richTextBox1.Name = "richTextBox1";
            // 
            // Form1
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox ChipName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ComboBox BitResolution;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox ClockSource;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox MeasuredVoltage;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox ReferenceVoltage;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox ADCSwitch;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.ComboBox Sysclk;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.RadioButton radioButton5;
    }
}
