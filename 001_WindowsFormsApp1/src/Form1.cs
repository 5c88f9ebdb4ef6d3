/*
 * Builds the text of two routines, an ADC_Init setup and an ADC_Mea read, from choices made in a
 * set of cascading drop-down lists, and shows it in richTextBox1 for copying. A family radio
 * button fills ChipName. Choosing a chip rebuilds the system clock, reference, measured pin, clock
 * source and resolution lists, and each list gets a default selection. Mea_Vol_main also stores a
 * chip-group code in the static Ref_vol_Sign, which button1_Click reads later to pick the
 * reference line it writes. The second non-empty line of en\Config.ini picks Chinese or English,
 * both for the UI culture and for every message and generated note.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace WindowsFormsApp1
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Built in a field initializer, so the file is read before the constructor runs. Blank
        /// lines are dropped, so index 1 is the second non-empty line, and the language checks
        /// below read it. The constructor pads a missing or shorter file with empty lines, which
        /// select English.
        /// </summary>
        List<string> languageCn = ReadFileOutList(AppDomain.CurrentDomain.BaseDirectory + @"en\Config.ini");
        /// <summary>
        /// Chip models offered per family: radioButtonFamily_Click loads PFSName for radioButton1,
        /// PFCName for radioButton2, PMSName for radioButton3, PMCName for radioButton4 and PGSName
        /// for radioButton5, in array order, and selects the first entry. The option builders test
        /// these exact strings, so a name added here also needs matching branches in Ref_vol_main,
        /// Mea_Vol_main and Bit_Res_main; otherwise it gets the fallback reference and resolution
        /// lists and no measured pins.
        /// </summary>
        String[] PFSName = new string[] { "PFS122", "PFS123", "PFS132", "PFS172", "PFS173" };
        String[] PFCName = new string[] { "PFC232", "PFC460" };
        /// <summary>
        /// PMS131, PMS134 and PMS163 have no branches of their own below; they share the branches
        /// of PMC131, PMS133 and PMS132B in the pin and resolution builders.
        /// </summary>
        String[] PMSName = new string[] { "PMS130", "PMS131", "PMS132B", "PMS133", "PMS134", "PMS171B", "PMS163", "PMS232", "PMS234", "PMS271" };
        String[] PMCName = new string[] { "PMC131", "PMC232", "PMC234", "PMC271" };
        String[] PGSName = new string[] { "PGS134" };
        /// <summary>
        /// 基准电压给测量电压
        /// </summary>
        static int Ref_vol_Sign = 0;
        /// <summary>
        /// Sets the UI culture before InitializeComponent because the designer code localizes every
        /// control through ComponentResourceManager.ApplyResources, which reads the current UI
        /// culture; controls that are already built would not be relocalized by a later change.
        /// Only the current thread's culture is set.
        /// </summary>
        public Form1()
        {
            while (languageCn.Count < 2) languageCn.Add("");
            // The line is trimmed and lowercased and only its ending is tested, so a line such as
            // " x = TRUE " selects Chinese, while "true?" or an empty line selects English.
            if (languageCn[1].Trim().ToLower().EndsWith("true"))
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("zh");
            }
            else
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("en");
            }
            InitializeComponent();
        }

        /// <summary>
        /// Reads a UTF-8 text file into a list of its non-empty lines, in file order. Any exception
        /// while opening or reading shows an error box naming the path and returns the lines
        /// gathered so far. That is an empty list when the file cannot be opened, so callers never
        /// receive null. Because a field initializer calls it, the box can appear before the form
        /// is built.
        /// </summary>
        public static List<string> ReadFileOutList(string strPath)
        {
            List<string> lines = new List<string>();
            FileStream fs;
            try
            {
                //创建一个文件流；用以读入或写入文件；
                fs = new FileStream(strPath, FileMode.Open, FileAccess.Read);
                //将文件信息读入流中；
                StreamReader sr = new StreamReader(fs, Encoding.UTF8);
                string strLine;
                do
                {
                    //读取文件中的一行，并将此一行的内容放到strLine变量中；
                    strLine = sr.ReadLine();
                    // Only truly empty lines are skipped; a line of spaces is kept and still
                    // counts toward the indexes that callers use.
                    if (strLine != "" && strLine != null)
                    {
                        lines.Add(strLine);
                    }
                //一直循环到文件最后一行，直到strLine值为空；
                } while (strLine != null);
                fs.Dispose();
            }
            catch (Exception)//异常处理；
            {
                MessageBox.Show("配置文件\"" + strPath + "\"不存在!!!", "err", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return lines;
        }
        /// <summary>
        /// Empty, so at startup ChipName holds no items even though the designer starts
        /// radioButton1 checked; the lists fill only after a family button is clicked.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Shared Click handler of all five family radio buttons. Clearing the four dependent lists
        /// first keeps options from another family out of view; Sysclk is left as it is. Setting
        /// ChipName.Text to the first item of the freshly cleared DropDownList selects it. That
        /// raises ChipName.SelectedIndexChanged, which rebuilds every dependent list for that chip.
        /// Clicking the button that is already checked still passes the Checked test and repeats
        /// the whole rebuild.
        /// </summary>
        private void radioButtonFamily_Click(object sender, EventArgs e)
        {
            RadioButton rb = sender as RadioButton;
            if (rb.Checked)
            {
                ReferenceVoltage.Items.Clear();
                MeasuredVoltage.Items.Clear();
                ClockSource.Items.Clear();
                BitResolution.Items.Clear();
                // The switch goes by the control's Name property, so a radio button renamed in the
                // designer falls to the default branch, which leaves ChipName with one empty item
                // and nothing selected.
                switch (rb.Name)
                {
                    case "radioButton1":
                        ChipName.Items.Clear();
                        for (int i1 = 0; i1 < PFSName.Length; i1++)
                        {
                            ChipName.Items.Add(PFSName[i1]);
                        }
                        //对选择框中第一个位置添加内容
                        ChipName.Text = ChipName.Items[0].ToString();
                        break;
                    case "radioButton2":
                        ChipName.Items.Clear();
                        for (int i1 = 0; i1 < PFCName.Length; i1++)
                        {
                            ChipName.Items.Add(PFCName[i1]);
                        }
                        //对选择框中第一个位置添加内容
                        ChipName.Text = ChipName.Items[0].ToString();
                        break;
                    case "radioButton3":
                        ChipName.Items.Clear();
                        for (int i1 = 0; i1 < PMSName.Length; i1++)
                        {
                            ChipName.Items.Add(PMSName[i1]);
                        }
                        //对选择框中第一个位置添加内容
                        ChipName.Text = ChipName.Items[0].ToString();
                        break;
                    case "radioButton4":
                        ChipName.Items.Clear();
                        for (int i1 = 0; i1 < PMCName.Length; i1++)
                        {
                            ChipName.Items.Add(PMCName[i1]);
                        }
                        //对选择框中第一个位置添加内容
                        ChipName.Text = ChipName.Items[0].ToString();
                        break;
                    case "radioButton5":
                        ChipName.Items.Clear();
                        for (int i1 = 0; i1 < PGSName.Length; i1++)
                        {
                            ChipName.Items.Add(PGSName[i1]);
                        }
                        //对选择框中第一个位置添加内容
                        ChipName.Text = ChipName.Items[0].ToString();
                        break;
                    default:
                        ChipName.Items.Clear();
                        ChipName.Items.Add(@"");
                        break;
                }
            }
        }
        /// <summary>
        /// 参考电压
        /// </summary>
        private void Ref_vol_main()
        {
            // Each chip group takes a leading part of Ref_Vol1: one entry (VDD), two (adding PB1),
            // three (adding BANDGAP), all eight for PGS134 and PFS132, or six (up to 4V) for any
            // name not tested here. For example, PMS133 matches no test and gets VDD, PB1,
            // BANDGAP, 2V, 3V and 4V. Reordering the array therefore changes every group.
            String[] Ref_Vol1 = { "VDD", "PB1", "BANDGAP", "2V", "3V", "4V", "1V6", "2V4" };
            ReferenceVoltage.Items.Clear();
            if (ChipName.Text == "PFS172" || ChipName.Text == "PFS122" || ChipName.Text == "PMC232" || ChipName.Text == "PMC234" || ChipName.Text == "PMS232" || ChipName.Text == "PMS234")
            {
                for (int i1 = 0; i1 < 1; i1++)
                {
                    ReferenceVoltage.Items.Add(Ref_Vol1[i1]);
                }
            }
            else if (ChipName.Text == "PFS173" || ChipName.Text == "PFS123" || ChipName.Text == "PMS171B")
            {
                for (int i2 = 0; i2 < 2; i2++)
                {
                    ReferenceVoltage.Items.Add(Ref_Vol1[i2]);
                }
            }
            else if (ChipName.Text == "PMC271" || ChipName.Text == "PMS271")
            {
                for (int i3 = 0; i3 < 3; i3++)
                {
                    ReferenceVoltage.Items.Add(Ref_Vol1[i3]);
                }
            }
            else if (ChipName.Text == "PGS134" || ChipName.Text == "PFS132")
            {
                for (int i4 = 0; i4 < Ref_Vol1.Length; i4++)
                {
                    ReferenceVoltage.Items.Add(Ref_Vol1[i4]);
                }
            }
            else
            {
                for (int i5 = 0; i5 < 6; i5++)
                {
                    ReferenceVoltage.Items.Add(Ref_Vol1[i5]);
                }
            }
            // Selecting the first entry, which is VDD in every group, raises
            // ReferenceVoltage.SelectedIndexChanged and so runs Mea_Vol_main at once. The fallback
            // branch always adds six entries, so Items[0] exists even for an empty chip name.
            ReferenceVoltage.Text = ReferenceVoltage.Items[0].ToString();
        }

        /// <summary>
        /// 待测脚位
        /// </summary>
        private void Mea_Vol_main()
        {
            // Rebuilds the measured-pin list for the chosen chip and records the chip's group in
            // Ref_vol_Sign. The codes are: 1 where VDD is the only reference, 2 for the VDD/PB1
            // chips, 3 for PMS271 and PMC271, 4 for PMC131, PMS131 and PMS130, and 5 for chips
            // whose lists hold ADC_VDD/4 and BG_ entries. button1_Click turns the code into its
            // reference line, and codes 0 and 1 produce none. The field is static, so every Form1
            // instance shares it and it holds the result of the last rebuild.
            Ref_vol_Sign = 0;
            MeasuredVoltage.Items.Clear();
            // In this first group a pin is dropped only when it equals the reference text exactly,
            // so a PB1 reference removes PB1 and a BANDGAP reference removes the BANDGAP entry.
            String[] PFS17x = { "PA0", "PA3", "PA4", "PB0", "PB1", "PB2", "PB3", "PB4", "PB5", "PB6", "PB7", "PC1", "PC2", "BANDGAP" };
            String[] PFS12x = { "PA0", "PA3", "PA4", "PB0", "PB1", "PB2", "PB3", "PB4", "PB5", "PB6", "PB7", "BANDGAP" };
            String[] PMS171B = { "PA0", "PA3", "PA4", "PB1", "PB2", "PB3", "PB4", "PB5", "PB6", "PB7", "BANDGAP" };
            String[] PMS234 = { "PA3", "PA4", "PB0", "PB1", "PB2", "PB3", "PB4", "PB5", "PB6", "PB7", "BANDGAP" };
            String[] PMS232 = { "PA3", "PA4", "PB0", "PB1", "PB2", "PB3", "PB4", "PB5", "PB6", "BANDGAP" };
            String[] PMS271 = { "PA3", "PA4", "PB0", "PB1", "PB2", "PB3", "PB7", "BANDGAP" };
            // This chain and the one after the second set of arrays are separate if-else chains,
            // but their chip names do not overlap, so at most one branch runs and sets
            // Ref_vol_Sign.
            if (ChipName.Text == "PFS173" || ChipName.Text == "PFS123")
            {
                Ref_vol_Sign = 2;
                for (int i = 0; i < PFS17x.Length; i++)
                {
                    if (ReferenceVoltage.Text != PFS17x[i])
                    {
                        MeasuredVoltage.Items.Add(PFS17x[i]);
                    }
                }
            }
            else if (ChipName.Text == "PFS122" || ChipName.Text == "PFS172")
            {
                Ref_vol_Sign = 1;
                for (int i = 0; i < PFS12x.Length; i++)
                {
                    if (ReferenceVoltage.Text != PFS12x[i])
                    {
                        MeasuredVoltage.Items.Add(PFS12x[i]);
                    }
                }
            }
            else if (ChipName.Text == "PMS171B")
            {
                Ref_vol_Sign = 2;
                for (int i = 0; i < PMS171B.Length; i++)
                {
                    if (ReferenceVoltage.Text != PMS171B[i])
                    {
                        MeasuredVoltage.Items.Add(PMS171B[i]);
                    }
                }
            }
            else if (ChipName.Text == "PMS234" || ChipName.Text == "PMC234")
            {
                Ref_vol_Sign = 1;
                for (int i = 0; i < PMS234.Length; i++)
                {
                    if (ReferenceVoltage.Text != PMS234[i])
                    {
                        MeasuredVoltage.Items.Add(PMS234[i]);
                    }
                }
            }
            else if (ChipName.Text == "PMS232" || ChipName.Text == "PMC232")
            {
                Ref_vol_Sign = 1;
                for (int i = 0; i < PMS232.Length; i++)
                {
                    if (ReferenceVoltage.Text != PMS232[i])
                    {
                        MeasuredVoltage.Items.Add(PMS232[i]);
                    }
                }
            }
            else if (ChipName.Text == "PMS271" || ChipName.Text == "PMC271")
            {
                Ref_vol_Sign = 3;
                for (int i = 0; i < PMS271.Length; i++)
                {
                    if (ReferenceVoltage.Text != PMS271[i])
                    {
                        MeasuredVoltage.Items.Add(PMS271[i]);
                    }
                }
            }
            // Lists for the second group mix port pins with internal sources such as ADC_VDD/4 and
            // BG_ entries. Besides the exact-match removal, a VDD reference also drops ADC_VDD/4
            // and a BANDGAP reference drops the bandgap voltage entries. Example for PFC460 with
            // BANDGAP: BG_1V2, BG_2V, BG_3V and BG_4V are skipped, while the port pins and
            // ADC_VDD/4 stay, so the list starts at PA0.
            String[] PFC460 = { "PA0", "PA1", "PA2", "PA3", "PA4", "PA5", "PA6", "PA7", "PB0", "PB1", "PB2", "PB3", "PB4", "PB5", "PB6", "PB7", "PC0", "PC1", "PC2", "PC3", "PC4", "PC5", "PC6", "PC7", "PD0", "PD1", "ADC_VDD/4", "BG_1V2", "BG_2V", "BG_3V", "BG_4V" };
            String[] PMS133 = { "PA0", "PA3", "PA4", "PB0", "PB1", "PB2", "PB3", "PB4", "PB5", "PB6", "PB7", "PC1", "PC2", "ADC_VDD/4", "BG_1V2", "BG_2V", "BG_3V", "BG_4V" };
            String[] PMS132B = { "PA0", "PA3", "PA4", "PB0", "PB1", "PB2", "PB3", "PB4", "PB5", "PB6", "PB7", "ADC_VDD/4", "BG_1V2", "BG_2V", "BG_3V", "BG_4V" };
            String[] PMC131 = { "PA0", "PA3", "PA4", "PB0", "PB1", "PB2", "PB3", "PB4", "PB5", "PB6", "PB7", "ADC_BG", "ADC_VDD/4" };
            String[] PMS130 = { "PA0", "PA3", "PA4", "PB1", "PB4", "PB7", "ADC_BG", "ADC_VDD/4" };
            String[] PGS134 = { "PA0", "PA3", "PA4", "PB0", "PB1", "PB2", "PB3", "PB4", "PB5", "PB6", "PB7", "PC1", "PC2", "ADC_VDD/4", "BG_1V2", "BG_1V6", "BG_2V", "BG_2V4", "BG_3V", "BG_4V" };
            String[] PFS132 = { "PA0", "PA3", "PA4", "PB0", "PB1", "PB2", "PB3", "PB4", "PB5", "PB6", "PB7", "ADC_VDD/4", "BG_1V2", "BG_1V6", "BG_2V", "BG_2V4", "BG_3V", "BG_4V" };
            if (ChipName.Text == "PFC460")
            {
                Ref_vol_Sign = 5;
                for (int i = 0; i < PFC460.Length; i++)
                {
                    if (ReferenceVoltage.Text != PFC460[i])
                    {
                        if (ReferenceVoltage.Text == "VDD" && PFC460[i] == "ADC_VDD/4")
                        {
                            continue;
                        }
                        else if (ReferenceVoltage.Text == "BANDGAP" && (PFC460[i] == "BG_1V2" || PFC460[i] == "BG_2V" || PFC460[i] == "BG_3V" || PFC460[i] == "BG_4V"))
                        {
                            continue;
                        }
                        else
                        {
                            MeasuredVoltage.Items.Add(PFC460[i]);
                        }
                    }
                }
            }
            else if (ChipName.Text == "PMS133" || ChipName.Text == "PMS134")
            {
                Ref_vol_Sign = 5;
                for (int i = 0; i < PMS133.Length; i++)
                {
                    if (ReferenceVoltage.Text != PMS133[i])
                    {
                        if (ReferenceVoltage.Text == "VDD" && PMS133[i] == "ADC_VDD/4")
                        {
                            continue;
                        }
                        else if (ReferenceVoltage.Text == "BANDGAP" && (PMS133[i] == "BG_1V2" || PMS133[i] == "BG_2V" || PMS133[i] == "BG_3V" || PMS133[i] == "BG_4V"))
                        {
                            continue;
                        }
                        else
                        {
                            MeasuredVoltage.Items.Add(PMS133[i]);
                        }
                    }
                }
            }
            else if (ChipName.Text == "PMS132B" || ChipName.Text == "PFC232" || ChipName.Text == "PMS163")
            {
                Ref_vol_Sign = 5;
                for (int i = 0; i < PMS132B.Length; i++)
                {
                    if (ReferenceVoltage.Text != PMS132B[i])
                    {
                        if (ReferenceVoltage.Text == "VDD" && PMS132B[i] == "ADC_VDD/4")
                        {
                            continue;
                        }
                        else if (ReferenceVoltage.Text == "BANDGAP" && (PMS132B[i] == "BG_1V2" || PMS132B[i] == "BG_2V" || PMS132B[i] == "BG_3V" || PMS132B[i] == "BG_4V"))
                        {
                            continue;
                        }
                        else
                        {
                            MeasuredVoltage.Items.Add(PMS132B[i]);
                        }

                    }
                }
            }
            else if (ChipName.Text == "PMC131" || ChipName.Text == "PMS131")
            {
                // For PMC131, PMS131 and PMS130 the only bandgap entry is ADC_BG, so a BANDGAP
                // reference drops just that one entry.
                Ref_vol_Sign = 4;
                for (int i = 0; i < PMC131.Length; i++)
                {
                    if (ReferenceVoltage.Text != PMC131[i])
                    {
                        if (ReferenceVoltage.Text == "VDD" && PMC131[i] == "ADC_VDD/4")
                        {
                            continue;
                        }
                        else if (ReferenceVoltage.Text == "BANDGAP" && (PMC131[i] == "ADC_BG"))
                        {
                            continue;
                        }
                        else
                        {
                            MeasuredVoltage.Items.Add(PMC131[i]);
                        }
                    }
                }
            }
            else if (ChipName.Text == "PMS130")
            {
                Ref_vol_Sign = 4;
                for (int i = 0; i < PMS130.Length; i++)
                {
                    if (ReferenceVoltage.Text != PMS130[i])
                    {
                        if (ReferenceVoltage.Text == "VDD" && PMS130[i] == "ADC_VDD/4")
                        {
                            continue;
                        }
                        else if (ReferenceVoltage.Text == "BANDGAP" && (PMS130[i] == "ADC_BG"))
                        {
                            continue;
                        }
                        else
                        {
                            MeasuredVoltage.Items.Add(PMS130[i]);
                        }
                    }
                }
            }
            else if (ChipName.Text == "PGS134")
            {
                // PGS134 and PFS132 also list BG_1V6 and BG_2V4, matching the 1V6 and 2V4
                // reference options that only they receive, and a BANDGAP reference drops all six
                // BG_ entries.
                Ref_vol_Sign = 5;
                for (int i = 0; i < PGS134.Length; i++)
                {
                    if (ReferenceVoltage.Text != PGS134[i])
                    {
                        if (ReferenceVoltage.Text == "VDD" && PGS134[i] == "ADC_VDD/4")
                        {
                            continue;
                        }
                        else if (ReferenceVoltage.Text == "BANDGAP" && (PGS134[i] == "BG_1V2" || PGS134[i] == "BG_1V6" || PGS134[i] == "BG_2V" || PGS134[i] == "BG_2V4" || PGS134[i] == "BG_3V" || PGS134[i] == "BG_4V"))
                        {
                            continue;
                        }
                        else
                        {
                            MeasuredVoltage.Items.Add(PGS134[i]);
                        }
                    }
                }
            }
            else if (ChipName.Text == "PFS132")
            {
                Ref_vol_Sign = 5;
                for (int i = 0; i < PFS132.Length; i++)
                {
                    if (ReferenceVoltage.Text != PFS132[i])
                    {
                        if (ReferenceVoltage.Text == "VDD" && PFS132[i] == "ADC_VDD/4")
                        {
                            continue;
                        }
                        else if (ReferenceVoltage.Text == "BANDGAP" && (PFS132[i] == "BG_1V2" || PFS132[i] == "BG_1V6" || PFS132[i] == "BG_2V" || PFS132[i] == "BG_2V4" || PFS132[i] == "BG_3V" || PFS132[i] == "BG_4V"))
                        {
                            continue;
                        }
                        else
                        {
                            MeasuredVoltage.Items.Add(PFS132[i]);
                        }
                    }
                }
            }
            // Every rebuild ends with the first pin selected, so changing the reference also
            // resets the pin choice.
            MeasuredVoltage.Text = MeasuredVoltage.Items[0].ToString();
        }
        /// <summary>
        /// 系统时钟
        /// </summary>
        private void Sys_Clk_main()
        {
            // Fills the same five system clock choices for every chip: IHRC/2, IHRC/4, IHRC/8,
            // IHRC/16 and IHRC/32, from 1 << (i + 1). Index 3, IHRC/16, becomes the default, and
            // selecting it raises Sysclk.SelectedIndexChanged, which runs Clk_Sre_main.
            // button1_Click later reads the divisor from this text after its first five
            // characters, so the "IHRC/" prefix must stay five characters long.
            Sysclk.Items.Clear();
            for (int i = 0; i < 5; i++)
            {
                Sysclk.Items.Add("IHRC/" + (1 << (i + 1)));
            }
            Sysclk.Text = Sysclk.Items[3].ToString();
        }
        /// <summary>
        /// 时钟源
        /// </summary>
        private void Clk_Sre_main()
        {
            // Lists ADC clock dividers SYSCLK/1 through SYSCLK/128 (1 << i for i from 0 to 7),
            // then marks one as recommended and selects it. The marked index keeps the product of
            // both dividers at 32: IHRC/16 pairs with SYSCLK/2, and IHRC/2 with SYSCLK/16. When
            // Sysclk.Text matches none of the five cases, as before any chip is chosen, no entry
            // is marked or selected.
            ClockSource.Items.Clear();
            for (int i = 0; i < 8; i++)
            {
                if (
                    Sysclk.Text == "IHRC/32" && i == 0 ||
                    Sysclk.Text == "IHRC/16" && i == 1 ||
                    Sysclk.Text == "IHRC/8" && i == 2 ||
                    Sysclk.Text == "IHRC/4" && i == 3 ||
                    Sysclk.Text == "IHRC/2" && i == 4
                    )
                {
                    if (languageCn[1].Trim().ToLower().EndsWith("true"))
                    {
                        // button1_Click removes the suffix added here by its exact text: the
                        // full-width bracketed form in Chinese mode and "(REC)" otherwise. A
                        // change to either suffix must be made in both places.
                        ClockSource.Items.Add("SYSCLK/" + (1 << i) + "（推荐）");
                    }
                    else
                    {
                        ClockSource.Items.Add("SYSCLK/" + (1 << i) + "(REC)");
                    }
                    // Items[i] is the entry just added, because entries are added in index order.
                    ClockSource.Text = ClockSource.Items[i].ToString();
                }
                else
                {
                    ClockSource.Items.Add("SYSCLK/" + (1 << i));
                }
            }
        }
        /// <summary>
        /// 精度选择
        /// </summary>
        private void Bit_Res_main()
        {
            // Picks resolution choices by chip: only 8bit for PFS172, PFS173, PMS171B, PMC271 and
            // PMS271; 8bit to 12bit for PMC131, PMS130 and PMS131; and 12bit for every other name,
            // including an empty one. The first entry is selected, so the middle group defaults to
            // 8bit. In button1_Click this text also chooses between byte and word output and
            // between the single ADCR read and the ADCRH/ADCRL pair.
            if (ChipName.Text == "PFS172" || ChipName.Text == "PFS173" || ChipName.Text == "PMS171B" || ChipName.Text == "PMC271" || ChipName.Text == "PMS271")
            {
                BitResolution.Items.Clear();
                BitResolution.Items.Add("8bit");
            }
            else if (ChipName.Text == "PMC131" || ChipName.Text == "PMS130" || ChipName.Text == "PMS131")
            {
                BitResolution.Items.Clear();
                for (int ii = 8; ii < 13; ii++)
                {
                    BitResolution.Items.Add(ii + "bit");
                }
            }
            else
            {
                BitResolution.Items.Clear();
                BitResolution.Items.Add("12bit");
            }
            BitResolution.Text = BitResolution.Items[0].ToString();
        }
        private void groupBox2_Enter(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Regenerates the whole code text from the current selections: the pin setup lines, the
        /// ADCC, ADCM and reference lines, a delay and the ADC_Mea routine, then colors the
        /// keywords. Each section reads control text directly, so it relies on
        /// ChipName_SelectedIndexChanged having rebuilt the lists. Ref_vol_Sign in particular is
        /// whatever Mea_Vol_main stored last.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // ChipName is a DropDownList, so its text is empty only before any chip is selected or
            // after the fallback family branch.
            if (ChipName.Text == "")
            {
                if (languageCn[1].Trim().ToLower().EndsWith("true"))
                {
                    MessageBox.Show("请选择芯片型号", "错误提示");
                }
                else
                {
                    MessageBox.Show("ChipName is Null", "Warning");
                }

            }
            else
            {
                richTextBox1.Text = "";
                richTextBox1.AppendText("void\tADC_Init(void)" + Environment.NewLine);
                richTextBox1.AppendText("{" + Environment.NewLine);
                try
                {
                    // Only port pins start with "P"; internal sources such as BANDGAP, ADC_VDD/4
                    // or BG_2V skip the port setup. An empty pin text makes Substring throw, and
                    // the catch below turns that into the missing-pin warning while generation
                    // continues.
                    if (MeasuredVoltage.Text.Substring(0, 1) == "P")
                    {
                        Byte mask = 0;
                        // The third character is the bit number, so "PB5" gives the prefix "PB"
                        // and bit 5.
                        int count = Convert.ToInt32(MeasuredVoltage.Text.Substring(2, 1));
                        // Builds a byte with every bit set except bit count. Each pass shifts
                        // right and adds 128 unless i equals count, and the bit added on pass i
                        // ends at position i after the remaining shifts. For count 5 the result is
                        // 0xDF, binary 11011111; for count 1 it is 0xFD.
                        for (int i = 0; i < 8; i++)
                        {
                            mask = (byte)(mask >> 1);
                            if (i != count)
                            {
                                mask = (byte)(mask + 128);
                            }
                        }
                        // Base-16 formatting gives lowercase digits without leading zeros; the
                        // mask is never below 0x7F, so it always has two digits, for example "df".
                        string maskHex = Convert.ToString(mask, 16);
                        // Writes AND-masks that clear the pin's bit in the registers named by the
                        // two-letter prefix plus C and PH, and also PL for the six chips tested
                        // next; for PB5 the first line is "PBC &= 0xdf;".
                        richTextBox1.AppendText("\t" + MeasuredVoltage.Text.Substring(0, 2) + "C &= 0x" + maskHex + ";" + Environment.NewLine);
                        richTextBox1.AppendText("\t" + MeasuredVoltage.Text.Substring(0, 2) + "PH &= 0x" + maskHex + ";" + Environment.NewLine);
                        if (ChipName.Text == "PFS172" || ChipName.Text == "PFS173" || ChipName.Text == "PFS122" || ChipName.Text == "PFS123" || ChipName.Text == "PFC460" || ChipName.Text == "PMS171B")
                        {
                            richTextBox1.AppendText("\t" + MeasuredVoltage.Text.Substring(0, 2) + "PL &= 0x" + maskHex + ";" + Environment.NewLine);
                        }
                        // No line break is written here; the green note appended next finishes
                        // this line as a trailing comment.
                        richTextBox1.AppendText("\t$ " + MeasuredVoltage.Text.Substring(0, 2) + "DIER 0x00;");
                        // Setting SelectionColor with the caret at the end gives the green color
                        // to the text appended next.
                        richTextBox1.SelectionColor = Color.Green;
                        if (languageCn[1].Trim().ToLower().EndsWith("true"))
                        {
                            richTextBox1.AppendText("//请注意其他脚位设置" + Environment.NewLine);
                        }
                        else
                        {
                            richTextBox1.AppendText("//Please pay attention to other foot settings." + Environment.NewLine);
                        }
                        // A PB1 reference gets the same setup for bit 1 with the fixed mask 0xfd,
                        // the value the loop above computes for count 1. This code is inside the
                        // port-pin branch, so a PB1 reference combined with a measured internal
                        // source writes no PB1 setup.
                        if (ReferenceVoltage.Text == "PB1")
                        {
                            richTextBox1.AppendText("\tPBC &= 0xfd;" + Environment.NewLine);
                            richTextBox1.AppendText("\tPBPH &= 0xfd;" + Environment.NewLine);
                            if (ChipName.Text == "PFS172" || ChipName.Text == "PFS173" || ChipName.Text == "PFS122" || ChipName.Text == "PFS123" || ChipName.Text == "PFC460" || ChipName.Text == "PMS171B")
                            {
                                richTextBox1.AppendText("\tPBPL &= 0xfd;" + Environment.NewLine);
                            }
                            richTextBox1.AppendText("\t$ PBDIER 0x00;");
                            richTextBox1.SelectionColor = Color.Green;
                            if (languageCn[1].Trim().ToLower().EndsWith("true"))
                            {
                                richTextBox1.AppendText("//请注意其他脚位设置" + Environment.NewLine);
                            }
                            else
                            {
                                richTextBox1.AppendText("//Please pay attention to other foot settings." + Environment.NewLine);
                            }
                        }
                    }
                }
                catch
                {
                    if (languageCn[1].Trim().ToLower().EndsWith("true"))
                    {
                        MessageBox.Show("待测脚位未选择！！", "错误提示");
                    }
                    else
                    {
                        MessageBox.Show("Measure Pin is Null", "Warning");
                    }
                }
                // MeasuredVol1 is the channel argument of the ADCC line: "ADC" for any ADC_ or BG_
                // source, otherwise the pin text unchanged, so BANDGAP stays BANDGAP. Substring(0,
                // 3) throws on an empty text, and the empty catch leaves MeasuredVol1 empty.
                String MeasuredVol1 = "";            //待测脚位
                try
                {
                    if (MeasuredVoltage.Text.Substring(0, 3) == "ADC" || MeasuredVoltage.Text.Substring(0, 2) == "BG")
                    {
                        MeasuredVol1 = "ADC";
                    }
                    else
                    {
                        MeasuredVol1 = MeasuredVoltage.Text;
                    }
                }
                catch
                {

                }
                // The line follows the ADCSwitch check state, not its label; for example "$ ADCC
                // Enable,PB5;", or "$ ADCC Enable;" when no pin is selected.
                if (ADCSwitch.Checked)   //ADC开关标签
                {
                    if (MeasuredVoltage.Text == "")
                    {
                        richTextBox1.AppendText("\t$ ADCC Enable;" + Environment.NewLine);
                    }
                    else
                    {
                        richTextBox1.AppendText("\t$ ADCC Enable," + MeasuredVol1 + ";" + Environment.NewLine);
                    }
                }
                else
                {
                    if (MeasuredVoltage.Text == "")
                    {
                        richTextBox1.AppendText("\t$ ADCC Disable;" + Environment.NewLine);
                    }
                    else
                    {
                        richTextBox1.AppendText("\t$ ADCC Disable," + MeasuredVol1 + ";" + Environment.NewLine);
                    }
                }
                // The comma between resolution and clock divider is written only when both texts
                // are present.
                String Bit_Clk = "";
                if (BitResolution.Text != "")
                {
                    if (ClockSource.Text != "")
                    {
                        Bit_Clk = ",";
                    }
                }
                // PFS172 and PFS173 get only the clock divider, and their resolution list holds
                // only 8bit. Stripping "SYSCLK" and the language's suffix turns "SYSCLK/2(REC)"
                // into "/2", giving "$ ADCM /2;". Other chips get, for example, "$ ADCM
                // 12bit,/2;".
                if (ChipName.Text == "PFS172" || ChipName.Text == "PFS173")
                {
                    if (languageCn[1].Trim().ToLower().EndsWith("true"))
                    {
                        richTextBox1.AppendText("\t$ ADCM " + ClockSource.Text.Replace("SYSCLK", "").Replace("（推荐）", "") + ";" + Environment.NewLine);
                    }
                    else
                    {
                        richTextBox1.AppendText("\t$ ADCM " + ClockSource.Text.Replace("SYSCLK", "").Replace("(REC)", "") + ";" + Environment.NewLine);
                    }
                }
                else
                {
                    if (languageCn[1].Trim().ToLower().EndsWith("true"))
                    {
                        richTextBox1.AppendText("\t$ ADCM " + BitResolution.Text + Bit_Clk + ClockSource.Text.Replace("SYSCLK", "").Replace("（推荐）", "") + ";" + Environment.NewLine);
                    }
                    else
                    {
                        richTextBox1.AppendText("\t$ ADCM " + BitResolution.Text + Bit_Clk + ClockSource.Text.Replace("SYSCLK", "").Replace("(REC)", "") + ";" + Environment.NewLine);
                    }
                }
                String Ref_vol = "";
                // Codes 2 and 3 write the reference text unchanged, after ADCRGC and ADCRHC
                // respectively; codes 0 and 1 write no reference line. Codes 4 and 5 shorten
                // BANDGAP to BG and may append the measured internal source.
                switch (Ref_vol_Sign)
                {
                    case 2:
                        richTextBox1.AppendText("\t$ ADCRGC " + ReferenceVoltage.Text + ";" + Environment.NewLine);
                        break;
                    case 3:
                        richTextBox1.AppendText("\t$ ADCRHC " + ReferenceVoltage.Text + ";" + Environment.NewLine);
                        break;
                    case 4:
                        if (ReferenceVoltage.Text == "BANDGAP")
                        {
                            Ref_vol = "BG";
                        }
                        else
                        {
                            Ref_vol = ReferenceVoltage.Text;
                        }
                        // An empty pin matches neither prefix and gets the plain line.
                        if (MeasuredVoltage.Text.StartsWith("ADC"))
                        {
                            richTextBox1.AppendText("\t$ ADCRGC " + Ref_vol + "," + MeasuredVoltage.Text + ";" + Environment.NewLine);
                        }
                        else
                        {
                            richTextBox1.AppendText("\t$ ADCRGC " + Ref_vol + ";" + Environment.NewLine);
                        }
                        break;
                    case 5:
                        if (ReferenceVoltage.Text == "BANDGAP")
                        {
                            Ref_vol = "BG";
                        }
                        else
                        {
                            Ref_vol = ReferenceVoltage.Text;
                        }
                        // Examples for code 5: with a VDD reference ADC_VDD/4 is not in the pin
                        // list, so a BG_2V source gives "$ ADCRGC VDD,ADC_BG,BG_2V;" and a port
                        // pin gives "$ ADCRGC VDD;". With a BANDGAP reference, measuring ADC_VDD/4
                        // gives "$ ADCRGC BG,ADC_VDD/4;".
                        if (MeasuredVoltage.Text.StartsWith("ADC"))
                        {
                            richTextBox1.AppendText("\t$ ADCRGC " + Ref_vol + "," + MeasuredVoltage.Text + ";" + Environment.NewLine);
                        }
                        else if (MeasuredVoltage.Text.StartsWith("BG"))
                        {
                            richTextBox1.AppendText("\t$ ADCRGC " + Ref_vol + ",ADC_BG," + MeasuredVoltage.Text + ";" + Environment.NewLine);
                        }
                        else
                        {
                            richTextBox1.AppendText("\t$ ADCRGC " + Ref_vol + ";" + Environment.NewLine);
                        }
                        break;
                }
                // The text after "IHRC/" is the system clock divisor, and 32 divided by it gives
                // the delay multiplier. For IHRC/16 this writes ".delay 200*2;" with a VDD
                // reference and ".delay 500*2;" with any other; IHRC/2 gives a multiplier of 16
                // and IHRC/32 gives 1. The integer division is exact for all five divisors.
                if (ReferenceVoltage.Text == "VDD")
                {
                    richTextBox1.AppendText("\t.delay 200*" + (32 / Convert.ToInt32(Sysclk.Text.Remove(0, 5))) + ";" + Environment.NewLine);
                }
                else
                {
                    richTextBox1.AppendText("\t.delay 500*" + (32 / Convert.ToInt32(Sysclk.Text.Remove(0, 5))) + ";" + Environment.NewLine);
                }
                richTextBox1.AppendText("}" + Environment.NewLine);
                // Only 8bit declares a byte; every other value, including an empty text, declares
                // a word.
                if (BitResolution.Text == "8bit")
                {
                    richTextBox1.AppendText("byte\tdata;" + Environment.NewLine);
                }
                else
                {
                    richTextBox1.AppendText("word\tdata;" + Environment.NewLine);
                }
                richTextBox1.AppendText("void\tADC_Mea(void)" + Environment.NewLine);
                richTextBox1.AppendText("{" + Environment.NewLine);
                richTextBox1.AppendText("\tAD_START = 1;" + Environment.NewLine);
                richTextBox1.AppendText("\twhile (!AD_DONE)" + Environment.NewLine);
                richTextBox1.AppendText("\t\tNULL;" + Environment.NewLine);
                if (BitResolution.Text == "8bit")
                {
                    richTextBox1.AppendText("\tdata = ADCR;" + Environment.NewLine);
                }
                else
                {
                    // For wider results a green note states how many upper bits of data are
                    // significant, taking the number from the resolution text, for example 12 from
                    // "12bit".
                    richTextBox1.SelectionColor = Color.Green;
                    if (languageCn[1].Trim().ToLower().EndsWith("true"))
                    {
                        richTextBox1.AppendText("\t//data的高" + BitResolution.Text.Replace("bit", "") + "位为有效数字，即" + BitResolution.Text.Replace("bit", "") + "位ADC的值" + Environment.NewLine);
                    }
                    else
                    {
                        richTextBox1.AppendText("\t//The upper " + BitResolution.Text.Replace("bit", "") + " bits of data are significant digits, that is, the value of " + BitResolution.Text.Replace("bit", "") + "-bit ADC." + Environment.NewLine);
                    }
                    richTextBox1.AppendText("\tdata$1 = ADCRH;" + Environment.NewLine);
                    richTextBox1.AppendText("\tdata$0 = ADCRL;" + Environment.NewLine);
                }
                richTextBox1.AppendText("}" + Environment.NewLine);
                //关键字变色
                String[] keyword = { "byte", "word", "eword", "void", "do", "while", "else", "break", ".delay" };
                // Coloring runs after all text is appended, because StrColor finds positions in
                // the finished text. Matching is case-sensitive but finds substrings, not whole
                // words, so "do" also colors those letters inside any longer lowercase word that
                // contains them.
                for (int i = 0; i < keyword.Length; i++)
                {
                    StrColor(keyword[i], Color.Blue, richTextBox1);
                }
            }
        }
        /// <summary>
        /// Order matters: Sys_Clk_main runs before Clk_Sre_main so the recommended clock source
        /// follows the new Sysclk text, and Ref_vol_main runs before Mea_Vol_main so the pin
        /// exclusions and Ref_vol_Sign use the new reference. Selecting the defaults in
        /// Sys_Clk_main and Ref_vol_main already raises the Sysclk and ReferenceVoltage change
        /// events, so Clk_Sre_main and Mea_Vol_main each run twice. Each rebuild starts from a
        /// cleared list, so the second pass gives the same lists.
        /// </summary>
        private void ChipName_SelectedIndexChanged(object sender, EventArgs e)
        {
            Sys_Clk_main();
            Ref_vol_main();
            Mea_Vol_main();
            Clk_Sre_main();
            Bit_Res_main();
        }
        /// <summary>
        /// A new reference rebuilds the pin list, dropping the reference itself and the related
        /// internal sources and resetting the pin to the first entry.
        /// </summary>
        private void ReferenceVoltage_SelectedIndexChanged(object sender, EventArgs e)
        {
            Mea_Vol_main();
        }
        /// <summary>
        /// A new system clock moves the recommended mark and the selection in the clock source
        /// list.
        /// </summary>
        private void Sysclk_SelectedIndexChanged(object sender, EventArgs e)
        {
            Clk_Sre_main();
        }
        /// <summary>
        /// Copies the generated code as plain text, so the keyword colors are not carried over.
        /// With this one-argument overload of Clipboard.SetDataObject, the data does not stay on
        /// the clipboard after this application exits.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            //点击按钮将代码框中的代码复制到系统剪切板
            if (richTextBox1.Text != "")
            {
                Clipboard.SetDataObject(richTextBox1.Text);

                if (languageCn[1].Trim().ToLower().EndsWith("true"))
                {
                    MessageBox.Show("复制成功，你现在可以直接粘贴到任何文本编辑器中了");
                }
                else
                {
                    MessageBox.Show("The copy was successful. You can paste it directly into any text editor now.");
                }

            }
            else
            {
                if (languageCn[1].Trim().ToLower().EndsWith("true"))
                {
                    MessageBox.Show("代码框中没有内容，无法复制");
                }
                else
                {
                    MessageBox.Show("There is no content in the code box, so it cannot be copied.");
                }
            }
        }

        /// <summary>
        /// Toggles the checkbox label between the disable and enable wording of the current
        /// language, deciding by the label's present text rather than by Checked. A disable label
        /// becomes a green enable label, and any other text becomes a red disable label. The
        /// generated ADCC line depends on Checked alone.
        /// </summary>
        private void ADCSwitch_CheckedChanged(object sender, EventArgs e)
        {
            if (ADCSwitch.Text == "停用ADC功能" || ADCSwitch.Text == "Disable")
            {
                if (languageCn[1].Trim().ToLower().EndsWith("true"))
                {
                    ADCSwitch.Text = "启用ADC功能";
                }
                else
                {
                    ADCSwitch.Text = "Enable";
                }
                ADCSwitch.ForeColor = Color.Green;
            }
            else
            {
                if (languageCn[1].Trim().ToLower().EndsWith("true"))
                {
                    ADCSwitch.Text = "停用ADC功能";
                }
                else
                {
                    ADCSwitch.Text = "Disable";
                }
                ADCSwitch.ForeColor = Color.Red;
            }
        }
        //richtext改变指定字符颜色
        public void StrColor(string str, Color color, RichTextBox richTextBox)
        {
            // Gets the start of every occurrence of str from calculateIndex, then selects and
            // colors each one in turn, so the last match stays selected afterwards; an empty list
            // leaves the box untouched.
            List<int> index = calculateIndex(richTextBox1.Text, str);
            for (int n = 0; n < index.Count; n++)
            {
                int k = index[n];
                richTextBox.Select(k, str.Length);//选中字符
                richTextBox.SelectionColor = color;
            }
        }
        //查找字符
        public List<int> calculateIndex(string RichText, string Str)
        {
            // Returns the start index of each non-overlapping occurrence of Str in RichText, in
            // ascending order. After a hit the search resumes just past it, so "aa" in "aaa" is
            // found once, at 0, and "do" in "do do" is found at 0 and 3. No match gives an empty
            // list.
            List<int> Index = new List<int>();
            // 查询字符串
            // 从指定的索引位置开始，第一次出现的索引的索引位置    
            int pos = 0;
            while (pos < RichText.Length)
            {
                int i = RichText.IndexOf(Str, pos);
                if (i >= 0)
                {
                    Index.Add(i);
                    pos = i + Str.Length;
                }
                else break;
            }
            return Index;
        }
    }
}
