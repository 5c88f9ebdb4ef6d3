/*
 * Tests MainForm's serial features against a loopback device that the class fixture starts once,
 * so every sent byte is echoed back. Each test shows its own MainForm, opens the device through
 * the port list, sends text and waits for the echo in the receive box. ParseSample and ParseHex
 * are also invoked directly.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using SerialStandIn;
using Xunit;

namespace SP_assistant.Tests
{
    public class SerialTests : FormTest, IClassFixture<SerialTests.LoopbackDevice>
    {
        public class LoopbackDevice : IDisposable
        {
            /// <summary>
            /// The port becomes /dev/ttyUSB51. It is created before the class's first test and
            /// disposed after its last.
            /// </summary>
            public readonly SerialDevice Device = new SerialDevice("loopback", "51");
            public void Dispose() { Device.Dispose(); }
        }

        readonly MainForm main = new MainForm();
        readonly string port;

        public SerialTests(LoopbackDevice loopback)
        {
            port = loopback.Device.PortName;
            main.Show();
        }

        public override void Dispose()
        {
            main.Dispose();
            base.Dispose();
        }

        T Ctl<T>(string name) { return Get<T>(main, name); }
        string Received { get { return Ctl<TextBox>("tb_Receive").Text; } }

        void Open()
        {
            Ctl<ComboBox>("cb_PortName").Text = port;
            Ctl<Button>("btn_Open").PerformClick();
        }

        void Send(string text, string expectedEcho)
        {
            Ctl<TextBox>("tb_Send").Text = text;
            Ctl<Button>("btn_Send").PerformClick();
            // Polls up to 200 times every 10 ms, about two seconds in all. DoEvents pumps the
            // message loop so the form can display the received data.
            for (int i = 0; i < 200 && Received != expectedEcho; i++)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Assert.Equal(expectedEcho, Received);
        }

        static object Call(string method, params object[] args)
        {
            // Invokes a private static MainForm method by name, with no instance.
            return typeof(MainForm).GetMethod(method, BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, args);
        }

        [Fact]
        public void OpenCloseAndTheErrorForAMissingPort()
        {
            Assert.Contains(port, Ctl<ComboBox>("cb_PortName").Items.Cast<string>());
            Open();
            Assert.Equal("关闭串口", Ctl<Button>("btn_Open").Text);
            Ctl<Button>("btn_Open").PerformClick();
            Assert.Equal("打开串口", Ctl<Button>("btn_Open").Text);

            // A port that does not exist leaves the port closed and writes a failure message to
            // the status label.
            Ctl<ComboBox>("cb_PortName").Text = "/dev/ttyUSB_missing";
            Ctl<Button>("btn_Open").PerformClick();
            Assert.Equal("打开串口", Ctl<Button>("btn_Open").Text);
            Assert.StartsWith("打开串口失败：", Ctl<Label>("lb_Status").Text);
        }

        [Theory]
        [InlineData(FormatDto.FormatList.ASCII, "Az")]
        [InlineData(FormatDto.FormatList.Hex, "41 7A ")]
        [InlineData(FormatDto.FormatList.Dec, "65 122 ")]
        [InlineData(FormatDto.FormatList.Oct, "101 172 ")]
        [InlineData(FormatDto.FormatList.Bin, "1000001 1111010 ")]
        public void AsciiSentComesBackInTheChosenFormat(FormatDto.FormatList format, string shown)
        {
            Open();
            // The enum value doubles as the combo index. "Az" is the bytes 0x41 and 0x7A; every
            // form except ASCII puts a space after each value and drops leading zeros.
            Ctl<ComboBox>("cb_Format").SelectedIndex = (int)format;
            Send("Az", shown);
        }

        [Fact]
        public void HexSendRejectsInvalidTextAndClearEmptiesTheBox()
        {
            Open();
            Ctl<CheckBox>("ck_HexSend").Checked = true;
            Ctl<ComboBox>("cb_Format").SelectedIndex = (int)FormatDto.FormatList.Hex;
            // "0a 1B" goes out as two bytes and comes back in upper case. "0G" is rejected, so
            // nothing is sent and the receive box keeps its text.
            Send("0a 1B", "0A 1B ");
            Send("0G", "0A 1B ");
            Assert.Equal("十六进制格式错误，未发送", Ctl<Label>("lb_Status").Text);
            Ctl<Button>("btn_ClearReceive").PerformClick();
            Assert.Equal("", Received);
        }

        [Fact]
        public void LinesOfNumbersArePlottedInTheChannelsPresent()
        {
            Open();
            Ctl<Button>("btn_Graph").PerformClick();
            GraphForm graph = Ctl<GraphForm>("graphForm");
            foreach (CheckBox series in new[] { graph.ck_Series1, graph.ck_Series2, graph.ck_Series3, graph.ck_Series4 })
                series.Checked = true;
            // The line "not a sample" is ignored. AnaSign ends up matching the last valid line,
            // which has two values, so only the first two channels stay flagged.
            Send("100,2000,300,4000\r\n150 2100\r\nnot a sample\r\n", "100,2000,300,4000\r\n150 2100\r\nnot a sample\r\n");
            Chart chart = Get<Chart>(graph, "gChart");
            Assert.Equal(new[] { 100.0, 150 }, chart.Series[0].Points.Skip(1).Select(p => p.YValues[0]));
            Assert.Equal(new[] { 2000.0, 2100 }, chart.Series[1].Points.Skip(1).Select(p => p.YValues[0]));
            Assert.Equal(new[] { true, true, false, false }, MainForm.AnaSign);
            graph.Close();
        }

        [Fact]
        public void SampleAndHexRules()
        {
            // A comma-separated line of up to four signed integers parses once CR and spaces are
            // trimmed. A non-number, five values or an empty string gives null. Hex needs an even
            // number of digits and no sign.
            Assert.Equal(new[] { 5, -7 }, (int[])Call("ParseSample", " 5, -7\r"));
            Assert.Null(Call("ParseSample", "5,x"));
            Assert.Null(Call("ParseSample", "1 2 3 4 5"));
            Assert.Null(Call("ParseSample", ""));
            Assert.Equal(new byte[] { 0xAB, 0x01 }, (byte[])Call("ParseHex", "AB01"));
            Assert.Null(Call("ParseHex", "ABC"));
            Assert.Null(Call("ParseHex", "+1"));
        }
    }
}
