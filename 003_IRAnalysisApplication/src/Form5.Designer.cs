namespace IR_Analysis_Application
{
    partial class Form5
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.IO12 = new System.Windows.Forms.Label();
            this.IO11 = new System.Windows.Forms.Label();
            this.IO10 = new System.Windows.Forms.Label();
            this.IO9 = new System.Windows.Forms.Label();
            this.IO8 = new System.Windows.Forms.Label();
            this.IO7 = new System.Windows.Forms.Label();
            this.IO6 = new System.Windows.Forms.Label();
            this.IO5 = new System.Windows.Forms.Label();
            this.IO4 = new System.Windows.Forms.Label();
            this.IO3 = new System.Windows.Forms.Label();
            this.IO2 = new System.Windows.Forms.Label();
            this.IO1 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.IO12);
            this.panel1.Controls.Add(this.IO11);
            this.panel1.Controls.Add(this.IO10);
            this.panel1.Controls.Add(this.IO9);
            this.panel1.Controls.Add(this.IO8);
            this.panel1.Controls.Add(this.IO7);
            this.panel1.Controls.Add(this.IO6);
            this.panel1.Controls.Add(this.IO5);
            this.panel1.Controls.Add(this.IO4);
            this.panel1.Controls.Add(this.IO3);
            this.panel1.Controls.Add(this.IO2);
            this.panel1.Controls.Add(this.IO1);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Location = new System.Drawing.Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(689, 634);
            this.panel1.TabIndex = 0;
            // 
            // IO12
            // 
            this.IO12.AutoSize = true;
            this.IO12.BackColor = System.Drawing.Color.White;
            this.IO12.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.IO12.Location = new System.Drawing.Point(29, 551);
            this.IO12.Name = "IO12";
            this.IO12.Size = new System.Drawing.Size(69, 22);
            this.IO12.TabIndex = 12;
            this.IO12.Text = "label12";
            // 
            // IO11
            // 
            this.IO11.AutoSize = true;
            this.IO11.BackColor = System.Drawing.Color.White;
            this.IO11.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.IO11.Location = new System.Drawing.Point(29, 507);
            this.IO11.Name = "IO11";
            this.IO11.Size = new System.Drawing.Size(69, 22);
            this.IO11.TabIndex = 11;
            this.IO11.Text = "label11";
            // 
            // IO10
            // 
            this.IO10.AutoSize = true;
            this.IO10.BackColor = System.Drawing.Color.White;
            this.IO10.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.IO10.Location = new System.Drawing.Point(29, 463);
            this.IO10.Name = "IO10";
            this.IO10.Size = new System.Drawing.Size(69, 22);
            this.IO10.TabIndex = 10;
            this.IO10.Text = "label10";
            // 
            // IO9
            // 
            this.IO9.AutoSize = true;
            this.IO9.BackColor = System.Drawing.Color.White;
            this.IO9.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.IO9.Location = new System.Drawing.Point(29, 419);
            this.IO9.Name = "IO9";
            this.IO9.Size = new System.Drawing.Size(59, 22);
            this.IO9.TabIndex = 9;
            this.IO9.Text = "label9";
            // 
            // IO8
            // 
            this.IO8.AutoSize = true;
            this.IO8.BackColor = System.Drawing.Color.White;
            this.IO8.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.IO8.Location = new System.Drawing.Point(29, 372);
            this.IO8.Name = "IO8";
            this.IO8.Size = new System.Drawing.Size(59, 22);
            this.IO8.TabIndex = 8;
            this.IO8.Text = "label8";
            // 
            // IO7
            // 
            this.IO7.AutoSize = true;
            this.IO7.BackColor = System.Drawing.Color.White;
            this.IO7.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.IO7.Location = new System.Drawing.Point(29, 328);
            this.IO7.Name = "IO7";
            this.IO7.Size = new System.Drawing.Size(59, 22);
            this.IO7.TabIndex = 7;
            this.IO7.Text = "label7";
            // 
            // IO6
            // 
            this.IO6.AutoSize = true;
            this.IO6.BackColor = System.Drawing.Color.White;
            this.IO6.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.IO6.Location = new System.Drawing.Point(29, 282);
            this.IO6.Name = "IO6";
            this.IO6.Size = new System.Drawing.Size(59, 22);
            this.IO6.TabIndex = 6;
            this.IO6.Text = "label6";
            // 
            // IO5
            // 
            this.IO5.AutoSize = true;
            this.IO5.BackColor = System.Drawing.Color.White;
            this.IO5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.IO5.Location = new System.Drawing.Point(29, 237);
            this.IO5.Name = "IO5";
            this.IO5.Size = new System.Drawing.Size(59, 22);
            this.IO5.TabIndex = 5;
            this.IO5.Text = "label5";
            // 
            // IO4
            // 
            this.IO4.AutoSize = true;
            this.IO4.BackColor = System.Drawing.Color.White;
            this.IO4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.IO4.Location = new System.Drawing.Point(29, 192);
            this.IO4.Name = "IO4";
            this.IO4.Size = new System.Drawing.Size(59, 22);
            this.IO4.TabIndex = 4;
            this.IO4.Text = "label4";
            // 
            // IO3
            // 
            this.IO3.AutoSize = true;
            this.IO3.BackColor = System.Drawing.Color.White;
            this.IO3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.IO3.Location = new System.Drawing.Point(29, 145);
            this.IO3.Name = "IO3";
            this.IO3.Size = new System.Drawing.Size(59, 22);
            this.IO3.TabIndex = 3;
            this.IO3.Text = "label3";
            // 
            // IO2
            // 
            this.IO2.AutoSize = true;
            this.IO2.BackColor = System.Drawing.Color.White;
            this.IO2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.IO2.Location = new System.Drawing.Point(29, 101);
            this.IO2.Name = "IO2";
            this.IO2.Size = new System.Drawing.Size(59, 22);
            this.IO2.TabIndex = 2;
            this.IO2.Text = "label2";
            // 
            // IO1
            // 
            this.IO1.AutoSize = true;
            this.IO1.BackColor = System.Drawing.Color.White;
            this.IO1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.IO1.Location = new System.Drawing.Point(29, 55);
            this.IO1.Name = "IO1";
            this.IO1.Size = new System.Drawing.Size(59, 22);
            this.IO1.TabIndex = 1;
            this.IO1.Text = "label1";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::IR_Analysis_Application.Properties.Resources.按键电路布局S16;
            this.pictureBox1.Location = new System.Drawing.Point(4, 4);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(680, 626);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // Form5
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(713, 658);
            this.Controls.Add(this.panel1);
            this.MaximizeBox = false;
            this.Name = "Form5";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "按键电路布局";
            this.Load += new System.EventHandler(this.Form5_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label IO1;
        private System.Windows.Forms.Label IO12;
        private System.Windows.Forms.Label IO11;
        private System.Windows.Forms.Label IO10;
        private System.Windows.Forms.Label IO9;
        private System.Windows.Forms.Label IO8;
        private System.Windows.Forms.Label IO7;
        private System.Windows.Forms.Label IO6;
        private System.Windows.Forms.Label IO5;
        private System.Windows.Forms.Label IO4;
        private System.Windows.Forms.Label IO3;
        private System.Windows.Forms.Label IO2;
    }
}
