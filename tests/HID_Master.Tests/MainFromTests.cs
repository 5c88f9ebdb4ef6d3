/*
 * Drives HID Master's main form through its private controls, which it reads by reflection. The
 * form runs against the stub HID library, whose devices come from the file named by
 * HIDLIBRARY_DEVICES and which echoes each written report back as input. Each test gets a fresh
 * form and device file. Tests that wait for data poll with WaitFor, because echoes come back on a
 * worker thread.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace HID_Master.Tests
{
    public class MainFromTests : IDisposable
    {
        /// <summary>
        /// The stub's line format is hex vendor id, hex product id, description. A plain Connect
        /// opens the first device.
        /// </summary>
        const string Devices = "0688 5750 HID Master demo\n046D C52B Second device\n";
        readonly string deviceList = Path.GetTempFileName();
        readonly MainFrom form;

        public MainFromTests()
        {
            File.WriteAllText(deviceList, Devices);
            // This is set before the form is built, so its first device list reads this file. The
            // variable is process-wide, which is why parallel test runs are turned off.
            Environment.SetEnvironmentVariable("HIDLIBRARY_DEVICES", deviceList);
            form = new MainFrom();
            form.Show();
        }

        public void Dispose()
        {
            // A connection a test leaves open is closed through the button, as a user would,
            // before the form is disposed.
            if (Ctl<Button>("Bt_Connect").Text == "Cancel")
                Ctl<Button>("Bt_Connect").PerformClick();
            form.Dispose();
            File.Delete(deviceList);
        }

        T Ctl<T>(string name) where T : class
        {
            // A renamed field makes GetField return null, and the call then throws.
            return (T)typeof(MainFrom).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        string Received { get { return Ctl<TextBox>("TB_Receive").Text; } }

        static void WaitFor(Func<bool> done)
        {
            // Up to 250 checks 20 ms apart gives about five seconds. DoEvents lets the form's
            // queued messages run on this thread between checks, and the final Assert reports a
            // timeout.
            for (int i = 0; i < 250 && !done(); i++)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Assert.True(done());
        }

        void Send(string text)
        {
            Ctl<TextBox>("TB_Send").Text = text;
            Ctl<Button>("Bt_Send").PerformClick();
        }

        [Fact]
        public void ListsDevicesWithIdsAndTooltip()
        {
            ListBox list = Ctl<ListBox>("ListBox_Devices");
            Assert.Equal(new object[] { "HID Master demo", "Second device" }, list.Items.Cast<object>());
            Ctl<CheckBox>("CB_DisplayID").Checked = true;
            Assert.Equal("HID Master demo ( VendorId : 0x0688, ProductId : 0x5750 ) ", list.Items[0]);
            list.SelectedIndex = 1;
            Assert.Equal("VendorId : 0x046D, ProductId : 0xC52B", Ctl<ToolTip>("toolTip1").GetToolTip(list));

            File.WriteAllText(deviceList, "1234 0001 Third device\n");
            Ctl<Button>("Bt_Refresh").PerformClick();
            Assert.Equal(new object[] { "Third device ( VendorId : 0x1234, ProductId : 0x0001 ) " }, list.Items.Cast<object>());
        }

        [Fact]
        public void ConnectLocksTheListAndReportsRemovalAndReturn()
        {
            Button connect = Ctl<Button>("Bt_Connect");
            connect.PerformClick();
            Assert.Equal("Cancel", connect.Text);
            Assert.False(Ctl<ListBox>("ListBox_Devices").Enabled);

            // Dropping the connected device from the file makes the 200 ms poll report its
            // removal. Restoring the file reports it connected again.
            File.WriteAllText(deviceList, "046D C52B Second device\n");
            WaitFor(() => Received.Contains("HID Master demo successfully Disconnected"));
            File.WriteAllText(deviceList, Devices);
            WaitFor(() => Received.Contains("HID Master demo successfully connected."));

            connect.PerformClick();
            Assert.Equal("OK", connect.Text);
            Assert.True(Ctl<ListBox>("ListBox_Devices").Enabled);

            // Neither device has the default ids: a refresh while connected keeps the opened one.
            File.WriteAllText(deviceList, "046D C52B Second device\n1234 0001 Third device\n");
            Ctl<Button>("Bt_Refresh").PerformClick();
            Ctl<ListBox>("ListBox_Devices").SelectedIndex = 1;
            connect.PerformClick();
            // The opened device is kept by reference, so that after a refresh replaces the list,
            // the test can check that disconnecting closes this same object.
            HidLibrary.HidDevice third = Ctl<HidLibrary.HidDevice>("HID_selectedDevice");
            Ctl<Button>("Bt_Refresh").PerformClick();
            connect.PerformClick();
            Assert.False(third.IsOpen);

            File.WriteAllText(deviceList, "");
            Ctl<Button>("Bt_Refresh").PerformClick();
            connect.PerformClick();
            Assert.Equal("OK", connect.Text);
        }

        [Fact]
        public void HexInputIsFilteredGroupedAndCapped()
        {
            TextBox send = Ctl<TextBox>("TB_Send");
            send.Text = "0a1bzz2";
            // Characters that are not hex are dropped, and the rest are grouped in pairs, leaving
            // a lone 2 at the end.
            Assert.Equal("0a 1b 2", send.Text);
            Ctl<ComboBox>("CbB_DataLength").Text = "8";
            send.Text = "00112233445566778899";
            Assert.Equal("00 11 22 33 44 55 66 77", send.Text);
        }

        [Fact]
        public void AsciiInputDropsCharactersAbove7F()
        {
            Ctl<RadioButton>("RB_SASCII").Checked = true;
            Ctl<TextBox>("TB_Send").Text = "hé中llo";
            Assert.Equal("hllo", Ctl<TextBox>("TB_Send").Text);
        }

        [Fact]
        public void SendConnectsFirstAndTheEchoShowsInHex()
        {
            Send("AABBCC");
            Assert.Equal("Cancel", Ctl<Button>("Bt_Connect").Text);
            // The echo starts with the byte count: three bytes give 03, and an empty send still
            // echoes 00.
            WaitFor(() => Received == "03 AA BB CC" + Environment.NewLine);
            Send("");
            WaitFor(() => Received == "03 AA BB CC" + Environment.NewLine + "00" + Environment.NewLine);
        }

        [Fact]
        public void AsciiReceiveWithTimeThenClear()
        {
            Ctl<RadioButton>("RB_SASCII").Checked = true;
            Ctl<RadioButton>("RB_RASCII").Checked = true;
            Ctl<CheckBox>("CB_ReceiveTime").Checked = true;
            Send("hi");
            WaitFor(() => Received.EndsWith(Environment.NewLine));
            Assert.Matches(new Regex(@"^\d\d:\d\d:\d\d : \u0002hi" + Environment.NewLine + "$"), Received);
            Ctl<Button>("BT_RClear").PerformClick();
            Assert.Equal("", Received);
        }

        [Fact]
        public void AutoClearEmptiesTheBoxBeforeTheReportPastTheLimit()
        {
            Ctl<CheckBox>("CB_AutoClear").Checked = true;
            Assert.True(Ctl<ComboBox>("CbB_MaxLines").Enabled);
            // The first two echoes, each a count of 01 plus its byte, fill the limit. The third
            // clears the box before it is written.
            Ctl<ComboBox>("CbB_MaxLines").Text = "2";
            Send("01");
            WaitFor(() => Received == "01 01" + Environment.NewLine);
            Send("02");
            WaitFor(() => Received.EndsWith("01 02" + Environment.NewLine));
            Send("03");
            WaitFor(() => Received == "01 03" + Environment.NewLine);
        }
    }
}
