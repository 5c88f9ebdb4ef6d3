/*
 * Checks the state Form1 starts in. That covers the default protocol, frequency, duty and package,
 * the scan-line port lists, the disabled key boxes, and the IDE version list with the title built
 * from it. A second form created after the tool folder is deleted then lists no versions and shows
 * only the default title.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace IR_Analysis_Application.Tests
{
    public class StartTests : Form1Test
    {
        /// <summary>
        /// Items are turned into strings so they compare as arrays, whatever objects the combo
        /// holds.
        /// </summary>
        static string[] Items(ComboBox.ObjectCollection items) { return items.Cast<object>().Select(o => o.ToString()).ToArray(); }

        [Fact]
        public void FormComesUpWithItsListsAndTheInstalledIdesOrNone()
        {
            Assert.Equal("NEC协议", Ctl<ComboBox>("Infrared_Protocol_SEL").Text);
            Assert.Equal("38KHz", Ctl<ComboBox>("PWM_Hz").Text);
            Assert.Equal("1/2", Ctl<ComboBox>("PWM_Duty").Text);
            Assert.Equal("S08A", Ctl<ComboBox>("MCU_Package_List").Text);
            Assert.Equal(0, Ctl<TabControl>("MCU_Package_Key").SelectedIndex);
            Assert.Equal(new[] { "", "PA0", "PA3", "PA4", "PA5", "PA6" }, Items(Ctl<ComboBox>("Line1_S08").Items));
            Assert.Equal(new[] { "", "PA0", "PA3", "PA4", "PA5", "PA6", "GND" }, Items(Ctl<ComboBox>("Line3_S08").Items));
            Assert.Equal(15, Items(Ctl<ComboBox>("Line12_S16").Items).Length);
            Assert.Equal(new[] { "0.98", "1.00" }, Items(Ctl<ToolStripComboBox>("IDEVersion").Items).OrderBy(v => v));
            Assert.Equal(Form.Text, Get<string>(Form, "default_Title") + " [IDE " + Ctl<ToolStripComboBox>("IDEVersion").Text + "]");
            Assert.False(Ctl<TextBox>("Key1_Data").Enabled);

            // The first form's checks rely on the tool folder holding versions 0.98 and 1.00; it
            // is deleted only after them.
            System.IO.Directory.Delete("C:\\PADAUK_Tool", true);
            using (Form1 noIde = CreateForm1())
            {
                Assert.Empty(Get<ToolStripComboBox>(noIde, "IDEVersion").Items);
                Assert.Equal(Get<string>(noIde, "default_Title"), noIde.Text);
            }
        }
    }
}
