/*
 * Drives the chip setup and IR watch pages of Form1: scan-line pin pickers, the key-code import,
 * and the serial link to an IR test device. The scan-line combo boxes for the S08 and S16 packages
 * are rebuilt together so that no pin is held by two lines at once. Serial bytes arrive through
 * UART_DataReceived and are decoded on the UI thread into Decode_Data and Decode_DataMode. Each
 * new code is placed in the next of 30 key slots, which feed the send list (IRWatch_SendData) and,
 * when the page closes, the S08 or S16 key settings through KeyData_Cache. SetProperty must build
 * sp from the port picked in CbxCOMPort, which Search_Uart_Click fills, before any receive or send
 * can use it.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;
using System.Management;

using System.Text.RegularExpressions;

namespace IR_Analysis_Application
{
    public partial class Form1 : Form
    {
        #region 芯片的扫描线设置
        /// <summary>
        /// 进行判断，主要是为了下拉列表筛选时不会包含可能会冲突的IO口
        /// </summary>
        private void Line_S08_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Every selection is read into selected before any list is cleared. Clearing a box's
            // Items drops its selection, so a single pass would lose the choices of boxes already
            // rebuilt.
            int index;
            string previous;
            string[] selected = new string[7];
            foreach (Control control in ScanLine_Setting.Controls)
            {
                if (control is ComboBox)
                {
                    ComboBox comboBox = (ComboBox)control;
                    // The number between "ne" and "_S" in the box name is the scan line number. It
                    // must parse as an integer from 0 to 6 to fit selected.
                    index = Convert.ToInt32(Search_string(comboBox.Name, "ne", "_S"));
                    // Convert.ToString turns a box with no selection into "", so each line that
                    // has a box stores a string here. Only line numbers with no box at all stay
                    // null, and slot 0 is never read by the removal loop below.
                    selected[index] = Convert.ToString(comboBox.SelectedItem);
                }
            }
            foreach (Control control in ScanLine_Setting.Controls)
            {
                if (control is ComboBox)
                {
                    ComboBox comboBox = (ComboBox)control;
                    index = Convert.ToInt32(Search_string(comboBox.Name, "ne", "_S"));
                    // The box's own selection is kept before Clear so it can be restored once the
                    // list has been rebuilt.
                    previous = Convert.ToString(comboBox.SelectedItem);
                    comboBox.Items.Clear();
                    // The blank entry at index 0 lets a line stay unassigned, and it is never
                    // removed, so every box keeps at least this item.
                    comboBox.Items.Add("");
                    comboBox.Items.Add("PA0");
                    comboBox.Items.Add("PA3");
                    comboBox.Items.Add("PA4");
                    comboBox.Items.Add("PA5");
                    comboBox.Items.Add("PA6");
                    if (!(Convert.ToInt32(Search_string(comboBox.Name, "ne", "_S")) == 1) & !(Convert.ToInt32(Search_string(comboBox.Name, "ne", "_S")) == 2))
                    {
                        comboBox.Items.Add("GND");
                    }
                    for (int i = 1; i < 7; i++)
                    {
                        if (i != index&&selected[i]!=null)
                        {
                            switch (selected[i])
                            {
                                case "PA0":
                                    comboBox.Items.RemoveAt(comboBox.Items.IndexOf("PA0"));
                                    break;
                                case "PA3":
                                    comboBox.Items.RemoveAt(comboBox.Items.IndexOf("PA3"));
                                    break;
                                case "PA4":
                                    comboBox.Items.RemoveAt(comboBox.Items.IndexOf("PA4"));
                                    break;
                                case "PA5":
                                    comboBox.Items.RemoveAt(comboBox.Items.IndexOf("PA5"));
                                    break;
                                case "PA6":
                                    comboBox.Items.RemoveAt(comboBox.Items.IndexOf("PA6"));
                                    break;
                                case "GND":
                                    // The line check is repeated here because boxes 1 and 2 never
                                    // got a GND item, so there is nothing to remove from them.
                                    if (!(Convert.ToInt32(Search_string(comboBox.Name, "ne", "_S")) == 1) & !(Convert.ToInt32(Search_string(comboBox.Name, "ne", "_S")) == 2))
                                    {
                                        comboBox.Items.RemoveAt(comboBox.Items.IndexOf("GND"));
                                    }
                                    break;
                            }
                        }
                    }
                    // A previous selection of "" is found at index 0 and is not re-selected, so an
                    // unassigned line comes back with no selection rather than the blank item.
                    int previousIndex = comboBox.Items.IndexOf(previous);
                    if (previousIndex > 0)
                    {
                        comboBox.SelectedIndex = previousIndex;
                    }
                }
            }
        }

        /// <summary>
        /// Runs the same two passes as the S08 handler over ScanLine_Setting2. It offers twelve
        /// lines and a longer pin list, PA0 to PA7 without PA1 and PA2, plus PB1 to PB7, and gives
        /// GND to every line except 1 and 2.
        /// </summary>
        private void Line_S16_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index;
            string previous;
            // There are thirteen slots for line numbers 0 to 12. A box whose name yields a number
            // outside that range throws IndexOutOfRangeException here.
            string[] selected = new string[13];
            foreach (Control control in ScanLine_Setting2.Controls)
            {
                if (control is ComboBox)
                {
                    ComboBox comboBox = (ComboBox)control;
                    index = Convert.ToInt32(Search_string(comboBox.Name, "ne", "_S"));
                    selected[index] = Convert.ToString(comboBox.SelectedItem);
                }
            }
            foreach (Control control in ScanLine_Setting2.Controls)
            {
                if (control is ComboBox)
                {
                    ComboBox comboBox = (ComboBox)control;
                    index = Convert.ToInt32(Search_string(comboBox.Name, "ne", "_S"));
                    previous = Convert.ToString(comboBox.SelectedItem);
                    comboBox.Items.Clear();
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
                    if (!(Convert.ToInt32(Search_string(comboBox.Name, "ne", "_S")) == 1) & !(Convert.ToInt32(Search_string(comboBox.Name, "ne", "_S")) == 2))
                    {
                        comboBox.Items.Add("GND");
                    }
                    // Entries are not checked for null here. A null entry matches no case in the
                    // switch, so line numbers without a box remove nothing.
                    for (int i = 1; i < 13; i++)
                    {
                        if (i != index)
                        {
                            switch (selected[i])
                            {
                                case "PA0":
                                    comboBox.Items.RemoveAt(comboBox.Items.IndexOf("PA0"));
                                    break;
                                case "PA3":
                                    comboBox.Items.RemoveAt(comboBox.Items.IndexOf("PA3"));
                                    break;
                                case "PA4":
                                    comboBox.Items.RemoveAt(comboBox.Items.IndexOf("PA4"));
                                    break;
                                case "PA5":
                                    comboBox.Items.RemoveAt(comboBox.Items.IndexOf("PA5"));
                                    break;
                                case "PA6":
                                    comboBox.Items.RemoveAt(comboBox.Items.IndexOf("PA6"));
                                    break;
                                case "PA7":
                                    comboBox.Items.RemoveAt(comboBox.Items.IndexOf("PA7"));
                                    break;
                                case "PB1":
                                    comboBox.Items.RemoveAt(comboBox.Items.IndexOf("PB1"));
                                    break;
                                case "PB2":
                                    comboBox.Items.RemoveAt(comboBox.Items.IndexOf("PB2"));
                                    break;
                                case "PB3":
                                    comboBox.Items.RemoveAt(comboBox.Items.IndexOf("PB3"));
                                    break;
                                case "PB4":
                                    comboBox.Items.RemoveAt(comboBox.Items.IndexOf("PB4"));
                                    break;
                                case "PB5":
                                    comboBox.Items.RemoveAt(comboBox.Items.IndexOf("PB5"));
                                    break;
                                case "PB6":
                                    comboBox.Items.RemoveAt(comboBox.Items.IndexOf("PB6"));
                                    break;
                                case "PB7":
                                    comboBox.Items.RemoveAt(comboBox.Items.IndexOf("PB7"));
                                    break;
                                case "GND":
                                    if (!(Convert.ToInt32(Search_string(comboBox.Name, "ne", "_S")) == 1) & !(Convert.ToInt32(Search_string(comboBox.Name, "ne", "_S")) == 2))
                                    {
                                        comboBox.Items.RemoveAt(comboBox.Items.IndexOf("GND"));
                                    }
                                    break;
                            }
                        }
                    }
                    // As in the S08 handler, an index above 0 restores the earlier pick, and a
                    // blank pick leaves the box unselected.
                    int previousIndex = comboBox.Items.IndexOf(previous);
                    if (previousIndex > 0)
                    {
                        comboBox.SelectedIndex = previousIndex;
                    }
                }
            }
        }

        #endregion

        #region 协议设置页面
        /// <summary>
        /// Sets every CheckBox inside the GroupBoxes of KeySetting_S08 to the opposite of
        /// S08_ALLKey_ON_FLAG, then flips the flag. The first click checks all boxes and the next
        /// click clears them all.
        /// </summary>
        private void S08_ALLKey_ON_Click(object sender, EventArgs e)
        {
            CheckBox checkBox;
            foreach (Control control in KeySetting_S08.Controls)
            {
                if (control is GroupBox)
                {
                    foreach (Control control2 in control.Controls)
                    {
                        if (control2 is CheckBox)
                        {
                            checkBox = (CheckBox)control2;
                            // The flag is read before it is flipped at the end, so every box in
                            // one click gets the same value.
                            if (!S08_ALLKey_ON_FLAG) { checkBox.Checked = true; }
                            else { checkBox.Checked = false; }
                        }
                    }
                }
            }
            // The button caption follows the new flag: "关闭全部" (turn all off) while everything is
            // on, and "开启全部" (turn all on) otherwise.
            if (!S08_ALLKey_ON_FLAG) { S08_ALLKey_ON_FLAG = true; S08_ALLKey_ON.Text = "关闭全部"; }
            else { S08_ALLKey_ON_FLAG = false; S08_ALLKey_ON.Text = "开启全部"; }
        }
        
        #endregion

        #region IR_Watch_上位机
        //关闭解析页面，导入键值
        private void IR_Watch_OFF_Click(object sender, EventArgs e)
        {
            int KeyData_Count = 0;
            TextBox textBox;
            CheckBox checkBox;
            bool CheckBox_flag = false;
            //获取实际键值数量
            foreach (Control group in IR_Watch_30Keys.Controls)
            {
                // Only the first TextBox of each group is read, because of the break below. Its
                // text is cached under the number made from all the digits in its name, and each
                // non-empty text adds one to KeyData_Count.
                if (group is GroupBox)
                {
                    foreach (Control control in group.Controls)
                    {
                        if (control is TextBox)
                        {
                            textBox = (TextBox)control;
                            if (textBox.Text != "") { KeyData_Count += 1; }
                            // Regex.Replace removes every non-digit, so a box named IRWatch_Key12
                            // is cached at KeyData_Cache[12]. Empty boxes also store "", which
                            // later tells the import that a key has no code.
                            KeyData_Cache[Convert.ToInt32(Regex.Replace(textBox.Name, "[^0-9]+", ""))] = textBox.Text;
                            break;
                        }
                    }
                }
            }
            // With no codes captured, no prompt is shown and the method goes straight to closing
            // the page.
            if (KeyData_Count > 0)
            {
                // Cancelling this prompt skips the import, but the page still closes below.
                if (MessageBox.Show("是否导入键值？", "提示", MessageBoxButtons.OKCancel) == DialogResult.OK)
                {
                    //软件上位机最大按键数设计为30个
                    //当按键个数不超过15时由用户选择S08或S16封装
                    //当按键个数大于15时使用S16封装
                    if (KeyData_Count <= 15)
                    {
                        // OK selects the S08 package and Cancel selects S16, as the prompt text
                        // says.
                        if (MessageBox.Show("S08封装 or S16封装\r\n是：S08  否：S16", "提示", MessageBoxButtons.OKCancel) == DialogResult.OK)
                        {
                            // List index 0 is one of the entries that
                            // MCU_Package_Key_SelectedIndexChanged treats as S08. The S08 keys are
                            // cleared first, so keys without a cached code end up empty rather
                            // than keeping old values.
                            MCU_Package_List.SelectedIndex = 0;
                            ClearALLS08_Click(e, e);
                            //导入15个按键
                            foreach (Control control in KeySetting_S08.Controls)
                            {
                                if (control is GroupBox)
                                {
                                    foreach (Control control2 in control.Controls)
                                    {
                                        if (control2 is TextBox)
                                        {
                                            textBox = (TextBox)control2;
                                            // On the S08 path the key number is every digit in the
                                            // box name, with no upper bound, and it indexes
                                            // KeyData_Cache directly.
                                            if (KeyData_Cache[Convert.ToInt32(Regex.Replace(textBox.Name, "[^0-9]+", ""))] != "")
                                            {
                                                textBox.Text = KeyData_Cache[Convert.ToInt32(Regex.Replace(textBox.Name, "[^0-9]+", ""))];
                                                CheckBox_flag = true;
                                            }
                                            else
                                            {
                                                CheckBox_flag = false;
                                            }
                                            // Only the first TextBox in each group is filled,
                                            // which matches how the codes were cached above.
                                            break;
                                        }
                                    }
                                    // A key's CheckBox is ticked only when its code box received
                                    // text, so empty keys stay disabled after the clear above.
                                    if (CheckBox_flag)
                                    {
                                        foreach (Control control2 in control.Controls)
                                        {
                                            if (control2 is CheckBox)
                                            {
                                                checkBox = (CheckBox)control2;
                                                checkBox.Checked = true;
                                                break;
                                            }
                                        }
                                    }
                                    // The flag is reset for every group, so one group's result
                                    // never ticks the next group's box.
                                    CheckBox_flag = false;
                                }
                            }
                        }
                        else
                        {
                            // List index 2 is one of the S16 entries in
                            // MCU_Package_Key_SelectedIndexChanged.
                            MCU_Package_List.SelectedIndex = 2;
                            ClearALLS16_Click(e, e);
                            //导入按键
                            foreach (Control control in KeySetting_S16.Controls)
                            {
                                if (control is GroupBox)
                                {
                                    foreach (Control control2 in control.Controls)
                                    {
                                        if (control2 is TextBox)
                                        {
                                            textBox = (TextBox)control2;
                                            // Here the key number comes from Search_string on the
                                            // box name with the markers "ey" and "_D". Only
                                            // numbers below 31 are looked up, so S16 keys past 30
                                            // are left empty.
                                            if (Convert.ToInt32(Search_string(textBox.Name, "ey", "_D")) < 31 && KeyData_Cache[Convert.ToInt32(Search_string(textBox.Name, "ey", "_D"))] != "")
                                            {
                                                textBox.Text = KeyData_Cache[Convert.ToInt32(Search_string(textBox.Name, "ey", "_D"))];
                                                CheckBox_flag = true;
                                            }
                                            else
                                            {
                                                CheckBox_flag = false;
                                            }
                                            break;
                                        }
                                    }
                                    if (CheckBox_flag)
                                    {
                                        foreach (Control control2 in control.Controls)
                                        {
                                            if (control2 is CheckBox)
                                            {
                                                checkBox = (CheckBox)control2;
                                                checkBox.Checked = true;
                                                break;
                                            }
                                        }
                                    }
                                    CheckBox_flag = false;
                                }
                            }
                        }
                    }
                    else
                    {
                        // With more than 15 codes, S16 is forced, and the S16 keys are cleared
                        // first, as on the path above.
                        MCU_Package_List.SelectedIndex = 2;
                        ClearALLS16_Click(e, e);
                        //导入按键
                        foreach (Control control in KeySetting_S16.Controls)
                        {
                            if (control is GroupBox)
                            {
                                foreach (Control control2 in control.Controls)
                                {
                                    if (control2 is TextBox)
                                    {
                                        textBox = (TextBox)control2;
                                        if (Convert.ToInt32(Search_string(textBox.Name, "ey", "_D")) < 31 && KeyData_Cache[Convert.ToInt32(Search_string(textBox.Name, "ey", "_D"))] != "")
                                        {
                                            textBox.Text = KeyData_Cache[Convert.ToInt32(Search_string(textBox.Name, "ey", "_D"))];
                                            CheckBox_flag = true;
                                        }
                                        else
                                        {
                                            CheckBox_flag = false;
                                        }
                                        break;
                                    }
                                }
                                if (CheckBox_flag)
                                {
                                    foreach (Control control2 in control.Controls)
                                    {
                                        if (control2 is CheckBox)
                                        {
                                            checkBox = (CheckBox)control2;
                                            checkBox.Checked = true;
                                            break;
                                        }
                                    }
                                }
                                CheckBox_flag = false;
                            }
                        }
                        // This notice is shown only on the forced-S16 path, before the common
                        // success message.
                        MessageBox.Show("键值数大于15，已自动为您选择S16封装，请注意具体封装形式！");
                    }
                    // The success message is shown on all three import paths.
                    MessageBox.Show("键值导入成功，请注意左侧红外协议设置！");
                }

            }
            // These lines run whether or not anything was imported: the key settings view comes
            // back and the watch page is hidden.
            About_Key.Visible = true;
            IR_Watch_Page.Visible = false;
            // When the port flag is set, Connect_Uart_Click runs with e passed as the sender.
            if (UART_OpenFLAG) { Connect_Uart_Click(e, e); }
        }
        //搜索可用串口
        private void Search_Uart_Click(object sender, EventArgs e)
        {
            bool find_flag = false;
            // The list is emptied first, so ports that have gone away do not stay listed.
            CbxCOMPort.Items.Clear();
            try
            {
                // Win32_PnPEntity lists every Plug and Play device that WMI reports. Any exception
                // from the query is swallowed, and the "none found" message then appears unless
                // some port was already added.
                using (ManagementObjectSearcher searcher = new ManagementObjectSearcher("select * from Win32_PnPEntity"))
                {
                    ManagementObjectCollection ports = searcher.Get();

                    foreach (ManagementObject port in ports)
                    {
                        // Devices with no Name are skipped. Of the rest, only names containing
                        // "(COM", such as "Serial Device (COM3)", are listed, and the full name is
                        // stored.
                        if (port.Properties["Name"].Value != null && port.Properties["Name"].Value.ToString().Contains("(COM"))
                        {
                            string portinfo = port.Properties["Name"].Value.ToString();
                            CbxCOMPort.Items.Add(portinfo);
                            find_flag = true;
                        }
                    }
                }
            }
            catch (Exception) { }
            // The first device found is pre-selected, so SetProperty has a port name to read from
            // CbxCOMPort.
            if (find_flag) { CbxCOMPort.SelectedIndex = 0; }
            else { MessageBox.Show("没有找到可用设备！", "提示"); }
        }
        //设置串口参数
        private void SetProperty()
        {
            // Each call builds a new SerialPort and attaches UART_DataReceived to that instance.
            // sp must be set by this method before the receive handler or Send_IR_Click use it.
            sp = new SerialPort();
            // The port name is the text between the parentheses of the listed device name, so
            // "Serial Device (COM3)" gives "COM3".
            sp.PortName = Search_string(CbxCOMPort.Text.Trim(), "(", ")");// 端口号
            sp.BaudRate = 38400;// 波特率
            sp.StopBits = StopBits.One;// 停止位
            sp.DataBits = 8;// 数据位
            sp.Parity = Parity.None;// 校验方式
            // -1 is SerialPort.InfiniteTimeout, so a blocking Read waits without a time limit.
            sp.ReadTimeout = -1;// 超时读取时间（ReadExisting方法不受影响）
            sp.RtsEnable = true;
            // DataReceived is raised on a thread other than the UI thread, so the handler marshals
            // its work onto the form.
            sp.DataReceived += new SerialDataReceivedEventHandler(UART_DataReceived);// 接收事件
        }
        //串口数据接收处理
        private void UART_DataReceived(object sender, SerialDataReceivedEventArgs eg)
        {
            // dis_temp is captured by the lambda below and reset at each frame header.
            string dis_temp = "";
            if (UART_OpenFLAG)
            {
                // The 5 ms pause on the event thread lets more bytes of a frame arrive before the
                // UI thread reads the buffer.
                Thread.Sleep(5);
                // BeginInvoke posts the read and decode to the UI thread and returns at once. The
                // display and key boxes can therefore be updated directly inside the lambda.
                this.BeginInvoke(new EventHandler((object e, EventArgs h) =>
                {
                    // The flag is checked again because the port may be closed between posting the
                    // work and running it.
                    if (UART_OpenFLAG)
                    {
                        // Any exception while reading or decoding, such as a frame cut off at the
                        // end of rece, is swallowed by the empty catch. The rest of that buffer is
                        // then dropped.
                        try
                        {
                            // Reads every byte waiting at this moment, which may hold several
                            // frames, part of a frame, or none.
                            byte[] rece = new byte[sp.BytesToRead];
                            sp.Read(rece, 0, rece.Length);
                            // Bytes are scanned for the 0xAA header. Bytes that are not inside a
                            // recognised frame are skipped one at a time.
                            for (int i = 0; i < rece.Length; i++)
                            {
                                //帧头：0xAA，其后为协议号
                                if(rece[i] == 0xAA)
                                {
                                    // Both strings are reset at each header, so every frame is
                                    // shown and stored on its own.
                                    Decode_Data = "";
                                    dis_temp = "";
                                    //协议类别： 0x01 NEC  0x02 PRC5  0x03 PRC6 
                                    switch (rece[i + 1])
                                    {
                                        case 0x01:
                                            // The NEC frame is eight bytes: AA 01, two address
                                            // bytes, two command bytes, two frequency bytes. The
                                            // frequency is the big-endian value divided by 1000,
                                            // so bytes 0x01 0xF4 give 500 and the text "0.500KHz".
                                            dis_temp += "协议：NEC 引导码：NULL 地址码：0x" + rece[i + 2].ToString("X2") + rece[i + 3].ToString("X2")
                                                + " 命令码：0x" + rece[i + 4].ToString("X2") + rece[i + 5].ToString("X2") + " 频率：" + ((rece[i + 6] * 256 + rece[i + 7]) / 1000.0).ToString("N3") + "KHz";
                                            // The stored code is eight hex digits, which is the
                                            // length Send_IR_Click requires for NEC.
                                            Decode_Data += rece[i + 2].ToString("X2") + rece[i + 3].ToString("X2")
                                                + rece[i + 4].ToString("X2") + rece[i + 5].ToString("X2");
                                            Decode_DataMode = 1;
                                            // Adding 7 plus the loop's own increment moves i to
                                            // the byte just after this eight-byte frame.
                                            i += 7;
                                            break;
                                        case 0x02:
                                            // The first payload byte is split into fields. For
                                            // 0xC5 the binary text is "11000101": its last five
                                            // digits "00101" give address 5, and the leading "110"
                                            // gives start bits 6.
                                            string str = Convert.ToString(rece[i + 2], 2);
                                            int address = Convert.ToInt32(str.Substring(str.Length - 5, 5), 2);//字符串截取
                                            int startBits = Convert.ToInt32(str.Substring(0, str.Length - 5), 2);//字符串截取
                                            //该字节低5位为地址码，其余高位为起始位
                                            dis_temp += "协议：PRC5 起始位：0x" + startBits.ToString("X2") + " 地址码：0x" + address.ToString("X2") + " 命令码：0x" + rece[i + 3].ToString("X2") 
                                                 + " 频率：" + ((rece[i + 4] * 256 + rece[i + 5]) / 1000.0).ToString("N3") + "KHz";

                                            // The PRC5 code is four hex digits, made from the
                                            // whole raw byte and the command byte, which matches
                                            // the length check for PRC5 when sending.
                                            Decode_Data += rece[i + 2].ToString("X2") + rece[i + 3].ToString("X2");
                                            Decode_DataMode = 3;
                                            // The PRC5 frame is six bytes, so i moves past it
                                            // together with the loop increment.
                                            i += 5;
                                            break;
                                        case 0x03:
                                            // The PRC6 frame is seven bytes: header, protocol,
                                            // lead byte, address, command and two frequency bytes.
                                            // The stored code is six hex digits.
                                            dis_temp += "协议：PRC6 引导码：" + rece[i + 2].ToString("X2") + "地址码：0x" + rece[i + 3].ToString("X2") 
                                                + " 命令码：0x" + rece[i + 4].ToString("X2") +" 频率："+((rece[i + 5] * 256 + rece[i + 6]) / 1000.0).ToString("N3") + "KHz";
                                            Decode_Data += rece[i + 2].ToString("X2") + rece[i + 3].ToString("X2") + rece[i + 4].ToString("X2");
                                            Decode_DataMode = 4;
                                            i += 6;
                                            break;
                                    }
                                    // RecData_Count numbers the display lines.
                                    // Clear_IRWatch_Dis_Click resets it.
                                    if (dis_temp != "")
                                    {
                                        RecData_Count += 1;
                                        IR_Watch_DataDisplay.AppendText("\r\n" + RecData_Count.ToString() + "、" + DateTime.Now.ToString("HH:mm:ss:fff: ") + dis_temp);
                                    }
                                    // Codes are only collected in watch mode. Decode_Data_Storage
                                    // rejects repeats, so holding or pressing the same key again
                                    // fills no new slot.
                                    if (IR_Watch_Mode_FLAG && Decode_Data != "")
                                    {
                                        if (!Decode_Data_Storage.Contains(Decode_Data))
                                        {
                                            Decode_Data_Storage.Add(Decode_Data);
                                            Decode_Data_Count += 1;
                                            // The count has already been incremented, so
                                            // Dis_IRWatch_KeyData writes the new code into slot
                                            // Decode_Data_Count.
                                            Dis_IRWatch_KeyData();
                                        }
                                    }

                                }
                            }
                        }
                        catch { }
                    }
                }));
            }
        }
        //解析数据保存并传至针对地编辑框
        private void Dis_IRWatch_KeyData()
        {
            // Writes the latest code into the key box that matches the count and sets the matching
            // protocol box to Decode_DataMode (1, 3 or 4 from the decoder). Counts above 30 match
            // no case, so later codes are still stored and counted but shown in no box.
            switch (Decode_Data_Count)
            {
                case 1:
                    IRWatch_Key1.Text = Decode_Data;
                    comboBox1.SelectedIndex = Decode_DataMode; break;
                case 2:
                    IRWatch_Key2.Text = Decode_Data;
                    comboBox2.SelectedIndex = Decode_DataMode; break;
                case 3:
                    IRWatch_Key3.Text = Decode_Data;
                    comboBox3.SelectedIndex = Decode_DataMode; break;
                case 4:
                    IRWatch_Key4.Text = Decode_Data;
                    comboBox4.SelectedIndex = Decode_DataMode; break;
                case 5:
                    IRWatch_Key5.Text = Decode_Data;
                    comboBox5.SelectedIndex = Decode_DataMode; break;
                case 6:
                    IRWatch_Key6.Text = Decode_Data;
                    comboBox6.SelectedIndex = Decode_DataMode; break;
                case 7:
                    IRWatch_Key7.Text = Decode_Data;
                    comboBox7.SelectedIndex = Decode_DataMode; break;
                case 8:
                    IRWatch_Key8.Text = Decode_Data;
                    comboBox8.SelectedIndex = Decode_DataMode; break;
                case 9:
                    IRWatch_Key9.Text = Decode_Data;
                    comboBox9.SelectedIndex = Decode_DataMode; break;
                case 10:
                    IRWatch_Key10.Text = Decode_Data;
                    comboBox10.SelectedIndex = Decode_DataMode; break;
                case 11:
                    IRWatch_Key11.Text = Decode_Data;
                    comboBox11.SelectedIndex = Decode_DataMode; break;
                case 12:
                    IRWatch_Key12.Text = Decode_Data;
                    comboBox12.SelectedIndex = Decode_DataMode; break;
                case 13:
                    IRWatch_Key13.Text = Decode_Data;
                    comboBox13.SelectedIndex = Decode_DataMode; break;
                case 14:
                    IRWatch_Key14.Text = Decode_Data;
                    comboBox14.SelectedIndex = Decode_DataMode; break;
                case 15:
                    IRWatch_Key15.Text = Decode_Data;
                    comboBox15.SelectedIndex = Decode_DataMode; break;
                case 16:
                    IRWatch_Key16.Text = Decode_Data;
                    comboBox16.SelectedIndex = Decode_DataMode; break;
                case 17:
                    IRWatch_Key17.Text = Decode_Data;
                    comboBox17.SelectedIndex = Decode_DataMode; break;
                case 18:
                    IRWatch_Key18.Text = Decode_Data;
                    comboBox18.SelectedIndex = Decode_DataMode; break;
                case 19:
                    IRWatch_Key19.Text = Decode_Data;
                    comboBox19.SelectedIndex = Decode_DataMode; break;
                case 20:
                    IRWatch_Key20.Text = Decode_Data;
                    comboBox20.SelectedIndex = Decode_DataMode; break;
                case 21:
                    IRWatch_Key21.Text = Decode_Data;
                    comboBox21.SelectedIndex = Decode_DataMode; break;
                case 22:
                    IRWatch_Key22.Text = Decode_Data;
                    comboBox22.SelectedIndex = Decode_DataMode; break;
                case 23:
                    IRWatch_Key23.Text = Decode_Data;
                    comboBox23.SelectedIndex = Decode_DataMode; break;
                case 24:
                    IRWatch_Key24.Text = Decode_Data;
                    comboBox24.SelectedIndex = Decode_DataMode; break;
                case 25:
                    IRWatch_Key25.Text = Decode_Data;
                    comboBox25.SelectedIndex = Decode_DataMode; break;
                case 26:
                    IRWatch_Key26.Text = Decode_Data;
                    comboBox26.SelectedIndex = Decode_DataMode; break;
                case 27:
                    IRWatch_Key27.Text = Decode_Data;
                    comboBox27.SelectedIndex = Decode_DataMode; break;
                case 28:
                    IRWatch_Key28.Text = Decode_Data;
                    comboBox28.SelectedIndex = Decode_DataMode; break;
                case 29:
                    IRWatch_Key29.Text = Decode_Data;
                    comboBox29.SelectedIndex = Decode_DataMode; break;
                case 30:
                    IRWatch_Key30.Text = Decode_Data;
                    // The thirtieth slot also warns that every key box is now in use.
                    comboBox30.SelectedIndex = Decode_DataMode;
                    MessageBox.Show("已达最大按键数！");
                    break;
            }
        }

        //发送信号
        private void Send_IR_Click(object sender, EventArgs e)
        {
            int code_start = 0;
            bool stop_flag = false;
            string item_text = "";
            string frame = "";
            string key_code = "";
            // An index of -1 means the user typed a code rather than picking a list entry, so the
            // typed text is taken as the key code.
            if (IRWatch_SendData.SelectedIndex == -1)
            {
                key_code = IRWatch_SendData.Text;

                if (key_code != "") frame += key_code;
                else
                {
                    stop_flag = true;
                    MessageBox.Show("发送键值为空！", "提示");
                }
            }
            else
            {
                // List entries are built as "按键N: code" by IR_Watch_30Keys_DataChange, so the text
                // after ": " is the code. For "按键3: 00FF30CF", ": " is at index 3, code_start is
                // 5, and key_code is "00FF30CF".
                item_text = Convert.ToString(IRWatch_SendData.SelectedItem);
                code_start = item_text.IndexOf(": ", 0) + 2;
                key_code = item_text.Substring(code_start, item_text.Length - code_start);
            }
            // The frame is built as hex text: BB, the protocol byte, four frequency digits, two
            // duty digits, then the key code.
            frame = "BB";
            // Only list indices 0, 2 and 3 can be sent. Each one requires the code length that the
            // decoder stores for that protocol: 8, 4 and 6 digits.
            switch (IR_Watch_Protocol_SEL.SelectedIndex)//协议类型
            {
                case 0://NEC协议
                    frame += "01";
                    if (key_code.Length != 8)
                    {
                        MessageBox.Show("键值格式错误！\r\n8位16进制", "提示");
                        stop_flag = true;
                    }
                    break;
                case 1:
                    MessageBox.Show("暂时不支持该协议，请使用实际IC测试！\r\n后续更新支持，请耐心等待！", "提示");
                    stop_flag = true;
                    break;
                case 2://PRC5
                    frame += "02";
                    if (key_code.Length != 4)
                    {
                        MessageBox.Show("键值格式错误！\r\n4位16进制", "提示");
                        stop_flag = true;
                    }
                    break;
                case 3://PRC6
                    frame += "03";
                    if (key_code.Length != 6)
                    {
                        MessageBox.Show("键值格式错误！\r\n6位16进制", "提示");
                        stop_flag = true;
                    }
                    break;
                case 4:
                    MessageBox.Show("暂时不支持该协议，请使用实际IC测试！\r\n后续更新支持，请耐心等待！", "提示");
                    stop_flag = true;
                    break;
                case 5:
                    MessageBox.Show("暂时不支持该协议，请使用实际IC测试！\r\n后续更新支持，请耐心等待！", "提示");
                    stop_flag = true;
                    break;
            }
            if (!stop_flag)
            {
                // Each carrier choice adds a fixed four-digit field. If no choice is selected,
                // nothing is added and the frame is shorter.
                switch (IR_Watch_Hz.SelectedIndex)
                {
                    case 0:
                        frame += "8CA0"; break;
                    case 1:
                        frame += "9470"; break;
                    case 2:
                        frame += "9C40"; break;
                }
                // Duty indices 0, 1 and 2 add the codes 03, 02 and 01. As with the carrier, no
                // selection adds nothing.
                switch (IR_Watch_Duty.SelectedIndex)
                {
                    case 0:
                        frame += "03"; break;
                    case 1:
                        frame += "02"; break;
                    case 2:
                        frame += "01"; break;
                }
                frame += key_code;
                if (!stop_flag)
                {
                    byte[] one_byte = new byte[1];
                    if (UART_OpenFLAG)
                    {
                        try
                        {
                            int byte_count;
                            // Whitespace is removed before the text is split into byte pairs.
                            string frame_hex = Regex.Replace(frame, @"\s", "");//可匹配任何空白字符
                            // Whole pairs are sent first. A frame of 15 characters gives 7 bytes
                            // here, and its last digit is handled below. A full NEC frame is 18
                            // characters, so it goes out as 9 bytes, written one at a time.
                            byte_count = (frame_hex.Length - frame_hex.Length % 2) / 2;
                            for (int i = 0; i < byte_count; i++)
                            {
                                one_byte[0] = Convert.ToByte(frame_hex.Substring(i * 2, 2), 16);
                                sp.Write(one_byte, 0, 1);
                            }
                            if (frame_hex.Length % 2 != 0)
                            {
                                // An odd trailing digit is sent as a byte on its own, so a final
                                // "5" goes out as 0x05.
                                one_byte[0] = Convert.ToByte(frame_hex.Substring(frame_hex.Length - 1, 1), 16);
                                sp.Write(one_byte, 0, 1);
                                byte_count++;
                            }
                        }
                        catch { }
                    }
                    else
                    {
                        MessageBox.Show("请连接好测试设备！", "提示");
                    }
                }
            }
        }

        //将键值导入至矩阵数据
        private void Show_juzhen_Click(object sender, EventArgs e)
        {
            // Array.Clear sets every entry to null, so lines without a box hold no value from an
            // earlier run.
            Array.Clear(juzhen_state, 0, juzhen_state.Length);
            // Key package index 0 uses the S08 scan lines and Form4. Index 1 uses the S16 lines
            // and Form5. Any other index does nothing.
            if (MCU_Package_Key.SelectedIndex == 0)
            {
                foreach (Control control in ScanLine_Setting.Controls)
                {
                    if (control is ComboBox)
                    {
                        ComboBox comboBox = (ComboBox)control;
                        // Each line's pick is stored under its line number. An unselected box
                        // stores "" rather than null.
                        juzhen_state[Convert.ToInt32(Search_string(comboBox.Name, "ne", "_S"))] = Convert.ToString(comboBox.SelectedItem);
                    }
                }
                // juzhen_state is filled before the layout form is created. If fm refers to an
                // open form, that form is closed and fm cleared before the new one is shown.
                if (fm == null)
                {
                    Form4 layout = new Form4();
                    layout.Show();
                }
                else
                {
                    fm.Close();
                    fm = null;
                    Form4 layout = new Form4();
                    layout.Show();
                }
            }
            else if (MCU_Package_Key.SelectedIndex == 1)
            {
                foreach (Control control in ScanLine_Setting2.Controls)
                {
                    if (control is ComboBox)
                    {
                        ComboBox comboBox = (ComboBox)control;
                        juzhen_state[Convert.ToInt32(Search_string(comboBox.Name, "ne", "_S"))] = Convert.ToString(comboBox.SelectedItem);
                    }
                }
                if (fm == null)
                {
                    Form5 layout = new Form5();
                    layout.Show();
                }
                else
                {
                    fm.Close();
                    fm = null;
                    Form5 layout = new Form5();
                    layout.Show();
                }
            }
        }

        private void Clear_IRWatch_Dis_Click(object sender, EventArgs e)
        {
            // RecData_Count is reset along with the text, so numbering starts at 1 again.
            IR_Watch_DataDisplay.Text = "";
            RecData_Count = 0;
        }

        private void MCU_Package_Key_SelectedIndexChanged(object sender, EventArgs e)
        {
            
            // Keeps the key layout package in step with MCU_Package_List. List indices 0 and 1
            // force S08, and 2 to 5 force S16, with a notice each time. Other list values leave
            // the choice as it is.
            if (MCU_Package_Key.SelectedIndex == 1 && (MCU_Package_List.SelectedIndex== 0|| MCU_Package_List.SelectedIndex == 1))
            {
                MCU_Package_Key.SelectedIndex = 0;
                MessageBox.Show("当前选择芯片封装：S08", "提示");
            }
            else if(MCU_Package_Key.SelectedIndex == 0 && (MCU_Package_List.SelectedIndex == 2|| MCU_Package_List.SelectedIndex == 3||
                MCU_Package_List.SelectedIndex == 4 || MCU_Package_List.SelectedIndex == 5))
            {
                MCU_Package_Key.SelectedIndex = 1;
                MessageBox.Show("当前选择芯片封装：S16", "提示");
            }
        }

        private void IR_Watch_30Keys_DataChange(object sender, EventArgs e)
        {
            GroupBox group;
            TextBox keyBox;
            int num = 0;
            // The send list is rebuilt from scratch on every change, so edited or cleared codes
            // never leave stale entries.
            IRWatch_SendData.Items.Clear();
            foreach (Control control1 in IR_Watch_30Keys.Controls)
            {
                if (control1 is GroupBox)
                {
                    group = (GroupBox)control1;
                    foreach (Control control2 in group.Controls)
                    {
                        if (control2 is TextBox)
                        {
                            keyBox = (TextBox)control2;
                            // The slot number is all the digits in the box name: IRWatch_Key12
                            // gives 12 and array slot 11. Unlike the import, every TextBox in a
                            // group is read here, not only the first.
                            num = Convert.ToInt32(Regex.Replace(keyBox.Name, "[^0-9]+", ""));
                            // Clearing a box nulls its slot, so that key drops out of the send
                            // list.
                            if (keyBox.Text != "") IRWatch_30KeyData[num - 1] = keyBox.Text;
                            else IRWatch_30KeyData[num - 1] = null;
                        }
                    }
                }
            }
            // Entries are added in key order, whatever order the controls come in, as "按键N: code"
            // with N starting at 1. Send_IR_Click depends on the ": " separator.
            for (int i = 0; i < IRWatch_30KeyData.Length; i++)
            {
                if (IRWatch_30KeyData[i] != null)
                    IRWatch_SendData.Items.Add("按键" + (i+1) + ": " + IRWatch_30KeyData[i]);
            }
        }

        private void 标题栏ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Nothing changes unless the dialog returns OK.
            DialogResult result = colorDialog1.ShowDialog();
            if (result == DialogResult.OK)
            {
                // 获取选择的颜色，并保存到全局变量中
                Properties.Settings.Default.Theme_Title = colorDialog1.Color;
                // Save writes the user settings, so the chosen color is still there when the
                // program next starts.
                Properties.Settings.Default.Save();
                // 更改控件背景颜色
                menuStrip1.BackColor = colorDialog1.Color;
            }
        }
        #endregion
    }
}
