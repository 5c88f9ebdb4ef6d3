/*
 * Exercises the IR Watch page of Form1 against two serial devices that every test in the class
 * shares. The constructor clicks the port search. Connect picks a device by its list text and
 * toggles the connection. Send sets the protocol, frequency, duty and code controls, then clicks
 * send. Receive waits for the answer bytes and runs the form's receive handler by hand. With the
 * IR device, sent codes come back as decoded display lines; with the loopback device, the bytes
 * the form writes are read back, or test bytes are fed in as received frames. Dispose disconnects
 * so the next test starts unconnected.
 */
using System;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using SerialStandIn;
using Xunit;

namespace IR_Analysis_Application.Tests
{
    public class IrWatchTests : Form1Test, IClassFixture<IrWatchTests.Devices>
    {
        /// <summary>The IR test device and a loopback device, named so that IR Watch lists them.</summary>
        public class Devices : IDisposable
        {
            /// <summary>
            /// The search lists this device as Serial Port (/dev/ttyUSB(COM52), and Connect
            /// rebuilds that same text from PortName, so the two formats must agree.
            /// </summary>
            public readonly SerialDevice Ir = new SerialDevice("ir", "(COM52");
            public readonly SerialDevice Loopback = new SerialDevice("loopback", "(COM53");
            public void Dispose() { Ir.Dispose(); Loopback.Dispose(); }
        }

        readonly Devices devices;

        public IrWatchTests(Devices devices)
        {
            this.devices = devices;
            Click("Search_Uart");
        }

        /// <summary>
        /// The connect button toggles, so it is clicked only while the form's open flag is set;
        /// this runs before the base cleanup so the shared device is not left connected for the
        /// next test.
        /// </summary>
        public override void Dispose()
        {
            if (Get<bool>(Form, "UART_OpenFLAG"))
                Click("Connect_Uart");
            base.Dispose();
        }

        string Display { get { return Ctl<TextBox>("IR_Watch_DataDisplay").Text; } }
        SerialPort Port { get { return Get<SerialPort>(Form, "sp"); } }

        void Connect(SerialDevice device)
        {
            Ctl<ComboBox>("CbxCOMPort").SelectedItem = "Serial Port (" + device.PortName + ")";
            Click("Connect_Uart");
        }

        /// <summary>
        /// Indexes, not texts, choose protocol, frequency and duty. The decoded-lines test shows
        /// frequency index 1 (the default) as 38.000KHz, index 0 as 36.000KHz and index 2 as
        /// 40.000KHz.
        /// </summary>
        void Send(int protocol, string code, int hz = 1, int duty = 0)
        {
            Ctl<ComboBox>("IR_Watch_Protocol_SEL").SelectedIndex = protocol;
            Ctl<ComboBox>("IR_Watch_Hz").SelectedIndex = hz;
            Ctl<ComboBox>("IR_Watch_Duty").SelectedIndex = duty;
            Ctl<ComboBox>("IRWatch_SendData").Text = code;
            Click("Send_IR");
        }

        /// <summary>Mono never raises DataReceived: once the bytes are there, it is raised as the runtime would.</summary>
        void Receive(int bytes)
        {
            // Polls at most 200 times at 10 ms, about two seconds, then requires the exact byte
            // count, so a missing or extra answer fails here.
            for (int i = 0; i < 200 && Port.BytesToRead < bytes; i++)
                Thread.Sleep(10);
            Assert.Equal(bytes, Port.BytesToRead);
            Call(Form, "UART_DataReceived", Port, null);
            // Pumps the message queue for at most 50 × 10 ms while unread bytes remain, then once
            // more, so work queued to the form's message loop runs before the display is read.
            for (int i = 0; i < 50 && Port.BytesToRead > 0; i++)
            {
                Thread.Sleep(10);
                Application.DoEvents();
            }
            Application.DoEvents();
        }

        [Fact]
        public void SearchListsTheDevicesAndConnectToggles()
        {
            ComboBox ports = Ctl<ComboBox>("CbxCOMPort");
            Assert.Contains("Serial Port (/dev/ttyUSB(COM52)", ports.Items.Cast<string>());
            Assert.Contains("Serial Port (/dev/ttyUSB(COM53)", ports.Items.Cast<string>());
            Assert.Equal(0, ports.SelectedIndex);
            Connect(devices.Ir);
            Assert.Equal(devices.Ir.PortName, Port.PortName);
            Assert.Equal(new[] { "关闭", "TRUE" }, new[] { Ctl<Button>("Connect_Uart").Text, Ctl<Label>("Uart_WorkLED").Text });
            Assert.False(ports.Enabled);
            Click("Connect_Uart");
            Assert.Equal(new[] { "连接", "FALSE" }, new[] { Ctl<Button>("Connect_Uart").Text, Ctl<Label>("Uart_WorkLED").Text });
            Assert.False(Port.IsOpen);
        }

