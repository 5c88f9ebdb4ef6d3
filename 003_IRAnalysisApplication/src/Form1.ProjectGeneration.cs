/*
 * Checks the project form, turns each enabled key's hex code into a binary literal laid out for
 * the chosen infrared protocol, and writes a generated project folder. Project_Generate_Click
 * drives the flow. Project_LibraryFile_Check first sets Project_GenerateErr_FLAG, the protocol,
 * frequency and duty fields, and the S08 or S16 key arrays through Save_KeyData and
 * Key_HextoBin_Process. Only while that flag stays false are the folder and its Library subfolder
 * created and Project_GenerateFile_Process run, which writes resource files and IR_LIB.h from the
 * same arrays. MCU_Package_Key picks which line selectors, key group boxes and arrays every step
 * reads, and Find_IDE_Version and Project_CMD_Process find an IDE and open the new project in it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Management;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using IR_Analysis_Application.Properties;
using static IR_Analysis_Application.Code_Library;

namespace IR_Analysis_Application
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// Runs every check needed before generation and leaves the verdict in
        /// Project_GenerateErr_FLAG, which Project_Generate_Click reads afterwards. Each failing
        /// check shows its own message box, so one click can raise several. The name, path and
        /// first scan-line checks always run, while most later checks are skipped once the flag is
        /// set. As side effects it fills Infrared_Protocol, IR_KeyDataLength, IR_PWM_Hz and
        /// IR_PWM_Duty and, when all checks pass, rewrites the S08 or S16 code arrays with binary
        /// literals.
        /// </summary>
        private void Project_LibraryFile_Check()
        {
            // The flag is a shared field that Save_KeyData and Key_HextoBin_Process also set, so
            // it must be cleared here or a failure from an earlier click would block this one.
            Project_GenerateErr_FLAG = false;

            if (Project_SaveName.Text == "")
            {
                Project_GenerateErr_FLAG = true;
                MessageBox.Show("项目名称为空！！！", "提示");
            }
            if (Project_SaveLocation.Text == "")
            {
                Project_GenerateErr_FLAG = true;
                MessageBox.Show("请选择项目路径！！！", "提示");
            }
            #region 红外协议
            // Sets both the protocol name written into IR_LIB.h and IR_KeyDataLength, the exact
            // number of characters Save_KeyData demands for each enabled key. For example, NEC
            // needs 8, so "FF00FE01" passes. With no selection (-1) the default case leaves both
            // fields at their earlier values.
            switch (Infrared_Protocol_SEL.SelectedIndex)
            {
                case 0:
                    Infrared_Protocol = "NEC";
                    IR_KeyDataLength = 8;
                    break;
                case 1:
                    Infrared_Protocol = "Shar";
                    IR_KeyDataLength = 4;
                    break;
                case 2:
                    Infrared_Protocol = "PRC5";
                    IR_KeyDataLength = 4;
                    break;
                case 3:
                    Infrared_Protocol = "PRC6";
                    IR_KeyDataLength = 6;
                    break;
                case 4:
                    Infrared_Protocol = "SIRC";
                    IR_KeyDataLength = 6;   //暂定
                    break;
                case 5:
                    Infrared_Protocol = "KNRC";
                    IR_KeyDataLength = 4;   //NRC17应该有17位码，但是原来塔式按键的HEX是是用16位来存储的，所以数据长度为4
                    break;
                default:
                    break;
            }
            #endregion
            #region 红外频率、占空比设置
            // Frequency and duty are kept as strings because they are copied straight into
            // IR_LIB.h text. The duty value is the divisor of the ratio, as the IR_LIB.h line
            // written by Project_LibraryFile lists (2 means 1/2).
            switch (PWM_Hz.SelectedIndex)
            {
                case 0:
                    IR_PWM_Hz = "36000";
                    break;
                case 1:
                    IR_PWM_Hz = "38000";
                    break;
                case 2:
                    IR_PWM_Hz = "40000";
                    break;
                default:
                    break;
            }
            switch (PWM_Duty.SelectedIndex)
            {
                case 0:
                    IR_PWM_Duty = "2";
                    break;
                case 1:
                    IR_PWM_Duty = "3";
                    break;
                case 2:
                    IR_PWM_Duty = "4";
                    break;
                default:
                    break;
            }
            #endregion
            #region S08行扫描按键矩阵配置正确性检查
            #region S08   6个按键通道、列信息检查
            // Err_KeyID gathers one line per enabled key that has no code, Line_Num counts chosen
            // scan lines, and KeyCode_Count counts enabled keys that do have a code.
            string Err_KeyID = "";
            int Line_Num = 0;
            int KeyCode_Count = 0;
            // Index 0 selects the six-line S08 layout; every other index, including no selection,
            // falls to the twelve-line S16 branch.
            if (MCU_Package_Key.SelectedIndex == 0)
            {

                if (Line1_S08.SelectedIndex != -1 && Line1_S08.SelectedIndex != 0) Line_Num++;
                if (Line2_S08.SelectedIndex != -1 && Line2_S08.SelectedIndex != 0) Line_Num++;
                if (Line3_S08.SelectedIndex != -1 && Line3_S08.SelectedIndex != 0) Line_Num++;
                if (Line_Num < 3)
                {
                    Project_GenerateErr_FLAG = true;
                    MessageBox.Show("请至少选择3个行扫描通道！\r\nIO1 IO2 IO3为必选", "提示");
                }
                if (Line4_S08.SelectedIndex != -1 && Line4_S08.SelectedIndex != 0) Line_Num++;
                if (Line5_S08.SelectedIndex != -1 && Line5_S08.SelectedIndex != 0) Line_Num++;
                if (Line6_S08.SelectedIndex != -1 && Line6_S08.SelectedIndex != 0) Line_Num++;

                // Keys are scanned only when no earlier check failed, so an empty name or path
                // also skips the missing-code report.
                if (Project_GenerateErr_FLAG == false)
                {
                    // Each GroupBox inside KeySetting_S08 stands for one key: the first CheckBox
                    // in its Controls order decides whether the key is on, and the first TextBox
                    // holds its hex code. Controls of other types are passed over.
                    foreach (Control cts in KeySetting_S08.Controls)
                    {
                        if (cts is GroupBox)
                        {
                            bool KEYEN_FLAG = false;
                            foreach (Control con in cts.Controls)
                            {
                                if (con is CheckBox)
                                {
                                    CheckBox checkBox = (CheckBox)con;
                                    if (checkBox.Checked == true)
                                    {
                                        KEYEN_FLAG = true;
                                    }
                                    else KEYEN_FLAG = false;
                                    // Only the first CheckBox of a group is read.
                                    break;
                                }
                            }
                            if (KEYEN_FLAG)
                            {
                                foreach (Control con in cts.Controls)
                                {
                                    if (con is TextBox)
                                    {
                                        TextBox textbox = (TextBox)con;
                                        // An enabled key with an empty code is listed as missing.
                                        // Otherwise it counts toward KeyCode_Count, which is
                                        // compared below with what Line_Num scan lines allow.
                                        if (textbox.Text == "")
                                        {
                                            // The key number shown in the message is parsed from
                                            // what Search_string returns for the TextBox name with
                                            // "ey" and "_D".
                                            Int32 key_id = Convert.ToInt32(Search_string(con.Name, "ey", "_D"));
                                            Err_KeyID = Err_KeyID + "按键" + key_id + "\r\n";
                                        }
                                        else KeyCode_Count++;
                                        break;
                                    }
                                }
                            }

                        }
                    }
                }
            }
            #endregion
            #region S16   12个按键通道、列信息检查
            else
            {
                // Counters are reset again for this branch, which mirrors the S08 one but reads
                // Line1_S16 to Line12_S16 and KeySetting_S16.
                Line_Num = 0;
                KeyCode_Count = 0;
                if (Line1_S16.SelectedIndex != -1 && Line1_S16.SelectedIndex != 0) Line_Num++;
                if (Line2_S16.SelectedIndex != -1 && Line2_S16.SelectedIndex != 0) Line_Num++;
                if (Line3_S16.SelectedIndex != -1 && Line3_S16.SelectedIndex != 0) Line_Num++;
                // Same minimum as for S08: only the first three selectors are counted before this
                // test, and this message box has no caption.
                if (Line_Num < 3)
                {
                    Project_GenerateErr_FLAG = true;
                    MessageBox.Show("请至少选择3个行扫描通道！\r\nIO1 IO2 IO3为必选");
                }
                if (Line4_S16.SelectedIndex != -1 && Line4_S16.SelectedIndex != 0) Line_Num++;
                if (Line5_S16.SelectedIndex != -1 && Line5_S16.SelectedIndex != 0) Line_Num++;
                if (Line6_S16.SelectedIndex != -1 && Line6_S16.SelectedIndex != 0) Line_Num++;
                if (Line7_S16.SelectedIndex != -1 && Line7_S16.SelectedIndex != 0) Line_Num++;
                if (Line8_S16.SelectedIndex != -1 && Line8_S16.SelectedIndex != 0) Line_Num++;
                if (Line9_S16.SelectedIndex != -1 && Line9_S16.SelectedIndex != 0) Line_Num++;
                if (Line10_S16.SelectedIndex != -1 && Line10_S16.SelectedIndex != 0) Line_Num++;
                if (Line11_S16.SelectedIndex != -1 && Line11_S16.SelectedIndex != 0) Line_Num++;
                if (Line12_S16.SelectedIndex != -1 && Line12_S16.SelectedIndex != 0) Line_Num++;

                if (Project_GenerateErr_FLAG == false)
                {
                    // Same two-pass scan per group as the S08 branch: read the first CheckBox,
                    // then count or report the first TextBox.
                    foreach (Control cts in KeySetting_S16.Controls)
                    {
                        if (cts is GroupBox)
                        {
                            bool KEYEN_FLAG = false;
                            foreach (Control con in cts.Controls)
                            {
                                if (con is CheckBox)
                                {
                                    CheckBox checkBox = (CheckBox)con;
                                    if (checkBox.Checked == true)
                                    {
                                        KEYEN_FLAG = true;
                                    }
                                    else KEYEN_FLAG = false;
                                    break;
                                }
                            }
                            if (KEYEN_FLAG)
                            {
                                foreach (Control con in cts.Controls)
                                {
                                    if (con is TextBox)
                                    {
                                        TextBox textbox = (TextBox)con;
                                        if (textbox.Text == "")
                                        {
                                            // Parsed from the TextBox name in the same way as in
                                            // the S08 branch.
                                            Int32 key_id = Convert.ToInt32(Search_string(con.Name, "ey", "_D"));
                                            Err_KeyID = Err_KeyID + "按键" + key_id + "\r\n";
                                        }
                                        else KeyCode_Count++;
                                        break;
                                    }
                                }
                            }

                        }
                    }
                }
            }
            #endregion
            #endregion
            #region 键值数量与行扫描通道数量检查
            // All keys that lack a code are reported together in one message rather than one box
            // per key.
            if (Err_KeyID != "")
            {
                Project_GenerateErr_FLAG = true;
                MessageBox.Show(Err_KeyID + "缺少键值！！！");
            }

            if (Project_GenerateErr_FLAG == false)
            {
                // Needs at least one enabled key with a code; this and the next test run only
                // while no error has been found, so from here on only the first blocking problem
                // is shown.
                if (KeyCode_Count < 1)
                {
                    Project_GenerateErr_FLAG = true;
                    MessageBox.Show("请至少填入一个键值！");
                }
            }
            if (Project_GenerateErr_FLAG == false)
            {
                // When this is reached Line_Num is at least 3, because fewer set the flag above,
                // and at most 6 for S08 or 12 for S16. key_line_data at that index is the largest
                // number of coded keys allowed; for example, with Line_Num 4 any KeyCode_Count
                // above key_line_data[4] is refused.
                if (KeyCode_Count > key_line_data[Line_Num])
                {
                    Project_GenerateErr_FLAG = true;
                    MessageBox.Show("行扫描通道数量不足！");
                }
            }
            #endregion
            #region 键值转换为二进制
            // Conversion runs only when every check so far has passed.
            if (Project_GenerateErr_FLAG == false)
            {
                // Copies every key's enable state and text into the S08 or S16 arrays and applies
                // the digit-count check, showing its message when info_flag is true. It may set
                // the flag, and the conversion loops below run regardless.
                Save_KeyData(true);
                if (MCU_Package_Key.SelectedIndex == 0)
                {
                    // Index 0 is skipped because keys are numbered from 1, matching the KeyN names
                    // written into IR_LIB.h. Each entry is replaced in place by its binary
                    // literal, so afterwards the array holds output text, not what the user typed.
                    for (int i = 1; i < S08_Code_Value.Length; i++)
                    {
                        if (S08_Code_Value[i] != "" && S08_KeyEn[i] == "1")
                        {
                            // Err_KeyID is empty on entry to this block, since a non-empty one set
                            // the flag above, so from here it lists only keys whose conversion
                            // failed.
                            S08_Code_Value[i] = Key_HextoBin_Process(S08_Code_Value[i]);
                            // A key whose conversion gives nothing is added to Err_KeyID.
                            if (S08_Code_Value[i] == "")
                            {
                                Err_KeyID = Err_KeyID + "按键" + i + "\r\n";
                            }

                        }
                    }
                }
                else if (MCU_Package_Key.SelectedIndex == 1)
                {
                    // Same in-place conversion over the S16 arrays.
                    for (int i = 1; i < S16_Code_Value.Length; i++)
                    {
                        if (S16_Code_Value[i] != "" && S16_KeyEn[i] == "1")
                        {
                            S16_Code_Value[i] = Key_HextoBin_Process(S16_Code_Value[i]);
                            if (S16_Code_Value[i] == "")
                            {
                                Err_KeyID = Err_KeyID + "按键" + i + "\r\n";
                            }
                        }
                    }
                }
                // Reports every key that failed conversion in one message and blocks generation.
                if (Err_KeyID != "")
                {
                    Project_GenerateErr_FLAG = true;
                    MessageBox.Show(Err_KeyID + "键值格式错误！！！");
                }
            }
            #endregion
        }

        /// <summary>
        /// Reads the key group boxes of the active package into S08_KeyEn or S16_KeyEn ("1" on, "0"
        /// off) and S08_Code_Value or S16_Code_Value (the raw text, or "" when empty), indexed by
        /// the key number parsed from each control name. An enabled key whose text length differs
        /// from IR_KeyDataLength sets Project_GenerateErr_FLAG, and info_flag only decides whether
        /// the list of such keys is shown. The method sets the flag but does not clear it.
        /// </summary>
        private void Save_KeyData(bool info_flag)
        {
            // key_enable_check_flag turns false once any enabled key has the wrong length, and
            // err_List collects those key numbers as text.
            bool key_enable_check_flag = true;
            List<string> err_List = new List<string>();
            string err_Message = "";
            // Carries the enable state from the CheckBox pass to the TextBox pass of the same
            // group in the S08 branch.
            bool get_Key_En_Flag = false;
            #region S08行扫描按键矩阵配置正确性检查
            if (MCU_Package_Key.SelectedIndex == 0)
            {
                foreach (Control cts in KeySetting_S08.Controls)
                {
                    if (cts is GroupBox)
                    {
                        foreach (Control con in cts.Controls)
                        {

                            if (con is CheckBox)
                            {
                                // The CheckBox key number is parsed from its name with "_C" as the
                                // end marker, so a key's CheckBox and TextBox must yield the same
                                // number to share an array slot.
                                Int32 key_id = Convert.ToInt32(Search_string(con.Name, "ey", "_C"));
                                CheckBox checkBox = (CheckBox)con;
                                if (checkBox.Checked == true)
                                {
                                    S08_KeyEn[key_id] = "1";
                                    get_Key_En_Flag = true;
                                }

                                else
                                {
                                    S08_KeyEn[key_id] = "0";
                                    get_Key_En_Flag = false;
                                }
                                // Only the first CheckBox in a group is read.
                                break;
                            }
                        }
                        // Second pass over the same group, after the CheckBox pass so
                        // get_Key_En_Flag already holds this group's state; every TextBox is read
                        // here, with no break.
                        foreach (Control con in cts.Controls)
                        {
                            if(con is TextBox)
                            {
                                Int32 key_id = Convert.ToInt32(Search_string(con.Name, "ey", "_D"));
                                TextBox textBox = (TextBox)con;
                                if (textBox.Text != "")
                                {
                                    S08_Code_Value[key_id] = textBox.Text;
                                    // Only the character count is checked; whether the text is hex
                                    // is left to Key_HextoBin_Process. Example with NEC (length
                                    // 8): "FF00FE" is listed, while a disabled key of any length
                                    // is not.
                                    if (IR_KeyDataLength != textBox.Text.Length && get_Key_En_Flag == true)
                                    {
                                        Project_GenerateErr_FLAG = true;
                                        key_enable_check_flag = false;
                                        err_List.Add(key_id.ToString());

                                    }
                                }
                                else
                                {
                                    // An empty box clears the slot, so a code from an earlier
                                    // click is not written or converted again.
                                    S08_Code_Value[key_id] = "";
                                }
                            }
                        }
                    }
                }
                if (key_enable_check_flag == false && info_flag)
                {
                    err_List.Sort();
                    err_Message = "";
                    foreach (string key_Err in err_List)
                    {
                        err_Message = err_Message + "Key" + key_Err + "\r\n";
                    }
                    // The message ends with one "x" per expected digit as a pattern; a length of 4
                    // gives "xxxx".
                    err_Message = err_Message + "格式错误！\r\n" + IR_KeyDataLength + "位16进制\r\n例：";
                    for (int i = 0; i < IR_KeyDataLength; i++)
                    {
                        err_Message = err_Message + "x";
                    }

                    MessageBox.Show(err_Message + "\r\n", "提示");


                }

            }
            #endregion
            #region S16行扫描按键矩阵配置正确性检查
            else
            {
                // The S16 branch reads the CheckBox and TextBox in one pass over each group's
                // controls, so the length test reads whatever S16_KeyEn[key_id] holds at that
                // moment, which is this pass's value when the CheckBox comes first in Controls
                // order.
                key_enable_check_flag = true;
                err_List.Clear();
                foreach (Control cts in KeySetting_S16.Controls)
                {
                    if (cts is GroupBox)
                    {
                        foreach (Control con in cts.Controls)
                        {
                            if (con is CheckBox)
                            {
                                Int32 key_id = Convert.ToInt32(Search_string(con.Name, "ey", "_C"));
                                CheckBox checkBox = (CheckBox)con;
                                if (checkBox.Checked == true)
                                {
                                    S16_KeyEn[key_id] = "1";
                                }
                                else S16_KeyEn[key_id] = "0";
                            }
                            if (con is TextBox)
                            {
                                Int32 key_id = Convert.ToInt32(Search_string(con.Name, "ey", "_D"));
                                TextBox textBox = (TextBox)con;
                                if (textBox.Text != "")
                                {
                                    S16_Code_Value[key_id] = textBox.Text;
                                    if (IR_KeyDataLength != textBox.Text.Length && S16_KeyEn[key_id] == "1")
                                    {
                                        Project_GenerateErr_FLAG = true;
                                        key_enable_check_flag = false;
                                        err_List.Add(key_id.ToString());

                                    }
                                }
                                else
                                {
                                    S16_Code_Value[key_id] = "";
                                }
                            }

                        }
                    }
                }

                if (key_enable_check_flag == false && info_flag)
                {
                    err_List.Sort();
                    err_Message = "";
                    foreach (string key_Err in err_List)
                    {
                        err_Message = err_Message + "Key" + key_Err + "\r\n";
                    }

                    // Same report as for S08, built from the list, though without the "x" pattern.
                    MessageBox.Show(err_Message + "格式错误！\r\n" + IR_KeyDataLength + "位16进制", "提示");

                }
            }
            #endregion
        }

        /// <summary>
        /// Turns a hex code string into binary literal text, one line per run of hex digits found,
        /// each in the form "0B", bit groups joined by '_', then ";//0x" and the run itself. The
        /// bit order and grouping depend on Infrared_Protocol_SEL. Any other character only splits
        /// runs, so "1234 5678" is converted as two separate values. When a run is too short for
        /// the protocol, the whole result is "" and Project_GenerateErr_FLAG is set, which
        /// Project_LibraryFile_Check reports as a format error.
        /// </summary>
        private string Key_HextoBin_Process(string Input_String)
        {
            string Output_String = "";



            // 申明一个队列
            Queue keyword_Queue = new Queue();

            //实例化正则
            Regex r = new Regex(@"[0-9A-Fa-f]+", RegexOptions.IgnoreCase | RegexOptions.Singleline, TimeSpan.FromSeconds(2));
            //进行匹配，返回调用者本身
            MatchCollection mc = r.Matches(Input_String);


            //强制性 遍历匹配结果
            foreach (Match m in mc)
            {
                //保存结果到队列
                keyword_Queue.Enqueue(m.Groups[0].Value);


            }

            //按序出队列直到队列为空
            while (keyword_Queue.Count != 0)
            {
                // Runs are taken in the order they appear in the input.
                string Dequeue_Value = Convert.ToString(keyword_Queue.Dequeue());
                long Get_Value_Int = long.Parse(Dequeue_Value, System.Globalization.NumberStyles.HexNumber);
                // Padded to four bits for each hex digit typed, so leading zeros count: 0x00FF
                // gives 16 bits. A run too short for the protocol makes indexing keyData past this
                // count throw, and the catch below handles that.
                string Get_Value = Convert.ToString(Get_Value_Int, 2).PadLeft(Dequeue_Value.Length * 4, '0');

                string[] keyData = new string[Get_Value.Length];
                #region 将字符串反向转存
                // After reversing, keyData[k] holds bit k of the value, with the LSB at index 0.
                // Example: 0x6 gives "0110", so keyData is {"0","1","1","0"}.
                for (int i = 0, j = Get_Value.Length; i < Get_Value.Length; i++)
                {
                    keyData[--j] = Get_Value.Substring(i, 1);
                }
                #endregion

                // Lines for several runs are joined with CRLF.
                if (Output_String != "")
                {
                    Output_String = Output_String + "\r\n";
                }

                Output_String = Output_String + "0B";
                // The switch reads keyData at fixed indexes, so a value with too few bits raises
                // an index exception that the catch below handles.
                try
                {
                    #region 将16进制的码值转为二进制
                    // Uses the same indexes as the protocol switch in Project_LibraryFile_Check.
                    // With no protocol selected the default case leaves just "0B" for the run.
                    switch (Infrared_Protocol_SEL.SelectedIndex)
                    {
                        case 0:   //NEC，实际按键数据为[23-16，15-8，7-0]
                            // Bytes are written from the top one down, each LSB first. Example:
                            // 0xFF00FE01 (32 bits) gives
                            // 0B11111111_00000000_01111111_10000000;//0xFF00FE01, because 0x01
                            // becomes 10000000 and 0xFE becomes 01111111. Bits above 31 would also
                            // be written here, in the first group.
                            for (int i = 24; i < Get_Value.Length; i++)
                            {
                                Output_String = Output_String + keyData[i];
                            }
                            // Zero-fills the top byte up to bit 31 when the value is shorter than
                            // 32 bits. The loops below still need at least 24 bits (six hex
                            // digits), or keyData[16..23] throws.
                            if (Get_Value.Length < 32)
                            {
                                for (int i = Get_Value.Length; i < 32; i++)
                                {
                                    Output_String = Output_String + "0";
                                }
                            }



                            Output_String = Output_String + '_';
                            for (int i = 16; i < 24; i++)
                            {
                                Output_String = Output_String + keyData[i];
                            }

                            Output_String = Output_String + '_';

                            for (int i = 8; i < 16; i++)
                            {
                                Output_String = Output_String + keyData[i];
                            }

                            Output_String = Output_String + '_';

                            for (int i = 0; i < 8; i++)
                            {
                                Output_String = Output_String + keyData[i];
                            }

                            Output_String = Output_String + ";//0x" + Dequeue_Value;
                            break;
                        // Writes 13 bits: bits 5-12, then bits 0-4, each group LSB first. Bits
                        // above 12 are not written. Fewer than four digits throw at keyData[12].
                        case 1:   //Sherp
                            // Example: 0x1888 gives 0B00100011_00010;//0x1888, since bits 5 to 12
                            // are 0,0,1,0,0,0,1,1 and bits 0 to 4 are 0,0,0,1,0.
                            for (int i = 5; i < 13; i++)
                            {
                                Output_String = Output_String + keyData[i];
                            }

                            Output_String = Output_String + '_';

                            for (int i = 0; i < 5; i++)
                            {
                                Output_String = Output_String + keyData[i];
                            }
                            Output_String = Output_String + ";//0x" + Dequeue_Value;

                            break;
                        // These groups are MSB first: bits 10-6, then bits 5-0, 11 bits in all.
                        // Example: 0x43F gives 0B10000_111111. Fewer than three digits throw at
                        // keyData[10].
                        case 2:   //PRC5
                            for (int i = 10; i > 5; i--)
                            {
                                Output_String = Output_String + keyData[i];
                            }

                            Output_String = Output_String + '_';

                            for (int i = 5; i > -1; i--)
                            {
                                Output_String = Output_String + keyData[i];
                            }
                            Output_String = Output_String + ";//0x" + Dequeue_Value;
                            break;
                        case 3:   //PRC6
                            // Zero-fills the top group so it is always 4 bits (bits 19-16), MSB
                            // first. Example: 0x100FF gives 0B0001_00000000_11111111. Fewer than
                            // four digits throw at keyData[15].
                            if (keyData.Length < 20)
                            {
                                // Pads so the group is four characters: a four-digit value (16
                                // bits) gets four zeros, a five-digit one takes the else branch.
                                for (int i = 20 - keyData.Length; i > 0; i--)
                                {
                                    Output_String = Output_String + "0";
                                }
                                // Copies bits from the top one down to 16; with exactly 16 bits
                                // this loop writes nothing and the group is only the zero padding.
                                for (int i = keyData.Length - 1; i > 15; i--)
                                {
                                    Output_String = Output_String + keyData[i];
                                }
                            }
                            else
                            {
                                // A value of 20 bits or more keeps only bits 19 to 16 in this
                                // group, and higher bits are not written.
                                for (int i = 19; i > 15; i--)
                                {
                                    Output_String = Output_String + keyData[i];
                                }
                            }

                            Output_String = Output_String + '_';

                            for (int i = 15; i > 7; i--)
                            {
                                Output_String = Output_String + keyData[i];
                            }

                            Output_String = Output_String + '_';

                            for (int i = 7; i > -1; i--)
                            {
                                Output_String = Output_String + keyData[i];
                            }

                            Output_String = Output_String + ";//header前两位11已包含于库,0x" + Dequeue_Value;

                            break;
                        // MSB first: bits 11-7, then bits 6-0. Fewer than three digits throw at
                        // keyData[11].
                        case 4:   //SIRC
                            for (int i = 11; i > 6; i--)
                            {
                                Output_String = Output_String + keyData[i];
                            }

                            Output_String = Output_String + '_';

                            for (int i = 6; i > -1; i--)
                            {
                                Output_String = Output_String + keyData[i];
                            }
                            Output_String = Output_String + ";//0x" + Dequeue_Value;
                            break;
                        // Three groups, each LSB first: bits 8-15, then 4-7, then 0-3. Fewer
                        // than four digits throw at keyData[15].
                        case 5:   //KNRC，实际按键数据为[15-8，7-4，3-0]
                            for (int i = 8; i < 16; i++)
                            {
                                Output_String = Output_String + keyData[i];
                            }
                            Output_String = Output_String + '_';

                            for (int i = 4; i < 8; i++)
                            {
                                Output_String = Output_String + keyData[i];
                            }


                            Output_String = Output_String + '_';

                            for (int i = 0; i < 4; i++)
                            {
                                Output_String = Output_String + keyData[i];
                            }



                            Output_String = Output_String + ";//0x" + Dequeue_Value;
                            break;
                        default:
                            break;
                    }
                }
                catch
                {
                    // The output from earlier runs is also thrown away, and this break, being in
                    // the catch rather than in the switch, ends the while loop with any remaining
                    // runs left in the queue.
                    Output_String = "";
                    Project_GenerateErr_FLAG = true;
                    break;
                }
                #endregion
            }
            return Output_String;
        }

        /// <summary>
        /// Writes IR_LIB.h in the project folder as GB2312 text, replacing any existing file, from
        /// the fields Project_LibraryFile_Check filled: protocol, frequency, duty, the chosen
        /// scan-line pins, enabled keys and their code values for the active package. It must run
        /// after that check, because only then do the code arrays hold binary literals instead of
        /// raw hex.
        /// </summary>
        private void Project_LibraryFile()
        {
            string path = Project_SaveLocation.Text + "/" + Project_SaveName.Text + "/IR_LIB.h";
            // The false argument overwrites rather than appends.
            TextWriter tw = new StreamWriter(path, false, Encoding.GetEncoding("GB2312"));
            tw.WriteLine("#ifndef\tIR_LIB_H");
            tw.WriteLine("#define\tIR_LIB_H");
            tw.WriteLine("//======红外协议===========");
            tw.WriteLine("   IR_Protocol\t=>\t'" + Infrared_Protocol + "'");
            tw.WriteLine("                  //NEC\t//NEC协议");
            tw.WriteLine("                  //Shar\t//Sherp协议");
            tw.WriteLine("                  //PRC5\t//Philips RC5协议");
            tw.WriteLine("                  //PRC6\t//Philips RC6协议");
            tw.WriteLine("                  //SIRC\t//Sony SIRC协议//待定");
            tw.WriteLine("                  //KNRC\t//Nokia NRC17协议//待定");
            tw.WriteLine("                  //其他都默认NEC协议");
            tw.WriteLine("//红外频率、占空比设置");
            tw.WriteLine("   IR_Frequency    =>  " + IR_PWM_Hz + "//单位Hz，默认38000Hz");
            tw.WriteLine("   IR_Duty_Cycle   =>  " + IR_PWM_Duty + "//2:1/2，3:1/3，4:1/4，默认1/2");

            tw.WriteLine("//======塔式按键示意图===========");
            tw.WriteLine("   //IO1---┐");
            tw.WriteLine("   //IO2---k1--┐");
            tw.WriteLine("   //IO3---k2--k3--┐");
            tw.WriteLine("   //IO4---k4--k5--k6--┐");
            tw.WriteLine("   //IO5---k7--k8--k9--k10-┐");
            tw.WriteLine("   //IO6---k11-k12-k13-k14-k15-┐");
            tw.WriteLine("   //IO7---k16-k17-k18-k19-k20-k21-┐");
            tw.WriteLine("   //IO8---k22-k23-k24-k25-k26-k27-k28-┐");
            tw.WriteLine("   //IO9---k29-k30-k31-k32-k33-k34-k35-k36-┐");
            tw.WriteLine("   //IO10--k37-k38-k39-k40-k41-k42-k43-k44-k45-┐");
            tw.WriteLine("   //IO11--k46-k47-k48-k49-k50-k51-k52-k53-k54-k55-┐");
            tw.WriteLine("   //IO12--k56-k57-k58-k59-k60-k61-k62-k63-k64-k65-k66");
            tw.WriteLine("//================================================");
            tw.WriteLine("//Key Scan通道对应的IO脚位，除PB0和VDD其他芯片包含的脚位都可选");
            if (MCU_Package_Key.SelectedIndex == 0)
            {
                // A pin line is written only when its selector shows text, and that text is
                // written inside single quotes as the pin name.
                if (Line1_S08.Text != "") tw.WriteLine("   Const_EN_CH_IO1     =>  '" + Line1_S08.Text + "'");
                if (Line2_S08.Text != "") tw.WriteLine("   Const_EN_CH_IO2     =>  '" + Line2_S08.Text + "'");
                if (Line3_S08.Text != "") tw.WriteLine("   Const_EN_CH_IO3     =>  '" + Line3_S08.Text + "'");
                if (Line4_S08.Text != "") tw.WriteLine("   Const_EN_CH_IO4     =>  '" + Line4_S08.Text + "'");
                if (Line5_S08.Text != "") tw.WriteLine("   Const_EN_CH_IO5     =>  '" + Line5_S08.Text + "'");
                if (Line6_S08.Text != "") tw.WriteLine("   Const_EN_CH_IO6     =>  '" + Line6_S08.Text + "'");
            }
            else if (MCU_Package_Key.SelectedIndex == 1)
            {
                if (Line1_S16.Text != "") tw.WriteLine("   Const_EN_CH_IO1       =>  '" + Line1_S16.Text + "'");
                if (Line2_S16.Text != "") tw.WriteLine("   Const_EN_CH_IO2       =>  '" + Line2_S16.Text + "'");
                if (Line3_S16.Text != "") tw.WriteLine("   Const_EN_CH_IO3       =>  '" + Line3_S16.Text + "'");
                if (Line4_S16.Text != "") tw.WriteLine("   Const_EN_CH_IO4       =>  '" + Line4_S16.Text + "'");
                if (Line5_S16.Text != "") tw.WriteLine("   Const_EN_CH_IO5       =>  '" + Line5_S16.Text + "'");
                if (Line6_S16.Text != "") tw.WriteLine("   Const_EN_CH_IO6       =>  '" + Line6_S16.Text + "'");
                if (Line7_S16.Text != "") tw.WriteLine("   Const_EN_CH_IO7       =>  '" + Line7_S16.Text + "'");
                if (Line8_S16.Text != "") tw.WriteLine("   Const_EN_CH_IO8       =>  '" + Line8_S16.Text + "'");
                if (Line9_S16.Text != "") tw.WriteLine("   Const_EN_CH_IO9       =>  '" + Line9_S16.Text + "'");
                if (Line10_S16.Text != "") tw.WriteLine("   Const_EN_CH_IO10      =>  '" + Line10_S16.Text + "'");
                if (Line11_S16.Text != "") tw.WriteLine("   Const_EN_CH_IO11      =>  '" + Line11_S16.Text + "'");
                if (Line12_S16.Text != "") tw.WriteLine("   Const_EN_CH_IO12      =>  '" + Line12_S16.Text + "'");
            }


            tw.WriteLine("//================================================");
            tw.WriteLine("//塔式按键开关使能,1：打开按键，2：关闭按键（最多可使用30多个按键）");
            if (MCU_Package_Key.SelectedIndex == 0)
            {
                // A key is written as enabled when its entry is anything other than "0"; keys
                // below 10 get one extra space so the arrows line up with two-digit keys.
                for (int i = 1; i < S08_KeyEn.Length; i++)
                {
                    if (S08_KeyEn[i] != "0")
                    {
                        if (i < 10)
                        {
                            tw.WriteLine("   Const_EN_CH_Key" + i + "   =>  1");
                        }
                        else
                        {
                            tw.WriteLine("   Const_EN_CH_Key" + i + "  =>  1");
                        }
                    }
                }
            }
            else if (MCU_Package_Key.SelectedIndex == 1)
            {
                for (int i = 1; i < S16_KeyEn.Length; i++)
                {
                    if (S16_KeyEn[i] != "0")
                    {
                        if (i < 10)
                        {
                            tw.WriteLine("   Const_EN_CH_Key" + i + "   =>  1");
                        }
                        else
                        {
                            tw.WriteLine("   Const_EN_CH_Key" + i + "  =>  1");
                        }
                    }
                }
            }
            tw.WriteLine("//================================================");
            tw.WriteLine("//塔式按键各按键对应的码值，按键没开时码值无效");
            tw.WriteLine("//发码顺序都是从最高位到最低位发送，设置码值时需要注意");
            tw.WriteLine("//Key1_Code_value      =>\t0xFF00FE01;                 //NEC\tDword");
            tw.WriteLine("//Key1_Code_value      =>\t0b1_1000_1000_1000;         //Shar\tWord");
            tw.WriteLine("//Key1_Code_value      =>\t0b00000_111111;             //PRC5\tWord");
            tw.WriteLine("//Key1_Code_value      =>\t0b000_1_00000000_11111111;\t//PRC6\tEword");

            if (MCU_Package_Key.SelectedIndex == 0)
            {
                // A code line is written only for a key with non-empty converted text that is not
                // switched off; the value already carries its own ";//0x" trailer from
                // Key_HextoBin_Process.
                for (int i = 1; i < S08_Code_Value.Length; i++)
                {
                    if (S08_Code_Value[i] != "" && S08_KeyEn[i] != "0")
                    {
                        if (i < 10)
                        {
                            tw.WriteLine("   Key" + i + "_Code_value   => " + S08_Code_Value[i]);
                        }
                        else
                        {
                            tw.WriteLine("   Key" + i + "_Code_value  => " + S08_Code_Value[i]);
                        }

                    }
                }
            }
            if (MCU_Package_Key.SelectedIndex == 1)
            {
                for (int i = 1; i < S16_Code_Value.Length; i++)
                {
                    if (S16_Code_Value[i] != "" && S16_KeyEn[i] != "0")
                    {
                        if (i < 10)
                        {
                            tw.WriteLine("   Key" + i + "_Code_value   =>  " + S16_Code_Value[i]);
                        }
                        else
                        {
                            tw.WriteLine("   Key" + i + "_Code_value  =>  " + S16_Code_Value[i]);
                        }

                    }
                }
            }

            // Closes the include guard opened at the top of the file.
            tw.WriteLine("#endif");
            tw.WriteLine(" ");
            tw.WriteLine(" ");




            // Close flushes the buffered text to the file and releases it.
            tw.Close();

        }

        /// <summary>
        /// Looks in a fixed tool folder for subfolders that contain the IDE executable and lists
        /// their names in IDEVersion. Each name is inserted at index 0, so the list runs in the
        /// reverse of GetDirectories order and the last match found ends up first and selected.
        /// IDE_Find_FLAG is set here when at least one folder qualifies.
        /// </summary>
        private void Find_IDE_Version()
        {
            string path = "C:\\PADAUK_Tool";
            DirectoryInfo dir1 = new DirectoryInfo(path);
            // A missing folder gives an empty array, so the loop simply runs zero times.
            DirectoryInfo[] Rdir1 = dir1.Exists ? dir1.GetDirectories() : new DirectoryInfo[0];
            for (int i = 0; i < Rdir1.Length; i++)
            {
                DirectoryInfo d = Rdir1[i];
                if (File.Exists(path + "\\" + d.Name + "\\FPPA IDE.exe"))
                {

                    IDE_Find_FLAG = true;
                    IDEVersion.Items.Insert(0, d.Name);
                }
            }
            // With no IDE found the list stays empty and the title keeps no IDE suffix.
            if (IDEVersion.Items.Count == 0) return;
            IDEVersion.SelectedIndex = 0;
            // The window title gets the selected folder name as a suffix.
            this.Text = default_Title + " [IDE " + IDEVersion.SelectedItem.ToString() + "]";
        }
        /// <summary>
        /// Starts the IDE from the folder chosen in IDEVersion with "-c" and the quoted path of the
        /// project's .PRJ file, or shows a message when Find_IDE_Version found none.
        /// </summary>
        private void Project_CMD_Process()
        {
            if (IDE_Find_FLAG)
            {
                IDE_Location = "C:\\PADAUK_Tool\\" + IDEVersion.SelectedItem.ToString() + "\\FPPA IDE.exe";
                Process p = new Process();
                p.StartInfo.FileName = IDE_Location;    //需要启动的程序名
                // The project path is the save location text followed straight by the project
                // name, then "\\", the name again and ".PRJ", so the location text must end with a
                // path separator to match the folder Project_Generate_Click created.
                p.StartInfo.Arguments = "-c \"" + Project_SaveLocation.Text + Project_SaveName.Text + "\\" + Project_SaveName.Text + ".PRJ\"";
                //IDE加载工程的参数
                p.StartInfo.UseShellExecute = false;        //不使用操作系统外壳程序启动
                p.Start();    //启动程序
                // Close frees this Process object's resources without waiting for or stopping the
                // IDE.
                p.Close();
            }
            else
                MessageBox.Show("未找到对应IDE！！！", "提示");
        }
        /// <summary>
        /// Fills the folder that Project_Generate_Click has just created, in a fixed order:
        /// Project_PRJ, Project_PRE and Project_Extern_H, then IR_Send.srt and six protocol files
        /// under Library from embedded resources, then an emptied xuanze.h, and finally
        /// Project_LibraryFile and Project_Main_C. Nothing is caught here, so any write failure
        /// goes to the caller.
        /// </summary>
        private void Project_GenerateFile_Process()
        {
            Project_PRJ();
            Project_PRE();
            Project_Extern_H();

            #region 输出IR_Send
            // Resource bytes are written unchanged; FileMode.Create replaces any existing file of
            // the same name.
            byte[] src_bytes = Resources.IR_Send;
            using (FileStream fs = new FileStream(Project_SaveLocation.Text + Project_SaveName.Text + "/IR_Send.srt", FileMode.Create))
            {
                fs.Write(src_bytes, 0, src_bytes.Length);
            }
            #endregion
            #region 输出编含库
            // The index i picks both the file name here and the resource in the switch, so the two
            // orders must match. All six protocol files are written whatever protocol is selected.
            string[] Lib_Save_Name = new string[] { "NEC.srt", "Nokia_NRC17.srt", "Philips_RC5.srt", "Philips_RC6.srt", "Sherp.srt", "Sony_SIRC.srt" };
            for (int i = 0; i < Lib_Save_Name.Length; i++)
            {
                switch (i)
                {
                    case 0:
                        src_bytes = Resources.NEC;
                        break;
                    case 1:
                        src_bytes = Resources.Nokia_NRC17;
                        break;
                    case 2:
                        src_bytes = Resources.Philips_RC5;
                        break;
                    case 3:
                        src_bytes = Resources.Philips_RC6;
                        break;
                    case 4:
                        src_bytes = Resources.Sherp;
                        break;
                    case 5:
                        src_bytes = Resources.Sony_SIRC;
                        break;
                    default:
                        break;
                }
                using (FileStream fs = new FileStream(Project_SaveLocation.Text + Project_SaveName.Text + "/Library/" + Lib_Save_Name[i], FileMode.Create))
                {
                    fs.Write(src_bytes, 0, src_bytes.Length);
                }
            }
            #endregion
            #region xuanze.h文件清零
            // xuanze.h is emptied only when it already exists: opening it with append false and
            // closing at once leaves a zero-length file.
            string xuanze_path = Project_SaveLocation.Text + "/" + Project_SaveName.Text + "/xuanze.h";
            if (File.Exists(xuanze_path))
            {
                TextWriter xuanze = new StreamWriter(xuanze_path, false);
                xuanze.Close();
            }
            #endregion
            Project_LibraryFile();
            Project_Main_C();



        }
        /// <summary>
        /// Handles the generate button: checks the form, creates the project folder and its Library
        /// subfolder, writes all files, then offers to open the IDE or the folder. An existing
        /// folder is reused only after the user confirms, and files are rewritten in place, so
        /// other files already in it remain.
        /// </summary>
        private void Project_Generate_Click(object sender, EventArgs e)
        {
            Project_LibraryFile_Check();


            if (Project_GenerateErr_FLAG == false)
            {
                string folderPath = Project_SaveLocation.Text + "/" + Project_SaveName.Text;
                if (Directory.Exists(folderPath))
                {
                    if (MessageBox.Show("此文件夹已存在，是否覆盖？", "提示", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        // CreateDirectory does nothing for a folder that already exists; here it
                        // makes sure the Library subfolder exists before files are written into
                        // it.
                        Directory.CreateDirectory(folderPath);
                        folderPath = Project_SaveLocation.Text + "/" + Project_SaveName.Text + "/Library";
                        Directory.CreateDirectory(folderPath);
                        Project_GenerateFile_Process();
                    }
                    else
                    {
                        Project_GenerateErr_FLAG = true;
                        MessageBox.Show("工程未生成！");
                    }
                }
                else
                {
                    // Any exception from creating folders or writing files lands here and is
                    // reported as an invalid path.
                    try
                    {
                        Directory.CreateDirectory(folderPath);
                        folderPath = Project_SaveLocation.Text + "/" + Project_SaveName.Text + "/Library";
                        Directory.CreateDirectory(folderPath);
                        Project_GenerateFile_Process();
                    }
                    catch
                    {
                        Project_GenerateErr_FLAG = true;
                        MessageBox.Show("文件路径无效，请重新选择！");
                    }
                }


                // The flag is still false only when files were generated; cancelling the overwrite
                // or a caught failure has set it, which skips this prompt.
                if (Project_GenerateErr_FLAG == false)
                {
                    if (MessageBox.Show("项目“" + Project_SaveName.Text + "”创建成功！\r\nIDE or 打开文件夹\r\n是：打开IDE 否：打开文件夹", "提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        Project_CMD_Process();
                    }
                    else Process.Start("explorer.exe", Project_SaveLocation.Text + Project_SaveName.Text);
                }
            }
        }

        /// <summary>
        /// Shows the picture for the selected package and sets MCU_Package_Key, where entries 0 and
        /// 1 select the S08 layout (0) and entries 2 to 5 the S16 layout (1). That index then
        /// decides which selectors, key groups and arrays every generation method reads, and any
        /// other entry changes nothing.
        /// </summary>
        private void MCU_Package_List_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (MCU_Package_List.SelectedIndex == 0)
            {
                Dis_Package.Image = Resources.PMR210_S08A2;
                MCU_Package_Key.SelectedIndex = 0;
            }
            else if (MCU_Package_List.SelectedIndex == 1)
            {
                Dis_Package.Image = Resources.PMR210_S08B2;
                MCU_Package_Key.SelectedIndex = 0;
            }
            else if (MCU_Package_List.SelectedIndex == 2)
            {
                Dis_Package.Image = Resources.PMR210_S16A2;
                MCU_Package_Key.SelectedIndex = 1;
            }
            else if (MCU_Package_List.SelectedIndex == 3)
            {
                Dis_Package.Image = Resources.PMR210_S16B2;
                MCU_Package_Key.SelectedIndex = 1;
            }
            else if (MCU_Package_List.SelectedIndex == 4)
            {
                Dis_Package.Image = Resources.PMR210_S16C2;
                MCU_Package_Key.SelectedIndex = 1;
            }
            else if (MCU_Package_List.SelectedIndex == 5)
            {
                Dis_Package.Image = Resources.PMR210_S16D2;
                MCU_Package_Key.SelectedIndex = 1;

            }
        }

    }
}
