/*
 * Drives Form1, which writes ADC setup and read code for a chosen chip, through its private
 * controls. A test clicks a family radio button, picks a chip, adjusts the reference, measured,
 * clock and resolution lists, then clicks button1 and reads the lines from the rich text box. Each
 * choice refills the lists that depend on it. The last test rewrites the shipped language file and
 * restores it in finally.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WindowsFormsApp1.Tests
{
    public class Form1Tests : IDisposable
    {
        readonly Form1 form = new Form1();

        public Form1Tests() { form.Show(); }

        public void Dispose() { form.Dispose(); }

        T Ctl<T>(string name) where T : class
        {
            return (T)typeof(Form1).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        string[] Items(string combo)
        {
            return Ctl<ComboBox>(combo).Items.Cast<object>().Select(o => o.ToString()).ToArray();
        }

        void Pick(string family, string chip)
        {
            Ctl<RadioButton>(family).PerformClick();
            Ctl<ComboBox>("ChipName").SelectedItem = chip;
        }

        string[] Generate()
        {
            Ctl<Button>("button1").PerformClick();
            // The text is split on '\n' only, so its trailing newline gives a final empty element.
            return Ctl<RichTextBox>("richTextBox1").Text.Split('\n');
        }

        [Fact]
        public void ChipChoiceFillsTheListsAndReferenceLeavesThePinList()
        {
            // PFS173 offers VDD and PB1 as references, defaults to IHRC/16 with SYSCLK/2
            // recommended, and allows only 8-bit. Picking PB1 as the reference removes it from the
            // measured pins.
            Pick("radioButton1", "PFS173");
            Assert.Equal(new[] { "VDD", "PB1" }, Items("ReferenceVoltage"));
            Assert.Equal("IHRC/16", Ctl<ComboBox>("Sysclk").Text);
            Assert.Equal("SYSCLK/2（推荐）", Ctl<ComboBox>("ClockSource").Text);
            Assert.Equal(new[] { "8bit" }, Items("BitResolution"));
            Assert.Contains("PB1", Items("MeasuredVoltage"));

            Ctl<ComboBox>("ReferenceVoltage").SelectedItem = "PB1";
            Assert.DoesNotContain("PB1", Items("MeasuredVoltage"));
        }

        [Fact]
        public void InternalSourcesFollowTheReference()
        {
            // Choosing BANDGAP as the reference adds ADC_VDD/4 to the measured sources; BG_2V is
            // still not offered.
            Pick("radioButton3", "PMS132B");
            Assert.Equal(new[] { "VDD", "PB1", "BANDGAP", "2V", "3V", "4V" }, Items("ReferenceVoltage"));
            Assert.DoesNotContain("ADC_VDD/4", Items("MeasuredVoltage"));
            Ctl<ComboBox>("ReferenceVoltage").SelectedItem = "BANDGAP";
            Assert.Contains("ADC_VDD/4", Items("MeasuredVoltage"));
            Assert.DoesNotContain("BG_2V", Items("MeasuredVoltage"));
        }

        [Fact]
        public void GeneratesPortSetupAndExternalReferenceForPfs173()
        {
            Pick("radioButton1", "PFS173");
            Ctl<ComboBox>("ReferenceVoltage").SelectedItem = "PB1";
            // Each pin's mask clears its own bit: the default measured pin PA0 gives 0xfe and the
            // reference PB1 gives 0xfd. The delay factor 2 matches the /2 divisor.
            Assert.Equal(new[] {
                "void\tADC_Init(void)", "{",
                "\tPAC &= 0xfe;", "\tPAPH &= 0xfe;", "\tPAPL &= 0xfe;", "\t$ PADIER 0x00;//请注意其他脚位设置",
                "\tPBC &= 0xfd;", "\tPBPH &= 0xfd;", "\tPBPL &= 0xfd;", "\t$ PBDIER 0x00;//请注意其他脚位设置",
                "\t$ ADCC Enable,PA0;", "\t$ ADCM /2;", "\t$ ADCRGC PB1;", "\t.delay 500*2;", "}",
                "byte\tdata;", "void\tADC_Mea(void)", "{", "\tAD_START = 1;", "\twhile (!AD_DONE)", "\t\tNULL;",
                "\tdata = ADCR;", "}", "" }, Generate());
            RichTextBox box = Ctl<RichTextBox>("richTextBox1");
            // The word byte is coloured blue.
            box.Select(box.Text.IndexOf("byte"), 4);
            Assert.Equal(Color.Blue.ToArgb(), box.SelectionColor.ToArgb());
        }

        [Fact]
        public void GeneratesBandgapTapAndWordReadForPms132B()
        {
            Pick("radioButton3", "PMS132B");
            Ctl<ComboBox>("MeasuredVoltage").SelectedItem = "BG_2V";
            // With an internal source measured against VDD, no pin is used, so no port lines
            // appear. In 12-bit mode a word is read from the high register, and the delay is 200
            // times the divisor of 2.
            string[] code = Generate();
            Assert.DoesNotContain(code, l => l.Contains("DIER"));
            Assert.Contains("\t$ ADCC Enable,ADC;", code);
            Assert.Contains("\t$ ADCM 12bit,/2;", code);
            Assert.Contains("\t$ ADCRGC VDD,ADC_BG,BG_2V;", code);
            Assert.Contains("\t.delay 200*2;", code);
            Assert.Contains("word\tdata;", code);
            Assert.Contains("\t//data的高12位为有效数字，即12位ADC的值", code);
            Assert.Contains("\tdata$1 = ADCRH;", code);
        }

        [Fact]
        public void MaskDelayAndRecommendedClockFollowPinAndDivisor()
        {
            Pick("radioButton4", "PMC131");
            Ctl<ComboBox>("MeasuredVoltage").SelectedItem = "PB3";
            // IHRC/2 switches the recommended clock to SYSCLK/16, and the delay factor follows
            // with 16. PB3 clears bit 3: 0xff minus 0x08 gives 0xf7.
            Ctl<ComboBox>("Sysclk").SelectedItem = "IHRC/2";
            Assert.Equal("SYSCLK/16（推荐）", Ctl<ComboBox>("ClockSource").Text);
            Ctl<ComboBox>("BitResolution").SelectedItem = "8bit";
            string[] code = Generate();
            Assert.Contains("\tPBC &= 0xf7;", code);
            // This chip's port setup has no PBPL line.
            Assert.DoesNotContain(code, l => l.Contains("PBPL"));
            Assert.Contains("\t$ ADCRGC VDD;", code);
            Assert.Contains("\t.delay 200*16;", code);
            Assert.Contains("\tdata = ADCR;", code);
        }

        [Fact]
        public void SwitchTogglesCaptionColourAndCode()
        {
            CheckBox sw = Ctl<CheckBox>("ADCSwitch");
            Assert.Equal("启用ADC功能", sw.Text);
            // Unticking the switch changes its caption, turns it red and emits Disable in the ADCC
            // line.
            sw.Checked = false;
            Assert.Equal("停用ADC功能", sw.Text);
            Assert.Equal(Color.Red, sw.ForeColor);
            Pick("radioButton5", "PGS134");
            Assert.Contains("\t$ ADCC Disable,PA0;", Generate());
            sw.Checked = true;
            Assert.Equal("启用ADC功能", sw.Text);
            Assert.Equal(Color.Green, sw.ForeColor);
        }

        [Fact]
        public void LanguageFileFalseOrWithoutSettingGivesEnglish()
        {
            string ini = AppDomain.CurrentDomain.BaseDirectory + @"en\Config.ini";
            string shipped = File.ReadAllText(ini);
            // Form1 reads the language when it is built, so the file is changed before the form is
            // made. False gives English captions and English comments in the generated code.
            File.WriteAllText(ini, shipped.Replace("True", "False"));
            try
            {
                using (Form1 english = new Form1())
                {
                    english.Show();
                    Func<string, Control> ctl = n => (Control)typeof(Form1).GetField(n, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(english);
                    Assert.Equal("Enable", ctl("ADCSwitch").Text);
                    Assert.Equal("Generate", ctl("button1").Text);
                    ((RadioButton)ctl("radioButton1")).PerformClick();
                    ((ComboBox)ctl("ChipName")).SelectedItem = "PFS173";
                    Assert.Equal("SYSCLK/2(REC)", ctl("ClockSource").Text);
                    ((Button)ctl("button1")).PerformClick();
                    string code = ctl("richTextBox1").Text;
                    Assert.Contains("\t$ ADCM /2;", code);
                    Assert.Contains("//Please pay attention to other foot settings.", code);
                }
                // A file with only the section header and no setting also gives English.
                File.WriteAllText(ini, "[Language]\n");
                using (Form1 noSetting = new Form1())
                {
                    noSetting.Show();
                    Assert.Equal("Enable", ((Control)typeof(Form1).GetField("ADCSwitch", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(noSetting)).Text);
                }
            }
            finally
            {
                // Puts the shipped text back whether or not the asserts pass.
                File.WriteAllText(ini, shipped);
            }
        }
    }
}