        [Fact]
        public void SentCodesComeBackDecodedOneLineEach()
        {
            Connect(devices.Ir);
            Send(0, "00FF12ED", 1);
            Send(2, "2A35", 0);
            Send(3, "1E2D3C", 2);
            // Receive demands exactly 21 bytes, so the answers of 8, 6 and 7 bytes must all have
            // arrived.
            Receive(8 + 6 + 7);   // all three answers wait in one read
            string[] lines = Display.Split(new[] { "\r\n" }, StringSplitOptions.None);
            Assert.Equal("内容格式：接收时间+协议名+引导码+地址+命令+数据+频率", lines[0]);
            // Each line starts with a two-character number such as 1、 followed by a 14-character
            // timestamp; Remove(2, 14) drops the timestamp so the comparison does not depend on
            // the clock.
            Assert.Equal(new[] {
                "1、协议：NEC 引导码：NULL 地址码：0x00FF 命令码：0x12ED 频率：38.000KHz",
                "2、协议：PRC5 起始位：0x01 地址码：0x0A 命令码：0x35 频率：36.000KHz",
                "3、协议：PRC6 引导码：1E地址码：0x2D 命令码：0x3C 频率：40.000KHz" },
                lines.Skip(1).Select(l => l.Remove(2, "HH:mm:ss:fff: ".Length)));
        }

        [Fact]
        public void LearnModeFillsTheSlotsOnceAndClearEmptiesThem()
        {
            Set(Form, "IR_Watch_Mode_FLAG", true);   // 学习模式; the mode button also shows a message box
            Connect(devices.Ir);
            foreach (string code in new[] { "00FF12ED", "00FF12ED", "20DF10EF" })
            {
                Send(0, code);
                Receive(8);
            }
            Assert.Equal(new[] { "00FF12ED", "20DF10EF", "" }, new[] { "IRWatch_Key1", "IRWatch_Key2", "IRWatch_Key3" }.Select(n => Ctl<TextBox>(n).Text));
            Assert.Equal("NEC", Ctl<ComboBox>("comboBox1").Text);
            // Header plus three lines: the repeated code is still displayed although no second
            // slot takes it.
            Assert.Equal(4, Display.Split(new[] { "\r\n" }, StringSplitOptions.None).Length);
            Click("IRWatch_SendData");
            Assert.Equal(new[] { "按键1: 00FF12ED", "按键2: 20DF10EF" }, Ctl<ComboBox>("IRWatch_SendData").Items.Cast<string>());

            // Clearing empties the display, header included. After the clear-all, the next learned
            // code lands in slot 1 again, and its line begins with the line break and restarts
            // numbering at 1.
            Click("Clear_IRWatch_Dis");
            Assert.Equal("", Display);
            Click("IR_Watch_AllClear");
            Assert.Equal("", Ctl<TextBox>("IRWatch_Key1").Text);
            Assert.Equal("", Ctl<ComboBox>("comboBox1").Text);
            Send(0, "00FF12ED");
            Receive(8);
            Assert.Equal("00FF12ED", Ctl<TextBox>("IRWatch_Key1").Text);
            Assert.StartsWith("\r\n1、", Display);
        }

        [Theory]
        [InlineData(0, 1, 0, "00FF12ED", "BB01947003" + "00FF12ED")]
        [InlineData(2, 0, 2, "2A35", "BB028CA001" + "2A35")]
        [InlineData(3, 2, 1, "1E2D3C", "BB039C4002" + "1E2D3C")]
        public void SendFrameBytes(int protocol, int hz, int duty, string code, string frame)
        {
            Connect(devices.Loopback);
            Send(protocol, code, hz, duty);
            for (int i = 0; i < 200 && Port.BytesToRead < frame.Length / 2; i++)
                Thread.Sleep(10);
            byte[] sent = new byte[Port.BytesToRead];
            Port.Read(sent, 0, sent.Length);
            // BitConverter.ToString puts hyphens between bytes, so they are stripped before
            // comparing. Each expected frame is a fixed five-byte prefix followed by the code's
            // own bytes; the first case waits for 18 / 2 = 9 bytes.
            Assert.Equal(frame, BitConverter.ToString(sent).Replace("-", ""));
        }

        [Fact]
        public void ReceiverFramesAreSplitByProtocolAndUnknownOnesSkipped()
        {
            Connect(devices.Loopback);
            byte[] frames = { 0xAA, 0x07, 0x11, 0x22, 0xAA, 0x02, 0x7F, 0x0C, 0x94, 0x70, 0xAA, 0x01, 0x12, 0x34, 0x56, 0x78, 0x9C, 0x40 };
            Port.Write(frames, 0, frames.Length);
            Receive(frames.Length);
            string[] lines = Display.Split(new[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            // Only the header and two decoded lines may remain, PRC5 then NEC. The leading frame,
            // with 0x07 as its second byte, must therefore produce no line.
            Assert.Equal(3, lines.Length);
            Assert.EndsWith("协议：PRC5 起始位：0x03 地址码：0x1F 命令码：0x0C 频率：38.000KHz", lines[1]);
            Assert.EndsWith("协议：NEC 引导码：NULL 地址码：0x1234 命令码：0x5678 频率：40.000KHz", lines[2]);
        }
    }
}
