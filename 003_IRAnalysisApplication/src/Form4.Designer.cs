namespace IR_Analysis_Application
{
    partial class Form4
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
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.IO1 = new System.Windows.Forms.Label();
            this.IO2 = new System.Windows.Forms.Label();
            this.IO3 = new System.Windows.Forms.Label();
            this.IO4 = new System.Windows.Forms.Label();
            this.IO5 = new System.Windows.Forms.Label();
            this.IO6 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBox1.Image = global::IR_Analysis_Application.Properties.Resources.按键电路布局S08;
            this.pictureBox1.Location = new System.Drawing.Point(12, 12);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(600, 526);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // IO1
            // 
            this.IO1.AutoSize = true;
            this.IO1.BackColor = System.Drawing.Color.White;
            this.IO1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.IO1.Location = new System.Drawing.Point(59, 119);
            this.IO1.Name = "IO1";
            this.IO1.Size = new System.Drawing.Size(59, 22);
            this.IO1.TabIndex = 1;
            this.IO1.Text = "label1";
            // 
            // IO2
            // 
            this.IO2.AutoSize = true;
            this.IO2.BackColor = System.Drawing.Color.White;
            this.IO2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.IO2.Location = new System.Drawing.Point(59, 183);
            this.IO2.Name = "IO2";
            this.IO2.Size = new System.Drawing.Size(59, 22);
            this.IO2.TabIndex = 10;
            this.IO2.Text = "label1";
            // 
            // IO3
            // 
            this.IO3.AutoSize = true;
            this.IO3.BackColor = System.Drawing.Color.White;
            this.IO3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.IO3.Location = new System.Drawing.Point(59, 250);
            this.IO3.Name = "IO3";
            this.IO3.Size = new System.Drawing.Size(59, 22);
            this.IO3.TabIndex = 11;
            this.IO3.Text = "label1";
            // 
            // IO4
            // 
            this.IO4.AutoSize = true;
            this.IO4.BackColor = System.Drawing.Color.White;
            this.IO4.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.IO4.Location = new System.Drawing.Point(59, 314);
            this.IO4.Name = "IO4";
            this.IO4.Size = new System.Drawing.Size(59, 22);
            this.IO4.TabIndex = 12;
            this.IO4.Text = "label2";
            // 
            // IO5
            // 
            this.IO5.AutoSize = true;
            this.IO5.BackColor = System.Drawing.Color.White;
            this.IO5.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.IO5.Location = new System.Drawing.Point(59, 379);
            this.IO5.Name = "IO5";
            this.IO5.Size = new System.Drawing.Size(59, 22);
            this.IO5.TabIndex = 13;
            this.IO5.Text = "label3";
            // 
            // IO6
            // 
            this.IO6.AutoSize = true;
            this.IO6.BackColor = System.Drawing.Color.White;
            this.IO6.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold);
            this.IO6.Location = new System.Drawing.Point(59, 444);
            this.IO6.Name = "IO6";
            this.IO6.Size = new System.Drawing.Size(59, 22);
            this.IO6.TabIndex = 14;
            this.IO6.Text = "label4";
            // 
            // Form4
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(624, 550);
            this.Controls.Add(this.IO6);
            this.Controls.Add(this.IO5);
            this.Controls.Add(this.IO2);
            this.Controls.Add(this.IO4);
            this.Controls.Add(this.IO1);
            this.Controls.Add(this.IO3);
            this.Controls.Add(this.pictureBox1);
            this.MaximizeBox = false;
            this.Name = "Form4";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "按键电路布局";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form4_FormClosed);
            this.Load += new System.EventHandler(this.Form4_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label IO1;
        private System.Windows.Forms.Label IO2;
        private System.Windows.Forms.Label IO3;
        private System.Windows.Forms.Label IO4;
        private System.Windows.Forms.Label IO5;
        private System.Windows.Forms.Label IO6;
    }
}
