namespace IR_Analysis_Application
{
    partial class Form2
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.Help_Text = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // Help_Text
            // 
            this.Help_Text.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Help_Text.Multiline = true;
            this.Help_Text.Name = "Help_Text";
            this.Help_Text.ReadOnly = true;
            this.Help_Text.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Help_Text.TabIndex = 0;
            this.Help_Text.Text = "1. 工程设置：填写项目名称，点击“...”选择项目路径，选择红外协议、载波频率和占空比。\r\n" +
                "2. 型号设置：选择PMR210及封装，S08A/S08B使用S08按键矩阵（IO1-IO6），S16A-S16D使用S16按键矩阵（IO1-IO12）。\r\n" +
                "3. 扫描通道：IO1、IO2、IO3为必选，一个脚位只能用于一个通道；n个通道最多可接n(n-1)/2个按键。点击“按键布局”查看按键电路。\r\n" +
                "4. 按键设置：勾选按键并填写16进制键值（NEC 8位，Sherp、RC5、NRC17 4位，RC6、SIRC 6位）。“开启全部”勾选全部按键，“清除键值”清空全部键值。\r\n" +
                "5. 点击“生成程序”在项目路径下生成工程（.PRJ、.PRE、.C、extern.h、IR_LIB.h、IR_Send.srt、Library），之后可打开IDE或工程文件夹。\r\n" +
                "6. 文件(F)：保存配置参数、打开配置参数，保存或载入全部设置（.ini）。\r\n" +
                "7. 工具(T)：IDE版本选择生成后打开的IDE；键值生成把16进制键值转换为各协议的0B码值；IR_Watch连接红外测试仪（38400bps），发送键值或在学习模式下记录接收到的键值，关闭页面时可导入按键设置。";
            // 
            // Form2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(560, 360);
            this.Controls.Add(this.Help_Text);
            this.MaximizeBox = false;
            this.Name = "Form2";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "使用说明";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form2_FormClosed);
            this.Load += new System.EventHandler(this.Form2_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox Help_Text;
    }
}
