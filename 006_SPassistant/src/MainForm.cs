using System;
using System.Globalization;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using SP_assistant.Common;

namespace SP_assistant
{
    public partial class MainForm : Form
    {
        #region Global Variables

        //True while the graph form is open; GraphForm clears it when it closes
        public static bool IsGraph = false;
        //Which of the four incoming values GraphForm.AddData stores
        public static bool[] AnaSign = new bool[4];
        //The open graph form
        GraphForm graphForm;
        //Received text after the last line break, waiting for the rest of its line
        string lineBuffer = "";

        #endregion

        public MainForm()
        {
            // The culture must be set before InitializeComponent, because the designer loads each
            // control's text from the resources of the current UI culture.
            if (Program.SetZh_cn)
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("zh");
            }
            else
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("en");
            }
            InitializeComponent();
            cb_PortName.Items.AddRange(SerialPort.GetPortNames());
            if (cb_PortName.Items.Count > 0)
                cb_PortName.SelectedIndex = 0;
            cb_Format.Items.AddRange(Enum.GetNames(typeof(FormatDto.FormatList)));
            cb_Format.SelectedIndex = (int)FormatDto.FormatList.ASCII;
            cb_Language.SelectedIndex = Program.SetZh_cn ? 0 : 1;
            cb_Language.SelectedIndexChanged += new EventHandler(cb_Language_SelectedIndexChanged);
        }

        #region Open and close the port Open

        /// <summary>
        /// Open or close the serial port
        /// </summary>
        private void btn_Open_Click(object sender, EventArgs e)
        {
            if (serialPort1.IsOpen)
            {
                timer_Receive.Enabled = false;
                serialPort1.Close();
            }
            else
            {
                try
                {
                    serialPort1.PortName = cb_PortName.Text;
                    serialPort1.BaudRate = Convert.ToInt32(cb_BaudRate.Text);
                    serialPort1.Open();
                    // SerialPort.DataReceived is never raised under Mono, so the timer reads
                    // what has arrived while the port is open.
                    timer_Receive.Enabled = true;
                    lb_Status.Text = "";
                }
                catch (Exception ex)
                {
                    if (Program.SetZh_cn)
                    {
                        lb_Status.Text = "打开串口失败：" + ex.Message;
                    }
                    else
                    {
                        lb_Status.Text = "Cannot open the port: " + ex.Message;
                    }
                }
            }
            if (Program.SetZh_cn)
            {
                btn_Open.Text = serialPort1.IsOpen ? "关闭串口" : "打开串口";
            }
            else
            {
                btn_Open.Text = serialPort1.IsOpen ? "Close" : "Open";
            }
        }
        #endregion

        #region Receive Receive

        /// <summary>
        /// Show what has arrived and feed the graph with it
        /// </summary>
        private void timer_Receive_Tick(object sender, EventArgs e)
        {
            if (!serialPort1.IsOpen || serialPort1.BytesToRead == 0)
            {
                return;
            }
            byte[] data = new byte[serialPort1.BytesToRead];
            data = data.Take(serialPort1.Read(data, 0, data.Length)).ToArray();
            tb_Receive.AppendText(FormatBytes(data, (FormatDto.FormatList)cb_Format.SelectedIndex));
            FeedGraph(Encoding.ASCII.GetString(data));
        }

        /// <summary>
        /// ASCII as text; Hex as two-digit upper-case pairs; Dec, Oct and Bin as the byte values in
        /// that base. Each value is followed by a space.
        /// </summary>
        private static string FormatBytes(byte[] data, FormatDto.FormatList format)
        {
            if (format == FormatDto.FormatList.ASCII)
            {
                return Encoding.ASCII.GetString(data);
            }
            StringBuilder text = new StringBuilder();
            foreach (byte b in data)
            {
                switch (format)
                {
                    case FormatDto.FormatList.Hex:
                        text.Append(b.ToString("X2"));
                        break;
                    case FormatDto.FormatList.Dec:
                        text.Append(b);
                        break;
                    case FormatDto.FormatList.Oct:
                        text.Append(Convert.ToString(b, 8));
                        break;
                    default:
                        text.Append(Convert.ToString(b, 2));
                        break;
                }
                text.Append(' ');
            }
            return text.ToString();
        }

        /// <summary>
        /// Every complete line of up to four integers is one sample for the graph: the channels
        /// present are flagged in AnaSign, the missing ones cleared and sent as 0.
        /// </summary>
        private void FeedGraph(string text)
        {
            string[] lines = (lineBuffer + text).Split('\n');
            lineBuffer = lines[lines.Length - 1];
            for (int i = 0; i < lines.Length - 1; i++)
            {
                int[] sample = ParseSample(lines[i]);
                if (sample == null)
                {
                    continue;
                }
                int[] values = new int[4];
                for (int k = 0; k < 4; k++)
                {
                    AnaSign[k] = k < sample.Length;
                    values[k] = k < sample.Length ? sample[k] : 0;
                }
                if (IsGraph)
                {
                    graphForm.AddData(values);
                }
            }
        }

        /// <summary>
        /// One to four integers separated by commas or spaces, else null
        /// </summary>
        private static int[] ParseSample(string line)
        {
            string[] parts = line.Split(new[] { ',', ' ', '\t', '\r' }, StringSplitOptions.RemoveEmptyEntries);
            int[] sample = new int[parts.Length];
            if (parts.Length == 0 || parts.Length > 4)
            {
                return null;
            }
            for (int i = 0; i < parts.Length; i++)
            {
                if (!int.TryParse(parts[i], out sample[i]))
                {
                    return null;
                }
            }
            return sample;
        }

        /// <summary>
        /// Clear the receive box
        /// </summary>
        private void btn_ClearReceive_Click(object sender, EventArgs e)
        {
            tb_Receive.Clear();
        }
        #endregion

        #region Send Send

        /// <summary>
        /// Send the send box as ASCII or as hex bytes
        /// </summary>
        private void btn_Send_Click(object sender, EventArgs e)
        {
            if (!serialPort1.IsOpen)
            {
                lb_Status.Text = Program.SetZh_cn ? "串口未打开" : "The port is not open";
                return;
            }
            byte[] data = ck_HexSend.Checked ? ParseHex(tb_Send.Text) : Encoding.ASCII.GetBytes(tb_Send.Text);
            if (data == null)
            {
                lb_Status.Text = Program.SetZh_cn ? "十六进制格式错误，未发送" : "Invalid hex, nothing sent";
                return;
            }
            serialPort1.Write(data, 0, data.Length);
            lb_Status.Text = "";
        }

        /// <summary>
        /// Pairs of hex digits, spaces allowed between them, else null
        /// </summary>
        private static byte[] ParseHex(string text)
        {
            string hex = new string(text.Where(c => !char.IsWhiteSpace(c)).ToArray());
            byte[] data = new byte[hex.Length / 2];
            if (hex.Length % 2 != 0)
            {
                return null;
            }
            for (int i = 0; i < data.Length; i++)
            {
                if (!byte.TryParse(hex.Substring(i * 2, 2), NumberStyles.AllowHexSpecifier, null, out data[i]))
                {
                    return null;
                }
            }
            return data;
        }
        #endregion

        #region Open the graph form Graph

        /// <summary>
        /// Open the graph form, one at a time
        /// </summary>
        private void btn_Graph_Click(object sender, EventArgs e)
        {
            if (!IsGraph)
            {
                graphForm = new GraphForm();
                graphForm.Show();
                IsGraph = true;
            }
        }
        #endregion

        #region Language choice Language

        /// <summary>
        /// Save the language choice; it takes effect at the next start
        /// </summary>
        private void cb_Language_SelectedIndexChanged(object sender, EventArgs e)
        {
            new LanFiles().SetLanguage(cb_Language.SelectedIndex == 0);
            if (Program.SetZh_cn)//Determine whether the language is Chinese, SetZh_cn as true for Chinese, false in English
            {
                lb_Status.Text = "语言设置将在下次启动时生效";
            }
            else
            {
                lb_Status.Text = "The language takes effect at the next start";
            }
        }
        #endregion
    }
}
