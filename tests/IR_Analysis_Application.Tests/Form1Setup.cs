using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace IR_Analysis_Application.Tests
{
    /// <summary>
    /// Tests begin behind the expiry check (IR_Application_ServiceTime in Form1_Load), which stays
    /// in force: Form1 is created, never loaded, and its lists are filled here the way Form1_Load
    /// fills them after the check. Each test runs in a folder of its own that holds the IDE
    /// stand-in's C:\PADAUK_Tool layout (versions 0.98 and 1.00).
    /// </summary>
    public abstract class Form1Test : IDisposable
    {
        readonly string startFolder = Environment.CurrentDirectory;
        protected readonly string Work = Path.Combine(Path.GetTempPath(), "ir-tests-" + Guid.NewGuid().ToString("N"));
        protected readonly Form1 Form;

        protected Form1Test()
        {
            Directory.CreateDirectory(Work);
            Environment.CurrentDirectory = Work;
            string layout = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../stubs/padauk-tool/layout.sh"));
            Process.Start(new ProcessStartInfo("/bin/sh", "\"" + layout + "\" 0.98 1.00") { UseShellExecute = false }).WaitForExit();
            Code_Library.IR_KeyDataLength = 8;   // static: as at start, whatever an earlier test chose
            Form = CreateForm1();
        }

        public virtual void Dispose()
        {
            Form.Dispose();
            Environment.CurrentDirectory = startFolder;
            Directory.Delete(Work, true);
        }

        protected static Form1 CreateForm1()
        {
            Form1 form = new Form1();
            // A window handle, so that BeginInvoke works; the form is not shown and Load is not raised.
            IntPtr handle = form.Handle;
            form.Text += Properties.Settings.Default.APP_Version;
            Set(form, "default_Title", form.Text);
            Get<TextBox>(form, "Project_SaveLocation").Text = Properties.Settings.Default.Route_Back;
            Fill(Get<ComboBox>(form, "Infrared_Protocol_SEL"), 0, "NEC协议", "Sherp协议", "Philips RC5协议", "Philips RC6协议", "Sony SIRC协议", "Nokia NRC17协议");
            Fill(Get<ComboBox>(form, "PWM_Hz"), 1, "36KHz", "38KHz", "40KHz");
            Fill(Get<ComboBox>(form, "PWM_Duty"), 0, "1/2", "1/3", "1/4");
            Fill(Get<ComboBox>(form, "MCU_Type_List"), 0, "PMR210");
            Fill(Get<ComboBox>(form, "MCU_Package_List"), 0, "S08A", "S08B", "S16A", "S16B", "S16C", "S16D");
            FillScanLines(Get<GroupBox>(form, "ScanLine_Setting"), "PA0", "PA3", "PA4", "PA5", "PA6");
            FillScanLines(Get<GroupBox>(form, "ScanLine_Setting2"), "PA0", "PA3", "PA4", "PA5", "PA6", "PA7", "PB1", "PB2", "PB3", "PB4", "PB5", "PB6", "PB7");
            Fill(Get<ComboBox>(form, "IR_Watch_Protocol_SEL"), 0, "NEC协议", "Sherp协议", "Philips RC5协议", "Philips RC6协议", "Sony SIRC协议", "Nokia NRC17协议");
            Fill(Get<ComboBox>(form, "IR_Watch_Hz"), 1, "36KHz", "38KHz", "40KHz");
            Fill(Get<ComboBox>(form, "IR_Watch_Duty"), 0, "1/2", "1/3", "1/4");
            foreach (Control key in Get<Panel>(form, "IR_Watch_30Keys").Controls)
                foreach (Control box in key.Controls)
                    if (box is ComboBox)
                        Fill((ComboBox)box, 0, "", "NEC", "Sherp", "RC5", "RC6", "SIRC", "NRC17");
            Call(form, "Find_IDE_Version");
            Call(form, "Key_Check_CheckedChanged", EventArgs.Empty, EventArgs.Empty);
            return form;
        }

        static void Fill(ComboBox box, int selected, params string[] items)
        {
            box.Items.AddRange(items);
            box.SelectedIndex = selected;
        }

        static void FillScanLines(Control group, params string[] pins)
        {
            foreach (Control control in group.Controls)
            {
                ComboBox box = control as ComboBox;
                if (box == null)
                    continue;
                box.Items.Add("");
                box.Items.AddRange(pins);
                int line = Convert.ToInt32(Form1.Search_string(box.Name, "ne", "_S"));
                if (line != 1 && line != 2)
                    box.Items.Add("GND");
                box.SelectedIndex = 0;
            }
        }

        protected static T Get<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        protected static void Set(object owner, string name, object value)
        {
            owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(owner, value);
        }

        protected static object Call(object owner, string method, params object[] args)
        {
            return owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(owner, args);
        }

        protected T Ctl<T>(string name) { return Get<T>(Form, name); }

        /// <summary>A click as the user makes it; PerformClick does nothing on a form that is not shown.</summary>
        protected void Click(string button)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Ctl<Control>(button), new object[] { EventArgs.Empty });
        }

        /// <summary>A choice as the user makes it, which raises SelectionChangeCommitted.</summary>
        protected void Choose(string combo, string item)
        {
            ComboBox box = Ctl<ComboBox>(combo);
            box.SelectedItem = item;
            typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(box, new object[] { EventArgs.Empty });
        }
    }
}
