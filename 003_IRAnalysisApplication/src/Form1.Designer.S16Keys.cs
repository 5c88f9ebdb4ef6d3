namespace IR_Analysis_Application
{
    using System.Windows.Forms;

    public partial class Form1 : Form
    {
        /// <summary>
        /// All S16 key boxes share one KeyPress and one CheckedChanged handler.
        /// </summary>
        private void InitializeComponentPart4()
        {
            this.groupBox103.Controls.Add(this.Key51_Check_S16);
            this.groupBox103.Controls.Add(this.Key51_Data_S16);
            this.groupBox103.Location = new System.Drawing.Point(14, 1673);
            this.groupBox103.Name = "groupBox103";
            this.groupBox103.Size = new System.Drawing.Size(313, 59);
            this.groupBox103.TabIndex = 209;
            this.groupBox103.TabStop = false;
            // 
            // Key51_Check_S16
            // 
            this.Key51_Check_S16.AutoSize = true;
            this.Key51_Check_S16.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.Key51_Check_S16.Location = new System.Drawing.Point(45, 22);
            this.Key51_Check_S16.Name = "Key51_Check_S16";
            this.Key51_Check_S16.Size = new System.Drawing.Size(68, 24);
            this.Key51_Check_S16.TabIndex = 77;
            this.Key51_Check_S16.Text = "Key51";
            this.Key51_Check_S16.UseVisualStyleBackColor = true;
            this.Key51_Check_S16.CheckedChanged += new System.EventHandler(this.Key_Check_CheckedChanged);
            // 
            // Key51_Data_S16
            // 
            this.Key51_Data_S16.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.Key51_Data_S16.Location = new System.Drawing.Point(148, 23);
            this.Key51_Data_S16.Name = "Key51_Data_S16";
            this.Key51_Data_S16.Size = new System.Drawing.Size(130, 26);
            this.Key51_Data_S16.TabIndex = 9;
            this.Key51_Data_S16.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Key_Data_KeyPress);
            // 
            // groupBox34
            // 
            this.groupBox34.Controls.Add(this.Key22_Check_S16);
            this.groupBox34.Controls.Add(this.Key22_Data_S16);
            this.groupBox34.Location = new System.Drawing.Point(353, 675);
            this.groupBox34.Name = "groupBox34";
            this.groupBox34.Size = new System.Drawing.Size(313, 59);
            this.groupBox34.TabIndex = 178;
            this.groupBox34.TabStop = false;
            // 
            // Key22_Check_S16
            // 
            this.Key22_Check_S16.AutoSize = true;
            this.Key22_Check_S16.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.Key22_Check_S16.Location = new System.Drawing.Point(45, 22);
            this.Key22_Check_S16.Name = "Key22_Check_S16";
            this.Key22_Check_S16.Size = new System.Drawing.Size(68, 24);
            this.Key22_Check_S16.TabIndex = 77;
            this.Key22_Check_S16.Text = "Key22";
            this.Key22_Check_S16.UseVisualStyleBackColor = true;
            this.Key22_Check_S16.CheckedChanged += new System.EventHandler(this.Key_Check_CheckedChanged);
            // 
            // Key22_Data_S16
            // 
            this.Key22_Data_S16.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.Key22_Data_S16.Location = new System.Drawing.Point(149, 23);
            this.Key22_Data_S16.Name = "Key22_Data_S16";
            this.Key22_Data_S16.Size = new System.Drawing.Size(130, 26);
            this.Key22_Data_S16.TabIndex = 9;
            this.Key22_Data_S16.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Key_Data_KeyPress);
            // 
            // groupBox94
            // 
            this.groupBox94.Controls.Add(this.Key35_Check_S16);
            this.groupBox94.Controls.Add(this.Key35_Data_S16);
            this.groupBox94.Location = new System.Drawing.Point(14, 1141);
            this.groupBox94.Name = "groupBox94";
            this.groupBox94.Size = new System.Drawing.Size(313, 59);
            this.groupBox94.TabIndex = 197;
            this.groupBox94.TabStop = false;
            // 
            // Key35_Check_S16
            // 
            this.Key35_Check_S16.AutoSize = true;
            this.Key35_Check_S16.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.Key35_Check_S16.Location = new System.Drawing.Point(45, 22);
            this.Key35_Check_S16.Name = "Key35_Check_S16";
            this.Key35_Check_S16.Size = new System.Drawing.Size(68, 24);
            this.Key35_Check_S16.TabIndex = 77;
            this.Key35_Check_S16.Text = "Key35";
            this.Key35_Check_S16.UseVisualStyleBackColor = true;
            this.Key35_Check_S16.CheckedChanged += new System.EventHandler(this.Key_Check_CheckedChanged);
            // 
            // Key35_Data_S16
            // 
            this.Key35_Data_S16.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.Key35_Data_S16.Location = new System.Drawing.Point(148, 23);
            this.Key35_Data_S16.Name = "Key35_Data_S16";
            this.Key35_Data_S16.Size = new System.Drawing.Size(130, 26);
            this.Key35_Data_S16.TabIndex = 9;
            this.Key35_Data_S16.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Key_Data_KeyPress);
            // 
            // groupBox35
            // 
            this.groupBox35.Controls.Add(this.Key24_Check_S16);
            this.groupBox35.Controls.Add(this.Key24_Data_S16);
            this.groupBox35.Location = new System.Drawing.Point(353, 742);
            this.groupBox35.Name = "groupBox35";
            this.groupBox35.Size = new System.Drawing.Size(313, 59);
            this.groupBox35.TabIndex = 184;
            this.groupBox35.TabStop = false;
            // 
            // Key24_Check_S16
            // 
            this.Key24_Check_S16.AutoSize = true;
            this.Key24_Check_S16.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.Key24_Check_S16.Location = new System.Drawing.Point(45, 22);
            this.Key24_Check_S16.Name = "Key24_Check_S16";
            this.Key24_Check_S16.Size = new System.Drawing.Size(68, 24);
            this.Key24_Check_S16.TabIndex = 77;
            this.Key24_Check_S16.Text = "Key24";
            this.Key24_Check_S16.UseVisualStyleBackColor = true;
            this.Key24_Check_S16.CheckedChanged += new System.EventHandler(this.Key_Check_CheckedChanged);
            // 
            // Key24_Data_S16
            // 
            this.Key24_Data_S16.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.Key24_Data_S16.Location = new System.Drawing.Point(149, 23);
            this.Key24_Data_S16.Name = "Key24_Data_S16";
            this.Key24_Data_S16.Size = new System.Drawing.Size(130, 26);
            this.Key24_Data_S16.TabIndex = 9;
            this.Key24_Data_S16.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Key_Data_KeyPress);
            // 
            // groupBox85
            // 
            this.groupBox85.Controls.Add(this.Key48_Check_S16);
            this.groupBox85.Controls.Add(this.Key48_Data_S16);
            this.groupBox85.Location = new System.Drawing.Point(353, 1540);
            this.groupBox85.Name = "groupBox85";
            this.groupBox85.Size = new System.Drawing.Size(313, 59);
            this.groupBox85.TabIndex = 213;
            this.groupBox85.TabStop = false;
            // 
            // Key48_Check_S16
            // 
            this.Key48_Check_S16.AutoSize = true;
            this.Key48_Check_S16.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.Key48_Check_S16.Location = new System.Drawing.Point(45, 22);
            this.Key48_Check_S16.Name = "Key48_Check_S16";
            this.Key48_Check_S16.Size = new System.Drawing.Size(68, 24);
            this.Key48_Check_S16.TabIndex = 77;
            this.Key48_Check_S16.Text = "Key48";
            this.Key48_Check_S16.UseVisualStyleBackColor = true;
            this.Key48_Check_S16.CheckedChanged += new System.EventHandler(this.Key_Check_CheckedChanged);
            // 
            // Key48_Data_S16
            // 
            this.Key48_Data_S16.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.Key48_Data_S16.Location = new System.Drawing.Point(149, 23);
            this.Key48_Data_S16.Name = "Key48_Data_S16";
            this.Key48_Data_S16.Size = new System.Drawing.Size(130, 26);
            this.Key48_Data_S16.TabIndex = 9;
            this.Key48_Data_S16.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Key_Data_KeyPress);
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.Key2_Check_S16);
            this.groupBox18.Controls.Add(this.Key2_Data_S16);
            this.groupBox18.Location = new System.Drawing.Point(353, 10);
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.Size = new System.Drawing.Size(313, 59);
            this.groupBox18.TabIndex = 164;
            this.groupBox18.TabStop = false;
            // 
            // Key2_Check_S16
            // 
            this.Key2_Check_S16.AutoSize = true;
            this.Key2_Check_S16.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.Key2_Check_S16.Location = new System.Drawing.Point(45, 22);
            this.Key2_Check_S16.Name = "Key2_Check_S16";
            this.Key2_Check_S16.Size = new System.Drawing.Size(60, 24);
            this.Key2_Check_S16.TabIndex = 77;
            this.Key2_Check_S16.Text = "Key2";
            this.Key2_Check_S16.UseVisualStyleBackColor = true;
            this.Key2_Check_S16.CheckedChanged += new System.EventHandler(this.Key_Check_CheckedChanged);
            // 
            // Key2_Data_S16
            // 
            this.Key2_Data_S16.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.Key2_Data_S16.Location = new System.Drawing.Point(149, 23);
            this.Key2_Data_S16.Name = "Key2_Data_S16";
            this.Key2_Data_S16.Size = new System.Drawing.Size(130, 26);
            this.Key2_Data_S16.TabIndex = 9;
            this.Key2_Data_S16.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Key_Data_KeyPress);
            // 
            // groupBox80
            // 
            this.groupBox80.Controls.Add(this.Key57_Check_S16);
            this.groupBox80.Controls.Add(this.Key57_Data_S16);
            this.groupBox80.Location = new System.Drawing.Point(14, 1872);
            this.groupBox80.Name = "groupBox80";
            this.groupBox80.Size = new System.Drawing.Size(313, 59);
            this.groupBox80.TabIndex = 220;
            this.groupBox80.TabStop = false;
            // 
            // Key57_Check_S16
            // 
            this.Key57_Check_S16.AutoSize = true;
            this.Key57_Check_S16.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.Key57_Check_S16.Location = new System.Drawing.Point(45, 22);
            this.Key57_Check_S16.Name = "Key57_Check_S16";
            this.Key57_Check_S16.Size = new System.Drawing.Size(68, 24);
            this.Key57_Check_S16.TabIndex = 77;
            this.Key57_Check_S16.Text = "Key57";
            this.Key57_Check_S16.UseVisualStyleBackColor = true;
            this.Key57_Check_S16.CheckedChanged += new System.EventHandler(this.Key_Check_CheckedChanged);
            // 
            // Key57_Data_S16
            // 
            this.Key57_Data_S16.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.Key57_Data_S16.Location = new System.Drawing.Point(148, 23);
            this.Key57_Data_S16.Name = "Key57_Data_S16";
            this.Key57_Data_S16.Size = new System.Drawing.Size(130, 26);
            this.Key57_Data_S16.TabIndex = 9;
            this.Key57_Data_S16.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Key_Data_KeyPress);
            // 
            // groupBox19
            // 
            this.groupBox19.Controls.Add(this.Key14_Check_S16);
            this.groupBox19.Controls.Add(this.Key14_Data_S16);
            this.groupBox19.Location = new System.Drawing.Point(353, 409);
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.Size = new System.Drawing.Size(313, 59);
            this.groupBox19.TabIndex = 176;
            this.groupBox19.TabStop = false;
            // 
            // Key14_Check_S16
            // 
            this.Key14_Check_S16.AutoSize = true;
            this.Key14_Check_S16.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.Key14_Check_S16.Location = new System.Drawing.Point(45, 22);
            this.Key14_Check_S16.Name = "Key14_Check_S16";
            this.Key14_Check_S16.Size = new System.Drawing.Size(68, 24);
            this.Key14_Check_S16.TabIndex = 77;
            this.Key14_Check_S16.Text = "Key14";
            this.Key14_Check_S16.UseVisualStyleBackColor = true;
            this.Key14_Check_S16.CheckedChanged += new System.EventHandler(this.Key_Check_CheckedChanged);
            // 
            // Key14_Data_S16
            // 
            this.Key14_Data_S16.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.Key14_Data_S16.Location = new System.Drawing.Point(149, 23);
            this.Key14_Data_S16.Name = "Key14_Data_S16";
            this.Key14_Data_S16.Size = new System.Drawing.Size(130, 26);
            this.Key14_Data_S16.TabIndex = 9;
            this.Key14_Data_S16.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Key_Data_KeyPress);
            // 
            // groupBox88
            // 
            this.groupBox88.Controls.Add(this.Key52_Check_S16);
            this.groupBox88.Controls.Add(this.Key52_Data_S16);
            this.groupBox88.Location = new System.Drawing.Point(353, 1673);
            this.groupBox88.Name = "groupBox88";
            this.groupBox88.Size = new System.Drawing.Size(313, 61);
            this.groupBox88.TabIndex = 208;
            this.groupBox88.TabStop = false;
            // 
            // Key52_Check_S16
            // 
            this.Key52_Check_S16.AutoSize = true;
            this.Key52_Check_S16.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.Key52_Check_S16.Location = new System.Drawing.Point(45, 22);
            this.Key52_Check_S16.Name = "Key52_Check_S16";
            this.Key52_Check_S16.Size = new System.Drawing.Size(68, 24);
            this.Key52_Check_S16.TabIndex = 77;
            this.Key52_Check_S16.Text = "Key52";
            this.Key52_Check_S16.UseVisualStyleBackColor = true;
            this.Key52_Check_S16.CheckedChanged += new System.EventHandler(this.Key_Check_CheckedChanged);
            // 
            // Key52_Data_S16
            // 
            this.Key52_Data_S16.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.Key52_Data_S16.Location = new System.Drawing.Point(149, 23);
            this.Key52_Data_S16.Name = "Key52_Data_S16";
            this.Key52_Data_S16.Size = new System.Drawing.Size(130, 26);
            this.Key52_Data_S16.TabIndex = 9;
            this.Key52_Data_S16.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Key_Data_KeyPress);
            // 
            // groupBox20
            // 
            this.groupBox20.Controls.Add(this.Key3_Check_S16);
            this.groupBox20.Controls.Add(this.Key3_Data_S16);
            this.groupBox20.Location = new System.Drawing.Point(14, 77);
            this.groupBox20.Name = "groupBox20";
            this.groupBox20.Size = new System.Drawing.Size(313, 59);
            this.groupBox20.TabIndex = 165;
            this.groupBox20.TabStop = false;
            // 
            // Key3_Check_S16
            // 
            this.Key3_Check_S16.AutoSize = true;
            this.Key3_Check_S16.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.Key3_Check_S16.Location = new System.Drawing.Point(45, 22);
            this.Key3_Check_S16.Name = "Key3_Check_S16";
            this.Key3_Check_S16.Size = new System.Drawing.Size(60, 24);
            this.Key3_Check_S16.TabIndex = 77;
            this.Key3_Check_S16.Text = "Key3";
            this.Key3_Check_S16.UseVisualStyleBackColor = true;
            this.Key3_Check_S16.CheckedChanged += new System.EventHandler(this.Key_Check_CheckedChanged);
            // 
            // Key3_Data_S16
            // 
            this.Key3_Data_S16.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.Key3_Data_S16.Location = new System.Drawing.Point(148, 23);
            this.Key3_Data_S16.Name = "Key3_Data_S16";
            this.Key3_Data_S16.Size = new System.Drawing.Size(130, 26);
            this.Key3_Data_S16.TabIndex = 9;
            this.Key3_Data_S16.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Key_Data_KeyPress);
            // 
            // groupBox97
            // 
            this.groupBox97.Controls.Add(this.Key37_Check_S16);
            this.groupBox97.Controls.Add(this.Key37_Data_S16);
            this.groupBox97.Location = new System.Drawing.Point(14, 1207);
            this.groupBox97.Name = "groupBox97";
            this.groupBox97.Size = new System.Drawing.Size(313, 59);
            this.groupBox97.TabIndex = 199;
            this.groupBox97.TabStop = false;
            // 
            // Key37_Check_S16
            // 
            this.Key37_Check_S16.AutoSize = true;
            this.Key37_Check_S16.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.Key37_Check_S16.Location = new System.Drawing.Point(45, 22);
            this.Key37_Check_S16.Name = "Key37_Check_S16";
            this.Key37_Check_S16.Size = new System.Drawing.Size(68, 24);
            this.Key37_Check_S16.TabIndex = 77;
            this.Key37_Check_S16.Text = "Key37";
            this.Key37_Check_S16.UseVisualStyleBackColor = true;
            this.Key37_Check_S16.CheckedChanged += new System.EventHandler(this.Key_Check_CheckedChanged);
            // 
            // Key37_Data_S16
            // 
            this.Key37_Data_S16.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.Key37_Data_S16.Location = new System.Drawing.Point(148, 23);
            this.Key37_Data_S16.Name = "Key37_Data_S16";
            this.Key37_Data_S16.Size = new System.Drawing.Size(130, 26);
            this.Key37_Data_S16.TabIndex = 9;
            this.Key37_Data_S16.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Key_Data_KeyPress);
            // 
            // groupBox21
            // 
            this.groupBox21.Controls.Add(this.Key4_Check_S16);
            this.groupBox21.Controls.Add(this.Key4_Data_S16);
            this.groupBox21.Location = new System.Drawing.Point(353, 77);
            this.groupBox21.Name = "groupBox21";
            this.groupBox21.Size = new System.Drawing.Size(313, 59);
            this.groupBox21.TabIndex = 166;
            this.groupBox21.TabStop = false;
            // 
            // Key4_Check_S16
            // 
            this.Key4_Check_S16.AutoSize = true;
            this.Key4_Check_S16.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.Key4_Check_S16.Location = new System.Drawing.Point(45, 22);
            this.Key4_Check_S16.Name = "Key4_Check_S16";
            this.Key4_Check_S16.Size = new System.Drawing.Size(60, 24);
            this.Key4_Check_S16.TabIndex = 77;
            this.Key4_Check_S16.Text = "Key4";
            this.Key4_Check_S16.UseVisualStyleBackColor = true;
            this.Key4_Check_S16.CheckedChanged += new System.EventHandler(this.Key_Check_CheckedChanged);
            // 
            // Key4_Data_S16
            // 
            this.Key4_Data_S16.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.Key4_Data_S16.Location = new System.Drawing.Point(149, 23);
            this.Key4_Data_S16.Name = "Key4_Data_S16";
            this.Key4_Data_S16.Size = new System.Drawing.Size(130, 26);
            this.Key4_Data_S16.TabIndex = 9;
            this.Key4_Data_S16.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Key_Data_KeyPress);
            // 
            // groupBox106
            // 
            this.groupBox106.Controls.Add(this.Key41_Check_S16);
            this.groupBox106.Controls.Add(this.Key41_Data_S16);
            this.groupBox106.Location = new System.Drawing.Point(14, 1340);
            this.groupBox106.Name = "groupBox106";
            this.groupBox106.Size = new System.Drawing.Size(313, 59);
            this.groupBox106.TabIndex = 203;
            this.groupBox106.TabStop = false;
            // 
            // Key41_Check_S16
            // 
            this.Key41_Check_S16.AutoSize = true;
            this.Key41_Check_S16.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.Key41_Check_S16.Location = new System.Drawing.Point(45, 22);
            this.Key41_Check_S16.Name = "Key41_Check_S16";
            this.Key41_Check_S16.Size = new System.Drawing.Size(68, 24);
            this.Key41_Check_S16.TabIndex = 77;
            this.Key41_Check_S16.Text = "Key41";
            this.Key41_Check_S16.UseVisualStyleBackColor = true;
            this.Key41_Check_S16.CheckedChanged += new System.EventHandler(this.Key_Check_CheckedChanged);
            // 
            // Key41_Data_S16
            // 
            this.Key41_Data_S16.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.Key41_Data_S16.Location = new System.Drawing.Point(148, 23);
            this.Key41_Data_S16.Name = "Key41_Data_S16";
            this.Key41_Data_S16.Size = new System.Drawing.Size(130, 26);
            this.Key41_Data_S16.TabIndex = 9;
            this.Key41_Data_S16.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Key_Data_KeyPress);
            // 
            // groupBox22
            // 
            this.groupBox22.Controls.Add(this.Key5_Check_S16);
            this.groupBox22.Controls.Add(this.Key5_Data_S16);
            this.groupBox22.Location = new System.Drawing.Point(14, 143);
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.Size = new System.Drawing.Size(313, 59);
            this.groupBox22.TabIndex = 167;
            this.groupBox22.TabStop = false;
            // 
            // Key5_Check_S16
            // 
            this.Key5_Check_S16.AutoSize = true;
            this.Key5_Check_S16.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.Key5_Check_S16.Location = new System.Drawing.Point(45, 22);
            this.Key5_Check_S16.Name = "Key5_Check_S16";
            this.Key5_Check_S16.Size = new System.Drawing.Size(60, 24);
            this.Key5_Check_S16.TabIndex = 77;
            this.Key5_Check_S16.Text = "Key5";
            this.Key5_Check_S16.UseVisualStyleBackColor = true;
            this.Key5_Check_S16.CheckedChanged += new System.EventHandler(this.Key_Check_CheckedChanged);
            // 
            // Key5_Data_S16
            // 
            this.Key5_Data_S16.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.Key5_Data_S16.Location = new System.Drawing.Point(148, 23);
            this.Key5_Data_S16.Name = "Key5_Data_S16";
            this.Key5_Data_S16.Size = new System.Drawing.Size(130, 26);
            this.Key5_Data_S16.TabIndex = 9;
            this.Key5_Data_S16.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Key_Data_KeyPress);
            // 
            // groupBox93
            // 
            this.groupBox93.Controls.Add(this.Key34_Check_S16);
            this.groupBox93.Controls.Add(this.Key34_Data_S16);
            this.groupBox93.Location = new System.Drawing.Point(353, 1074);
            this.groupBox93.Name = "groupBox93";
            this.groupBox93.Size = new System.Drawing.Size(313, 59);
            this.groupBox93.TabIndex = 196;
            this.groupBox93.TabStop = false;
            // 
            // Key34_Check_S16
            // 
            this.Key34_Check_S16.AutoSize = true;
            this.Key34_Check_S16.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.Key34_Check_S16.Location = new System.Drawing.Point(45, 22);
            this.Key34_Check_S16.Name = "Key34_Check_S16";
            this.Key34_Check_S16.Size = new System.Drawing.Size(68, 24);
            this.Key34_Check_S16.TabIndex = 77;
            this.Key34_Check_S16.Text = "Key34";
            this.Key34_Check_S16.UseVisualStyleBackColor = true;
            this.Key34_Check_S16.CheckedChanged += new System.EventHandler(this.Key_Check_CheckedChanged);
            // 
            // Key34_Data_S16
            // 
            this.Key34_Data_S16.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.Key34_Data_S16.Location = new System.Drawing.Point(149, 23);
            this.Key34_Data_S16.Name = "Key34_Data_S16";
            this.Key34_Data_S16.Size = new System.Drawing.Size(130, 26);
            this.Key34_Data_S16.TabIndex = 9;
            this.Key34_Data_S16.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Key_Data_KeyPress);
            // 
            // groupBox23
            // 
            this.groupBox23.Controls.Add(this.Key6_Check_S16);
            this.groupBox23.Controls.Add(this.Key6_Data_S16);
            this.groupBox23.Location = new System.Drawing.Point(353, 143);
            this.groupBox23.Name = "groupBox23";
            this.groupBox23.Size = new System.Drawing.Size(313, 59);
            this.groupBox23.TabIndex = 168;
            this.groupBox23.TabStop = false;
            // 
            // Key6_Check_S16
            // 
            this.Key6_Check_S16.AutoSize = true;
            this.Key6_Check_S16.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.Key6_Check_S16.Location = new System.Drawing.Point(45, 22);
            this.Key6_Check_S16.Name = "Key6_Check_S16";
            this.Key6_Check_S16.Size = new System.Drawing.Size(60, 24);
            this.Key6_Check_S16.TabIndex = 77;
            this.Key6_Check_S16.Text = "Key6";
            this.Key6_Check_S16.UseVisualStyleBackColor = true;
            this.Key6_Check_S16.CheckedChanged += new System.EventHandler(this.Key_Check_CheckedChanged);
            // 
            // Key6_Data_S16
            // 
            this.Key6_Data_S16.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.Key6_Data_S16.Location = new System.Drawing.Point(149, 23);
            this.Key6_Data_S16.Name = "Key6_Data_S16";
            this.Key6_Data_S16.Size = new System.Drawing.Size(130, 26);
            this.Key6_Data_S16.TabIndex = 9;
            this.Key6_Data_S16.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Key_Data_KeyPress);
            // 
            // groupBox89
            // 
            this.groupBox89.Controls.Add(this.Key54_Check_S16);
            this.groupBox89.Controls.Add(this.Key54_Data_S16);
            this.groupBox89.Location = new System.Drawing.Point(353, 1739);
            this.groupBox89.Name = "groupBox89";
            this.groupBox89.Size = new System.Drawing.Size(313, 59);
            this.groupBox89.TabIndex = 214;
            this.groupBox89.TabStop = false;
            // 
            // Key54_Check_S16
            // 
            this.Key54_Check_S16.AutoSize = true;
            this.Key54_Check_S16.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.Key54_Check_S16.Location = new System.Drawing.Point(45, 22);
            this.Key54_Check_S16.Name = "Key54_Check_S16";
            this.Key54_Check_S16.Size = new System.Drawing.Size(68, 24);
            this.Key54_Check_S16.TabIndex = 77;
            this.Key54_Check_S16.Text = "Key54";
            this.Key54_Check_S16.UseVisualStyleBackColor = true;
            this.Key54_Check_S16.CheckedChanged += new System.EventHandler(this.Key_Check_CheckedChanged);
            // 
            // Key54_Data_S16
            // 
            this.Key54_Data_S16.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.Key54_Data_S16.Location = new System.Drawing.Point(149, 23);
            this.Key54_Data_S16.Name = "Key54_Data_S16";
            this.Key54_Data_S16.Size = new System.Drawing.Size(130, 26);
            this.Key54_Data_S16.TabIndex = 9;
            this.Key54_Data_S16.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Key_Data_KeyPress);
            // 
            // groupBox24
            // 
            this.groupBox24.Controls.Add(this.Key8_Check_S16);
            this.groupBox24.Controls.Add(this.Key8_Data_S16);
            this.groupBox24.Location = new System.Drawing.Point(353, 210);
            this.groupBox24.Name = "groupBox24";
            this.groupBox24.Size = new System.Drawing.Size(313, 59);
            this.groupBox24.TabIndex = 170;
            this.groupBox24.TabStop = false;
            // 
            // Key8_Check_S16
            // 
            this.Key8_Check_S16.AutoSize = true;
            this.Key8_Check_S16.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.Key8_Check_S16.Location = new System.Drawing.Point(45, 22);
            this.Key8_Check_S16.Name = "Key8_Check_S16";
            this.Key8_Check_S16.Size = new System.Drawing.Size(60, 24);
            this.Key8_Check_S16.TabIndex = 77;
            this.Key8_Check_S16.Text = "Key8";
            this.Key8_Check_S16.UseVisualStyleBackColor = true;
            this.Key8_Check_S16.CheckedChanged += new System.EventHandler(this.Key_Check_CheckedChanged);
            // 
            // Key8_Data_S16
            // 
            this.Key8_Data_S16.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.Key8_Data_S16.Location = new System.Drawing.Point(149, 23);
            this.Key8_Data_S16.Name = "Key8_Data_S16";
            this.Key8_Data_S16.Size = new System.Drawing.Size(130, 26);
            this.Key8_Data_S16.TabIndex = 9;
            this.Key8_Data_S16.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Key_Data_KeyPress);
            // 
            // groupBox81
            // 
            this.groupBox81.Controls.Add(this.Key56_Check_S16);
            this.groupBox81.Controls.Add(this.Key56_Data_S16);
            this.groupBox81.Location = new System.Drawing.Point(353, 1806);
            this.groupBox81.Name = "groupBox81";
            this.groupBox81.Size = new System.Drawing.Size(313, 59);
            this.groupBox81.TabIndex = 219;
            this.groupBox81.TabStop = false;
            // 
            // Key56_Check_S16
            // 
            this.Key56_Check_S16.AutoSize = true;
            this.Key56_Check_S16.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.Key56_Check_S16.Location = new System.Drawing.Point(45, 22);
            this.Key56_Check_S16.Name = "Key56_Check_S16";
            this.Key56_Check_S16.Size = new System.Drawing.Size(68, 24);
            this.Key56_Check_S16.TabIndex = 77;
            this.Key56_Check_S16.Text = "Key56";
            this.Key56_Check_S16.UseVisualStyleBackColor = true;
            this.Key56_Check_S16.CheckedChanged += new System.EventHandler(this.Key_Check_CheckedChanged);
            // 
            // Key56_Data_S16
            // 
            this.Key56_Data_S16.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.Key56_Data_S16.Location = new System.Drawing.Point(149, 23);
            this.Key56_Data_S16.Name = "Key56_Data_S16";
            this.Key56_Data_S16.Size = new System.Drawing.Size(130, 26);
            this.Key56_Data_S16.TabIndex = 9;
            this.Key56_Data_S16.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Key_Data_KeyPress);
            // 
            // groupBox25
            // 
            this.groupBox25.Controls.Add(this.Key7_Check_S16);
            this.groupBox25.Controls.Add(this.Key7_Data_S16);
            this.groupBox25.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.groupBox25.Location = new System.Drawing.Point(14, 210);
            this.groupBox25.Name = "groupBox25";
            this.groupBox25.Size = new System.Drawing.Size(313, 59);
            this.groupBox25.TabIndex = 169;
            this.groupBox25.TabStop = false;
            // 
            // Key7_Check_S16
            // 
            this.Key7_Check_S16.AutoSize = true;
            this.Key7_Check_S16.Location = new System.Drawing.Point(45, 22);
            this.Key7_Check_S16.Name = "Key7_Check_S16";
            this.Key7_Check_S16.Size = new System.Drawing.Size(60, 24);
            this.Key7_Check_S16.TabIndex = 77;
            this.Key7_Check_S16.Text = "Key7";
            this.Key7_Check_S16.UseVisualStyleBackColor = true;
            this.Key7_Check_S16.CheckedChanged += new System.EventHandler(this.Key_Check_CheckedChanged);
            // 
            // Key7_Data_S16
            // 
            this.Key7_Data_S16.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.Key7_Data_S16.Location = new System.Drawing.Point(148, 21);
            this.Key7_Data_S16.Name = "Key7_Data_S16";
            this.Key7_Data_S16.Size = new System.Drawing.Size(130, 26);
            this.Key7_Data_S16.TabIndex = 9;
            this.Key7_Data_S16.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Key_Data_KeyPress);
            // 
            // groupBox84
            // 
            this.groupBox84.Controls.Add(this.Key49_Check_S16);
            this.groupBox84.Controls.Add(this.Key49_Data_S16);
            this.groupBox84.Location = new System.Drawing.Point(14, 1606);
            this.groupBox84.Name = "groupBox84";
            this.groupBox84.Size = new System.Drawing.Size(313, 59);
            this.groupBox84.TabIndex = 216;
            this.groupBox84.TabStop = false;
            // 
            // Key49_Check_S16
            // 
            this.Key49_Check_S16.AutoSize = true;
            this.Key49_Check_S16.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.Key49_Check_S16.Location = new System.Drawing.Point(45, 22);
            this.Key49_Check_S16.Name = "Key49_Check_S16";
            this.Key49_Check_S16.Size = new System.Drawing.Size(68, 24);
            this.Key49_Check_S16.TabIndex = 77;
            this.Key49_Check_S16.Text = "Key49";
            this.Key49_Check_S16.UseVisualStyleBackColor = true;
            this.Key49_Check_S16.CheckedChanged += new System.EventHandler(this.Key_Check_CheckedChanged);
            // 
            // Key49_Data_S16
            // 
            this.Key49_Data_S16.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.Key49_Data_S16.Location = new System.Drawing.Point(148, 23);
            this.Key49_Data_S16.Name = "Key49_Data_S16";
            this.Key49_Data_S16.Size = new System.Drawing.Size(130, 26);
            this.Key49_Data_S16.TabIndex = 9;
            this.Key49_Data_S16.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Key_Data_KeyPress);
            // 
            // groupBox26
            // 
            this.groupBox26.Controls.Add(this.Key9_Check_S16);
            this.groupBox26.Controls.Add(this.Key9_Data_S16);
            this.groupBox26.Location = new System.Drawing.Point(14, 276);
            this.groupBox26.Name = "groupBox26";
            this.groupBox26.Size = new System.Drawing.Size(313, 59);
            this.groupBox26.TabIndex = 171;
            this.groupBox26.TabStop = false;
            // 
            // Key9_Check_S16
            // 
            this.Key9_Check_S16.AutoSize = true;
            this.Key9_Check_S16.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.Key9_Check_S16.Location = new System.Drawing.Point(45, 22);
            this.Key9_Check_S16.Name = "Key9_Check_S16";
            this.Key9_Check_S16.Size = new System.Drawing.Size(60, 24);
            this.Key9_Check_S16.TabIndex = 77;
            this.Key9_Check_S16.Text = "Key9";
            this.Key9_Check_S16.UseVisualStyleBackColor = true;
            this.Key9_Check_S16.CheckedChanged += new System.EventHandler(this.Key_Check_CheckedChanged);
            // 
            // Key9_Data_S16
            // 
            this.Key9_Data_S16.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.Key9_Data_S16.Location = new System.Drawing.Point(148, 23);
            this.Key9_Data_S16.Name = "Key9_Data_S16";
            this.Key9_Data_S16.Size = new System.Drawing.Size(130, 26);
            this.Key9_Data_S16.TabIndex = 9;
            this.Key9_Data_S16.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Key_Data_KeyPress);
            // 
            // groupBox98
            // 
            this.groupBox98.Controls.Add(this.Key39_Check_S16);
            this.groupBox98.Controls.Add(this.Key39_Data_S16);
            this.groupBox98.Location = new System.Drawing.Point(14, 1274);
            this.groupBox98.Name = "groupBox98";
            this.groupBox98.Size = new System.Drawing.Size(313, 59);
            this.groupBox98.TabIndex = 201;
            this.groupBox98.TabStop = false;
            // 
            // Key39_Check_S16
            // 
            this.Key39_Check_S16.AutoSize = true;
            this.Key39_Check_S16.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.Key39_Check_S16.Location = new System.Drawing.Point(45, 22);
            this.Key39_Check_S16.Name = "Key39_Check_S16";
            this.Key39_Check_S16.Size = new System.Drawing.Size(68, 24);
            this.Key39_Check_S16.TabIndex = 77;
            this.Key39_Check_S16.Text = "Key39";
            this.Key39_Check_S16.UseVisualStyleBackColor = true;
            this.Key39_Check_S16.CheckedChanged += new System.EventHandler(this.Key_Check_CheckedChanged);
            // 
            // Key39_Data_S16
            // 
            this.Key39_Data_S16.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.Key39_Data_S16.Location = new System.Drawing.Point(148, 23);
            this.Key39_Data_S16.Name = "Key39_Data_S16";
            this.Key39_Data_S16.Size = new System.Drawing.Size(130, 26);
            this.Key39_Data_S16.TabIndex = 9;
            this.Key39_Data_S16.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Key_Data_KeyPress);
            // 
            // groupBox27
            // 
            this.groupBox27.Controls.Add(this.Key10_Check_S16);
            this.groupBox27.Controls.Add(this.Key10_Data_S16);
            this.groupBox27.Location = new System.Drawing.Point(353, 276);
            this.groupBox27.Name = "groupBox27";
            this.groupBox27.Size = new System.Drawing.Size(313, 59);
            this.groupBox27.TabIndex = 172;
            this.groupBox27.TabStop = false;
            // 
            // Key10_Check_S16
            // 
            this.Key10_Check_S16.AutoSize = true;
            this.Key10_Check_S16.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.Key10_Check_S16.Location = new System.Drawing.Point(45, 22);
            this.Key10_Check_S16.Name = "Key10_Check_S16";
            this.Key10_Check_S16.Size = new System.Drawing.Size(68, 24);
            this.Key10_Check_S16.TabIndex = 77;
            this.Key10_Check_S16.Text = "Key10";
            this.Key10_Check_S16.UseVisualStyleBackColor = true;
            this.Key10_Check_S16.CheckedChanged += new System.EventHandler(this.Key_Check_CheckedChanged);
            // 
            // Key10_Data_S16
            // 
            this.Key10_Data_S16.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.Key10_Data_S16.Location = new System.Drawing.Point(149, 23);
            this.Key10_Data_S16.Name = "Key10_Data_S16";
            this.Key10_Data_S16.Size = new System.Drawing.Size(130, 26);
            this.Key10_Data_S16.TabIndex = 9;
            this.Key10_Data_S16.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Key_Data_KeyPress);
            // 
            // groupBox101
            // 
            this.groupBox101.Controls.Add(this.Key42_Check_S16);
            this.groupBox101.Controls.Add(this.Key42_Data_S16);
            this.groupBox101.Location = new System.Drawing.Point(353, 1340);
            this.groupBox101.Name = "groupBox101";
            this.groupBox101.Size = new System.Drawing.Size(313, 59);
            this.groupBox101.TabIndex = 204;
            this.groupBox101.TabStop = false;
            // 
            // Key42_Check_S16
            // 
            this.Key42_Check_S16.AutoSize = true;
            this.Key42_Check_S16.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.Key42_Check_S16.Location = new System.Drawing.Point(45, 22);
            this.Key42_Check_S16.Name = "Key42_Check_S16";
            this.Key42_Check_S16.Size = new System.Drawing.Size(68, 24);
            this.Key42_Check_S16.TabIndex = 77;
            this.Key42_Check_S16.Text = "Key42";
            this.Key42_Check_S16.UseVisualStyleBackColor = true;
            this.Key42_Check_S16.CheckedChanged += new System.EventHandler(this.Key_Check_CheckedChanged);
            // 
            // Key42_Data_S16
            // 
            this.Key42_Data_S16.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.Key42_Data_S16.Location = new System.Drawing.Point(149, 23);
            this.Key42_Data_S16.Name = "Key42_Data_S16";
            this.Key42_Data_S16.Size = new System.Drawing.Size(130, 26);
            this.Key42_Data_S16.TabIndex = 9;
            this.Key42_Data_S16.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Key_Data_KeyPress);
            // 
            // groupBox29
            // 
            this.groupBox29.Controls.Add(this.Key13_Check_S16);
            this.groupBox29.Controls.Add(this.Key13_Data_S16);
            this.groupBox29.Location = new System.Drawing.Point(14, 409);
            this.groupBox29.Name = "groupBox29";
            this.groupBox29.Size = new System.Drawing.Size(313, 59);
            this.groupBox29.TabIndex = 175;
            this.groupBox29.TabStop = false;
            // 
            // Key13_Check_S16
            // 
            this.Key13_Check_S16.AutoSize = true;
            this.Key13_Check_S16.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.Key13_Check_S16.Location = new System.Drawing.Point(45, 22);
            this.Key13_Check_S16.Name = "Key13_Check_S16";
            this.Key13_Check_S16.Size = new System.Drawing.Size(68, 24);
            this.Key13_Check_S16.TabIndex = 77;
            this.Key13_Check_S16.Text = "Key13";
            this.Key13_Check_S16.UseVisualStyleBackColor = true;
            this.Key13_Check_S16.CheckedChanged += new System.EventHandler(this.Key_Check_CheckedChanged);
            // 
            // Key13_Data_S16
            // 
            this.Key13_Data_S16.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.Key13_Data_S16.Location = new System.Drawing.Point(148, 23);
            this.Key13_Data_S16.Name = "Key13_Data_S16";
            this.Key13_Data_S16.Size = new System.Drawing.Size(130, 26);
            this.Key13_Data_S16.TabIndex = 9;
            this.Key13_Data_S16.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Key_Data_KeyPress);
            // 
            // groupBox99
            // 
            this.groupBox99.Controls.Add(this.Key40_Check_S16);
            this.groupBox99.Controls.Add(this.Key40_Data_S16);
            this.groupBox99.Location = new System.Drawing.Point(353, 1274);
            this.groupBox99.Name = "groupBox99";
            this.groupBox99.Size = new System.Drawing.Size(313, 59);
            this.groupBox99.TabIndex = 202;
            this.groupBox99.TabStop = false;
            // 
            // Key40_Check_S16
            // 
            this.Key40_Check_S16.AutoSize = true;
            this.Key40_Check_S16.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.Key40_Check_S16.Location = new System.Drawing.Point(45, 22);
            this.Key40_Check_S16.Name = "Key40_Check_S16";
            this.Key40_Check_S16.Size = new System.Drawing.Size(68, 24);
            this.Key40_Check_S16.TabIndex = 77;
            this.Key40_Check_S16.Text = "Key40";
            this.Key40_Check_S16.UseVisualStyleBackColor = true;
            this.Key40_Check_S16.CheckedChanged += new System.EventHandler(this.Key_Check_CheckedChanged);
            // 
            // Key40_Data_S16
            // 
            this.Key40_Data_S16.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.Key40_Data_S16.Location = new System.Drawing.Point(149, 23);
            this.Key40_Data_S16.Name = "Key40_Data_S16";
            this.Key40_Data_S16.Size = new System.Drawing.Size(130, 26);
            this.Key40_Data_S16.TabIndex = 9;
            this.Key40_Data_S16.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Key_Data_KeyPress);
            // 
            // groupBox30
            // 
            this.groupBox30.Controls.Add(this.Key12_Check_S16);
            this.groupBox30.Controls.Add(this.Key12_Data_S16);
            this.groupBox30.Location = new System.Drawing.Point(353, 343);
            this.groupBox30.Name = "groupBox30";
            this.groupBox30.Size = new System.Drawing.Size(313, 59);
            this.groupBox30.TabIndex = 174;
            this.groupBox30.TabStop = false;
            // 
            // Key12_Check_S16
            // 
            this.Key12_Check_S16.AutoSize = true;
            this.Key12_Check_S16.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.Key12_Check_S16.Location = new System.Drawing.Point(45, 22);
            this.Key12_Check_S16.Name = "Key12_Check_S16";
            this.Key12_Check_S16.Size = new System.Drawing.Size(68, 24);
            this.Key12_Check_S16.TabIndex = 77;
            this.Key12_Check_S16.Text = "Key12";
            this.Key12_Check_S16.UseVisualStyleBackColor = true;
            this.Key12_Check_S16.CheckedChanged += new System.EventHandler(this.Key_Check_CheckedChanged);
            // 
            // Key12_Data_S16
            // 
            this.Key12_Data_S16.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.Key12_Data_S16.Location = new System.Drawing.Point(149, 23);
            this.Key12_Data_S16.Name = "Key12_Data_S16";
            this.Key12_Data_S16.Size = new System.Drawing.Size(130, 26);
            this.Key12_Data_S16.TabIndex = 9;
            this.Key12_Data_S16.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Key_Data_KeyPress);
            // 
            // groupBox92
            // 
            this.groupBox92.Controls.Add(this.Key33_Check_S16);
            this.groupBox92.Controls.Add(this.Key33_Data_S16);
            this.groupBox92.Location = new System.Drawing.Point(14, 1074);
            this.groupBox92.Name = "groupBox92";
            this.groupBox92.Size = new System.Drawing.Size(313, 59);
            this.groupBox92.TabIndex = 195;
            this.groupBox92.TabStop = false;
            // 
            // Key33_Check_S16
            // 
            this.Key33_Check_S16.AutoSize = true;
            this.Key33_Check_S16.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.Key33_Check_S16.Location = new System.Drawing.Point(45, 22);
            this.Key33_Check_S16.Name = "Key33_Check_S16";
            this.Key33_Check_S16.Size = new System.Drawing.Size(68, 24);
            this.Key33_Check_S16.TabIndex = 77;
            this.Key33_Check_S16.Text = "Key33";
            this.Key33_Check_S16.UseVisualStyleBackColor = true;
            this.Key33_Check_S16.CheckedChanged += new System.EventHandler(this.Key_Check_CheckedChanged);
            // 
            // Key33_Data_S16
            // 
            this.Key33_Data_S16.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.Key33_Data_S16.Location = new System.Drawing.Point(148, 23);
            this.Key33_Data_S16.Name = "Key33_Data_S16";
            this.Key33_Data_S16.Size = new System.Drawing.Size(130, 26);
            this.Key33_Data_S16.TabIndex = 9;
            this.Key33_Data_S16.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Key_Data_KeyPress);
            // 
            // groupBox31
            // 
            this.groupBox31.Controls.Add(this.Key1_Check_S16);
            this.groupBox31.Controls.Add(this.Key1_Data_S16);
            this.groupBox31.Location = new System.Drawing.Point(14, 10);
            this.groupBox31.Name = "groupBox31";
            this.groupBox31.Size = new System.Drawing.Size(313, 59);
            this.groupBox31.TabIndex = 163;
            this.groupBox31.TabStop = false;
            // 
            // Key1_Check_S16
            // 
            this.Key1_Check_S16.AutoSize = true;
            this.Key1_Check_S16.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.Key1_Check_S16.Location = new System.Drawing.Point(45, 22);
            this.Key1_Check_S16.Name = "Key1_Check_S16";
            this.Key1_Check_S16.Size = new System.Drawing.Size(60, 24);
            this.Key1_Check_S16.TabIndex = 77;
            this.Key1_Check_S16.Text = "Key1";
            this.Key1_Check_S16.UseVisualStyleBackColor = true;
            this.Key1_Check_S16.CheckedChanged += new System.EventHandler(this.Key_Check_CheckedChanged);
            // 
            // Key1_Data_S16
            // 
            this.Key1_Data_S16.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.Key1_Data_S16.Location = new System.Drawing.Point(148, 23);
            this.Key1_Data_S16.Name = "Key1_Data_S16";
            this.Key1_Data_S16.Size = new System.Drawing.Size(130, 26);
            this.Key1_Data_S16.TabIndex = 9;
            this.Key1_Data_S16.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Key_Data_KeyPress);
            // 
            // groupBox82
            // 
            this.groupBox82.Controls.Add(this.Key55_Check_S16);
            this.groupBox82.Controls.Add(this.Key55_Data_S16);
            this.groupBox82.Location = new System.Drawing.Point(14, 1806);
            this.groupBox82.Name = "groupBox82";
            this.groupBox82.Size = new System.Drawing.Size(313, 59);
            this.groupBox82.TabIndex = 218;
            this.groupBox82.TabStop = false;
            // 
            // Key55_Check_S16
            // 
            this.Key55_Check_S16.AutoSize = true;
            this.Key55_Check_S16.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.Key55_Check_S16.Location = new System.Drawing.Point(45, 22);
            this.Key55_Check_S16.Name = "Key55_Check_S16";
            this.Key55_Check_S16.Size = new System.Drawing.Size(68, 24);
            this.Key55_Check_S16.TabIndex = 77;
            this.Key55_Check_S16.Text = "Key55";
            this.Key55_Check_S16.UseVisualStyleBackColor = true;
            this.Key55_Check_S16.CheckedChanged += new System.EventHandler(this.Key_Check_CheckedChanged);
            // 
            // Key55_Data_S16
            // 
            this.Key55_Data_S16.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.Key55_Data_S16.Location = new System.Drawing.Point(148, 23);
            this.Key55_Data_S16.Name = "Key55_Data_S16";
            this.Key55_Data_S16.Size = new System.Drawing.Size(130, 26);
            this.Key55_Data_S16.TabIndex = 9;
            this.Key55_Data_S16.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Key_Data_KeyPress);
            // 
            // groupBox32
            // 
            this.groupBox32.Controls.Add(this.Key21_Check_S16);
            this.groupBox32.Controls.Add(this.Key21_Data_S16);
            this.groupBox32.Location = new System.Drawing.Point(14, 675);
            this.groupBox32.Name = "groupBox32";
            this.groupBox32.Size = new System.Drawing.Size(313, 59);
            this.groupBox32.TabIndex = 179;
            this.groupBox32.TabStop = false;
            // 
            // Key21_Check_S16
            // 
            this.Key21_Check_S16.AutoSize = true;
            this.Key21_Check_S16.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.Key21_Check_S16.Location = new System.Drawing.Point(45, 22);
            this.Key21_Check_S16.Name = "Key21_Check_S16";
            this.Key21_Check_S16.Size = new System.Drawing.Size(68, 24);
            this.Key21_Check_S16.TabIndex = 77;
            this.Key21_Check_S16.Text = "Key21";
            this.Key21_Check_S16.UseVisualStyleBackColor = true;
            this.Key21_Check_S16.CheckedChanged += new System.EventHandler(this.Key_Check_CheckedChanged);
            // 
            // Key21_Data_S16
            // 
            this.Key21_Data_S16.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.Key21_Data_S16.Location = new System.Drawing.Point(148, 23);
            this.Key21_Data_S16.Name = "Key21_Data_S16";
            this.Key21_Data_S16.Size = new System.Drawing.Size(130, 26);
            this.Key21_Data_S16.TabIndex = 9;
            this.Key21_Data_S16.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Key_Data_KeyPress);
            // 
            // groupBox90
            // 
            this.groupBox90.Controls.Add(this.Key32_Check_S16);
            this.groupBox90.Controls.Add(this.Key32_Data_S16);
            this.groupBox90.Location = new System.Drawing.Point(353, 1008);
            this.groupBox90.Name = "groupBox90";
            this.groupBox90.Size = new System.Drawing.Size(313, 59);
            this.groupBox90.TabIndex = 194;
            this.groupBox90.TabStop = false;
            // 
            // Key32_Check_S16
            // 
            this.Key32_Check_S16.AutoSize = true;
            this.Key32_Check_S16.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.Key32_Check_S16.Location = new System.Drawing.Point(45, 22);
            this.Key32_Check_S16.Name = "Key32_Check_S16";
            this.Key32_Check_S16.Size = new System.Drawing.Size(68, 24);
            this.Key32_Check_S16.TabIndex = 77;
            this.Key32_Check_S16.Text = "Key32";
            this.Key32_Check_S16.UseVisualStyleBackColor = true;
            this.Key32_Check_S16.CheckedChanged += new System.EventHandler(this.Key_Check_CheckedChanged);
            // 
            // Key32_Data_S16
            // 
            this.Key32_Data_S16.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.Key32_Data_S16.Location = new System.Drawing.Point(149, 23);
            this.Key32_Data_S16.Name = "Key32_Data_S16";
            this.Key32_Data_S16.Size = new System.Drawing.Size(130, 26);
            this.Key32_Data_S16.TabIndex = 9;
            this.Key32_Data_S16.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Key_Data_KeyPress);
            // 
            // groupBox33
            // 
            this.groupBox33.Controls.Add(this.Key23_Check_S16);
            this.groupBox33.Controls.Add(this.Key23_Data_S16);
            this.groupBox33.Location = new System.Drawing.Point(14, 742);
            this.groupBox33.Name = "groupBox33";
            this.groupBox33.Size = new System.Drawing.Size(313, 59);
            this.groupBox33.TabIndex = 180;
            this.groupBox33.TabStop = false;
            // 
            // Key23_Check_S16
            // 
            this.Key23_Check_S16.AutoSize = true;
            this.Key23_Check_S16.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.Key23_Check_S16.Location = new System.Drawing.Point(45, 22);
            this.Key23_Check_S16.Name = "Key23_Check_S16";
            this.Key23_Check_S16.Size = new System.Drawing.Size(68, 24);
            this.Key23_Check_S16.TabIndex = 77;
            this.Key23_Check_S16.Text = "Key23";
            this.Key23_Check_S16.UseVisualStyleBackColor = true;
            this.Key23_Check_S16.CheckedChanged += new System.EventHandler(this.Key_Check_CheckedChanged);
            // 
            // Key23_Data_S16
            // 
            this.Key23_Data_S16.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.Key23_Data_S16.Location = new System.Drawing.Point(148, 23);
            this.Key23_Data_S16.Name = "Key23_Data_S16";
            this.Key23_Data_S16.Size = new System.Drawing.Size(130, 26);
            this.Key23_Data_S16.TabIndex = 9;
            this.Key23_Data_S16.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Key_Data_KeyPress);
            // 
            // groupBox91
            // 
            this.groupBox91.Controls.Add(this.Key44_Check_S16);
            this.groupBox91.Controls.Add(this.Key44_Data_S16);
            this.groupBox91.Location = new System.Drawing.Point(353, 1407);
            this.groupBox91.Name = "groupBox91";
            this.groupBox91.Size = new System.Drawing.Size(313, 59);
            this.groupBox91.TabIndex = 206;
            this.groupBox91.TabStop = false;
            // 
            // Key44_Check_S16
            // 
            this.Key44_Check_S16.AutoSize = true;
            this.Key44_Check_S16.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.Key44_Check_S16.Location = new System.Drawing.Point(45, 22);
            this.Key44_Check_S16.Name = "Key44_Check_S16";
            this.Key44_Check_S16.Size = new System.Drawing.Size(68, 24);
            this.Key44_Check_S16.TabIndex = 77;
            this.Key44_Check_S16.Text = "Key44";
            this.Key44_Check_S16.UseVisualStyleBackColor = true;
            this.Key44_Check_S16.CheckedChanged += new System.EventHandler(this.Key_Check_CheckedChanged);
            // 
            // Key44_Data_S16
            // 
            this.Key44_Data_S16.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.Key44_Data_S16.Location = new System.Drawing.Point(149, 23);
            this.Key44_Data_S16.Name = "Key44_Data_S16";
            this.Key44_Data_S16.Size = new System.Drawing.Size(130, 26);
            this.Key44_Data_S16.TabIndex = 9;
            this.Key44_Data_S16.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Key_Data_KeyPress);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.Key15_Check_S16);
            this.groupBox1.Controls.Add(this.Key15_Data_S16);
            this.groupBox1.Location = new System.Drawing.Point(14, 476);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(313, 59);
            this.groupBox1.TabIndex = 177;
            this.groupBox1.TabStop = false;
            // 
            // Key15_Check_S16
            // 
            this.Key15_Check_S16.AutoSize = true;
            this.Key15_Check_S16.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.Key15_Check_S16.Location = new System.Drawing.Point(45, 22);
            this.Key15_Check_S16.Name = "Key15_Check_S16";
            this.Key15_Check_S16.Size = new System.Drawing.Size(68, 24);
            this.Key15_Check_S16.TabIndex = 77;
            this.Key15_Check_S16.Text = "Key15";
            this.Key15_Check_S16.UseVisualStyleBackColor = true;
            this.Key15_Check_S16.CheckedChanged += new System.EventHandler(this.Key_Check_CheckedChanged);
            // 
            // Key15_Data_S16
            // 
            this.Key15_Data_S16.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.Key15_Data_S16.Location = new System.Drawing.Point(148, 23);
            this.Key15_Data_S16.Name = "Key15_Data_S16";
            this.Key15_Data_S16.Size = new System.Drawing.Size(130, 26);
            this.Key15_Data_S16.TabIndex = 9;
            this.Key15_Data_S16.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Key_Data_KeyPress);
            // 
            // groupBox83
            // 
            this.groupBox83.Controls.Add(this.Key50_Check_S16);
            this.groupBox83.Controls.Add(this.Key50_Data_S16);
            this.groupBox83.Location = new System.Drawing.Point(353, 1606);
            this.groupBox83.Name = "groupBox83";
            this.groupBox83.Size = new System.Drawing.Size(313, 59);
            this.groupBox83.TabIndex = 217;
            this.groupBox83.TabStop = false;
            // 
            // Key50_Check_S16
            // 
            this.Key50_Check_S16.AutoSize = true;
            this.Key50_Check_S16.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.Key50_Check_S16.Location = new System.Drawing.Point(45, 22);
            this.Key50_Check_S16.Name = "Key50_Check_S16";
            this.Key50_Check_S16.Size = new System.Drawing.Size(68, 24);
            this.Key50_Check_S16.TabIndex = 77;
            this.Key50_Check_S16.Text = "Key50";
            this.Key50_Check_S16.UseVisualStyleBackColor = true;
            this.Key50_Check_S16.CheckedChanged += new System.EventHandler(this.Key_Check_CheckedChanged);
            // 
            // Key50_Data_S16
            // 
            this.Key50_Data_S16.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.Key50_Data_S16.Location = new System.Drawing.Point(149, 23);
            this.Key50_Data_S16.Name = "Key50_Data_S16";
            this.Key50_Data_S16.Size = new System.Drawing.Size(130, 26);
            this.Key50_Data_S16.TabIndex = 9;
            this.Key50_Data_S16.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Key_Data_KeyPress);
            // 
            // groupBox28
            // 
            this.groupBox28.Controls.Add(this.Key11_Check_S16);
            this.groupBox28.Controls.Add(this.Key11_Data_S16);
            this.groupBox28.Location = new System.Drawing.Point(14, 343);
            this.groupBox28.Name = "groupBox28";
            this.groupBox28.Size = new System.Drawing.Size(313, 59);
            this.groupBox28.TabIndex = 173;
            this.groupBox28.TabStop = false;
            // 
            // Key11_Check_S16
            // 
            this.Key11_Check_S16.AutoSize = true;
            this.Key11_Check_S16.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.Key11_Check_S16.Location = new System.Drawing.Point(45, 22);
            this.Key11_Check_S16.Name = "Key11_Check_S16";
            this.Key11_Check_S16.Size = new System.Drawing.Size(68, 24);
            this.Key11_Check_S16.TabIndex = 77;
            this.Key11_Check_S16.Text = "Key11";
            this.Key11_Check_S16.UseVisualStyleBackColor = true;
            this.Key11_Check_S16.CheckedChanged += new System.EventHandler(this.Key_Check_CheckedChanged);
            // 
            // Key11_Data_S16
            // 
            this.Key11_Data_S16.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.Key11_Data_S16.Location = new System.Drawing.Point(148, 23);
            this.Key11_Data_S16.Name = "Key11_Data_S16";
            this.Key11_Data_S16.Size = new System.Drawing.Size(130, 26);
            this.Key11_Data_S16.TabIndex = 9;
            this.Key11_Data_S16.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Key_Data_KeyPress);
            // 
            // groupBox100
            // 
            this.groupBox100.Controls.Add(this.Key43_Check_S16);
            this.groupBox100.Controls.Add(this.Key43_Data_S16);
            this.groupBox100.Location = new System.Drawing.Point(14, 1407);
            this.groupBox100.Name = "groupBox100";
            this.groupBox100.Size = new System.Drawing.Size(313, 59);
            this.groupBox100.TabIndex = 205;
            this.groupBox100.TabStop = false;
            // 
            // Key43_Check_S16
            // 
            this.Key43_Check_S16.AutoSize = true;
            this.Key43_Check_S16.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.Key43_Check_S16.Location = new System.Drawing.Point(45, 22);
            this.Key43_Check_S16.Name = "Key43_Check_S16";
            this.Key43_Check_S16.Size = new System.Drawing.Size(68, 24);
            this.Key43_Check_S16.TabIndex = 77;
            this.Key43_Check_S16.Text = "Key43";
            this.Key43_Check_S16.UseVisualStyleBackColor = true;
            this.Key43_Check_S16.CheckedChanged += new System.EventHandler(this.Key_Check_CheckedChanged);
            // 
            // Key43_Data_S16
            // 
            this.Key43_Data_S16.Font = new System.Drawing.Font("微软雅黑", 10.5F);
            this.Key43_Data_S16.Location = new System.Drawing.Point(148, 23);
            this.Key43_Data_S16.Name = "Key43_Data_S16";
            this.Key43_Data_S16.Size = new System.Drawing.Size(130, 26);
            this.Key43_Data_S16.TabIndex = 9;
            this.Key43_Data_S16.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Key_Data_KeyPress);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label32.Location = new System.Drawing.Point(527, 51);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(91, 20);
            this.label32.TabIndex = 247;
            this.label32.Text = "键值(16进制)";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label31.Location = new System.Drawing.Point(193, 52);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(91, 20);
            this.label31.TabIndex = 246;
            this.label31.Text = "键值(16进制)";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label30.Location = new System.Drawing.Point(397, 52);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(65, 20);
            this.label30.TabIndex = 245;
            this.label30.Text = "按键使能";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label29.Location = new System.Drawing.Point(65, 52);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(65, 20);
            this.label29.TabIndex = 244;
            this.label29.Text = "按键使能";
            // 
            // S16_ALLKey_ON
            // 
            this.S16_ALLKey_ON.Location = new System.Drawing.Point(620, 13);
            this.S16_ALLKey_ON.Name = "S16_ALLKey_ON";
            this.S16_ALLKey_ON.Size = new System.Drawing.Size(87, 27);
            this.S16_ALLKey_ON.TabIndex = 242;
            this.S16_ALLKey_ON.Text = "开启全部";
            this.S16_ALLKey_ON.UseVisualStyleBackColor = true;
            this.S16_ALLKey_ON.Click += new System.EventHandler(this.S16_ALLKey_ON_Click);
            // 
            // ScanLine_Setting2
            // 
            this.ScanLine_Setting2.Controls.Add(this.label24);
            this.ScanLine_Setting2.Controls.Add(this.label15);
            this.ScanLine_Setting2.Controls.Add(this.label14);
            this.ScanLine_Setting2.Controls.Add(this.Line12_S16);
            this.ScanLine_Setting2.Controls.Add(this.Line11_S16);
            this.ScanLine_Setting2.Controls.Add(this.Line10_S16);
            this.ScanLine_Setting2.Controls.Add(this.label16);
            this.ScanLine_Setting2.Controls.Add(this.label18);
            this.ScanLine_Setting2.Controls.Add(this.label19);
            this.ScanLine_Setting2.Controls.Add(this.Line9_S16);
            this.ScanLine_Setting2.Controls.Add(this.Line8_S16);
            this.ScanLine_Setting2.Controls.Add(this.Line7_S16);
            this.ScanLine_Setting2.Controls.Add(this.label7);
            this.ScanLine_Setting2.Controls.Add(this.label8);
            this.ScanLine_Setting2.Controls.Add(this.label9);
            this.ScanLine_Setting2.Controls.Add(this.label10);
            this.ScanLine_Setting2.Controls.Add(this.label11);
            this.ScanLine_Setting2.Controls.Add(this.label12);
            this.ScanLine_Setting2.Controls.Add(this.Line6_S16);
            this.ScanLine_Setting2.Controls.Add(this.Line5_S16);
            this.ScanLine_Setting2.Controls.Add(this.Line4_S16);
            this.ScanLine_Setting2.Controls.Add(this.Line3_S16);
            this.ScanLine_Setting2.Controls.Add(this.Line2_S16);
            this.ScanLine_Setting2.Controls.Add(this.Line1_S16);
            this.ScanLine_Setting2.Location = new System.Drawing.Point(7, 9);
            this.ScanLine_Setting2.Name = "ScanLine_Setting2";
            this.ScanLine_Setting2.Size = new System.Drawing.Size(716, 91);
            this.ScanLine_Setting2.TabIndex = 94;
            this.ScanLine_Setting2.TabStop = false;
            this.ScanLine_Setting2.Text = "[行扫描通道设置]";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(588, 54);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(47, 20);
            this.label24.TabIndex = 74;
            this.label24.Text = "IO 12:";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(467, 54);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(47, 20);
            this.label15.TabIndex = 73;
            this.label15.Text = "IO 11:";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(346, 54);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(47, 20);
            this.label14.TabIndex = 72;
            this.label14.Text = "IO 10:";
            // 
            // Line12_S16
            // 
            this.Line12_S16.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Line12_S16.FormattingEnabled = true;
            this.Line12_S16.Location = new System.Drawing.Point(645, 50);
            this.Line12_S16.Name = "Line12_S16";
            this.Line12_S16.Size = new System.Drawing.Size(54, 28);
            this.Line12_S16.TabIndex = 71;
            this.Line12_S16.SelectionChangeCommitted += new System.EventHandler(this.Line_S16_SelectedIndexChanged);
            // 
            // Line11_S16
            // 
            this.Line11_S16.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Line11_S16.FormattingEnabled = true;
            this.Line11_S16.Location = new System.Drawing.Point(524, 50);
            this.Line11_S16.Name = "Line11_S16";
            this.Line11_S16.Size = new System.Drawing.Size(54, 28);
            this.Line11_S16.TabIndex = 70;
            this.Line11_S16.SelectionChangeCommitted += new System.EventHandler(this.Line_S16_SelectedIndexChanged);
            // 
            // Line10_S16
            // 
            this.Line10_S16.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Line10_S16.FormattingEnabled = true;
            this.Line10_S16.Location = new System.Drawing.Point(403, 50);
            this.Line10_S16.Name = "Line10_S16";
            this.Line10_S16.Size = new System.Drawing.Size(54, 28);
            this.Line10_S16.TabIndex = 69;
            this.Line10_S16.SelectionChangeCommitted += new System.EventHandler(this.Line_S16_SelectedIndexChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(233, 54);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(39, 20);
            this.label16.TabIndex = 68;
            this.label16.Text = "IO 9:";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(120, 54);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(39, 20);
            this.label18.TabIndex = 64;
            this.label18.Text = "IO 8:";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(7, 54);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(39, 20);
            this.label19.TabIndex = 63;
            this.label19.Text = "IO 7:";
            // 
            // Line9_S16
            // 
            this.Line9_S16.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Line9_S16.FormattingEnabled = true;
            this.Line9_S16.Location = new System.Drawing.Point(282, 50);
            this.Line9_S16.Name = "Line9_S16";
            this.Line9_S16.Size = new System.Drawing.Size(54, 28);
            this.Line9_S16.TabIndex = 60;
            this.Line9_S16.SelectionChangeCommitted += new System.EventHandler(this.Line_S16_SelectedIndexChanged);
            // 
            // Line8_S16
            // 
            this.Line8_S16.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Line8_S16.FormattingEnabled = true;
            this.Line8_S16.Location = new System.Drawing.Point(169, 50);
            this.Line8_S16.Name = "Line8_S16";
            this.Line8_S16.Size = new System.Drawing.Size(54, 28);
            this.Line8_S16.TabIndex = 58;
            this.Line8_S16.SelectionChangeCommitted += new System.EventHandler(this.Line_S16_SelectedIndexChanged);
            // 
            // Line7_S16
            // 
            this.Line7_S16.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Line7_S16.FormattingEnabled = true;
            this.Line7_S16.Location = new System.Drawing.Point(56, 50);
            this.Line7_S16.Name = "Line7_S16";
            this.Line7_S16.Size = new System.Drawing.Size(54, 28);
            this.Line7_S16.TabIndex = 57;
            this.Line7_S16.SelectionChangeCommitted += new System.EventHandler(this.Line_S16_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
        }
    }
}
