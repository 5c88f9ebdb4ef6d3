/*
 * Tests Form1's project generator, configuration file and helper windows, mostly by setting
 * controls and calling private members by reflection. Generate runs the library check, creates the
 * project and Library folders and writes the files. The tests then read the generated IR_LIB.h as
 * GB2312 to check the protocol, frequency, duty, scan-line and key-code lines. Other tests cover
 * per-protocol hex-to-binary conversion, key validation, and saving a configuration then reopening
 * it into a second form. They also check scan-line exclusivity and the windows the form keeps in
 * static fields.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace IR_Analysis_Application.Tests
{
    public class ProjectTests : Form1Test
    {
        /// <summary>
        /// The trailing separator matters because the form appends the project name straight to
        /// this text, as the IDE argument expected later shows.
        /// </summary>
        string Location { get { return Work + Path.DirectorySeparatorChar; } }

        /// <summary>
        /// The box is checked before the code is typed; checking is what enables the code box.
        /// </summary>
        void EnableKey(string check, string data, string code)
        {
            Ctl<CheckBox>(check).Checked = true;
            Ctl<TextBox>(data).Text = code;
        }

        /// <summary>What Project_Generate_Click does before its dialogs: check, make the folders, write.</summary>
        string Generate(string name)
        {
            Ctl<TextBox>("Project_SaveName").Text = name;
            Ctl<TextBox>("Project_SaveLocation").Text = Location;
            Call(Form, "Project_LibraryFile_Check");
            Assert.False(Get<bool>(Form, "Project_GenerateErr_FLAG"));
            // The Library folder has to exist before generation writes into it; afterwards it
            // holds the six protocol .srt files checked below.
            Directory.CreateDirectory(Location + "/" + name + "/Library");
            Call(Form, "Project_GenerateFile_Process");
            return Path.Combine(Work, name);
        }

        /// <summary>
        /// Generated files are read as GB2312 so the Chinese text in the asserted lines compares
        /// equal.
        /// </summary>
        static string[] Gb2312Lines(string path) { return File.ReadAllLines(path, Encoding.GetEncoding("GB2312")); }

        [Fact]
        public void GeneratesAnS08NecProject()
        {
            Choose("Line1_S08", "PA0");
            Choose("Line2_S08", "PA3");
            Choose("Line3_S08", "PA4");
            EnableKey("Key1_Check", "Key1_Data", "FF00FE01");
            EnableKey("Key3_Check", "Key3_Data", "00FF12ED");
            string project = Generate("Remote");

            // Ordinal sorting puts uppercase names before lowercase ones, so extern.h comes last.
            Assert.Equal(new[] { "IR_LIB.h", "IR_Send.srt", "Remote.C", "Remote.PRE", "Remote.PRJ", "extern.h" },
                Directory.GetFiles(project).Select(Path.GetFileName).OrderBy(f => f, StringComparer.Ordinal));
            Assert.Equal(new[] { "NEC.srt", "Nokia_NRC17.srt", "Philips_RC5.srt", "Philips_RC6.srt", "Sherp.srt", "Sony_SIRC.srt" },
                Directory.GetFiles(Path.Combine(project, "Library")).Select(Path.GetFileName).OrderBy(f => f, StringComparer.Ordinal));
            Assert.Equal(Properties.Resources.IR_Send, File.ReadAllBytes(Path.Combine(project, "IR_Send.srt")));
            Assert.Equal(Properties.Resources.Philips_RC6, File.ReadAllBytes(Path.Combine(project, "Library", "Philips_RC6.srt")));
            string[] lib = Gb2312Lines(Path.Combine(project, "IR_LIB.h"));
            Assert.Contains("   IR_Protocol\t=>\t'NEC'", lib);
            Assert.Contains("   IR_Frequency    =>  38000//单位Hz，默认38000Hz", lib);
            Assert.Contains("   IR_Duty_Cycle   =>  2//2:1/2，3:1/3，4:1/4，默认1/2", lib);
            Assert.Contains("   Const_EN_CH_IO3     =>  'PA4'", lib);
            Assert.DoesNotContain(lib, l => l.StartsWith("   Const_EN_CH_IO4"));
            Assert.Equal(new[] { "   Const_EN_CH_Key1   =>  1", "   Const_EN_CH_Key3   =>  1" }, lib.Where(l => l.StartsWith("   Const_EN_CH_Key")));
            // NEC codes are written byte by byte, least significant bit first: FF → 11111111, 00 →
            // 00000000, FE → 01111111, 01 → 10000000.
            Assert.Contains("   Key1_Code_value   => 0B11111111_00000000_01111111_10000000;//0xFF00FE01", lib);
            Assert.Contains("   Key3_Code_value   => 0B00000000_11111111_01001000_10110111;//0x00FF12ED", lib);
            Assert.Contains("/*本工程由IRGT V1.0生成*/", Gb2312Lines(Path.Combine(project, "Remote.C")));
            Assert.Contains("~Remote.C", File.ReadAllLines(Path.Combine(project, "Remote.PRJ")));
        }

        [Fact]
        public void GeneratesAnS16Rc5Project()
        {
            // Protocol index 2 is PRC5. Frequency index 0 gives 36000 and duty index 2 gives 4,
            // against 38000 and 2 with the defaults in the S08 test.
            Ctl<ComboBox>("MCU_Package_List").SelectedIndex = 2;
            Ctl<ComboBox>("Infrared_Protocol_SEL").SelectedIndex = 2;
            Ctl<ComboBox>("PWM_Hz").SelectedIndex = 0;
            Ctl<ComboBox>("PWM_Duty").SelectedIndex = 2;
            Choose("Line1_S16", "PB1");
            Choose("Line2_S16", "PB2");
            Choose("Line3_S16", "PB3");
            Choose("Line4_S16", "PA7");
            EnableKey("Key1_Check_S16", "Key1_Data_S16", "043F");
            EnableKey("Key6_Check_S16", "Key6_Data_S16", "07C1");
            string[] lib = Gb2312Lines(Path.Combine(Generate("Tv"), "IR_LIB.h"));
            Assert.Contains("   IR_Protocol\t=>\t'PRC5'", lib);
            Assert.Contains("   IR_Frequency    =>  36000//单位Hz，默认38000Hz", lib);
            Assert.Contains("   IR_Duty_Cycle   =>  4//2:1/2，3:1/3，4:1/4，默认1/2", lib);
            Assert.Contains("   Const_EN_CH_IO4       =>  'PA7'", lib);
            // RC5 codes keep eleven bits, most significant first, split 5 and 6: 0x043F is
            // 10000111111, written 10000_111111.
            Assert.Contains("   Key1_Code_value   =>  0B10000_111111;//0x043F", lib);
            Assert.Contains("   Key6_Code_value   =>  0B11111_000001;//0x07C1", lib);
        }

        [Fact]
        public void CodesOfTheWrongLengthAreFlaggedOnEnabledKeysOnly()
        {
            // A wrong-length code on a disabled key raises no error and the key stays marked off;
            // the arrays are indexed by key number, so Key2 is entry 2.
            Ctl<TextBox>("Key2_Data").Text = "FF00";
            Call(Form, "Save_KeyData", false);
            Assert.False(Get<bool>(Form, "Project_GenerateErr_FLAG"));
            Assert.Equal("0", Get<string[]>(Form, "S08_KeyEn")[2]);
            EnableKey("Key2_Check", "Key2_Data", "FF00");
            // Once the key is enabled, the same code sets the error flag, yet it is still stored.
            Call(Form, "Save_KeyData", false);
            Assert.True(Get<bool>(Form, "Project_GenerateErr_FLAG"));
            Assert.Equal("FF00", Get<string[]>(Form, "S08_Code_Value")[2]);
        }

        /// <summary>
        /// Each case picks a protocol by index and checks the exact string returned. For index 1,
        /// 1ABC is the thirteen bits 1101010111100: the top eight are reversed into 10101011 and
        /// the low five into 00111. Index 5 reverses 80F1 per field: 80 → 00000001, F → 1111, 1 →
        /// 1000. Hex containing a space yields no code.
        /// </summary>
        [Theory]
        [InlineData(0, "FF00FE01", "0B11111111_00000000_01111111_10000000;//0xFF00FE01")]
        [InlineData(1, "1ABC", "0B10101011_00111;//0x1ABC")]
        [InlineData(1, "0ABC", "0B10101010_00111;//0x0ABC")]
        [InlineData(2, "043F", "0B10000_111111;//0x043F")]
        [InlineData(3, "100FF", "0B0001_00000000_11111111;//header前两位11已包含于库,0x100FF")]
        [InlineData(4, "0FA5", "0B11111_0100101;//0x0FA5")]
        [InlineData(5, "80F1", "0B00000001_1111_1000;//0x80F1")]
        [InlineData(0, "12 34", "")]
        public void HexToBinaryPerProtocol(int protocol, string hex, string binary)
        {
            Ctl<ComboBox>("Infrared_Protocol_SEL").SelectedIndex = protocol;
            Assert.Equal(binary, (string)Call(Form, "Key_HextoBin_Process", hex));
            // An empty result and a raised error flag go together in every case.
            Assert.Equal(binary == "", Get<bool>(Form, "Project_GenerateErr_FLAG"));
        }

        [Fact]
        public void SearchStringTakesTheTextBetweenMarkers()
        {
            // The result is the text after the first marker up to the second: in -Project_Name：X-
            // it runs from just after -P to just before e：.
            Assert.Equal("12", Form1.Search_string("Line12_S16", "ne", "_S"));
            Assert.Equal("roject_Nam", Form1.Search_string("-Project_Name：X-", "-P", "e："));
            Assert.Throws<ArgumentOutOfRangeException>(() => Form1.Search_string("Key5", "ey", "_D"));
        }

        [Fact]
        public void ConfigurationSavedThenOpenedRestoresTheForm()
        {
            Ctl<TextBox>("Project_SaveName").Text = "Remote";
            Ctl<TextBox>("Project_SaveLocation").Text = Location;
            Ctl<ComboBox>("Infrared_Protocol_SEL").SelectedIndex = 3;
            Ctl<ComboBox>("PWM_Hz").SelectedIndex = 2;
            Ctl<ComboBox>("PWM_Duty").SelectedIndex = 1;
            Ctl<ComboBox>("MCU_Package_List").SelectedIndex = 1;
            Choose("Line1_S08", "PA5");
            Choose("Line4_S08", "GND");
            EnableKey("Key2_Check", "Key2_Data", "0100FF");
            Choose("Line2_S16", "PB7");
            string path = Path.Combine(Work, "remote.ini");
            // The saved settings cover both package pages, a GND scan line and one enabled key, so
            // reopening must restore combo indexes, texts and check states alike.
            Call(Form, "Config_File_Save", path);

            // A second form starts from defaults, so every restored value must come from the file;
            // Key1 stays unchecked because only Key2 was enabled.
            using (Form1 opened = CreateForm1())
            {
                Call(opened, "Config_File_Open", path);
                Func<string, Control> ctl = n => Get<Control>(opened, n);
                Assert.Equal("Remote", ctl("Project_SaveName").Text);
                Assert.Equal(Location, ctl("Project_SaveLocation").Text);
                Assert.Equal(new[] { 3, 2, 1, 1 }, new[] { "Infrared_Protocol_SEL", "PWM_Hz", "PWM_Duty", "MCU_Package_List" }.Select(n => ((ComboBox)ctl(n)).SelectedIndex));
                Assert.Equal("PA5", ctl("Line1_S08").Text);
                Assert.Equal("GND", ctl("Line4_S08").Text);
                Assert.Equal("PB7", ctl("Line2_S16").Text);
                Assert.True(((CheckBox)ctl("Key2_Check")).Checked);
                Assert.False(((CheckBox)ctl("Key1_Check")).Checked);
                Assert.Equal("0100FF", ctl("Key2_Data").Text);
            }
        }

        [Fact]
        public void ScanLinesStayMutuallyExclusive()
        {
            // Choosing a port on one scan line removes it from the other lines' lists, while the
            // choosing box keeps showing it. Setting the box back to the blank entry returns the
            // port to the others.
            Choose("Line1_S08", "PA0");
            Assert.DoesNotContain("PA0", Ctl<ComboBox>("Line2_S08").Items.Cast<string>());
            Assert.Equal("PA0", Ctl<ComboBox>("Line1_S08").Text);
            Choose("Line5_S16", "PB4");
            Assert.DoesNotContain("PB4", Ctl<ComboBox>("Line12_S16").Items.Cast<string>());
            Choose("Line5_S16", "");
            Assert.Contains("PB4", Ctl<ComboBox>("Line12_S16").Items.Cast<string>());
        }

        [Fact]
        public void EnableAllClearAllAndTheCheckBoxEnablesTheCode()
        {
            Ctl<CheckBox>("Key4_Check").Checked = true;
            Assert.True(Ctl<TextBox>("Key4_Data").Enabled);
            // The enable-all button toggles. The first click checks every key, enables its code
            // box and changes the button text. The second unchecks and disables them all,
            // including Key4, which was checked by hand.
            Click("S08_ALLKey_ON");
            Assert.Equal("关闭全部", Ctl<Button>("S08_ALLKey_ON").Text);
            Assert.True(Ctl<CheckBox>("Key15_Check").Checked && Ctl<TextBox>("Key15_Data").Enabled);
            Click("S08_ALLKey_ON");
            Assert.Equal("开启全部", Ctl<Button>("S08_ALLKey_ON").Text);
            Assert.False(Ctl<CheckBox>("Key4_Check").Checked || Ctl<TextBox>("Key4_Data").Enabled);

            Click("S16_ALLKey_ON");
            Assert.True(Ctl<CheckBox>("Key66_Check_S16").Checked);
            Ctl<TextBox>("Key66_Data_S16").Text = "12";
            // The S16 clear button both unchecks keys and empties their code boxes.
            Click("ClearALLS16");
            Assert.False(Ctl<CheckBox>("Key66_Check_S16").Checked);
            Assert.Equal("", Ctl<TextBox>("Key66_Data_S16").Text);
        }

        [Fact]
        public void KeyLayoutWindowShowsThePortsAndReplacesTheOpenOne()
        {
            Choose("Line1_S08", "PA6");
            // For the default S08 package, the layout button opens Form4 and keeps it in the
            // static Form1.fm. With package index 3 it opens Form5 and disposes the window already
            // open.
            Click("Show_juzhen");
            Form first = Form1.fm;
            Assert.IsType<Form4>(first);
            Assert.Equal("PA6", Get<Label>(first, "IO1").Text);

            Ctl<ComboBox>("MCU_Package_List").SelectedIndex = 3;
            Choose("Line12_S16", "PB5");
            Click("Show_juzhen");
            Assert.True(first.IsDisposed);
            Assert.IsType<Form5>(Form1.fm);
            Assert.Equal("PB5", Get<Label>(Form1.fm, "IO12").Text);
            // Closed here because Form1.fm is static and would otherwise carry into later tests.
            Form1.fm.Close();
        }

        [Fact]
        public void KeyCodeConverterConvertsAndCopies()
        {
            // Comma-separated input gives one converted line per code, joined by CRLF, in the same
            // notation Key_HextoBin_Process returns for the chosen protocol.
            using (Form6 converter = new Form6())
            {
                converter.Show();
                Get<TextBox>(converter, "Input_KeyData").Text = "FF00FE01,00FF12ED";
                Get<Button>(converter, "Start_Process").PerformClick();
                string output = Get<TextBox>(converter, "Output_KeyData").Text;
                Assert.Equal("0B11111111_00000000_01111111_10000000;//0xFF00FE01\r\n0B00000000_11111111_01001000_10110111;//0x00FF12ED", output);
                Get<ComboBox>(converter, "IR_Selet").SelectedIndex = 2;
                Get<TextBox>(converter, "Input_KeyData").Text = "043F";
                Get<Button>(converter, "Start_Process").PerformClick();
                Assert.Equal("0B10000_111111;//0x043F", Get<TextBox>(converter, "Output_KeyData").Text);
                Get<Button>(converter, "Copy_KeyData").PerformClick();
                Assert.Equal("0B10000_111111;//0x043F", Clipboard.GetText());
                Get<ComboBox>(converter, "IR_Selet").SelectedIndex = 1;
                Get<TextBox>(converter, "Input_KeyData").Text = "0ABC";
                Get<Button>(converter, "Start_Process").PerformClick();
                Assert.Equal("0B10101010_00111;//0x0ABC", Get<TextBox>(converter, "Output_KeyData").Text);
            }
        }

        [Fact]
        public void IdeChoiceSetsTheTitleAndTheIdeToOpen()
        {
            Ctl<TextBox>("Project_SaveName").Text = "Remote";
            // Choosing a version appends its tag to the stored default title.
            Ctl<ToolStripComboBox>("IDEVersion").SelectedItem = "0.98";
            Assert.EndsWith(" [IDE 0.98]", Form.Text);
            Assert.Equal(Get<string>(Form, "default_Title") + " [IDE 0.98]", Form.Text);
            Ctl<TextBox>("Project_SaveLocation").Text = Location;
            Call(Form, "Project_CMD_Process");
            string log = "C:/PADAUK_Tool/0.98/FPPA IDE.log";   // the stand-in IDE records its arguments here
            // Polls for up to about two seconds until the log ends in a newline, so a partly
            // written line is never compared. The expected argument is -c followed by the
            // project's .PRJ path under the save location.
            for (int i = 0; i < 200 && !(File.Exists(log) && File.ReadAllText(log).EndsWith("\n")); i++)
                Thread.Sleep(10);
            Assert.Equal("-c " + Location + "Remote\\Remote.PRJ\n", File.ReadAllText(log));
        }

        [Fact]
        public void HelpAndAboutReplaceTheOpenWindow()
        {
            // Each call disposes the help window already open and stores a new one in the static
            // User_data_Form; closing that window leaves the field null.
            Call(Form, "使用说明ToolStripMenuItem_Click", null, EventArgs.Empty);
            Form help = Form1.User_data_Form;
            Assert.IsType<Form2>(help);
            Call(Form, "使用说明ToolStripMenuItem_Click", null, EventArgs.Empty);
            Assert.True(help.IsDisposed);
            Assert.NotSame(help, Form1.User_data_Form);
            Form1.User_data_Form.Close();
            Assert.Null(Form1.User_data_Form);

            Call(Form, "关于ToolStripMenuItem_Click", null, EventArgs.Empty);
            Assert.Equal("IRGT V1.0", Get<Label>(Form1.About_Form, "Version_Label").Text);
            Form1.About_Form.Close();
        }
    }
}
