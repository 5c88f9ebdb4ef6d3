/*
 * Lists HID devices, opens the chosen one, sends typed HEX or ASCII data to it and shows incoming
 * reports. RefreshDevices fills HID_deviceList and the list box in the same order, so a list index
 * is also an array index. Bt_Connect_Click opens the selected device, hooks its events and starts
 * the read loop, where OnReport posts each report to the UI thread for HidReciveBytes. On the send
 * side, TB_Send_TextChanged cleans and groups the input, Bt_Send_Click turns it into bytes and
 * HidSendBytes frames and writes them. The Connect button's text ("OK" or "Cancel") is the shared
 * connected-state flag.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using HidLibrary;


namespace HID_Master
{
    public partial class MainFrom : Form
    {
        /// <summary>
        /// 裝置類別
        /// </summary>
        int VendorId = 0x688;
        /// <summary>
        /// Default device IDs: RefreshDevices checks whether a device with this VendorId and
        /// ProductId is listed before falling back to the first device.
        /// </summary>
        int ProductId = 0x5750;

        /// <summary>
        /// Replaced on every refresh; each entry sits at the same index as its list box line.
        /// </summary>
        HidDevice[] HID_deviceList;
        /// <summary>
        /// The device opened by Connect; sending, reading and the insert and remove messages all
        /// act on it.
        /// </summary>
        HidDevice HID_selectedDevice;


        /// <summary>
        /// Counts 100 ms timer ticks since the last selection change; the tooltip is cleared once
        /// it passes 30, about 3 seconds.
        /// </summary>
        int Time_100ms = 0;
        /// <summary>
        /// Last text the send filter wrote itself, so the handler can recognise and skip the
        /// TextChanged its own write raises.
        /// </summary>
        string text_BK;
        private const float ExtraPadding = 5f;
        private const int LinePixelCount = 9;

        /// <summary>
        /// 初始化視窗
        /// </summary>
        public MainFrom()
        {
            InitializeComponent();
        }


        #region 事件
        private void MainFrom_Load(object sender, EventArgs e)
        {

            HID_selectedDevice = HidDevices.Enumerate(VendorId, ProductId).FirstOrDefault();
            RefreshDevices();

            RB_SHex.Select();
            RB_RHex.Select();

            int Index = 1;
            // Adds 8, 16, 32 … 1024 (eight doublings); the chosen value caps how many bytes the
            // HEX send box accepts.
            int dataLength = 64 / 8;
            
            while (Index <= 8)
            {   
                CbB_DataLength.Items.Add(dataLength);
                Index = Index + 1;
                dataLength = dataLength * 2;
            }
            CbB_DataLength.Text = "64";
        }

        /// <summary>
        /// Items are added in HID_deviceList order, so a list index is also an array index.
        /// HID_selectedDevice falls back to the first device only when no device matches VendorId
        /// and ProductId, and never while connected, so disconnect closes the opened device.
        /// </summary>
        private void RefreshDevices()
        {
            //copy updated array
            HID_deviceList = HidDevices.Enumerate().ToArray();
            ListBox_Devices.Items.Clear();
            Boolean defaultDeviceListed = false;

            foreach (var item in HID_deviceList)
            {
                string ItemString = item.Description;
                if (CB_DisplayID.Checked == true)
                {
                    ItemString = ItemString
                        + " ( VendorId : 0x" + item.Attributes.VendorId.ToString("X4")
                        + ", ProductId : 0x" + item.Attributes.ProductId.ToString("X4")
                        + " ) ";
                }
                
                if(item.Attributes.VendorId == VendorId && item.Attributes.ProductId == ProductId)
                {
                    defaultDeviceListed = true;

                }
                ListBox_Devices.Items.Add(ItemString);
            }

            //select first
            if (HID_deviceList.Length != 0)
            {
                // The fallback runs only while disconnected, so a refresh never swaps out the
                // device that is open.
                if (!defaultDeviceListed && Bt_Connect.Text == "OK")
                {
                    HID_selectedDevice = HID_deviceList[0];
                }
                ListBox_Devices.SelectedIndex = 0;
            }

        }

        /// <summary>
        /// 倒數計時
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            Time_100ms++;

            if (Time_100ms > 30)
            {
                toolTip1.SetToolTip(this.ListBox_Devices, ""); // Clear
            }
            
        }
        #endregion

        #region HID
        //選擇裝置
        private void ListBox_Device_SelectedIndexChanged(object sender, EventArgs e)
        {
            Time_100ms = 0;
            // Restarts the tooltip countdown on every selection change.
            timer1.Enabled = true;
            timer1.Interval = 100;
            // Guards against a lost selection (-1), for example after Items.Clear.
            if (ListBox_Devices.SelectedIndex < 0 || ListBox_Devices.SelectedIndex >= HID_deviceList.Length)
            {
                return;
            }
            HidDevice item = HID_deviceList[ListBox_Devices.SelectedIndex];
            toolTip1.SetToolTip(this.ListBox_Devices, "VendorId : 0x" + item.Attributes.VendorId.ToString("X4") +
                    ", ProductId : 0x" + item.Attributes.ProductId.ToString("X4"));
        }


        private void Device_Inserted()//裝置連線時
        {

            //monitors deviceEvents but important the _Inserted part, not the device queue itself, since it was open inside an event
            if (InvokeRequired)
            {
                BeginInvoke((Action)(() => Device_Inserted()));
                return;
            }
            TB_Receive.AppendText(ListBox_Devices.SelectedItem.ToString() + " successfully connected.\r\n");
          
        }

        private void Device_Removed()//裝置斷開
        {
            if (InvokeRequired)
            {
                BeginInvoke((Action)(() => Device_Removed()));
                return;
            }
            TB_Receive.AppendText(ListBox_Devices.SelectedItem.ToString() + " successfully Disconnected\r\n");
            
        }
        #endregion

        #region 連接設備
        private void Bt_Refresh_Click(object sender, EventArgs e)
        {
            RefreshDevices();
        }

        private void CB_DisplayID_CheckedChanged(object sender, EventArgs e)
        {
             RefreshDevices();
         }



        #endregion

        #region 連接
        private void ListBox_Devices_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            Bt_Connect_Click(sender, e);
        }

        private void Bt_Connect_Click(object sender, EventArgs e)
        {
            // With nothing selected, a connect attempt is ignored, but a disconnect still goes
            // ahead.
            if (ListBox_Devices.SelectedIndex < 0 && Bt_Connect.Text == "OK")
            {
                return;
            }

            if (Bt_Connect.Text == "OK")
            {
                Bt_Connect.Text = "Cancel";

                HID_selectedDevice = HID_deviceList[ListBox_Devices.SelectedIndex];
                // Opens the device before its events are hooked and the first read is queued.
                HID_selectedDevice.OpenDevice();

                HID_selectedDevice.Inserted += Device_Inserted;
                HID_selectedDevice.Removed += Device_Removed;
                HID_selectedDevice.MonitorDeviceEvents = true;

                //讀取 但不Report ID
                if ((HID_selectedDevice.Attributes.ProductId != 255)
                    && (HID_selectedDevice.Attributes.VendorId != 255))
                {
                    // Starts the read loop, which OnReport keeps going one report at a time.
                    HID_selectedDevice.ReadReport(OnReport);
                }


                ListBox_Devices.Enabled = false;
            }
            else
            {
                Bt_Connect.Text = "OK";

                // Unhooks the events and stops monitoring before closing and disposing, so no
                // insert or remove message refers to a disposed device.
                HID_selectedDevice.Inserted -= Device_Inserted;
                HID_selectedDevice.Removed -= Device_Removed;
                HID_selectedDevice.MonitorDeviceEvents = false;
                HID_selectedDevice.CloseDevice();
                HID_selectedDevice.Dispose();
                ListBox_Devices.Enabled = true;
            }
        }
        #endregion

        #region 解析封包內容
        public delegate void HidReceive(byte[] report);

        public delegate void ReadHandlerDelegate(HidReport report);
        private void OnReport(HidReport report)
        {
            // Returning without queuing another read ends the loop once the device is closed or
            // unplugged.
            if (HID_selectedDevice.IsConnected == false || HID_selectedDevice.IsOpen == false)
            {
                return;
            }


            // Hands the data to the UI thread, then asks for the next report, so each report leads
            // to exactly one new read.
            BeginInvoke(new HidReceive(HidReciveBytes), new object[] { report.Data });
            HID_selectedDevice.ReadReport(OnReport);
        }
        #endregion

        #region 傳送
        private void TB_Send_TextChanged(object sender, EventArgs e)
        {

            // Setting TB_Send.Text below raises this handler again; this match stops that second
            // pass.
            if (TB_Send.Text == text_BK)
                return;

            string TBSend = TB_Send.Text;

            if (TBSend == "" || TBSend == null)
                return;

            if (RB_SHex.Checked == true)
            {
                String NewString = null;
                // Spaces are removed, so the digits are regrouped from scratch on every edit.
                TBSend = TBSend.Replace(" ", "");

                if (IsValidHexInput(TBSend) == "Hex")
                {
                    Int32 data_index = 0;
                    foreach (char ch in TBSend)
                    {
                        // Puts a space before each even digit index except 0, so "0a1b2" becomes
                        // "0a 1b 2".
                        if (data_index % 2 == 0)
                        {
                            // Add a space after every 2 characters (except the first character)
                            if (data_index != 0)
                            {
                                NewString = NewString + " ";
                            }
                        }
                        NewString = NewString + ch.ToString();
                        data_index++;
                        // Stops at twice the chosen byte count; with 64, at most 128 digits are
                        // kept.
                        if (data_index >= (int.Parse(CbB_DataLength.Text) * 2))
                        {
                            break;
                        }
                    }
                    text_BK = NewString;

                    TB_Send.Text = NewString;
                }
                else
                {
                    NewString = TBSend;
                    // Removes every copy of the first bad character, and repeats until only hex
                    // digits are left. Writing the result raises this handler again, and that pass
                    // does the grouping.
                    while (IsValidHexInput(NewString) != "Hex")
                    {
                        NewString = NewString.Replace(IsValidHexInput(NewString), "");
                    }
                    TB_Send.Text = NewString;
                }
            }
            else
            {
                if (IsValidAsciiInput(TBSend) != "Ascii")
                {
                    String NewString = TBSend;
                    // Removes characters above 0x7F, one kind at a time, until the rest is 7-bit.
                    while (IsValidAsciiInput(NewString) != "Ascii")
                    {
                        NewString = NewString.Replace(IsValidAsciiInput(NewString), "");
                    }
                    TB_Send.Text = NewString;

                    text_BK = NewString;
                }
            }
            // Rewriting Text moves the caret, so it is put back at the end for further typing.
            TB_Send.SelectionStart = TB_Send.TextLength;

        }

        /// <summary>
        /// Returns the first non-hex character as a one-character string, or "Hex" when every
        /// character is valid. A single character can never equal the three-letter sentinel.
        /// </summary>
        private String IsValidHexInput(String input)
        {
            foreach (char c in input)
            {
                if (((c >= '0' && c <= '9') || (c >= 'a' && c <= 'f') || (c >= 'A' && c <= 'F')) == false)
                {
                    return c.ToString();
                }
            }
            return "Hex";
        }
        /// <summary>
        /// Same scheme as IsValidHexInput: the first character above 0x7F, or "Ascii" when none is.
        /// </summary>
        String IsValidAsciiInput(String input)
        {

            foreach (char c in input)
            {
                if (Convert.ToInt32(c) > 0x7f)
                {
                    return c.ToString();
                }
            }
            return "Ascii";
        }

        void ReportNull(HidReport report)
        {
        }
        private bool HidSendBytes(byte[] bytes)
        {

            // Frame layout: byte 0 is 0x00, byte 1 is the payload length, then the payload. For
            // example {0x0A, 0x1B} becomes {00, 02, 0A, 1B}.
            byte[] OutBytes = new byte[bytes.Length + 2];
            OutBytes[0] = 0x00;
            OutBytes[1] = (byte)bytes.Length;
            Array.Copy(bytes, 0, OutBytes, 2, bytes.Length);
            // With no device selected it returns false and writes nothing.
            return HID_selectedDevice != null && HID_selectedDevice.Write(OutBytes,1000);

        }

        private void Bt_Send_Click(object sender, EventArgs e)
        {

            byte[] payload;

            if(HID_selectedDevice == null || !HID_selectedDevice.IsOpen)
            {
                // Connects through the same path as a double-click on the list when no device is
                // open yet.
                ListBox_Devices_MouseDoubleClick(MouseButtons.Left, new MouseEventArgs(MouseButtons.Left, 2, 1, 1, 1));
            }

            if (this.RB_SHex.Checked == true)
            {
                // Relies on the pair grouping from TB_Send_TextChanged. A trailing single digit
                // becomes its own byte, so "0a 1b 2" sends 0A 1B 02; an empty box sends no payload.
                string[] sArray = this.TB_Send.Text.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                payload = new byte[sArray.Length];
                for (int i = 0; i < sArray.Length; i++)
                {
                    payload[i] = Convert.ToByte(sArray[i], 16);
                }
            }
            else
            {
                char[] charArray = this.TB_Send.Text.ToArray();             
                payload = new byte[charArray.Length];
                for (int i = 0; i < charArray.Length; i++)
                {
                    // The send filter keeps each character at or below 0x7F, so each one fits in a
                    // byte.
                    payload[i] = Convert.ToByte(charArray[i]);
                }
            }

            HidSendBytes(payload);
        }

        private void RB_SHex_CheckedChanged(object sender, EventArgs e)
        {
            // Re-runs the filter when the mode changes, so text already typed is regrouped or
            // cleaned for the new mode.
            TB_Send_TextChanged(sender, e);
        }
        #endregion

        #region 讀取
        private void HidReciveBytes(byte[] bytes)
        {

            if (CB_AutoClear.Checked == true)
            {
                // Clears before appending, so the box restarts once it holds the chosen number of
                // lines.
                if (CheckMaxLines(this.TB_Receive) == false)
                {
                    this.TB_Receive.Clear();
                }
            }

            if (CB_ReceiveTime.Checked == true)
            {
                this.TB_Receive.Text += DateTime.Now.ToString("HH:mm:ss") + " : ";
            }

            if (this.RB_RHex.Checked == true)
            {
                // Each byte is shown as two upper-case digits, so {0x48, 0x69} shows as "48 69";
                // the ASCII branch would show "Hi".
                TB_Receive.AppendText(string.Join(" ", bytes.Select(d => d.ToString("X2"))));
            }
            else
            {
                this.TB_Receive.Text += System.Text.Encoding.ASCII.GetString(bytes);
            }

           
            // One line per report, which is what CheckMaxLines counts.
            this.TB_Receive.Text += Environment.NewLine;
        }

        private void BT_RClear_Click(object sender, EventArgs e)
        {
            this.TB_Receive.Text = null;
        }

        private Boolean CheckMaxLines(TextBox textBox)
        {

            int MaxLines = Convert.ToInt32(CbB_MaxLines.Text);

            // The line index of the text's end; once MaxLines reports have each ended with a
            // newline, this equals MaxLines. For example, with "8", the check returns false before
            // the ninth report.
            int lineNumber = textBox.GetLineFromCharIndex(textBox.TextLength);
            if (lineNumber >= MaxLines)
            {
                return false;
            }
            return true;
        }

        private void CB_AutoClear_CheckedChanged(object sender, EventArgs e)
        {
            // The line limit can be edited only while auto clear is on.
            CbB_MaxLines.Enabled = CB_AutoClear.Checked;
        }

        #endregion
         
    }

}
