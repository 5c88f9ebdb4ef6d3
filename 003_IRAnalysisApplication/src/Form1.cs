using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace IR_Analysis_Application
{
    public partial class Form1 : Form
    {
        #region 全局变量
        //工程设置：扫描通道（1-6 / 1-12）、按键使能（"1"/"0"）与键值，下标0不用
        string[] S08_IO_Data = new string[7];
        string[] S08_KeyEn = Enumerable.Repeat("0", 16).ToArray();
        string[] S08_Code_Value = Enumerable.Repeat("", 16).ToArray();
        string[] S16_IO_Data = new string[13];
        string[] S16_KeyEn = Enumerable.Repeat("0", 67).ToArray();
        string[] S16_Code_Value = Enumerable.Repeat("", 67).ToArray();
        bool Project_GenerateErr_FLAG = false;
        /// <summary>
        /// Captured at the end of IR_Application_ServiceTime. It therefore holds either the
        /// versioned title or the days-left text that replaced it.
        /// </summary>
        string default_Title;
        bool S08_ALLKey_ON_FLAG = false;
        bool S16_ALLKey_ON_FLAG = false;
        //IR_Watch
        SerialPort sp;
        /// <summary>
        /// When set, hiding the IR_Watch page also invokes Connect_Uart_Click.
        /// </summary>
        bool UART_OpenFLAG = false;
        /// <summary>
        /// False selects the test-mode caption and prompt when the IR_Watch page is shown; true
        /// selects the learning-mode ones.
        /// </summary>
        bool IR_Watch_Mode_FLAG = false;
        /// <summary>
        /// Makes Search_Uart_Click run only on the first time the IR_Watch page is shown.
        /// </summary>
        bool IRWatch_FirstDis_FLAG = false;
        string Decode_Data;
        int Decode_DataMode;
        int Decode_Data_Count = 0;
        int RecData_Count = 0;
        List<string> Decode_Data_Storage = new List<string>();
        string[] KeyData_Cache = new string[31];
        string[] IRWatch_30KeyData = new string[30];
        //子窗口：按键布局（Form4/Form5）、使用说明（Form2）、关于（Form3）
        public static Form fm;
        public static string[] juzhen_state = new string[13];
        /// <summary>
        /// Static, so it is shared by every Form1 instance. The help menu handler closes and clears
        /// any window held here before opening a new one.
        /// </summary>
        public static Form User_data_Form;
        public static Form About_Form;
        #endregion

        public Form1()
        {
            InitializeComponent();
        }

        #region 窗体加载
        private void Form1_Load(object sender, EventArgs e)
        {
            // The version is appended before the expiry check, because that check may overwrite
            // Text completely when fewer than five days remain.
            Text += IR_Analysis_Application.Properties.Settings.Default.APP_Version;        //版本显示
            IR_Application_ServiceTime();                                                   //软件有效期判断
            // The save folder starts from the Route_Back application setting. The config file and
            // the folder dialog can later overwrite it.
            Project_SaveLocation.Text = IR_Analysis_Application.Properties.Settings.Default.Route_Back;//载入工程路径


            //---------------------------------------------------工程设置--------------------------------------------------------

            Infrared_Protocol_SEL.Items.Add("NEC协议");
            Infrared_Protocol_SEL.Items.Add("Sherp协议");
            Infrared_Protocol_SEL.Items.Add("Philips RC5协议");
            Infrared_Protocol_SEL.Items.Add("Philips RC6协议");
            Infrared_Protocol_SEL.Items.Add("Sony SIRC协议");
            Infrared_Protocol_SEL.Items.Add("Nokia NRC17协议");
            // The item order defines the index saved as Infrared_Protocol_SEL in the config file.
            // Reordering or inserting items changes what existing files select.
            Infrared_Protocol_SEL.SelectedIndex = 0;

            PWM_Hz.Items.Add("36KHz");
            PWM_Hz.Items.Add("38KHz");
            PWM_Hz.Items.Add("40KHz");
            // Index 1 is 38KHz. PWM_Hz and PWM_Duty are also saved by index, so their item order
            // must stay fixed.
            PWM_Hz.SelectedIndex = 1;

            PWM_Duty.Items.Add("1/2");
            PWM_Duty.Items.Add("1/3");
            PWM_Duty.Items.Add("1/4");
            PWM_Duty.SelectedIndex = 0;

            //----------------------------------------------------型号设置----------------------------------------------------

            MCU_Type_List.Items.Add("PMR210");
            MCU_Type_List.SelectedIndex = 0;

            MCU_Package_List.Items.Add("S08A");
            MCU_Package_List.Items.Add("S08B");

            MCU_Package_List.Items.Add("S16A");
            MCU_Package_List.Items.Add("S16B");
            MCU_Package_List.Items.Add("S16C");
            MCU_Package_List.Items.Add("S16D");
            // The package is saved by SelectedIndex, so this order (S08A, S08B, S16A to S16D) is
            // part of the config file format.
            MCU_Package_List.SelectedIndex = 0;

            //--------------------------------------------------扫描按键设置---------------------------------------------------
            ComboBox comboBox;
            GroupBox groupBox;

            // Only direct ComboBox children of ScanLine_Setting are filled. The scan line number
            // is the text between "ne" and "_S" in the control name, e.g. a name like Line3_S08
            // gives "3". A name where that text is not numeric makes Convert.ToInt32 throw during
            // load.
            foreach (Control control in ScanLine_Setting.Controls)
            {
                if (control is ComboBox)
                {
                    comboBox = (ComboBox)control;
                    comboBox.Items.Add("");
                    comboBox.Items.Add("PA0");
                    comboBox.Items.Add("PA3");
                    comboBox.Items.Add("PA4");
                    comboBox.Items.Add("PA5");
                    comboBox.Items.Add("PA6");
                    if (!(Convert.ToInt32(Search_string(comboBox.Name, "ne", "_S")) == 1) && (!(Convert.ToInt32(Search_string(comboBox.Name, "ne", "_S")) == 2)))
                    {
                        comboBox.Items.Add("GND");
                    }
                    // Item 0 is the empty string, so each line starts unassigned. An unassigned
                    // line is saved as an empty value.
                    comboBox.SelectedIndex = 0;
                }
            }

            // The S16 list adds PA7 and PB1 to PB7 to the S08 pins. The same naming rule and GND
            // rule apply to its line numbers.
            foreach (Control control in ScanLine_Setting2.Controls)
            {
                if (control is ComboBox)
                {
                    comboBox = (ComboBox)control;
                    comboBox.Items.Add("");
                    comboBox.Items.Add("PA0");
                    comboBox.Items.Add("PA3");
                    comboBox.Items.Add("PA4");
                    comboBox.Items.Add("PA5");
                    comboBox.Items.Add("PA6");
                    comboBox.Items.Add("PA7");
                    comboBox.Items.Add("PB1");
                    comboBox.Items.Add("PB2");
                    comboBox.Items.Add("PB3");
                    comboBox.Items.Add("PB4");
                    comboBox.Items.Add("PB5");
                    comboBox.Items.Add("PB6");
                    comboBox.Items.Add("PB7");
                    if (!(Convert.ToInt32(Search_string(comboBox.Name, "ne", "_S")) == 1) && (!(Convert.ToInt32(Search_string(comboBox.Name, "ne", "_S")) == 2)))
                    {
                        comboBox.Items.Add("GND");
                    }
                    comboBox.SelectedIndex = 0;
                }
            }
            //--------------------------------------------------背景颜色-------------------------------------------

            menuStrip1.BackColor = Properties.Settings.Default.Theme_Title;
            BackColor = Properties.Settings.Default.Theme_Back;
            About_Project.BackColor = Properties.Settings.Default.Theme_Back;
            groupBox113.BackColor = Properties.Settings.Default.Theme_Back;
            About_Package.BackColor = Properties.Settings.Default.Theme_Back;
            Dis_Package.BackColor = Properties.Settings.Default.Theme_Back;
            About_Key.BackColor = Properties.Settings.Default.Theme_Back;
            S08.BackColor = Properties.Settings.Default.Theme_Back;
            S16.BackColor = Properties.Settings.Default.Theme_Back;

            // Cleared before any IR_Watch data arrives, so the list starts empty on every load.
            IRWatch_SendData.Items.Clear();
            foreach (Control control in About_Key.Controls)
            {
                if (control is GroupBox)
                {
                    groupBox = (GroupBox)control;
                    groupBox.BackColor = Properties.Settings.Default.Theme_Back;
                }
                if (control is ComboBox)
                {
                    comboBox = (ComboBox)control;
                    comboBox.BackColor = Properties.Settings.Default.Theme_Back;
                }
            }
            //-------------------------------------------------IR_Watch------------------------------------------------
            IR_Watch_Protocol_SEL.Items.Add("NEC协议");
            IR_Watch_Protocol_SEL.Items.Add("Sherp协议");
            IR_Watch_Protocol_SEL.Items.Add("Philips RC5协议");
            IR_Watch_Protocol_SEL.Items.Add("Philips RC6协议");
            IR_Watch_Protocol_SEL.Items.Add("Sony SIRC协议");
            IR_Watch_Protocol_SEL.Items.Add("Nokia NRC17协议");
            IR_Watch_Protocol_SEL.SelectedIndex = 0;

            IR_Watch_Hz.Items.Add("36KHz");
            IR_Watch_Hz.Items.Add("38KHz");
            IR_Watch_Hz.Items.Add("40KHz");
            IR_Watch_Hz.SelectedIndex = 1;

            IR_Watch_Duty.Items.Add("1/2");
            IR_Watch_Duty.Items.Add("1/3");
            IR_Watch_Duty.Items.Add("1/4");
            IR_Watch_Duty.SelectedIndex = 0;

            // Only combo boxes one level inside the group boxes of IR_Watch_30Keys get the
            // protocol short names. Index 0 is empty, so each starts with no protocol chosen.
            foreach (Control control in IR_Watch_30Keys.Controls)
            {
                if (control is GroupBox)
                {
                    foreach (Control control3 in control.Controls)
                    {
                        if (control3 is ComboBox)
                        {
                            comboBox = (ComboBox)control3;
                            comboBox.Items.Add("");
                            comboBox.Items.Add("NEC");
                            comboBox.Items.Add("Sherp");
                            comboBox.Items.Add("RC5");
                            comboBox.Items.Add("RC6");
                            comboBox.Items.Add("SIRC");
                            comboBox.Items.Add("NRC17");
                            comboBox.SelectedIndex = 0;
                        }
                    }
                }
            }

            Find_IDE_Version();
            主题ToolStripMenuItem.Visible = false;
            // The handler is run once directly, with the event args passed as sender too. It must
            // not cast sender to a control.
            Key_Check_CheckedChanged(e, e);
        }
        #endregion

        private void IR_Application_ServiceTime()
        {
            try
            {
                // TimeSpan.Days truncates toward zero. For example, a Close_Date ten hours in the
                // past gives a span of minus ten hours and Days 0, so that case falls into the
                // under-five-days branch, not the expiry one. Expiry needs at least a full day
                // past the date.
                TimeSpan span = IR_Analysis_Application.Properties.Settings.Default.Close_Date - DateTime.Now;
                int DaysLeft = span.Days;
                // The process exits only when the box returns OK. Otherwise loading continues.
                if (DaysLeft < 0)
                {
                    if (MessageBox.Show("软件使用已到期！\r\n请及时更新软件！\r\n", "提示") == DialogResult.OK)
                    {
                        Environment.Exit(0);
                    }
                }
                else if (DaysLeft < 5)
                {
                    // This replaces the whole title, including the version appended in Form1_Load.
                    Text = "软件可用天数：" + Convert.ToString(DaysLeft) + "天";
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("捕获异常： " + ex.ToString());
            }
            // Runs even after an exception, so default_Title is always set once loading reaches
            // this method.
            default_Title = Text;
        }

        /// <summary>
        /// Returns the text between the first occurrence of s1 and the next occurrence of s2 after
        /// it. For example, ("-PWM_Hz：1-", "z：", "-") gives pos1 just past "z：" and returns "1".
        /// The same call with ("-P", "z：") returns "WM_H", which is how Config_File_Open recognises
        /// each header line.
        /// </summary>
        public static String Search_string(String s, String s1, String s2)
        {
            int pos1 = s.IndexOf(s1, 0) + s1.Length;
            // If s2 does not occur after pos1, IndexOf returns -1 and Substring throws
            // ArgumentOutOfRangeException. Callers therefore need every delimiter present.
            int pos2 = s.IndexOf(s2, pos1);
            return s.Substring(pos1, pos2 - pos1);
        }

        #region 配置文件
        private void 打开配置参数ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog
            {
                InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal),
                Filter = "文本文件 (*.ini)|*.ini|所有文件 (*.*)|*.*",
                RestoreDirectory = true,
                FilterIndex = 1
            };
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // Every exception from parsing lands in this catch, including a short file, a
                // missing delimiter or a bad index. Settings applied before the failure stay
                // changed.
                try
                {
                    Config_File_Open(openFileDialog.FileName);
                    MessageBox.Show("配置文件读取成功！", "提示");
                }
                catch
                {
                    MessageBox.Show("配置文件读取错误！", "提示");
                }
            }
        }

        /// <summary>
        /// The suggested name is the project name, an underscore, today's date as yyyyMMdd, and
        /// .ini.
        /// </summary>
        private void 保存配置参数ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog
            {
                InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Personal),
                Filter = "文本文件 (*.ini)|*.ini|所有文件 (*.*)|*.*",
                DefaultExt = ".txt",
                FileName = Project_SaveName.Text + "_" + DateTime.Now.ToString("yyyyMMdd") + ".ini"
            };
            // Saving has no try block, so an I/O error from Config_File_Save propagates out of
            // this handler.
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                Config_File_Save(saveFileDialog.FileName);
                MessageBox.Show("配置文件保存成功！", "提示");
            }
        }

        /// <summary>
        /// Reads a configuration file written by Config_File_Save back into the form.
        /// </summary>
        private void Config_File_Open(string FileName)
        {
            // All data comes from File.ReadAllLines, which decodes as UTF-8 by default. This
            // matches File.WriteAllText in Config_File_Save, so the full-width colons round-trip.
            using (StreamReader sr = new StreamReader(FileName, System.Text.Encoding.Default))
            {
                // Records are read by fixed position, not by name. The file needs the 107 lines
                // Config_File_Save writes; fewer lines throw IndexOutOfRangeException.
                String[] InforMation_Before = System.IO.File.ReadAllLines(FileName);

                // Each header check compares the text between the leading dash plus first letter
                // and the last letter plus full-width colon. That is why the expected strings are
                // the field names without their first and last letters. A mismatch leaves the
                // field unchanged.
                if ("roject_Nam" == Search_string(InforMation_Before[0], "-P", "e：")) { Project_SaveName.Text = Search_string(InforMation_Before[0], "e：", "-"); }
                // The path runs from after "n：" to one character before the line end. This drops
                // only the trailing "-", so hyphens inside the path survive. For example,
                // "-Project_Location：D:\a-b\-" yields "D:\a-b\".
                if ("roject_Locatio" == Search_string(InforMation_Before[2], "-P", "n：")) { Project_SaveLocation.Text = InforMation_Before[2].Substring(InforMation_Before[2].IndexOf("n：", 0) + "n：".Length, InforMation_Before[2].Length - InforMation_Before[2].IndexOf("n：", 0) - "n：".Length - 1); }
                // Indices are applied without range checks. An out-of-range or non-numeric
                // value throws into the caller's catch, and the fields already set stay
                // changed.
                if ("nfrared_Protocol_SE" == Search_string(InforMation_Before[3], "-I", "L：")) { Infrared_Protocol_SEL.SelectedIndex = Convert.ToInt32(Search_string(InforMation_Before[3], "L：", "-")); }
                if ("WM_H" == Search_string(InforMation_Before[4], "-P", "z：")) { PWM_Hz.SelectedIndex = Convert.ToInt32(Search_string(InforMation_Before[4], "z：", "-")); }
                if ("WM_Dut" == Search_string(InforMation_Before[5], "-P", "y：")) { PWM_Duty.SelectedIndex = Convert.ToInt32(Search_string(InforMation_Before[5], "y：", "-")); }
                // The type is restored by Text, unlike the other lists, which are restored by
                // index.
                if ("CU_Type_Lis" == Search_string(InforMation_Before[6], "-M", "t：")) { MCU_Type_List.Text = Search_string(InforMation_Before[6], "t：", "-"); }
                // The saved line also carries "-" and the package name after the index. Parsing
                // stops at the first "-", so that name is ignored here.
                if ("CU_Package_Lis" == Search_string(InforMation_Before[7], "-M", "t：")) { MCU_Package_List.SelectedIndex = Convert.ToInt32(Search_string(InforMation_Before[7], "t：", "-")); }

                int number;
                ComboBox comboBox;
                CheckBox checkBox;
                TextBox textBox;

                for (int i = 1; i < S08_IO_Data.Length; i++)//存储数据
                {
                    S08_IO_Data[i] = Search_string(InforMation_Before[7 + i], ":", "-");
                }
                // A key line such as "S08_KeyEn3:1*ABCD-" yields the enable flag "1" and the code
                // "ABCD". A code containing "-" is cut at that character.
                for (int i = 1; i < S08_KeyEn.Length; i++)
                {
                    S08_KeyEn[i] = Search_string(InforMation_Before[13 + i], ":", "*");
                    S08_Code_Value[i] = Search_string(InforMation_Before[13 + i], "*", "-");
                }

                for (int i = 1; i < S16_IO_Data.Length; i++)//存储数据
                {
                    S16_IO_Data[i] = Search_string(InforMation_Before[28 + i], ":", "-");
                }
                for (int i = 1; i < S16_KeyEn.Length; i++)
                {
                    S16_KeyEn[i] = Search_string(InforMation_Before[40 + i], ":", "*");
                    S16_Code_Value[i] = Search_string(InforMation_Before[40 + i], "*", "-");
                }
                sr.Close();

                // The arrays are pushed back into the controls only after all lines are parsed, so
                // a parse failure leaves the controls unchanged, except the header fields already
                // set.
                foreach (Control control in ScanLine_Setting.Controls)
                {
                    if (control is ComboBox)
                    {
                        comboBox = (ComboBox)control;
                        number = Convert.ToInt32(Search_string(comboBox.Name, "ne", "_S"));
                        comboBox.SelectedIndex = comboBox.Items.IndexOf(S08_IO_Data[number]);
                        Line_S08_SelectedIndexChanged(null, null);
                    }
                }
                // The key number is taken from the text between "ey" and "_C" in each CheckBox
                // name. A stored "0" unchecks the box; any other value, including an empty string,
                // checks it.
                foreach (Control control in KeySetting_S08.Controls)
                {
                    if (control is GroupBox)
                    {
                        foreach (Control control1 in (control as GroupBox).Controls)
                        {
                            if (control1 is CheckBox)
                            {
                                checkBox = (CheckBox)control1;
                                number = Convert.ToInt32(Search_string(checkBox.Name, "ey", "_C"));
                                if (S08_KeyEn[number] == "0")
                                {
                                    checkBox.Checked = false;
                                }
                                else
                                {
                                    checkBox.Checked = true;
                                }
                            }
                            else if (control1 is TextBox)
                            {
                                textBox = (TextBox)control1;
                                // TextBox names use "_D" as the end delimiter, so each code box
                                // finds its key slot independently of the matching check box.
                                textBox.Text = S08_Code_Value[Convert.ToInt32(Search_string(textBox.Name, "ey", "_D"))];
                            }
                        }
                    }
                }

                // Same restore as for S08, against ScanLine_Setting2 and the 12-line arrays.
                foreach (Control control in ScanLine_Setting2.Controls)
                {
                    if (control is ComboBox)
                    {
                        comboBox = (ComboBox)control;
                        number = Convert.ToInt32(Search_string(comboBox.Name, "ne", "_S"));
                        comboBox.SelectedIndex = comboBox.Items.IndexOf(S16_IO_Data[number]);
                        Line_S16_SelectedIndexChanged(null, null);
                    }
                }
                // Same key restore as for S08, using S16_KeyEn and S16_Code_Value with key numbers
                // 1 to 66.
                foreach (Control control in KeySetting_S16.Controls)
                {
                    if (control is GroupBox)
                    {
                        foreach (Control control1 in (control as GroupBox).Controls)
                        {
                            if (control1 is CheckBox)
                            {
                                checkBox = (CheckBox)control1;
                                number = Convert.ToInt32(Search_string(checkBox.Name, "ey", "_C"));
                                if (S16_KeyEn[number] == "0")
                                {
                                    checkBox.Checked = false;
                                }
                                else
                                {
                                    checkBox.Checked = true;
                                }
                            }
                            else if (control1 is TextBox)
                            {
                                textBox = (TextBox)control1;
                                textBox.Text = S16_Code_Value[Convert.ToInt32(Search_string(textBox.Name, "ey", "_D"))];
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes the form's settings to a configuration file at path.
        /// </summary>
        private void Config_File_Save(string path)
        {
            // Each header record is written as "-Name：value-". Joining them with "-\r\n-" gives
            // every line both its leading and trailing dash, which Config_File_Open needs as
            // delimiters. The date line is written but never read back.
            string contents = "-Project_Name：" + Project_SaveName.Text + "-\r\n-Project_Date：" + DateTime.Now.ToString("yyyyMMddHHmm") + "-\r\n-"
                + "Project_Location：" + Project_SaveLocation.Text + "-\r\n-"
                + "Infrared_Protocol_SEL：" + Infrared_Protocol_SEL.SelectedIndex + "-\r\n-"
                + "PWM_Hz：" + PWM_Hz.SelectedIndex + "-\r\n-"
                + "PWM_Duty：" + PWM_Duty.SelectedIndex + "-\r\n-"
                + "MCU_Type_List：" + MCU_Type_List.Text + "-\r\n-"
                + "MCU_Package_List：" + MCU_Package_List.SelectedIndex + "-" + MCU_Package_List.Text + "\r\n";

            // The key enable and code arrays are written as they stand after Save_KeyData(false).
            // Only the pin arrays are refreshed from controls in this method.
            Save_KeyData(false);
            int number;
            ComboBox comboBox;
            foreach (Control control in ScanLine_Setting.Controls)
            {
                if (control is ComboBox)
                {
                    comboBox = (ComboBox)control;
                    number = Convert.ToInt32(Search_string(comboBox.Name, "ne", "_S"));
                    // A combo box with no selection gives a null SelectedItem, which
                    // Convert.ToString turns into an empty string. It is then saved as an empty
                    // value.
                    S08_IO_Data[number] = Convert.ToString(comboBox.SelectedItem);
                }
            }
            foreach (Control control in ScanLine_Setting2.Controls)
            {
                if (control is ComboBox)
                {
                    comboBox = (ComboBox)control;
                    number = Convert.ToInt32(Search_string(comboBox.Name, "ne", "_S"));
                    S16_IO_Data[number] = Convert.ToString(comboBox.SelectedItem);
                }
            }
            // The section order and counts here (6, 15, 12, 66 lines after 8 header lines) must
            // match the fixed offsets in Config_File_Open.
            for (int i = 1; i < S08_IO_Data.Length; i++)//存储数据
            {
                contents += "S08_IO_Data" + i + ":" + S08_IO_Data[i] + "-\r\n";
            }
            for (int i = 1; i < S08_KeyEn.Length; i++)
            {
                contents += "S08_KeyEn" + i + ":" + S08_KeyEn[i] + "*" + S08_Code_Value[i] + "-\r\n";
            }
            for (int i = 1; i < S16_IO_Data.Length; i++)//存储数据
            {
                contents += "S16_IO_Data" + i + ":" + S16_IO_Data[i] + "-\r\n";
            }
            for (int i = 1; i < S16_KeyEn.Length; i++)
            {
                contents += "S16_KeyEn" + i + ":" + S16_KeyEn[i] + "*" + S16_Code_Value[i] + "-\r\n";
            }

            // WriteAllText overwrites any existing file and writes UTF-8, matching the default
            // decoding of ReadAllLines on open.
            File.WriteAllText(path, contents);
        }

        #endregion

        #region IR_Watch
        /// <summary>
        /// Toggles between the key-settings area and the IR_Watch page, so exactly one of the two
        /// is visible after each click.
        /// </summary>
        private void IRWatchToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!IR_Watch_Page.Visible)
            {
                About_Key.Visible = false;
                IR_Watch_Page.Visible = true;
                // The serial port search runs only on the first display. Later displays keep
                // whatever port list is already present.
                if(!IRWatch_FirstDis_FLAG)
                {
                    Search_Uart_Click(e, e);
                }
                IRWatch_FirstDis_FLAG = true;
                if (!IR_Watch_Mode_FLAG)
                {
                    IR_Watch_Page.Text = "[IR_Watch][测试模式]";
                    MessageBox.Show("当前为测试模式！", "提示");
                }
                else
                {
                    IR_Watch_Page.Text = "[IR_Watch][学习模式]";
                    MessageBox.Show("当前为学习模式！", "提示");
                }

            }
            else
            {
                About_Key.Visible = true;
                IR_Watch_Page.Visible = false;
                // Hiding the page while UART_OpenFLAG is set calls the connect handler, so the
                // port state is dealt with before the page disappears.
                if (UART_OpenFLAG) { Connect_Uart_Click(e, e); }
            }

        }
        #endregion

        #region 软件协助
        private void 使用说明ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Both branches open a new Form2. A window held in User_data_Form is closed and
            // cleared first.
            if (User_data_Form != null)
            {
                User_data_Form.Close();
                User_data_Form = null;
                Form2 MyForm = new Form2();
                MyForm.Show();
            }
            else
            {
                Form2 MyForm = new Form2();
                MyForm.Show();
            }
        }

        private void 关于ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same pattern as the help window, using About_Form and Form3.
            if (About_Form != null)
            {
                About_Form.Close();
                About_Form = null;
                Form3 MyForm = new Form3();
                MyForm.Show();
            }
            else
            {
                Form3 MyForm = new Form3();
                MyForm.Show();
            }
        }
        #endregion

        #region 工程文件生成
        private void Project_Location_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fd = new FolderBrowserDialog
            {
                Description = "请选择文件路径"
            };
            // Cancelling the dialog leaves the current save location unchanged.
            if (fd.ShowDialog() == DialogResult.OK)
            {
                // The trailing separator is followed by "/" when file paths are built below;
                // a doubled separator is accepted.
                Project_SaveLocation.Text = fd.SelectedPath + Path.DirectorySeparatorChar;
            }
        }
        /// <summary>
        /// Writes the main C source into a subfolder named after the project. Its content is fixed
        /// apart from the version and timestamp; the protocol, pin and key settings do not appear
        /// in it.
        /// </summary>
        private void Project_Main_C()
        {
            // The subfolder must already exist. StreamWriter does not create it and throws
            // DirectoryNotFoundException otherwise. An existing file is overwritten.
            string path = Project_SaveLocation.Text + "/" + Project_SaveName.Text + "/" + Project_SaveName.Text + ".C";
            // GB2312 is used for all generated files, so the Chinese comments in them are encoded
            // that way rather than in UTF-8.
            TextWriter tw = new StreamWriter(path, false, Encoding.GetEncoding("GB2312"));

            // DateTime.Now.ToString() follows the current culture, so the stamp format varies
            // between machines.
            tw.WriteLine("/*本工程由IRGT V" + Properties.Settings.Default.APP_Version + "生成*/");
            tw.WriteLine("/*日期：" + DateTime.Now.ToString() + "*/");
            tw.WriteLine("#include\t\"extern.h\"");
            tw.WriteLine("#include\t\"IR_Send.srt\"");
            tw.WriteLine("");
            tw.WriteLine("void\tFPPA0 (void)");
            tw.WriteLine("{");
            tw.WriteLine("\t.ADJUST_IC\tSYSCLK=IHRC/8, IHRC=16MHz,Init_RAM;");
            tw.WriteLine("");
            tw.WriteLine("\t//初始IO设置，Key Scan脚位在按键扫描时自动修改");
            tw.WriteLine("\tPAPH = 0xFF;");
            tw.WriteLine("\tPAC = 0x00;");
            tw.WriteLine("\tPBPH = 0xFE;");
            tw.WriteLine("\tPBC = 0x01;//PB.0必须输出");
            tw.WriteLine("");
            tw.WriteLine("\tIR_Init();");
            tw.WriteLine("\tT16_Init();");
            tw.WriteLine("\t$ T16M stop;");
            tw.WriteLine("\tENGINT;");
            tw.WriteLine("");
            tw.WriteLine("\tSleep_Sign = 1;");
            tw.WriteLine("");
            tw.WriteLine("\twhile (1)");
            tw.WriteLine("\t{");
            tw.WriteLine("        Scan_Key();");
            tw.WriteLine("\t\tKey_code_value();");
            tw.WriteLine("\t\tif(Sleep_Sign)");
            tw.WriteLine("\t\t{");
            tw.WriteLine("\t\t\tSleep_Mode();");
            tw.WriteLine("\t\t\tSleep_Sign = 0;");
            tw.WriteLine("\t\t}");
            tw.WriteLine("\t}");
            tw.WriteLine("}");
            tw.WriteLine("");
            tw.WriteLine("");
            tw.WriteLine("void\tInterrupt (void)");
            tw.WriteLine("{");
            tw.WriteLine("\tpushaf;");
            tw.WriteLine("");
            tw.WriteLine("\tif (Intrq.T16)");
            tw.WriteLine("\t{");
            tw.WriteLine("\t\tstt16\tReload_T16;");
            tw.WriteLine("\t\tSend_code();");
            tw.WriteLine("\t\tIntrq.T16\t=\t0;");
            tw.WriteLine("\t}");
            tw.WriteLine("");
            tw.WriteLine("\tpopaf;");
            tw.WriteLine("}");
            tw.WriteLine("");
            tw.WriteLine("");

            tw.Close();
        }
        /// <summary>
        /// Writes the project list. The file names in it are built from Project_SaveName exactly as
        /// the .C and .PRE writers build theirs, so all must use the same name.
        /// </summary>
        private void Project_PRJ()
        {
            string path = Project_SaveLocation.Text + "/" + Project_SaveName.Text + "/" + Project_SaveName.Text + ".PRJ";
            TextWriter tw = new StreamWriter(path, false, Encoding.GetEncoding("GB2312"));

            tw.WriteLine("[INI]");
            tw.WriteLine("PROJECT=PRE_FILE");
            tw.WriteLine("[LINKS]");
            // The "~" prefix is written before each listed file name, matching the entries under
            // every section of this file.
            tw.WriteLine("~" + Project_SaveName.Text + ".C");
            tw.WriteLine("[HEAD]");
            tw.WriteLine("~extern.h");
            tw.WriteLine("~IR_LIB.h");
            tw.WriteLine("[DEPEND]");
            // Depends on PMR210.INC and IR_Send.SRT by fixed names, regardless of MCU_Type_List or
            // the selected protocol.
            tw.WriteLine("~$:INC_PDK\\PMR210.INC");
            tw.WriteLine("~" + Project_SaveName.Text + ".PRE");
            tw.WriteLine("~IR_Send.SRT");
            tw.WriteLine("[Ram_Break]");
            tw.WriteLine("Break1=No 0000");
            tw.WriteLine("Break2=No 0000");
            tw.WriteLine("Break3=No 0000");
            tw.WriteLine("Break4=No 0000");
            tw.WriteLine("[Stack_Break]");
            tw.WriteLine("Break1=Au 0000 00FF");
            tw.WriteLine("Break2=Au 0000 00FF");
            tw.WriteLine("Break3=Au 0000 00FF");
            tw.WriteLine("Break4=Au 0000 00FF");
            tw.WriteLine("Break5=Au 0000 00FF");
            tw.WriteLine("Break6=Au 0000 00FF");
            tw.WriteLine("Break7=Au 0000 00FF");
            tw.WriteLine("Break8=Au 0000 00FF");
            tw.WriteLine("[Ctrl_Break]");
            tw.WriteLine("Mark=51 1");
            tw.WriteLine("ICE=0 6 2 AF0");
            tw.WriteLine("[PRE]");
            tw.WriteLine("~" + Project_SaveName.Text + ".PRJ");
            tw.WriteLine("~" + Project_SaveName.Text + ".PRE");
            tw.WriteLine("");
            tw.WriteLine("");

            tw.Close();
        }
        /// <summary>
        /// Writes the chip definition file that the .PRJ lists under [DEPEND] and [PRE].
        /// </summary>
        private void Project_PRE()
        {
            string path = Project_SaveLocation.Text + "/" + Project_SaveName.Text + "/" + Project_SaveName.Text + ".PRE";
            TextWriter tw = new StreamWriter(path, false, Encoding.GetEncoding("GB2312"));

            tw.WriteLine("");
            // The chip is always written as PMR210; MCU_Type_List is not consulted here.
            tw.WriteLine(".CHIP\tPMR210");
            tw.WriteLine("//{{PADAUK_CODE_OPTION");
            tw.WriteLine("\t.Code_Option\tBootup_Time\tSlow\t\t// 2048 ILRC");
            tw.WriteLine("\t.Code_Option\tSecurity\tEnable\t\t// Security 7/8 words Enable");
            tw.WriteLine("//}}PADAUK_CODE_OPTION");
            tw.WriteLine("");
            tw.WriteLine("//\t----------- IMPORTANT -------------");
            tw.WriteLine("//\tPlease don't change the follow code");
            tw.WriteLine("//\tIt only be used for internal Mini-C");
            tw.WriteLine("//\t-----------------------------------");
            tw.WriteLine("");
            tw.WriteLine("\t.JMP\tFPPA0\t<?>, 0");
            tw.WriteLine(".ROMADR\t0x10");
            tw.WriteLine("\t.PUT\tInterrupt <reti>, 8");
            tw.WriteLine("");
            tw.WriteLine("");

            tw.Close();
        }
        /// <summary>
        /// Writes extern.h with fixed content next to the other generated files. The .C file
        /// includes it and the .PRJ lists it under [HEAD].
        /// </summary>
        private void Project_Extern_H()
        {
            string path = Project_SaveLocation.Text + "/" + Project_SaveName.Text + "/" + "extern.h";
            TextWriter tw = new StreamWriter(path, false, Encoding.GetEncoding("GB2312"));

            tw.WriteLine("#ifndef\textern_h");
            tw.WriteLine("#define\textern_h");
            tw.WriteLine("");
            // System_Clock is a fixed constant in the generated header and does not follow any
            // form setting.
            tw.WriteLine("System_Clock\tEQU\t8000000\t//\tUsed at UART, PS2, ...");
            tw.WriteLine("");
            tw.WriteLine("/*\t//\tA example for use ADCRH & ADCR");
            tw.WriteLine("#if\tdefined(ADCC)");
            tw.WriteLine("\t#if defined(ADCR)");
            tw.WriteLine("\t\tADCRH\tEQU\t\tADCR");
            tw.WriteLine("\t\tADCRL\tEQU\t\t0");
            tw.WriteLine("\t#else");
            tw.WriteLine("\t\tADCR\tEQU\t\tADCRH");
            tw.WriteLine("\t#endif");
            tw.WriteLine("#endif");
            tw.WriteLine("*/");
            tw.WriteLine("#endif");
            tw.WriteLine("");
            tw.WriteLine("");

            tw.Close();
        }
        #endregion
    }
}
