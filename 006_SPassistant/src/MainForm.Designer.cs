namespace SP_assistant
{
    partial class MainForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.label_Port = new System.Windows.Forms.Label();
            this.cb_PortName = new System.Windows.Forms.ComboBox();
            this.label_Baud = new System.Windows.Forms.Label();
            this.cb_BaudRate = new System.Windows.Forms.ComboBox();
            this.btn_Open = new System.Windows.Forms.Button();
            this.label_Format = new System.Windows.Forms.Label();
            this.cb_Format = new System.Windows.Forms.ComboBox();
            this.btn_ClearReceive = new System.Windows.Forms.Button();
            this.btn_Graph = new System.Windows.Forms.Button();
            this.tb_Receive = new System.Windows.Forms.TextBox();
            this.tb_Send = new System.Windows.Forms.TextBox();
            this.ck_HexSend = new System.Windows.Forms.CheckBox();
            this.btn_Send = new System.Windows.Forms.Button();
            this.label_Language = new System.Windows.Forms.Label();
            this.cb_Language = new System.Windows.Forms.ComboBox();
            this.lb_Status = new System.Windows.Forms.Label();
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.timer_Receive = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // label_Port
            // 
            resources.ApplyResources(this.label_Port, "label_Port");
            this.label_Port.Name = "label_Port";
            // 
            // cb_PortName
            // 
            resources.ApplyResources(this.cb_PortName, "cb_PortName");
            this.cb_PortName.FormattingEnabled = true;
            this.cb_PortName.Name = "cb_PortName";
            // 
            // label_Baud
            // 
            resources.ApplyResources(this.label_Baud, "label_Baud");
            this.label_Baud.Name = "label_Baud";
            // 
            // cb_BaudRate
            // 
            resources.ApplyResources(this.cb_BaudRate, "cb_BaudRate");
            this.cb_BaudRate.FormattingEnabled = true;
            this.cb_BaudRate.Items.AddRange(new object[] {
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.cb_BaudRate.Name = "cb_BaudRate";
            this.cb_BaudRate.Text = "9600";
            // 
            // btn_Open
            // 
            resources.ApplyResources(this.btn_Open, "btn_Open");
            this.btn_Open.Name = "btn_Open";
            this.btn_Open.UseVisualStyleBackColor = true;
            this.btn_Open.Click += new System.EventHandler(this.btn_Open_Click);
            // 
            // label_Format
            // 
            resources.ApplyResources(this.label_Format, "label_Format");
            this.label_Format.Name = "label_Format";
            // 
            // cb_Format
            // 
            this.cb_Format.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cb_Format, "cb_Format");
            this.cb_Format.FormattingEnabled = true;
            this.cb_Format.Name = "cb_Format";
            // 
            // btn_ClearReceive
            // 
            resources.ApplyResources(this.btn_ClearReceive, "btn_ClearReceive");
            this.btn_ClearReceive.Name = "btn_ClearReceive";
            this.btn_ClearReceive.UseVisualStyleBackColor = true;
            this.btn_ClearReceive.Click += new System.EventHandler(this.btn_ClearReceive_Click);
            // 
            // btn_Graph
            // 
            resources.ApplyResources(this.btn_Graph, "btn_Graph");
            this.btn_Graph.Name = "btn_Graph";
            this.btn_Graph.UseVisualStyleBackColor = true;
            this.btn_Graph.Click += new System.EventHandler(this.btn_Graph_Click);
            // 
            // tb_Receive
            // 
            resources.ApplyResources(this.tb_Receive, "tb_Receive");
            this.tb_Receive.Multiline = true;
            this.tb_Receive.Name = "tb_Receive";
            this.tb_Receive.ReadOnly = true;
            this.tb_Receive.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // tb_Send
            // 
            resources.ApplyResources(this.tb_Send, "tb_Send");
            this.tb_Send.Multiline = true;
            this.tb_Send.Name = "tb_Send";
            // 
            // ck_HexSend
            // 
            resources.ApplyResources(this.ck_HexSend, "ck_HexSend");
            this.ck_HexSend.Name = "ck_HexSend";
            this.ck_HexSend.UseVisualStyleBackColor = true;
            // 
            // btn_Send
            // 
            resources.ApplyResources(this.btn_Send, "btn_Send");
            this.btn_Send.Name = "btn_Send";
            this.btn_Send.UseVisualStyleBackColor = true;
            this.btn_Send.Click += new System.EventHandler(this.btn_Send_Click);
            // 
            // label_Language
            // 
            resources.ApplyResources(this.label_Language, "label_Language");
            this.label_Language.Name = "label_Language";
            // 
            // cb_Language
            // 
            this.cb_Language.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cb_Language, "cb_Language");
            this.cb_Language.FormattingEnabled = true;
            this.cb_Language.Items.AddRange(new object[] {
            "中文",
            "English"});
            this.cb_Language.Name = "cb_Language";
            // 
            // lb_Status
            // 
            resources.ApplyResources(this.lb_Status, "lb_Status");
            this.lb_Status.Name = "lb_Status";
            // 
            // timer_Receive
            // 
            this.timer_Receive.Interval = 50;
            this.timer_Receive.Tick += new System.EventHandler(this.timer_Receive_Tick);
            // 
            // MainForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lb_Status);
            this.Controls.Add(this.cb_Language);
            this.Controls.Add(this.label_Language);
            this.Controls.Add(this.btn_Send);
            this.Controls.Add(this.ck_HexSend);
            this.Controls.Add(this.tb_Send);
            this.Controls.Add(this.tb_Receive);
            this.Controls.Add(this.btn_Graph);
            this.Controls.Add(this.btn_ClearReceive);
            this.Controls.Add(this.cb_Format);
            this.Controls.Add(this.label_Format);
            this.Controls.Add(this.btn_Open);
            this.Controls.Add(this.cb_BaudRate);
            this.Controls.Add(this.label_Baud);
            this.Controls.Add(this.cb_PortName);
            this.Controls.Add(this.label_Port);
            this.Name = "MainForm";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label_Port;
        private System.Windows.Forms.ComboBox cb_PortName;
        private System.Windows.Forms.Label label_Baud;
        private System.Windows.Forms.ComboBox cb_BaudRate;
        private System.Windows.Forms.Button btn_Open;
        private System.Windows.Forms.Label label_Format;
        private System.Windows.Forms.ComboBox cb_Format;
        private System.Windows.Forms.Button btn_ClearReceive;
        private System.Windows.Forms.Button btn_Graph;
        private System.Windows.Forms.TextBox tb_Receive;
        private System.Windows.Forms.TextBox tb_Send;
        private System.Windows.Forms.CheckBox ck_HexSend;
        private System.Windows.Forms.Button btn_Send;
        private System.Windows.Forms.Label label_Language;
        private System.Windows.Forms.ComboBox cb_Language;
        private System.Windows.Forms.Label lb_Status;
        private System.IO.Ports.SerialPort serialPort1;
        private System.Windows.Forms.Timer timer_Receive;
    }
}
