using System.Windows.Forms;

namespace HID_Master
{
    partial class MainFrom
    {
        /// <summary>
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置受控資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 設計工具產生的程式碼

        /// <summary>
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改
        /// 這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainFrom));
            this.ListBox_Devices = new System.Windows.Forms.ListBox();
            this.label1 = new System.Windows.Forms.Label();
            this.TB_Send = new System.Windows.Forms.TextBox();
            this.Bt_Refresh = new System.Windows.Forms.Button();
            this.Bt_Send = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.CB_SendTime = new System.Windows.Forms.CheckBox();
            this.RB_SASCII = new System.Windows.Forms.RadioButton();
            this.RB_SHex = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.CbB_DataLength = new System.Windows.Forms.ComboBox();
            this.CB_DisplayID = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.Bt_Connect = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.CbB_MaxLines = new System.Windows.Forms.ComboBox();
            this.CB_AutoClear = new System.Windows.Forms.CheckBox();
            this.CB_ReceiveTime = new System.Windows.Forms.CheckBox();
            this.RB_RASCII = new System.Windows.Forms.RadioButton();
            this.RB_RHex = new System.Windows.Forms.RadioButton();
            this.TB_Receive = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.BT_RClear = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // ListBox_Devices
            // 
            this.ListBox_Devices.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ListBox_Devices.BackColor = System.Drawing.Color.LemonChiffon;
            this.ListBox_Devices.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ListBox_Devices.FormattingEnabled = true;
            this.ListBox_Devices.ItemHeight = 18;
            this.ListBox_Devices.Location = new System.Drawing.Point(18, 33);
            this.ListBox_Devices.Margin = new System.Windows.Forms.Padding(4);
            this.ListBox_Devices.Name = "ListBox_Devices";
            this.ListBox_Devices.ScrollAlwaysVisible = true;
            this.ListBox_Devices.Size = new System.Drawing.Size(1163, 146);
            this.ListBox_Devices.TabIndex = 0;
            this.ListBox_Devices.SelectedIndexChanged += new System.EventHandler(this.ListBox_Device_SelectedIndexChanged);
            this.ListBox_Devices.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.ListBox_Devices_MouseDoubleClick);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 10);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 18);
            this.label1.TabIndex = 1;
            this.label1.Text = "Devices";
            // 
            // TB_Send
            // 
            this.TB_Send.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TB_Send.BackColor = System.Drawing.SystemColors.Info;
            this.TB_Send.Location = new System.Drawing.Point(18, 34);
            this.TB_Send.Margin = new System.Windows.Forms.Padding(4);
            this.TB_Send.Multiline = true;
            this.TB_Send.Name = "TB_Send";
            this.TB_Send.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.TB_Send.Size = new System.Drawing.Size(1162, 76);
            this.TB_Send.TabIndex = 2;
            this.TB_Send.TextChanged += new System.EventHandler(this.TB_Send_TextChanged);
            // 
            // Bt_Refresh
            // 
            this.Bt_Refresh.Location = new System.Drawing.Point(159, 190);
            this.Bt_Refresh.Margin = new System.Windows.Forms.Padding(4);
            this.Bt_Refresh.Name = "Bt_Refresh";
            this.Bt_Refresh.Size = new System.Drawing.Size(110, 34);
            this.Bt_Refresh.TabIndex = 3;
            this.Bt_Refresh.Text = "Refresh";
            this.Bt_Refresh.UseVisualStyleBackColor = true;
            this.Bt_Refresh.Click += new System.EventHandler(this.Bt_Refresh_Click);
            // 
            // Bt_Send
            // 
            this.Bt_Send.Location = new System.Drawing.Point(18, 120);
            this.Bt_Send.Margin = new System.Windows.Forms.Padding(4);
            this.Bt_Send.Name = "Bt_Send";
            this.Bt_Send.Size = new System.Drawing.Size(112, 34);
            this.Bt_Send.TabIndex = 3;
            this.Bt_Send.Text = "Send";
            this.Bt_Send.UseVisualStyleBackColor = true;
            this.Bt_Send.Click += new System.EventHandler(this.Bt_Send_Click);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.CB_SendTime);
            this.panel1.Controls.Add(this.RB_SASCII);
            this.panel1.Controls.Add(this.RB_SHex);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.TB_Send);
            this.panel1.Controls.Add(this.Bt_Send);
            this.panel1.Location = new System.Drawing.Point(0, 240);
            this.panel1.Margin = new System.Windows.Forms.Padding(4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1196, 159);
            this.panel1.TabIndex = 4;
            // 
            // CB_SendTime
            // 
            this.CB_SendTime.AutoSize = true;
            this.CB_SendTime.Enabled = false;
            this.CB_SendTime.Location = new System.Drawing.Point(386, 124);
            this.CB_SendTime.Margin = new System.Windows.Forms.Padding(4);
            this.CB_SendTime.Name = "CB_SendTime";
            this.CB_SendTime.Size = new System.Drawing.Size(142, 22);
            this.CB_SendTime.TabIndex = 10;
            this.CB_SendTime.Text = "Display time";
            this.CB_SendTime.UseVisualStyleBackColor = true;
            this.CB_SendTime.Visible = false;
            // 
            // RB_SASCII
            // 
            this.RB_SASCII.AutoSize = true;
            this.RB_SASCII.Location = new System.Drawing.Point(250, 124);
            this.RB_SASCII.Margin = new System.Windows.Forms.Padding(4);
            this.RB_SASCII.Name = "RB_SASCII";
            this.RB_SASCII.Size = new System.Drawing.Size(78, 22);
            this.RB_SASCII.TabIndex = 4;
            this.RB_SASCII.TabStop = true;
            this.RB_SASCII.Text = "ASCII";
            this.RB_SASCII.UseVisualStyleBackColor = true;
            // 
            // RB_SHex
            // 
            this.RB_SHex.AutoSize = true;
            this.RB_SHex.Location = new System.Drawing.Point(159, 124);
            this.RB_SHex.Margin = new System.Windows.Forms.Padding(4);
            this.RB_SHex.Name = "RB_SHex";
            this.RB_SHex.Size = new System.Drawing.Size(60, 22);
            this.RB_SHex.TabIndex = 4;
            this.RB_SHex.TabStop = true;
            this.RB_SHex.Text = "HEX";
            this.RB_SHex.UseVisualStyleBackColor = true;
            this.RB_SHex.CheckedChanged += new System.EventHandler(this.RB_SHex_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(18, 12);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 18);
            this.label2.TabIndex = 1;
            this.label2.Text = "Send Area";
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.Controls.Add(this.Bt_Refresh);
            this.panel2.Controls.Add(this.CbB_DataLength);
            this.panel2.Controls.Add(this.CB_DisplayID);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.Bt_Connect);
            this.panel2.Controls.Add(this.ListBox_Devices);
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Margin = new System.Windows.Forms.Padding(4);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1196, 237);
            this.panel2.TabIndex = 5;
            // 
            // CbB_DataLength
            // 
            this.CbB_DataLength.Enabled = false;
            this.CbB_DataLength.FormattingEnabled = true;
            this.CbB_DataLength.Location = new System.Drawing.Point(560, 192);
            this.CbB_DataLength.Margin = new System.Windows.Forms.Padding(4);
            this.CbB_DataLength.Name = "CbB_DataLength";
            this.CbB_DataLength.Size = new System.Drawing.Size(180, 26);
            this.CbB_DataLength.TabIndex = 11;
            this.CbB_DataLength.Visible = false;
            // 
            // CB_DisplayID
            // 
            this.CB_DisplayID.AutoSize = true;
            this.CB_DisplayID.Location = new System.Drawing.Point(304, 195);
            this.CB_DisplayID.Margin = new System.Windows.Forms.Padding(4);
            this.CB_DisplayID.Name = "CB_DisplayID";
            this.CB_DisplayID.Size = new System.Drawing.Size(124, 22);
            this.CB_DisplayID.TabIndex = 10;
            this.CB_DisplayID.Text = "Display ID";
            this.CB_DisplayID.UseVisualStyleBackColor = true;
            this.CB_DisplayID.CheckedChanged += new System.EventHandler(this.CB_DisplayID_CheckedChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(489, 198);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(62, 18);
            this.label4.TabIndex = 1;
            this.label4.Text = "Length";
            this.label4.Visible = false;
            // 
            // Bt_Connect
            // 
            this.Bt_Connect.Location = new System.Drawing.Point(18, 190);
            this.Bt_Connect.Margin = new System.Windows.Forms.Padding(4);
            this.Bt_Connect.Name = "Bt_Connect";
            this.Bt_Connect.Size = new System.Drawing.Size(112, 34);
            this.Bt_Connect.TabIndex = 3;
            this.Bt_Connect.Text = "OK";
            this.Bt_Connect.UseVisualStyleBackColor = true;
            this.Bt_Connect.Click += new System.EventHandler(this.Bt_Connect_Click);
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.Controls.Add(this.CbB_MaxLines);
            this.panel3.Controls.Add(this.CB_AutoClear);
            this.panel3.Controls.Add(this.CB_ReceiveTime);
            this.panel3.Controls.Add(this.RB_RASCII);
            this.panel3.Controls.Add(this.RB_RHex);
            this.panel3.Controls.Add(this.TB_Receive);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.BT_RClear);
            this.panel3.Location = new System.Drawing.Point(0, 404);
            this.panel3.Margin = new System.Windows.Forms.Padding(4);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1196, 264);
            this.panel3.TabIndex = 6;
            // 
            // CbB_MaxLines
            // 
            this.CbB_MaxLines.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CbB_MaxLines.Enabled = false;
            this.CbB_MaxLines.FormattingEnabled = true;
            this.CbB_MaxLines.Items.AddRange(new object[] {
            "2",
            "4",
            "6",
            "8",
            "10",
            "12",
            "14",
            "16",
            "18",
            "20"});
            this.CbB_MaxLines.Location = new System.Drawing.Point(694, 214);
            this.CbB_MaxLines.Margin = new System.Windows.Forms.Padding(4);
            this.CbB_MaxLines.Name = "CbB_MaxLines";
            this.CbB_MaxLines.Size = new System.Drawing.Size(126, 26);
            this.CbB_MaxLines.TabIndex = 13;
            this.CbB_MaxLines.Text = "8";
            this.toolTip1.SetToolTip(this.CbB_MaxLines, "Max Lines");
            // 
            // CB_AutoClear
            // 
            this.CB_AutoClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CB_AutoClear.AutoSize = true;
            this.CB_AutoClear.Location = new System.Drawing.Point(560, 219);
            this.CB_AutoClear.Margin = new System.Windows.Forms.Padding(4);
            this.CB_AutoClear.Name = "CB_AutoClear";
            this.CB_AutoClear.Size = new System.Drawing.Size(124, 22);
            this.CB_AutoClear.TabIndex = 9;
            this.CB_AutoClear.Text = "Auto Clear";
            this.CB_AutoClear.UseVisualStyleBackColor = true;
            this.CB_AutoClear.CheckedChanged += new System.EventHandler(this.CB_AutoClear_CheckedChanged);
            // 
            // CB_ReceiveTime
            // 
            this.CB_ReceiveTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CB_ReceiveTime.AutoSize = true;
            this.CB_ReceiveTime.Location = new System.Drawing.Point(386, 219);
            this.CB_ReceiveTime.Margin = new System.Windows.Forms.Padding(4);
            this.CB_ReceiveTime.Name = "CB_ReceiveTime";
            this.CB_ReceiveTime.Size = new System.Drawing.Size(142, 22);
            this.CB_ReceiveTime.TabIndex = 9;
            this.CB_ReceiveTime.Text = "Display time";
            this.CB_ReceiveTime.UseVisualStyleBackColor = true;
            // 
            // RB_RASCII
            // 
            this.RB_RASCII.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.RB_RASCII.AutoSize = true;
            this.RB_RASCII.Location = new System.Drawing.Point(250, 219);
            this.RB_RASCII.Margin = new System.Windows.Forms.Padding(4);
            this.RB_RASCII.Name = "RB_RASCII";
            this.RB_RASCII.Size = new System.Drawing.Size(78, 22);
            this.RB_RASCII.TabIndex = 6;
            this.RB_RASCII.Text = "ASCII";
            this.RB_RASCII.UseVisualStyleBackColor = true;
            // 
            // RB_RHex
            // 
            this.RB_RHex.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.RB_RHex.AutoSize = true;
            this.RB_RHex.Location = new System.Drawing.Point(159, 219);
            this.RB_RHex.Margin = new System.Windows.Forms.Padding(4);
            this.RB_RHex.Name = "RB_RHex";
            this.RB_RHex.Size = new System.Drawing.Size(60, 22);
            this.RB_RHex.TabIndex = 6;
            this.RB_RHex.Text = "HEX";
            this.RB_RHex.UseVisualStyleBackColor = true;
            // 
            // TB_Receive
            // 
            this.TB_Receive.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TB_Receive.BackColor = System.Drawing.Color.OldLace;
            this.TB_Receive.Location = new System.Drawing.Point(18, 28);
            this.TB_Receive.Margin = new System.Windows.Forms.Padding(4);
            this.TB_Receive.Multiline = true;
            this.TB_Receive.Name = "TB_Receive";
            this.TB_Receive.ReadOnly = true;
            this.TB_Receive.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.TB_Receive.Size = new System.Drawing.Size(1162, 174);
            this.TB_Receive.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(18, 6);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(116, 18);
            this.label3.TabIndex = 0;
            this.label3.Text = "Receive Area";
            // 
            // BT_RClear
            // 
            this.BT_RClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BT_RClear.Location = new System.Drawing.Point(18, 213);
            this.BT_RClear.Margin = new System.Windows.Forms.Padding(4);
            this.BT_RClear.Name = "BT_RClear";
            this.BT_RClear.Size = new System.Drawing.Size(112, 34);
            this.BT_RClear.TabIndex = 3;
            this.BT_RClear.Text = "Clear";
            this.BT_RClear.UseVisualStyleBackColor = true;
            this.BT_RClear.Click += new System.EventHandler(this.BT_RClear_Click);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // MainFrom
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Honeydew;
            this.ClientSize = new System.Drawing.Size(1200, 666);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MinimumSize = new System.Drawing.Size(1189, 662);
            this.Name = "MainFrom";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "HID-Master 2024H2";
            this.Load += new System.EventHandler(this.MainFrom_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListBox ListBox_Devices;
        private System.Windows.Forms.Label label1;
        private TextBox TB_Send;
        private System.Windows.Forms.Button Bt_Refresh;
        private System.Windows.Forms.Button Bt_Send;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.RadioButton RB_SASCII;
        private System.Windows.Forms.RadioButton RB_SHex;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.RadioButton RB_RASCII;
        private System.Windows.Forms.RadioButton RB_RHex;
        private TextBox TB_Receive;
        private CheckBox CB_ReceiveTime;
        private CheckBox CB_SendTime;
        private Button BT_RClear;
        private CheckBox CB_DisplayID;
        private System.Windows.Forms.ComboBox CbB_DataLength;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.CheckBox CB_AutoClear;
        private System.Windows.Forms.ComboBox CbB_MaxLines;
        private System.Windows.Forms.Button Bt_Connect;
    }
}
