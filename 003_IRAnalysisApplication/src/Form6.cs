/*
 * Turns hexadecimal key values into binary strings grouped by infrared protocol. On load the
 * protocol list is filled. The Start button clears the output and passes the input text to
 * Key_Process. Key_Process splits the text into hex runs and expands each run into a bit array
 * indexed from the least significant bit. It then appends one formatted line per value, following
 * the selected protocol. A failure on any value wipes all output and stops. The copy button places
 * whatever output is left on the clipboard.
 */
using System;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Collections;
using System.Globalization;

namespace IR_Analysis_Application
{
    public partial class Form6 : Form
    {
        public Form6()
        {
            InitializeComponent();
        }
        private void Form6_Load(object sender, EventArgs e)
        {
            // Key_Process switches on SelectedIndex, so item order matters: index 0 is NEC and
            // index 5 is NRC17. Inserting or reordering items changes which bit layout a value
            // gets.
            IR_Selet.Items.Add("NEC协议");
            IR_Selet.Items.Add("Sherp协议");
            IR_Selet.Items.Add("Philips RC5协议");
            IR_Selet.Items.Add("Philips RC6协议");
            IR_Selet.Items.Add("Sony SIRC协议");
            IR_Selet.Items.Add("Nokia NRC17协议");
            // Setting the index in code does not raise SelectionChangeCommitted, so the Sharp hint
            // appears only after a user picks it. With the DropDownList style the index stays
            // within 0 to 5.
            IR_Selet.SelectedIndex = 0;
        }
        // 限定输入文本框内容
        private void Input_KeyData_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only x and X are refused, so a typed 0x prefix never reaches the text. Other
            // characters are kept here, and Key_Process skips any that are not hex digits.
            if (e.KeyChar != 'x' && e.KeyChar != 'X')
            {
                e.Handled = false;  // 在输入框中显示
            }
            else
            {
                MessageBox.Show("请输入16进制字符组合(“0-9”“A-F”“a-f”)！", "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                e.Handled = true;   // 不显示
            }
        }
        // 生成新键值
        private void Start_Process_Click(object sender, EventArgs e)
        {
            // Key_Process adds a line break only when the output is not empty, so it must be
            // cleared first.
            Output_KeyData.Text = "";
            Key_Process(Input_KeyData.Text);
        }
        private void Key_Process(string Input_String)
        {
            // 创建队列
            Queue myQueue = new Queue();
            // 使用正则表达式截取用“，”隔开的16进制数值并以BO_分隔
            Regex regex = new Regex("[0-9A-Fa-f]+", RegexOptions.Singleline | RegexOptions.IgnoreCase, TimeSpan.FromSeconds(2));
            // Any non-hex character works as a separator, not just a comma: "12 ab,G3" gives the
            // runs 12, ab and 3.
            MatchCollection mc = regex.Matches(Input_String);
            foreach (Match m in mc)
            {
                myQueue.Enqueue(m.Groups[0].Value); // 十六进制键值入队列
            }
            while (myQueue.Count != 0)
            {
                string format16 = Convert.ToString(myQueue.Dequeue());  //出队列，16进制String格式
                try
                {
                    // Up to 16 hex digits fit in a long; 17 or more throw OverflowException here,
                    // caught below.
                    long format10 = long.Parse(format16, NumberStyles.HexNumber);    // 转换为10进制long格式（int会数据溢出）
                    // Padded to four bits for each hex digit typed, so leading zeros count: "00FF"
                    // gives 16 characters.
                    string format2 = Convert.ToString(format10, 2).PadLeft(format16.Length * 4, '0');    //转换为2进制String格式(10进制long格式转换为2进制String格式)

                    // 将String格式文本2进制数据转换为String数组元素
                    string[] codeString = new string[format2.Length];
                    // Reversed so codeString[i] is bit i: "6" gives "0110", stored as
                    // {"0","1","1","0"}.
                    int codeIndex = format2.Length - 1;
                    for (int i = 0; i < format2.Length; i++)
                    {
                        codeString[codeIndex--] = format2.Substring(i, 1);
                    }
                    // 接换行符
                    if (Output_KeyData.Text != "")
                    {
                        // A break goes before every value except the first, so the output never
                        // ends with a line break.
                        Output_KeyData.Text += "\r\n";
                    }
                    // 接BO_
                    Output_KeyData.Text += "0B";

                    // 根据选择的协议加入符合其格式的”_“符号
                    // Each case reads fixed bit indexes; a value with too few bits throws
                    // IndexOutOfRangeException, caught below.
                    switch (IR_Selet.SelectedIndex)
                    {
                        // The bytes are printed from the top byte down, but inside each byte the
                        // bits run from the low bit upward. So 12345678 gives
                        // 0B01001000_00101100_01101010_00011110;//0x12345678.
                        case 0:     // NEC协议
                            for (int i = 24; i < format2.Length; i++)     // 键值(按键加非已经有32位则不会作用)
                            {
                                Output_KeyData.Text += codeString[i];
                            }
                            // Six hex digits (24 bits) print nothing above, so eight zeros fill
                            // the group. Seven digits print four bits and add four zeros. Fewer
                            // than 24 bits throws in the next loop. More than 32 bits makes the
                            // first group longer than eight.
                            if (format2.Length < 32)    // 不够32位补0        //若只有24位，在这里补齐8位
                            {
                                for (int i = format2.Length; i < 32; i++)
                                {
                                    Output_KeyData.Text += "0";
                                }
                            }
                            Output_KeyData.Text += "_";
                            for (int i = 16; i < 24; i++)     // 地址反码
                            {
                                Output_KeyData.Text += codeString[i];
                            }
                            Output_KeyData.Text += "_";
                            for (int i = 8; i < 16; i++)     // 地址码
                            {
                                Output_KeyData.Text += codeString[i];
                            }
                            Output_KeyData.Text += "_";
                            for (int i = 0; i < 8; i++)     // 辅助码
                            {
                                Output_KeyData.Text += codeString[i];
                            }
                            Output_KeyData.Text += ";//0x" + format16;    // 接”;//0x“和原16进制键值
                            break;
                        // Prints bits 5 to 12, then bits 0 to 4, each lower bit first. At least 13
                        // bits are needed, which means four hex digits; bits 13 and up are not
                        // printed.
                        case 1:     // Sherp协议(4+5+1,0-34)
                            for (int i = 5; i < 13; i++)     // 数据码（目视认读码）
                            {
                                Output_KeyData.Text += codeString[i];
                            }
                            Output_KeyData.Text += "_";
                            for (int i = 0; i < 5; i++)     // 地址码（含信息源码）
                            {
                                Output_KeyData.Text += codeString[i];
                            }
                            Output_KeyData.Text += ";//0x" + format16;    // 接”;//0x“和原16进制键值
                            break;
                        // Unlike NEC and Sharp, these groups run from the high bit down: bits 10
                        // to 6, then bits 5 to 0. Three hex digits is the minimum, and bit 11 and
                        // above are dropped.
                        case 2:     // Philips RC5协议(4+5+1,20-491+END)
                            for (int i = 10; i > 5; i--)     // 键码(Bit11-Bit6)和B8 XOR FIELD位(Bit5)取反(按键功能的下一代规格不能使用)
                            {
                                Output_KeyData.Text += codeString[i];
                            }
                            Output_KeyData.Text += "_";
                            for (int i = 5; i > -1; i--)     // 地址码(Bit4-Bit0)
                            {
                                Output_KeyData.Text += codeString[i];
                            }
                            Output_KeyData.Text += ";//0x" + format16;    // 接”;//0x“和原16进制键值
                            break;
                        // The first group is always four characters. With 16 bits it is four
                        // zeros, with 20 bits it is bits 19 to 16, and with 24 bits it is again
                        // bits 19 to 16, so bits 20 to 23 are dropped. Fewer than 16 bits throws
                        // at codeString[15].
                        case 3:     // Philips RC6协议(4+5+1,15-68)
                            if (format2.Length < 20)     // 知道一格式应为20位，不够20位补位
                            {
                                for (int i = 20 - format2.Length; i > 0; i--)
                                {
                                    Output_KeyData.Text += "0";
                                }
                                for (int i = format2.Length - 1; i > 15; i--)     // header+B7
                                {
                                    Output_KeyData.Text += codeString[i];
                                }
                            }
                            else
                            {
                                for (int i = 19; i > 15; i--)     // header(前3位)+B7
                                {
                                    Output_KeyData.Text += codeString[i];
                                }
                            }
                            Output_KeyData.Text += "_";
                            for (int i = 15; i > 7; i--)     // HW地址码bit 14-bit 7
                            {
                                Output_KeyData.Text += codeString[i];
                            }
                            Output_KeyData.Text += "_";
                            for (int i = 7; i > -1; i--)     // 键值bit 6-bit 0
                            {
                                Output_KeyData.Text += codeString[i];
                            }
                            Output_KeyData.Text += ";//header前两位11已包含于库,0x" + format16;    // 接”;//0x“和原16进制键值
                            break;
                        // Prints bits 11 to 7, then bits 6 to 0, high bit first. Twelve bits
                        // (three hex digits) are needed, and higher bits are ignored.
                        case 4:     // Sony SIRC协议(4+5+1,0-51)
                            for (int i = 11; i > 6; i--)     // 机器类型码(Bit6-Bit0)
                            {
                                Output_KeyData.Text += codeString[i];
                            }
                            Output_KeyData.Text += "_";
                            for (int i = 6; i > -1; i--)     // 机器地址码(Bit0-Bit6)
                            {
                                Output_KeyData.Text += codeString[i];
                            }
                            Output_KeyData.Text += ";//0x" + format16;    // 接”;//0x“和原16进制键值
                            break;
                        // Prints bits 8 to 15, then 4 to 7, then 0 to 3, each group lower bit
                        // first. Needs 16 bits, which means four hex digits.
                        case 5:     // Nokia NRC17协议(4+5+1,1-58)
                            for (int i = 8; i < 16; i++)     // 控制码，即按键编码
                            {
                                Output_KeyData.Text += codeString[i];
                            }
                            Output_KeyData.Text += "_";
                            for (int i = 4; i < 8; i++)     // 模块控制码
                            {
                                Output_KeyData.Text += codeString[i];
                            }
                            Output_KeyData.Text += "_";
                            for (int i = 0; i < 4; i++)     // 数据传输信道（A-3）
                            {
                                Output_KeyData.Text += codeString[i];
                            }
                            Output_KeyData.Text += ";//0x" + format16;    // 接”;//0x“和原16进制键值
                            break;
                    }
                }
                catch
                {
                    // One bad value also removes the lines already written for earlier values. The
                    // return then leaves any values still in the queue unprocessed.
                    Output_KeyData.Text = "";
                    MessageBox.Show("键值格式错误！\r\nNEC ：8位16进制\r\nShar：4位16进制\r\nRC5 ：4位16进制\r\nRC6 ：6位16进制\r\nSIRC：6位16进制\r\nKNRC：4位16进制\r\n");
                    return;
                }
            }
        }

        // 选择完协议后提示键值定义的格式
        private void IR_Selet_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // Only the Sharp entry at index 1 shows a format hint.
            if (IR_Selet.SelectedIndex == 1)
            {
                MessageBox.Show("Sharp协议2进制格式：0B000x_xxxx_xxxx_xxxx");
            }
        }

        // 复制结果到粘贴板
        private void Copy_KeyData_Click(object sender, EventArgs e)
        {
            if (Output_KeyData.Text != "")
            {
                // This is skipped when the output is empty. Clipboard access needs the STA thread
                // that Program.Main sets up.
                Clipboard.SetDataObject(Output_KeyData.Text);
            }
        }
    }
}
