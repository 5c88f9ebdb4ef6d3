namespace IR_Analysis_Application
{
    partial class Form1
    {
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            //
            // label7
            //
            this.label7.Location = new System.Drawing.Point(588, 23);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(39, 20);
            this.label7.TabIndex = 56;
            this.label7.Text = "IO 6:";
            //
            // label8
            //
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(467, 22);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(39, 20);
            this.label8.TabIndex = 56;
            this.label8.Text = "IO 5:";
            //
            // label9
            //
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(345, 23);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(39, 20);
            this.label9.TabIndex = 56;
            this.label9.Text = "IO 4:";
            //
            // label10
            //
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(233, 23);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(39, 20);
            this.label10.TabIndex = 56;
            this.label10.Text = "IO 3:";
            //
            // label11
            //
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(119, 23);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(39, 20);
            this.label11.TabIndex = 55;
            this.label11.Text = "IO 2:";
            //
            // label12
            //
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(7, 23);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(39, 20);
            this.label12.TabIndex = 54;
            this.label12.Text = "IO 1:";
            //
            // Line6_S16
            //
            this.Line6_S16.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Line6_S16.FormattingEnabled = true;
            this.Line6_S16.Location = new System.Drawing.Point(645, 20);
            this.Line6_S16.Name = "Line6_S16";
            this.Line6_S16.Size = new System.Drawing.Size(54, 28);
            this.Line6_S16.TabIndex = 51;
            this.Line6_S16.SelectionChangeCommitted += new System.EventHandler(this.Line_S16_SelectedIndexChanged);
            //
            // Line5_S16
            //
            this.Line5_S16.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Line5_S16.FormattingEnabled = true;
            this.Line5_S16.Location = new System.Drawing.Point(524, 20);
            this.Line5_S16.Name = "Line5_S16";
            this.Line5_S16.Size = new System.Drawing.Size(54, 28);
            this.Line5_S16.TabIndex = 53;
            this.Line5_S16.SelectionChangeCommitted += new System.EventHandler(this.Line_S16_SelectedIndexChanged);
            //
            // Line4_S16
            //
            this.Line4_S16.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Line4_S16.FormattingEnabled = true;
            this.Line4_S16.Location = new System.Drawing.Point(402, 20);
            this.Line4_S16.Name = "Line4_S16";
            this.Line4_S16.Size = new System.Drawing.Size(54, 28);
            this.Line4_S16.TabIndex = 52;
            this.Line4_S16.SelectionChangeCommitted += new System.EventHandler(this.Line_S16_SelectedIndexChanged);
            //
            // Line3_S16
            //
            this.Line3_S16.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Line3_S16.FormattingEnabled = true;
            this.Line3_S16.Location = new System.Drawing.Point(282, 20);
            this.Line3_S16.Name = "Line3_S16";
            this.Line3_S16.Size = new System.Drawing.Size(54, 28);
            this.Line3_S16.TabIndex = 51;
            this.Line3_S16.SelectionChangeCommitted += new System.EventHandler(this.Line_S16_SelectedIndexChanged);
            //
            // Line2_S16
            //
            this.Line2_S16.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Line2_S16.FormattingEnabled = true;
            this.Line2_S16.Location = new System.Drawing.Point(169, 20);
            this.Line2_S16.Name = "Line2_S16";
            this.Line2_S16.Size = new System.Drawing.Size(54, 28);
            this.Line2_S16.TabIndex = 50;
            this.Line2_S16.SelectionChangeCommitted += new System.EventHandler(this.Line_S16_SelectedIndexChanged);
            //
            // Line1_S16
            //
            this.Line1_S16.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Line1_S16.FormattingEnabled = true;
            this.Line1_S16.Location = new System.Drawing.Point(56, 20);
            this.Line1_S16.Name = "Line1_S16";
            this.Line1_S16.Size = new System.Drawing.Size(54, 28);
            this.Line1_S16.TabIndex = 49;
            this.Line1_S16.SelectionChangeCommitted += new System.EventHandler(this.Line_S16_SelectedIndexChanged);
            //
            // statusStrip1
            //
            this.statusStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.statusStrip1.Location = new System.Drawing.Point(0, 662);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Padding = new System.Windows.Forms.Padding(1, 0, 16, 0);
            this.statusStrip1.Size = new System.Drawing.Size(1176, 22);
            this.statusStrip1.TabIndex = 0;
            //
            // elementHost1
            //
            this.elementHost1.Location = new System.Drawing.Point(0, 0);
            this.elementHost1.Name = "elementHost1";
            this.elementHost1.Size = new System.Drawing.Size(200, 100);
            this.elementHost1.TabIndex = 0;
            this.elementHost1.Text = "elementHost1";
            this.elementHost1.Child = null;
            //
            // openFileDialog1
            //
            this.openFileDialog1.FileName = "openFileDialog1";
            //
            // menuStrip1
            //
            this.menuStrip1.BackColor = System.Drawing.Color.DarkGray;
            this.menuStrip1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.文件FToolStripMenuItem,
            this.工具TToolStripMenuItem,
            this.帮助HToolStripMenuItem,
            this.主题ToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Padding = new System.Windows.Forms.Padding(7, 2, 0, 2);
            this.menuStrip1.Size = new System.Drawing.Size(1176, 25);
            this.menuStrip1.TabIndex = 15;
            this.menuStrip1.Text = "menuStrip1";
            //
            // 主题ToolStripMenuItem
            //
            this.主题ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.标题栏ToolStripMenuItem,
            this.界面背景ToolStripMenuItem,
            this.重置ToolStripMenuItem});
            this.主题ToolStripMenuItem.Name = "主题ToolStripMenuItem";
            this.主题ToolStripMenuItem.Size = new System.Drawing.Size(59, 21);
            this.主题ToolStripMenuItem.Text = "主题(T)";
            //
            // 标题栏ToolStripMenuItem
            //
            this.标题栏ToolStripMenuItem.Image = global::IR_Analysis_Application.Properties.Resources.标题栏;
            this.标题栏ToolStripMenuItem.Name = "标题栏ToolStripMenuItem";
            this.标题栏ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.标题栏ToolStripMenuItem.Text = "标题栏";
            this.标题栏ToolStripMenuItem.Click += new System.EventHandler(this.标题栏ToolStripMenuItem_Click);
            //
            // 界面背景ToolStripMenuItem
            //
            this.界面背景ToolStripMenuItem.Image = global::IR_Analysis_Application.Properties.Resources.背景;
            this.界面背景ToolStripMenuItem.Name = "界面背景ToolStripMenuItem";
            this.界面背景ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.界面背景ToolStripMenuItem.Text = "界面背景";
            this.界面背景ToolStripMenuItem.Click += new System.EventHandler(this.界面背景ToolStripMenuItem_Click);
            //
            // 重置ToolStripMenuItem
            //
            this.重置ToolStripMenuItem.Image = global::IR_Analysis_Application.Properties.Resources.重置;
            this.重置ToolStripMenuItem.Name = "重置ToolStripMenuItem";
            this.重置ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.重置ToolStripMenuItem.Text = "重置";
            this.重置ToolStripMenuItem.Click += new System.EventHandler(this.重置ToolStripMenuItem_Click);
            //
            // groupBox113
            //
            this.groupBox113.Controls.Add(this.PWM_Duty);
            this.groupBox113.Controls.Add(this.label23);
            this.groupBox113.Controls.Add(this.PWM_Hz);
            this.groupBox113.Controls.Add(this.label21);
            this.groupBox113.Controls.Add(this.Infrared_Protocol_SEL);
            this.groupBox113.Controls.Add(this.label20);
            this.groupBox113.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox113.Location = new System.Drawing.Point(7, 157);
            this.groupBox113.Name = "groupBox113";
            this.groupBox113.Size = new System.Drawing.Size(398, 111);
            this.groupBox113.TabIndex = 16;
            this.groupBox113.TabStop = false;
            this.groupBox113.Text = "[红外设置]";
            //
            // PWM_Duty
            //
            this.PWM_Duty.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PWM_Duty.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PWM_Duty.FormattingEnabled = true;
            this.PWM_Duty.Location = new System.Drawing.Point(262, 63);
            this.PWM_Duty.Name = "PWM_Duty";
            this.PWM_Duty.Size = new System.Drawing.Size(124, 28);
            this.PWM_Duty.TabIndex = 17;
            //
            // label23
            //
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(203, 66);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(65, 20);
            this.label23.TabIndex = 16;
            this.label23.Text = "占空比：";
            //
            // PWM_Hz
            //
            this.PWM_Hz.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PWM_Hz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PWM_Hz.FormattingEnabled = true;
            this.PWM_Hz.Location = new System.Drawing.Point(90, 63);
            this.PWM_Hz.Name = "PWM_Hz";
            this.PWM_Hz.Size = new System.Drawing.Size(105, 28);
            this.PWM_Hz.TabIndex = 15;
            //
            // label21
            //
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(9, 66);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(68, 20);
            this.label21.TabIndex = 14;
            this.label21.Text = "发射频率:";
            //
            // Infrared_Protocol_SEL
            //
            this.Infrared_Protocol_SEL.BackColor = System.Drawing.SystemColors.Window;
            this.Infrared_Protocol_SEL.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Infrared_Protocol_SEL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Infrared_Protocol_SEL.FormattingEnabled = true;
            this.Infrared_Protocol_SEL.Location = new System.Drawing.Point(90, 27);
            this.Infrared_Protocol_SEL.Name = "Infrared_Protocol_SEL";
            this.Infrared_Protocol_SEL.Size = new System.Drawing.Size(296, 28);
            this.Infrared_Protocol_SEL.TabIndex = 13;
            this.Infrared_Protocol_SEL.SelectionChangeCommitted += new System.EventHandler(this.Infrared_Protocol_SEL_SelectionChangeCommitted);
            //
            // label20
            //
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(9, 31);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(68, 20);
            this.label20.TabIndex = 12;
            this.label20.Text = "红外协议:";
            //
            // notifyIcon1
            //
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "IRGT V1.0";
            this.notifyIcon1.Visible = true;
            //
            // Form1
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.LightSlateGray;
            this.ClientSize = new System.Drawing.Size(1176, 684);
            this.Controls.Add(this.groupBox113);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.About_Package);
            this.Controls.Add(this.About_Project);
            this.Controls.Add(this.About_Key);
            this.Controls.Add(this.IR_Watch_Page);
            this.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "V";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form1_FormClosed);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.About_Project.ResumeLayout(false);
            this.About_Project.PerformLayout();
            this.About_Package.ResumeLayout(false);
            this.About_Package.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Dis_Package)).EndInit();
            this.IR_Watch_Page.ResumeLayout(false);
            this.IR_Watch_Page.PerformLayout();
            this.IR_Watch_30Keys.ResumeLayout(false);
            this.groupBox76.ResumeLayout(false);
            this.groupBox76.PerformLayout();
            this.groupBox17.ResumeLayout(false);
            this.groupBox17.PerformLayout();
            this.groupBox58.ResumeLayout(false);
            this.groupBox58.PerformLayout();
            this.groupBox75.ResumeLayout(false);
            this.groupBox75.PerformLayout();
            this.groupBox59.ResumeLayout(false);
            this.groupBox59.PerformLayout();
            this.groupBox56.ResumeLayout(false);
            this.groupBox56.PerformLayout();
            this.groupBox74.ResumeLayout(false);
            this.groupBox74.PerformLayout();
            this.groupBox60.ResumeLayout(false);
            this.groupBox60.PerformLayout();
            this.groupBox55.ResumeLayout(false);
            this.groupBox55.PerformLayout();
            this.groupBox73.ResumeLayout(false);
            this.groupBox73.PerformLayout();
            this.groupBox61.ResumeLayout(false);
            this.groupBox61.PerformLayout();
            this.groupBox54.ResumeLayout(false);
            this.groupBox54.PerformLayout();
            this.groupBox72.ResumeLayout(false);
            this.groupBox72.PerformLayout();
            this.groupBox62.ResumeLayout(false);
            this.groupBox62.PerformLayout();
            this.groupBox53.ResumeLayout(false);
            this.groupBox53.PerformLayout();
            this.groupBox71.ResumeLayout(false);
            this.groupBox71.PerformLayout();
            this.groupBox63.ResumeLayout(false);
            this.groupBox63.PerformLayout();
            this.groupBox52.ResumeLayout(false);
            this.groupBox52.PerformLayout();
            this.groupBox70.ResumeLayout(false);
            this.groupBox70.PerformLayout();
            this.groupBox64.ResumeLayout(false);
            this.groupBox64.PerformLayout();
            this.groupBox57.ResumeLayout(false);
            this.groupBox57.PerformLayout();
            this.groupBox51.ResumeLayout(false);
            this.groupBox51.PerformLayout();
            this.groupBox69.ResumeLayout(false);
            this.groupBox69.PerformLayout();
            this.groupBox65.ResumeLayout(false);
            this.groupBox65.PerformLayout();
            this.groupBox50.ResumeLayout(false);
            this.groupBox50.PerformLayout();
            this.groupBox68.ResumeLayout(false);
            this.groupBox68.PerformLayout();
            this.groupBox66.ResumeLayout(false);
            this.groupBox66.PerformLayout();
            this.groupBox48.ResumeLayout(false);
            this.groupBox48.PerformLayout();
            this.groupBox49.ResumeLayout(false);
            this.groupBox49.PerformLayout();
            this.groupBox67.ResumeLayout(false);
            this.groupBox67.PerformLayout();
            this.groupBox47.ResumeLayout(false);
            this.groupBox47.PerformLayout();
            this.About_Key.ResumeLayout(false);
            this.MCU_Package_Key.ResumeLayout(false);
            this.S08.ResumeLayout(false);
            this.groupBox_S08.ResumeLayout(false);
            this.groupBox_S08.PerformLayout();
            this.KeySetting_S08.ResumeLayout(false);
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            this.ScanLine_Setting.ResumeLayout(false);
            this.ScanLine_Setting.PerformLayout();
            this.S16.ResumeLayout(false);
            this.groupBox_S16.ResumeLayout(false);
            this.groupBox_S16.PerformLayout();
            this.KeySetting_S16.ResumeLayout(false);
            this.groupBox77.ResumeLayout(false);
            this.groupBox77.PerformLayout();
            this.groupBox107.ResumeLayout(false);
            this.groupBox107.PerformLayout();
            this.groupBox46.ResumeLayout(false);
            this.groupBox46.PerformLayout();
            this.groupBox45.ResumeLayout(false);
            this.groupBox45.PerformLayout();
            this.groupBox108.ResumeLayout(false);
            this.groupBox108.PerformLayout();
            this.groupBox111.ResumeLayout(false);
            this.groupBox111.PerformLayout();
            this.groupBox44.ResumeLayout(false);
            this.groupBox44.PerformLayout();
            this.groupBox110.ResumeLayout(false);
            this.groupBox110.PerformLayout();
            this.groupBox102.ResumeLayout(false);
            this.groupBox102.PerformLayout();
            this.groupBox112.ResumeLayout(false);
            this.groupBox112.PerformLayout();
            this.groupBox78.ResumeLayout(false);
            this.groupBox78.PerformLayout();
            this.groupBox109.ResumeLayout(false);
            this.groupBox109.PerformLayout();
            this.groupBox43.ResumeLayout(false);
            this.groupBox43.PerformLayout();
            this.groupBox104.ResumeLayout(false);
            this.groupBox104.PerformLayout();
            this.groupBox42.ResumeLayout(false);
            this.groupBox42.PerformLayout();
            this.groupBox86.ResumeLayout(false);
            this.groupBox86.PerformLayout();
            this.groupBox41.ResumeLayout(false);
            this.groupBox41.PerformLayout();
            this.groupBox95.ResumeLayout(false);
            this.groupBox95.PerformLayout();
            this.groupBox40.ResumeLayout(false);
            this.groupBox40.PerformLayout();
            this.groupBox87.ResumeLayout(false);
            this.groupBox87.PerformLayout();
            this.groupBox39.ResumeLayout(false);
            this.groupBox39.PerformLayout();
            this.groupBox79.ResumeLayout(false);
            this.groupBox79.PerformLayout();
            this.groupBox38.ResumeLayout(false);
            this.groupBox38.PerformLayout();
            this.groupBox105.ResumeLayout(false);
            this.groupBox105.PerformLayout();
            this.groupBox37.ResumeLayout(false);
            this.groupBox37.PerformLayout();
            this.groupBox96.ResumeLayout(false);
            this.groupBox96.PerformLayout();
            this.groupBox36.ResumeLayout(false);
            this.groupBox36.PerformLayout();
            this.groupBox103.ResumeLayout(false);
            this.groupBox103.PerformLayout();
            this.groupBox34.ResumeLayout(false);
            this.groupBox34.PerformLayout();
            this.groupBox94.ResumeLayout(false);
            this.groupBox94.PerformLayout();
            this.groupBox35.ResumeLayout(false);
            this.groupBox35.PerformLayout();
            this.groupBox85.ResumeLayout(false);
            this.groupBox85.PerformLayout();
            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();
            this.groupBox80.ResumeLayout(false);
            this.groupBox80.PerformLayout();
            this.groupBox19.ResumeLayout(false);
            this.groupBox19.PerformLayout();
            this.groupBox88.ResumeLayout(false);
            this.groupBox88.PerformLayout();
            this.groupBox20.ResumeLayout(false);
            this.groupBox20.PerformLayout();
            this.groupBox97.ResumeLayout(false);
            this.groupBox97.PerformLayout();
            this.groupBox21.ResumeLayout(false);
            this.groupBox21.PerformLayout();
            this.groupBox106.ResumeLayout(false);
            this.groupBox106.PerformLayout();
            this.groupBox22.ResumeLayout(false);
            this.groupBox22.PerformLayout();
            this.groupBox93.ResumeLayout(false);
            this.groupBox93.PerformLayout();
            this.groupBox23.ResumeLayout(false);
            this.groupBox23.PerformLayout();
            this.groupBox89.ResumeLayout(false);
            this.groupBox89.PerformLayout();
            this.groupBox24.ResumeLayout(false);
            this.groupBox24.PerformLayout();
            this.groupBox81.ResumeLayout(false);
            this.groupBox81.PerformLayout();
            this.groupBox25.ResumeLayout(false);
            this.groupBox25.PerformLayout();
            this.groupBox84.ResumeLayout(false);
            this.groupBox84.PerformLayout();
            this.groupBox26.ResumeLayout(false);
            this.groupBox26.PerformLayout();
            this.groupBox98.ResumeLayout(false);
            this.groupBox98.PerformLayout();
            this.groupBox27.ResumeLayout(false);
            this.groupBox27.PerformLayout();
            this.groupBox101.ResumeLayout(false);
            this.groupBox101.PerformLayout();
            this.groupBox29.ResumeLayout(false);
            this.groupBox29.PerformLayout();
            this.groupBox99.ResumeLayout(false);
            this.groupBox99.PerformLayout();
            this.groupBox30.ResumeLayout(false);
            this.groupBox30.PerformLayout();
            this.groupBox92.ResumeLayout(false);
            this.groupBox92.PerformLayout();
            this.groupBox31.ResumeLayout(false);
            this.groupBox31.PerformLayout();
            this.groupBox82.ResumeLayout(false);
            this.groupBox82.PerformLayout();
            this.groupBox32.ResumeLayout(false);
            this.groupBox32.PerformLayout();
            this.groupBox90.ResumeLayout(false);
            this.groupBox90.PerformLayout();
            this.groupBox33.ResumeLayout(false);
            this.groupBox33.PerformLayout();
            this.groupBox91.ResumeLayout(false);
            this.groupBox91.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox83.ResumeLayout(false);
            this.groupBox83.PerformLayout();
            this.groupBox28.ResumeLayout(false);
            this.groupBox28.PerformLayout();
            this.groupBox100.ResumeLayout(false);
            this.groupBox100.PerformLayout();
            this.ScanLine_Setting2.ResumeLayout(false);
            this.ScanLine_Setting2.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBox113.ResumeLayout(false);
            this.groupBox113.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
