namespace IR_Analysis_Application
{
    partial class Form6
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
            this.IR_Selet = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Input_KeyData = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.Output_KeyData = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.Start_Process = new System.Windows.Forms.Button();
            this.Copy_KeyData = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // IR_Selet
            // 
            this.IR_Selet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.IR_Selet.FormattingEnabled = true;
            this.IR_Selet.Location = new System.Drawing.Point(77, 13);
            this.IR_Selet.Name = "IR_Selet";
            this.IR_Selet.Size = new System.Drawing.Size(141, 20);
            this.IR_Selet.TabIndex = 0;
            this.IR_Selet.SelectionChangeCommitted += new System.EventHandler(this.IR_Selet_SelectionChangeCommitted);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "协议选择:";
            // 
            // Input_KeyData
            // 
            this.Input_KeyData.Location = new System.Drawing.Point(14, 63);
            this.Input_KeyData.Multiline = true;
            this.Input_KeyData.Name = "Input_KeyData";
            this.Input_KeyData.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Input_KeyData.Size = new System.Drawing.Size(204, 107);
            this.Input_KeyData.TabIndex = 2;
            this.Input_KeyData.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Input_KeyData_KeyPress);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(239, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "输入键值(多个键值间以英文逗号“,”隔开)";
            // 
            // Output_KeyData
            // 
            this.Output_KeyData.Location = new System.Drawing.Point(254, 63);
            this.Output_KeyData.Multiline = true;
            this.Output_KeyData.Name = "Output_KeyData";
            this.Output_KeyData.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Output_KeyData.Size = new System.Drawing.Size(298, 107);
            this.Output_KeyData.TabIndex = 4;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(257, 48);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 5;
            this.label3.Text = "生成键值：";
            // 
            // Start_Process
            // 
            this.Start_Process.Location = new System.Drawing.Point(311, 12);
            this.Start_Process.Name = "Start_Process";
            this.Start_Process.Size = new System.Drawing.Size(75, 23);
            this.Start_Process.TabIndex = 6;
            this.Start_Process.Text = "生成";
            this.Start_Process.UseVisualStyleBackColor = true;
            this.Start_Process.Click += new System.EventHandler(this.Start_Process_Click);
            // 
            // Copy_KeyData
            // 
            this.Copy_KeyData.Location = new System.Drawing.Point(466, 34);
            this.Copy_KeyData.Name = "Copy_KeyData";
            this.Copy_KeyData.Size = new System.Drawing.Size(86, 23);
            this.Copy_KeyData.TabIndex = 7;
            this.Copy_KeyData.Text = "复制到粘贴板";
            this.Copy_KeyData.UseVisualStyleBackColor = true;
            this.Copy_KeyData.Click += new System.EventHandler(this.Copy_KeyData_Click);
            // 
            // Form6
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(564, 182);
            this.Controls.Add(this.Copy_KeyData);
            this.Controls.Add(this.Start_Process);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.Output_KeyData);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.Input_KeyData);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.IR_Selet);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form6";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "键值生成工具";
            this.Load += new System.EventHandler(this.Form6_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ComboBox IR_Selet;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox Input_KeyData;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox Output_KeyData;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button Start_Process;
        private System.Windows.Forms.Button Copy_KeyData;
    }
}
