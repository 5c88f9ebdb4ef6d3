/*
 * Event handlers for the main form cover theme colors, the S08 and S16 key-code panels, the IR
 * watch page and the serial-port connection. Theme handlers write colors into
 * Properties.Settings.Default and save them before repainting the panels, so the chosen colors are
 * persisted settings as well as on screen. The key panels are groups of check boxes paired with
 * hex text boxes, and the handlers here enable, clear or mass-toggle them by walking control
 * collections. Several boolean fields act as toggle state between clicks: UART_OpenFLAG,
 * IR_Watch_Mode_FLAG and S16_ALLKey_ON_FLAG. Connecting the port follows a fixed order:
 * SetProperty, then sp.Open, then a refresh of the status indicator.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;

namespace IR_Analysis_Application {
    public partial class Form1 : Form {
        /// <summary>
        /// Applies a picked color as the background theme. If the dialog is cancelled, nothing
        /// changes. The color is stored and saved first and then copied onto the form and the named
        /// panels. menuStrip1 is left alone, since its color belongs to the title theme.
        /// </summary>
        private void 界面背景ToolStripMenuItem_Click(object sender, EventArgs e) {
            DialogResult result = colorDialog1.ShowDialog();
            if (result == DialogResult.OK) {
                Properties.Settings.Default.Theme_Back = colorDialog1.Color;
                Properties.Settings.Default.Save();
                BackColor                       = colorDialog1.Color;
                About_Project.BackColor         = colorDialog1.Color;
                Dis_Package.BackColor           = colorDialog1.Color;
                groupBox113.BackColor           = colorDialog1.Color;
                About_Package.BackColor         = colorDialog1.Color;
                About_Key.BackColor             = colorDialog1.Color;
                S08.BackColor                   = colorDialog1.Color;
                S16.BackColor                   = colorDialog1.Color;

                // This handler and the reset handler both empty IRWatch_SendData's item list as
                // part of restyling, so changing the theme also discards the entries in that list.
                IRWatch_SendData.Items.Clear();

                // Only the direct children of About_Key are visited, and only group boxes and
                // combo boxes among them are recolored. Other control types and any deeper nesting
                // keep whatever color they already have or inherit.
                foreach (Control control in About_Key.Controls) {
                    if (control is GroupBox) {
                        GroupBox groupBox = (GroupBox)control;
                        groupBox.BackColor = colorDialog1.Color;
                    }
                    if(control is ComboBox) {
                        ComboBox comboBox = (ComboBox)control;
                        comboBox.BackColor = colorDialog1.Color;
                    }
                }
            }
        }

        //设定输入数据仅限16进制格式(0~f)
        private void Key_Data_KeyPress(object sender, KeyPressEventArgs e) {
            // Character codes 97-102 are 'a'-'f', 65-70 are 'A'-'F' and 48-57 are '0'-'9'. Space,
            // 8 (backspace) and 16 are also let through. Any other key brings up the warning box
            // and is refused.
            if((e.KeyChar >= 97 && e.KeyChar <= 102) || (e.KeyChar >= 65 && e.KeyChar <= 70) || (e.KeyChar >= 48 && e.KeyChar <= 57) || e.KeyChar == ' ' || e.KeyChar == 8 || e.KeyChar == 16) {
                // Leaving Handled false lets the TextBox insert the character as usual.
                e.Handled = false;
            }
            else {
                MessageBox.Show("请输入16进制字符组合(“0-9”“A-F”“a-f”)！", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Setting Handled to true swallows the keystroke, so a refused key never reaches
                // the box's text. The warning is shown again on every rejected key.
                e.Handled = true;
            }
        }

        //按键选中
        private void Key_Check_CheckedChanged(object sender, EventArgs e) {
            // One handler serves every key check box. It ignores the sender and re-evaluates all
            // pairs: the 15 S08 pairs here, then the 66 S16 pairs below. A data box is enabled
            // exactly when its check box is checked. For example, unchecking Key7_Check disables
            // Key7_Data and recomputes every other box to the same state it already had.
            if (Key1_Check.Checked) Key1_Data.Enabled = true; else Key1_Data.Enabled = false;
            if (Key2_Check.Checked) Key2_Data.Enabled = true; else Key2_Data.Enabled = false;
            if (Key3_Check.Checked) Key3_Data.Enabled = true; else Key3_Data.Enabled = false;
            if (Key4_Check.Checked) Key4_Data.Enabled = true; else Key4_Data.Enabled = false;
            if (Key5_Check.Checked) Key5_Data.Enabled = true; else Key5_Data.Enabled = false;
            if (Key6_Check.Checked) Key6_Data.Enabled = true; else Key6_Data.Enabled = false;
            if (Key7_Check.Checked) Key7_Data.Enabled = true; else Key7_Data.Enabled = false;
            if (Key8_Check.Checked) Key8_Data.Enabled = true; else Key8_Data.Enabled = false;
            if (Key9_Check.Checked) Key9_Data.Enabled = true; else Key9_Data.Enabled = false;
            if (Key10_Check.Checked) Key10_Data.Enabled = true; else Key10_Data.Enabled = false;
            if (Key11_Check.Checked) Key11_Data.Enabled = true; else Key11_Data.Enabled = false;
            if (Key12_Check.Checked) Key12_Data.Enabled = true; else Key12_Data.Enabled = false;
            if (Key13_Check.Checked) Key13_Data.Enabled = true; else Key13_Data.Enabled = false;
            if (Key14_Check.Checked) Key14_Data.Enabled = true; else Key14_Data.Enabled = false;
            if (Key15_Check.Checked) Key15_Data.Enabled = true; else Key15_Data.Enabled = false;

            if (Key1_Check_S16.Checked)  Key1_Data_S16.Enabled = true; else Key1_Data_S16.Enabled = false;
            if (Key2_Check_S16.Checked)  Key2_Data_S16.Enabled = true; else Key2_Data_S16.Enabled = false;
            if (Key3_Check_S16.Checked)  Key3_Data_S16.Enabled = true; else Key3_Data_S16.Enabled = false;
            if (Key4_Check_S16.Checked)  Key4_Data_S16.Enabled = true; else Key4_Data_S16.Enabled = false;
            if (Key5_Check_S16.Checked)  Key5_Data_S16.Enabled = true; else Key5_Data_S16.Enabled = false;
            if (Key6_Check_S16.Checked)  Key6_Data_S16.Enabled = true; else Key6_Data_S16.Enabled = false;
            if (Key7_Check_S16.Checked)  Key7_Data_S16.Enabled = true; else Key7_Data_S16.Enabled = false;
            if (Key8_Check_S16.Checked)  Key8_Data_S16.Enabled = true; else Key8_Data_S16.Enabled = false;
            if (Key9_Check_S16.Checked)  Key9_Data_S16.Enabled = true; else Key9_Data_S16.Enabled = false;
            if (Key10_Check_S16.Checked) Key10_Data_S16.Enabled = true; else Key10_Data_S16.Enabled = false;
            if (Key11_Check_S16.Checked) Key11_Data_S16.Enabled = true; else Key11_Data_S16.Enabled = false;
            if (Key12_Check_S16.Checked) Key12_Data_S16.Enabled = true; else Key12_Data_S16.Enabled = false;
            if (Key13_Check_S16.Checked) Key13_Data_S16.Enabled = true; else Key13_Data_S16.Enabled = false;
            if (Key14_Check_S16.Checked) Key14_Data_S16.Enabled = true; else Key14_Data_S16.Enabled = false;
            if (Key15_Check_S16.Checked) Key15_Data_S16.Enabled = true; else Key15_Data_S16.Enabled = false;
            if (Key16_Check_S16.Checked) Key16_Data_S16.Enabled = true; else Key16_Data_S16.Enabled = false;
            if (Key17_Check_S16.Checked) Key17_Data_S16.Enabled = true; else Key17_Data_S16.Enabled = false;
            if (Key18_Check_S16.Checked) Key18_Data_S16.Enabled = true; else Key18_Data_S16.Enabled = false;
            if (Key19_Check_S16.Checked) Key19_Data_S16.Enabled = true; else Key19_Data_S16.Enabled = false;
            if (Key20_Check_S16.Checked) Key20_Data_S16.Enabled = true; else Key20_Data_S16.Enabled = false;
            if (Key21_Check_S16.Checked) Key21_Data_S16.Enabled = true; else Key21_Data_S16.Enabled = false;
            if (Key22_Check_S16.Checked) Key22_Data_S16.Enabled = true; else Key22_Data_S16.Enabled = false;
            if (Key23_Check_S16.Checked) Key23_Data_S16.Enabled = true; else Key23_Data_S16.Enabled = false;
            if (Key24_Check_S16.Checked) Key24_Data_S16.Enabled = true; else Key24_Data_S16.Enabled = false;
            if (Key25_Check_S16.Checked) Key25_Data_S16.Enabled = true; else Key25_Data_S16.Enabled = false;
            if (Key26_Check_S16.Checked) Key26_Data_S16.Enabled = true; else Key26_Data_S16.Enabled = false;
            if (Key27_Check_S16.Checked) Key27_Data_S16.Enabled = true; else Key27_Data_S16.Enabled = false;
            if (Key28_Check_S16.Checked) Key28_Data_S16.Enabled = true; else Key28_Data_S16.Enabled = false;
            if (Key29_Check_S16.Checked) Key29_Data_S16.Enabled = true; else Key29_Data_S16.Enabled = false;
            if (Key30_Check_S16.Checked) Key30_Data_S16.Enabled = true; else Key30_Data_S16.Enabled = false;

            if (Key31_Check_S16.Checked) Key31_Data_S16.Enabled = true; else Key31_Data_S16.Enabled = false;
            if (Key32_Check_S16.Checked) Key32_Data_S16.Enabled = true; else Key32_Data_S16.Enabled = false;
            if (Key33_Check_S16.Checked) Key33_Data_S16.Enabled = true; else Key33_Data_S16.Enabled = false;
            if (Key34_Check_S16.Checked) Key34_Data_S16.Enabled = true; else Key34_Data_S16.Enabled = false;
            if (Key35_Check_S16.Checked) Key35_Data_S16.Enabled = true; else Key35_Data_S16.Enabled = false;
            if (Key36_Check_S16.Checked) Key36_Data_S16.Enabled = true; else Key36_Data_S16.Enabled = false;
            if (Key37_Check_S16.Checked) Key37_Data_S16.Enabled = true; else Key37_Data_S16.Enabled = false;
            if (Key38_Check_S16.Checked) Key38_Data_S16.Enabled = true; else Key38_Data_S16.Enabled = false;
            if (Key39_Check_S16.Checked) Key39_Data_S16.Enabled = true; else Key39_Data_S16.Enabled = false;
            if (Key40_Check_S16.Checked) Key40_Data_S16.Enabled = true; else Key40_Data_S16.Enabled = false;
            if (Key41_Check_S16.Checked) Key41_Data_S16.Enabled = true; else Key41_Data_S16.Enabled = false;
            if (Key42_Check_S16.Checked) Key42_Data_S16.Enabled = true; else Key42_Data_S16.Enabled = false;
            if (Key43_Check_S16.Checked) Key43_Data_S16.Enabled = true; else Key43_Data_S16.Enabled = false;
            if (Key44_Check_S16.Checked) Key44_Data_S16.Enabled = true; else Key44_Data_S16.Enabled = false;
            if (Key45_Check_S16.Checked) Key45_Data_S16.Enabled = true; else Key45_Data_S16.Enabled = false;
            if (Key46_Check_S16.Checked) Key46_Data_S16.Enabled = true; else Key46_Data_S16.Enabled = false;
            if (Key47_Check_S16.Checked) Key47_Data_S16.Enabled = true; else Key47_Data_S16.Enabled = false;
            if (Key48_Check_S16.Checked) Key48_Data_S16.Enabled = true; else Key48_Data_S16.Enabled = false;
            if (Key49_Check_S16.Checked) Key49_Data_S16.Enabled = true; else Key49_Data_S16.Enabled = false;
            if (Key50_Check_S16.Checked) Key50_Data_S16.Enabled = true; else Key50_Data_S16.Enabled = false;
            if (Key51_Check_S16.Checked) Key51_Data_S16.Enabled = true; else Key51_Data_S16.Enabled = false;
            if (Key52_Check_S16.Checked) Key52_Data_S16.Enabled = true; else Key52_Data_S16.Enabled = false;
            if (Key53_Check_S16.Checked) Key53_Data_S16.Enabled = true; else Key53_Data_S16.Enabled = false;
            if (Key54_Check_S16.Checked) Key54_Data_S16.Enabled = true; else Key54_Data_S16.Enabled = false;
            if (Key55_Check_S16.Checked) Key55_Data_S16.Enabled = true; else Key55_Data_S16.Enabled = false;
            if (Key56_Check_S16.Checked) Key56_Data_S16.Enabled = true; else Key56_Data_S16.Enabled = false;
            if (Key57_Check_S16.Checked) Key57_Data_S16.Enabled = true; else Key57_Data_S16.Enabled = false;
            if (Key58_Check_S16.Checked) Key58_Data_S16.Enabled = true; else Key58_Data_S16.Enabled = false;
            if (Key59_Check_S16.Checked) Key59_Data_S16.Enabled = true; else Key59_Data_S16.Enabled = false;
            if (Key60_Check_S16.Checked) Key60_Data_S16.Enabled = true; else Key60_Data_S16.Enabled = false;
            if (Key61_Check_S16.Checked) Key61_Data_S16.Enabled = true; else Key61_Data_S16.Enabled = false;
            if (Key62_Check_S16.Checked) Key62_Data_S16.Enabled = true; else Key62_Data_S16.Enabled = false;
            if (Key63_Check_S16.Checked) Key63_Data_S16.Enabled = true; else Key63_Data_S16.Enabled = false;
            if (Key64_Check_S16.Checked) Key64_Data_S16.Enabled = true; else Key64_Data_S16.Enabled = false;
            if (Key65_Check_S16.Checked) Key65_Data_S16.Enabled = true; else Key65_Data_S16.Enabled = false;
            if (Key66_Check_S16.Checked) Key66_Data_S16.Enabled = true; else Key66_Data_S16.Enabled = false;
        }

        /// <summary>
        /// Restores both theme colors from their *_Reset settings and saves them before repainting.
        /// Unlike the background picker, it also recolors menuStrip1, using the title reset value.
        /// </summary>
        private void 重置ToolStripMenuItem_Click(object sender, EventArgs e) {
            Properties.Settings.Default.Theme_Title = Properties.Settings.Default.Theme_Title_Reset;
            Properties.Settings.Default.Theme_Back = Properties.Settings.Default.Theme_Back_Reset;
            Properties.Settings.Default.Save();
            menuStrip1.BackColor = Properties.Settings.Default.Theme_Title_Reset;
            BackColor                       = Properties.Settings.Default.Theme_Back_Reset;
            About_Project.BackColor         = Properties.Settings.Default.Theme_Back_Reset;
            groupBox113.BackColor           = Properties.Settings.Default.Theme_Back_Reset;
            About_Package.BackColor         = Properties.Settings.Default.Theme_Back_Reset;
            Dis_Package.BackColor           = Properties.Settings.Default.Theme_Back_Reset;
            About_Key.BackColor             = Properties.Settings.Default.Theme_Back_Reset;
            S08.BackColor                   = Properties.Settings.Default.Theme_Back_Reset;
            S16.BackColor                   = Properties.Settings.Default.Theme_Back_Reset;

            IRWatch_SendData.Items.Clear();

            // This walks the same direct children of About_Key as the picker, so the reset reaches
            // exactly the controls the picker colored.
            foreach (Control control in About_Key.Controls) {
                if (control is GroupBox) {
                    GroupBox groupBox = (GroupBox)control;
                    groupBox.BackColor = Properties.Settings.Default.Theme_Back_Reset;
                }
                if (control is ComboBox) {
                    ComboBox comboBox = (ComboBox)control;
                    comboBox.BackColor = Properties.Settings.Default.Theme_Back_Reset;
                }
            }
        }

        private void IDEVersion_SelectedIndexChanged(object sender, EventArgs e) {
            // Rebuilds the window title from default_Title instead of appending, so repeated
            // selections do not pile up. For example, a base title "App" and the item "5" give
            // "App [IDE 5]".
            Text = default_Title + " [IDE " + IDEVersion.SelectedItem.ToString() + "]";
        }

        /// <summary>
        /// Copies the current save-location text into the Route_Back setting and saves it while the
        /// form closes, so the last path entered is stored in user settings.
        /// </summary>
        private void Form1_FormClosed(object sender, FormClosedEventArgs e) {
            Properties.Settings.Default.Route_Back = Project_SaveLocation.Text;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Clears the S08 panel in two passes over each group box directly under KeySetting_S08.
        /// The first pass unchecks every check box and the second blanks every text box. Unchecking
        /// raises each box's CheckedChanged event before its text is removed. Controls placed
        /// directly on KeySetting_S08, or nested deeper than one group box, are not touched.
        /// </summary>
        private void ClearALLS08_Click(object sender, EventArgs e) {
            foreach (Control control in KeySetting_S08.Controls) {
                if (control is GroupBox) {
                    foreach (Control controlNest in control.Controls) {
                        if (controlNest is CheckBox) {
                            CheckBox keycheck = (CheckBox)controlNest;
                            keycheck.Checked = false;
                        }
                    }
                    foreach (Control controlNest in control.Controls) {
                        if (controlNest is TextBox) {
                            TextBox textBox = (TextBox)controlNest;
                            textBox.Text = "";
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same clearing for the S16 panel, done in a single pass. A control cannot be both a
        /// CheckBox and a TextBox, so the else-if handles each nested control exactly as two
        /// separate passes would.
        /// </summary>
        private void ClearALLS16_Click(object sender, EventArgs e) {
            foreach (Control control in KeySetting_S16.Controls) {
                if (control is GroupBox) {
                    foreach (Control controlNest in control.Controls) {
                        if (controlNest is CheckBox) {
                            CheckBox keycheck = (CheckBox)controlNest;
                            keycheck.Checked = false;
                        }
                        else if (controlNest is TextBox) {
                            TextBox textBox = (TextBox)controlNest;
                            textBox.Text = "";
                        }
                    }
                }
            }
        }

        private void 键值生成ToolStripMenuItem_Click(object sender, EventArgs e) {
            // Each click creates a new Form6 and shows it modelessly, so several instances can be
            // open at once and the main form stays usable.
            Form6 keyCodeForm = new Form6();
            keyCodeForm.Show();
        }

        private void Infrared_Protocol_SEL_SelectionChangeCommitted(object sender, EventArgs e) {
            // SelectionChangeCommitted fires only when the user commits a choice, not when
            // SelectedIndex is set in code, so the hint appears only on user selection. Only index
            // 1 shows a format reminder; other indexes do nothing.
            if (Infrared_Protocol_SEL.SelectedIndex == 1) {
                MessageBox.Show("Sharp协议2进制格式：0B000x_xxxx_xxxx_xxxx");
            }
        }

        private void toolStripStatusLabel1_Click(object sender, EventArgs e) {
            // Hands a fixed web address to Process.Start when the status label is clicked.
            Process.Start("https://www.vendor-site.example/index");
        }

        /// <summary>
        /// Flips IR_Watch_Mode_FLAG on each click and updates the button caption, the page caption
        /// and a notice to match. True goes with the learning-mode text and false with the
        /// test-mode text, so the flag and the captions always change together.
        /// </summary>
        private void IR_Watch_Mode_Click(object sender, EventArgs e) {
            if (IR_Watch_Mode_FLAG == false) {
                IR_Watch_Mode_FLAG = true;
                IR_Watch_Mode.Text = "学习模式";
                IR_Watch_Page.Text = "[IR_Watch][学习模式]";
                MessageBox.Show("当前为学习模式！", "提示");
            }
            else {
                IR_Watch_Mode_FLAG = false;
                IR_Watch_Mode.Text = "测试模式";
                IR_Watch_Page.Text = "[IR_Watch][测试模式]";
                MessageBox.Show("当前为测试模式！", "提示");
            }
        }

        /// <summary>
        /// Resets the IR watch page by walking group boxes directly under IR_Watch_30Keys. Text
        /// boxes are blanked and combo boxes are set back to index 0. Setting SelectedIndex to 0
        /// requires each such combo box to hold at least one item; an empty one raises
        /// ArgumentOutOfRangeException.
        /// </summary>
        private void IR_Watch_AllClear_Click(object sender, EventArgs e) {
            foreach (Control control in IR_Watch_30Keys.Controls) {
                if (control is GroupBox) {
                    foreach (Control controlNest in control.Controls) {
                        if (controlNest is TextBox) {
                            TextBox textBox = (TextBox)controlNest;
                            textBox.Text = "";
                        }
                        if (controlNest is ComboBox) {
                            ComboBox comboBox = (ComboBox)controlNest;
                            comboBox.SelectedIndex = 0;
                        }
                    }
                }
            }

            // The decode counter and its storage are reset together, so the count keeps matching
            // the stored data after a clear.
            Decode_Data_Count = 0;
            Decode_Data_Storage.Clear();

            // Both the items and the edit text are cleared, so nothing stays visible in the send
            // box.
            IRWatch_SendData.Items.Clear();
            IRWatch_SendData.Text = "";
        }

        /// <summary>
        /// Mirrors UART_OpenFLAG onto the indicator: green with "TRUE" when open, red with "FALSE"
        /// when closed. It reads only the flag, so it must run after the flag is updated.
        /// </summary>
        private void UART_Work_Stat() {
            if (UART_OpenFLAG)
            {
                Uart_WorkLED.Text = "TRUE";
                Uart_WorkLED.BackColor = Color.LightGreen;
            }
            else
            {
                Uart_WorkLED.Text = "FALSE";
                Uart_WorkLED.BackColor = Color.Red;
            }
        }



        /// <summary>
        /// One button both opens and closes the port, choosing the action from UART_OpenFLAG. The
        /// flag changes only after sp.Open or sp.Close returns without an exception.
        /// </summary>
        private void Connect_Uart_Click(object sender, EventArgs e) {
            if (!UART_OpenFLAG) {
                // Convert.ToString turns a null SelectedItem into an empty string, so having no
                // port selected also takes the error branch below, not the open attempt.
                if (Convert.ToString(CbxCOMPort.SelectedItem) != "") {
                    //设置串口的参数
                    SetProperty();
                    try {
                        // If Open throws, the assignments after it are skipped: the flag stays
                        // false, the port list stays enabled and the caption is unchanged. Only
                        // the catch message appears.
                        sp.Open();
                        UART_OpenFLAG = true;
                        CbxCOMPort.Enabled = false;
                        Connect_Uart.Text = "关闭";

                    }
                    catch (Exception) {
                        UART_OpenFLAG = false;
                        MessageBox.Show("串口无效或已被占用", "错误提示");
                    }
                }
                else {
                    MessageBox.Show("设备连接错误！！！", "提示");
                }
            }
            else {
                // If Close throws, the flag stays true and the caption stays unchanged, so the
                // form still treats the port as open.
                try {
                    sp.Close();
                    UART_OpenFLAG = false;
                    CbxCOMPort.Enabled = true;
                    Connect_Uart.Text = "连接";
                }
                catch (Exception) {
                    MessageBox.Show("关闭串口时发生错误", "错误提示");
                }
            }
            // Runs on every path, including failed opens and closes, so the indicator always
            // reflects the flag's final value.
            UART_Work_Stat();
        }

        /// <summary>
        /// Toggles every S16 check box inside the group boxes of KeySetting_S16 at once. With the
        /// flag false it checks all boxes; with it true it unchecks all.
        /// </summary>
        private void S16_ALLKey_ON_Click(object sender, EventArgs e) {
            foreach (Control control in KeySetting_S16.Controls) {
                if (control is GroupBox) {
                    foreach (Control controlNest in control.Controls) {
                        if (controlNest is CheckBox) {
                            CheckBox checkBox = (CheckBox)controlNest;
                            // The flag is read inside the loop and flipped only after the loop.
                            // Flipping it first would invert the action.
                            if (!S16_ALLKey_ON_FLAG) {
                                //全开
                                checkBox.Checked = true;
                            }
                            else {
                                //全关
                                checkBox.Checked = false;
                            }
                        }
                    }
                }
            }

            // Individual check-box clicks do not update S16_ALLKey_ON_FLAG. After manual edits,
            // the next click still applies the state the flag and caption indicate.
            if (!S16_ALLKey_ON_FLAG) {
                S16_ALLKey_ON_FLAG = true;
                S16_ALLKey_ON.Text = "关闭全部";
            }
            else {
                S16_ALLKey_ON_FLAG = false;
                S16_ALLKey_ON.Text = "开启全部";
            }
        }

        /// <summary>
        /// Disposes the form's components container only when disposing is true and the container
        /// exists. base.Dispose runs in every case so the Form's own resources are released.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
