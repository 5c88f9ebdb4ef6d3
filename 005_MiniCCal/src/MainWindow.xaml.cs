/*
 * Drives a two-tab calculator window. Each tab turns clock settings, a target frequency and a duty
 * cycle into timer register values and a block of generated setup statements. The TMX calculate
 * handler validates its inputs and derives the counter clock in hertz from the system-clock and
 * clock-source selections. It passes that clock to the shared TMXPWM object, asking for a PWM
 * result or, when ck_Period is checked, a period result. The PWMG tab does the same through the
 * shared PWMGXPWM object. Each handler then asks its object for the achievable frequency and duty,
 * shows their percentage error, highlights errors above 1 and formats the code text. The calculate
 * handlers read combo-box choices by index, while the drop-down and EOSC check-box handlers
 * rebuild those lists, so each list's order must match the index branches.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace MiniC_Cal
{
    /// <summary>
    /// MainWindow.xaml 的交互逻辑
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// One TMX calculator instance is created with the window and reused by every calculate
        /// click, both for the register result and for the achievable duty and frequency.
        /// </summary>
        TMXPWM objTMXPWM = new TMXPWM();
        /// <summary>
        /// One PWMG calculator instance is shared by every PWMG calculate click, for the register
        /// result and for the achievable frequency and duty.
        /// </summary>
        PWMGXPWM objPWMGXPWM = new PWMGXPWM();
        public MainWindow()
        {
            InitializeComponent();
            string resourceName;
            // The help resource is chosen by App.ObjZhSc: true selects instructions.txt, otherwise
            // instructions_en.txt. The name is prefixed with the assembly name, so the text file
            // must be embedded under that manifest name for the lookup to find it.
            if (App.ObjZhSc == true)
            {
                resourceName = Assembly.GetExecutingAssembly().GetName().Name + ".instructions.txt";
            }
            else
            {
                resourceName = Assembly.GetExecutingAssembly().GetName().Name + ".instructions_en.txt";
            }
            Stream instream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName);
            // The resource bytes are decoded as GB2312, so the embedded text files must be saved
            // in that encoding. The reader and the stream are closed once the whole text has been
            // appended to rtb_Explain.
            var sr = new StreamReader(instream, Encoding.GetEncoding("GB2312"));
            rtb_Explain.AppendText(sr.ReadToEnd());
            sr.Close();
            instream.Close();
            #region TMX-PWM界面
            //IHRC
            tb_TMX_IHRC.Text = "16M";
            //系统频率源
            cb_TMX_SysclkSource.Items.Add("IHRC");
            //计数器时钟源
            cb_TMX_ClockSource.SelectedIndex = 0;
            // The order of these nine entries is the index map read by btn_Cal_TMXPWM_Click: 0 is
            // IHRC, 1 is IHRC*2, 2 is undivided SYSCLK, and 3 to 8 divide by 2 up to 64.
            // cb_TMX_SysclkSource_DropDownClosed rebuilds the same list, so both places must
            // change together.
            cb_TMX_ClockSource.Items.Add("IHRC");
            cb_TMX_ClockSource.Items.Add("IHRC*2");
            cb_TMX_ClockSource.Items.Add("SYSCLK（IHRC）");
            cb_TMX_ClockSource.Items.Add("SYSCLK（IHRC/2）");
            cb_TMX_ClockSource.Items.Add("SYSCLK（IHRC/4）");
            cb_TMX_ClockSource.Items.Add("SYSCLK（IHRC/8）");
            cb_TMX_ClockSource.Items.Add("SYSCLK（IHRC/16）");
            cb_TMX_ClockSource.Items.Add("SYSCLK（IHRC/32）");
            cb_TMX_ClockSource.Items.Add("SYSCLK（IHRC/64）");
            // The external oscillator options stay hidden until ck_TMX_EOSC_Enable is checked. The
            // EOSC branches read 32K or 1M and treat any other state as 4 MHz, so presetting 32K
            // gives a defined starting crystal.
            panel_TMX_EOSC.Visibility = Visibility.Collapsed;
            //系统频率源
            cb_TMX_SysclkSource.SelectedIndex = 0;
            //默认32K
            rd_TMX_EOSC32K.IsChecked = true;
            //计数器设置
            cb_TMX_Timer.SelectedIndex = 0;
            // In the calculate handler and in the code generator, index 0 maps to TM2 and any
            // other index maps to TM3.
            cb_TMX_Timer.Items.Add("TM2");
            cb_TMX_Timer.Items.Add("TM3");
            //输出引脚
            cb_TMX_PIN.SelectedIndex = 0;
            // Pin names are copied verbatim into the generated TMxC statement, so their order does
            // not affect the calculation.
            cb_TMX_PIN.Items.Add("PA0");
            cb_TMX_PIN.Items.Add("PA1");
            cb_TMX_PIN.Items.Add("PA2");
            cb_TMX_PIN.Items.Add("PA3");
            cb_TMX_PIN.Items.Add("PA4");
            cb_TMX_PIN.Items.Add("PA5");
            cb_TMX_PIN.Items.Add("PA6");
            cb_TMX_PIN.Items.Add("PA7");
            cb_TMX_PIN.Items.Add("PB0");
            cb_TMX_PIN.Items.Add("PB1");
            cb_TMX_PIN.Items.Add("PB2");
            cb_TMX_PIN.Items.Add("PB3");
            cb_TMX_PIN.Items.Add("PB4");
            cb_TMX_PIN.Items.Add("PB5");
            cb_TMX_PIN.Items.Add("PB6");
            cb_TMX_PIN.Items.Add("PB7");
            cb_TMX_PIN.Items.Add("PC0");
            cb_TMX_PIN.Items.Add("PC1");
            cb_TMX_PIN.Items.Add("PC2");
            cb_TMX_PIN.Items.Add("PC3");
            cb_TMX_PIN.Items.Add("PC4");
            cb_TMX_PIN.Items.Add("PC5");
            cb_TMX_PIN.Items.Add("PC6");
            cb_TMX_PIN.Items.Add("PC7");
            cb_TMX_PIN.Items.Add("PD0");
            cb_TMX_PIN.Items.Add("PD1");
            cb_TMX_PIN.Items.Add("PD2");
            cb_TMX_PIN.Items.Add("PD3");
            cb_TMX_PIN.Items.Add("PD4");
            cb_TMX_PIN.Items.Add("PD5");
            cb_TMX_PIN.Items.Add("PD6");
            cb_TMX_PIN.Items.Add("PD7");
            //PWM占空比分辨率
            cb_TMX_PWM_Ratio.SelectedIndex = 2;
            // Each resolution entry is parsed as a number and passed to the TMXPWM calls as the
            // ratio, then written with BIT appended in the TMxS line. Index 2 preselects 8, and
            // period mode clears the selection to -1.
            cb_TMX_PWM_Ratio.Items.Add("6");
            cb_TMX_PWM_Ratio.Items.Add("7");
            cb_TMX_PWM_Ratio.Items.Add("8");
            #endregion

            #region PWMG0-2
            // Default IHRC text, which the calculate handler expands to 16000000 Hz, inside the
            // accepted 15M to 17M band.
            tb_PWMG_IHRC.Text = "16M";
            //系统频率源
            cb_PWMG_SysclkSource.Items.Add("IHRC");
            cb_PWMG_SysclkSource.SelectedIndex = 0;
            //初始化 时钟源
            cb_PWMG_ClockSource.SelectedIndex = 0;
            // Same nine-entry order as the TMX list. btn_Cal_PWMGXPWM_Click maps index 8, and any
            // index past it, to IHRC/64.
            cb_PWMG_ClockSource.Items.Add("IHRC");
            cb_PWMG_ClockSource.Items.Add("IHRC*2");
            cb_PWMG_ClockSource.Items.Add("SYSCLK（IHRC）");
            cb_PWMG_ClockSource.Items.Add("SYSCLK（IHRC/2）");
            cb_PWMG_ClockSource.Items.Add("SYSCLK（IHRC/4）");
            cb_PWMG_ClockSource.Items.Add("SYSCLK（IHRC/8）");
            cb_PWMG_ClockSource.Items.Add("SYSCLK（IHRC/16）");
            cb_PWMG_ClockSource.Items.Add("SYSCLK（IHRC/32）");
            cb_PWMG_ClockSource.Items.Add("SYSCLK（IHRC/64）");
            //计数器设置
            cb_PWMGX_Timer.SelectedIndex = 0;
            // Indexes 0 to 2 are the PWMGx generators and 3 to 5 the LPWMGx generators. The
            // calculate handler and cb_PWMGX_Timer_DropDownClosed both split on SelectedIndex <=
            // 2.
            cb_PWMGX_Timer.Items.Add("PWMG0");
            cb_PWMGX_Timer.Items.Add("PWMG1");
            cb_PWMGX_Timer.Items.Add("PWMG2");
            cb_PWMGX_Timer.Items.Add("LPWMG0");
            cb_PWMGX_Timer.Items.Add("LPWMG1");
            cb_PWMGX_Timer.Items.Add("LPWMG2");
            //输出引脚
            cb_PWMGX_PIN.SelectedIndex = 0;
            cb_PWMGX_PIN.Items.Add("PA0");
            cb_PWMGX_PIN.Items.Add("PA1");
            cb_PWMGX_PIN.Items.Add("PA2");
            cb_PWMGX_PIN.Items.Add("PA3");
            cb_PWMGX_PIN.Items.Add("PA4");
            cb_PWMGX_PIN.Items.Add("PA5");
            cb_PWMGX_PIN.Items.Add("PA6");
            cb_PWMGX_PIN.Items.Add("PA7");
            cb_PWMGX_PIN.Items.Add("PB0");
            cb_PWMGX_PIN.Items.Add("PB1");
            cb_PWMGX_PIN.Items.Add("PB2");
            cb_PWMGX_PIN.Items.Add("PB3");
            cb_PWMGX_PIN.Items.Add("PB4");
            cb_PWMGX_PIN.Items.Add("PB5");
            cb_PWMGX_PIN.Items.Add("PB6");
            cb_PWMGX_PIN.Items.Add("PB7");
            cb_PWMGX_PIN.Items.Add("PC0");
            cb_PWMGX_PIN.Items.Add("PC1");
            cb_PWMGX_PIN.Items.Add("PC2");
            cb_PWMGX_PIN.Items.Add("PC3");
            cb_PWMGX_PIN.Items.Add("PC4");
            cb_PWMGX_PIN.Items.Add("PC5");
            cb_PWMGX_PIN.Items.Add("PC6");
            cb_PWMGX_PIN.Items.Add("PC7");
            cb_PWMGX_PIN.Items.Add("PD0");
            cb_PWMGX_PIN.Items.Add("PD1");
            cb_PWMGX_PIN.Items.Add("PD2");
            cb_PWMGX_PIN.Items.Add("PD3");
            cb_PWMGX_PIN.Items.Add("PD4");
            cb_PWMGX_PIN.Items.Add("PD5");
            cb_PWMGX_PIN.Items.Add("PD6");
            cb_PWMGX_PIN.Items.Add("PD7");
            // The PWMG crystal options stay hidden until ck_PWMG_EOSC_Enable is checked. 32K is
            // preselected because the crystal branches fall back to 4 MHz when neither 32K nor 1M
            // is set.
            panel_PWMG_EOSC.Visibility = Visibility.Collapsed;
            rd_PWMG_EOSC32K.IsChecked = true;
            #endregion
        }

        /// <summary>
        /// Rebuilds the counter clock-source list to match the chosen system clock. With IHRC, the
        /// nine IHRC entries come back, plus a bare EOSC at index 9 when the oscillator is enabled.
        /// With EOSC the list has seven entries: indexes 2 and 3 both give the crystal frequency,
        /// and 4 to 6 divide it by 2, 4 and 8. Clearing the items discards the previous choice, so
        /// a new clock source must be picked afterwards.
        /// </summary>
        private void cb_TMX_SysclkSource_DropDownClosed(object sender, EventArgs e)
        {
            if (cb_TMX_SysclkSource.Text == "IHRC")
            {
                cb_TMX_ClockSource.Items.Clear();
                cb_TMX_ClockSource.Items.Add("IHRC");
                cb_TMX_ClockSource.Items.Add("IHRC*2");
                cb_TMX_ClockSource.Items.Add("SYSCLK（IHRC）");
                cb_TMX_ClockSource.Items.Add("SYSCLK（IHRC/2）");
                cb_TMX_ClockSource.Items.Add("SYSCLK（IHRC/4）");
                cb_TMX_ClockSource.Items.Add("SYSCLK（IHRC/8）");
                cb_TMX_ClockSource.Items.Add("SYSCLK（IHRC/16）");
                cb_TMX_ClockSource.Items.Add("SYSCLK（IHRC/32）");
                cb_TMX_ClockSource.Items.Add("SYSCLK（IHRC/64）");
                if (ck_TMX_EOSC_Enable.IsChecked == true)
                {
                    cb_TMX_ClockSource.Items.Add("EOSC");
                }
            }
            else
            {
                cb_TMX_ClockSource.Items.Clear();
                cb_TMX_ClockSource.Items.Add("IHRC");
                cb_TMX_ClockSource.Items.Add("IHRC*2");
                cb_TMX_ClockSource.Items.Add("EOSC");
                cb_TMX_ClockSource.Items.Add("SYSCLK（EOSC）");
                cb_TMX_ClockSource.Items.Add("SYSCLK（EOSC/2）");
                cb_TMX_ClockSource.Items.Add("SYSCLK（EOSC/4）");
                cb_TMX_ClockSource.Items.Add("SYSCLK（EOSC/8）");
            }
        }

        /// <summary>
        /// Offers EOSC in both lists. The clock-source entry is appended at the end, which in the
        /// nine-entry IHRC list is index 9, the index the calculation handles through its
        /// ck_TMX_EOSC_Enable branch.
        /// </summary>
        private void ck_TMX_EOSC_Enable_Checked(object sender, RoutedEventArgs e)
        {
            panel_TMX_EOSC.Visibility = Visibility.Visible;
            cb_TMX_SysclkSource.Items.Add("EOSC");
            cb_TMX_ClockSource.Items.Add("EOSC");
        }

        /// <summary>
        /// Undoes the checked handler. Items.Remove drops the first matching EOSC entry from each
        /// list, and the system clock is forced back to IHRC. The drop-down handler is then called
        /// directly to rebuild the IHRC clock list; it ignores its sender and arguments, so passing
        /// null is acceptable there.
        /// </summary>
        private void ck_TMX_EOSC_Enable_Unchecked(object sender, RoutedEventArgs e)
        {
            panel_TMX_EOSC.Visibility = Visibility.Collapsed;
            cb_TMX_SysclkSource.Items.Remove("EOSC");
            cb_TMX_ClockSource.Items.Remove("EOSC");
            cb_TMX_SysclkSource.SelectedIndex = 0;
            cb_TMX_SysclkSource_DropDownClosed(null, null);
        }


        /// <summary>
        /// Validates the TMX inputs in a fixed order and stops at the first failure. Each failure
        /// shows a message in the language chosen by App.ObjZhSc and moves focus to the offending
        /// control. When every check passes, it computes the counter clock, calls the TMXPWM
        /// calculator, and fills the result boxes and the generated code.
        /// </summary>
        private void btn_Cal_TMXPWM_Click(object sender, RoutedEventArgs e)
        {
            // Results are cleared first, so a validation failure that returns early never leaves
            // the previous run's numbers or colours on screen.
            ClearTMXContent();
            // Unit letters are expanded as text before parsing: 16M becomes 16000000 and 16K
            // becomes 16000. This only works for whole numbers, which is all
            // tb_TMX_IHRC_PreviewTextInput lets through.
            string ihrc = tb_TMX_IHRC.Text.ToUpper().Replace("K", "000").Replace("M", "000000");

            if (tb_TMX_IHRC.Text.Trim() == string.Empty || Convert.ToDouble(ihrc) > 17000000 || Convert.ToDouble(ihrc) < 15000000)
            {
                if (App.ObjZhSc == true)
                {
                    MessageBox.Show("请检查系统时钟源频率，可选范围 [15M~17M] ！", "提示：");
                }
                else    
                {
                    MessageBox.Show("Check the system clock source frequency, range [15M~17M]!", "Msg:");
                }

                tb_TMX_IHRC.Focus();
                return;
            }
            // The clock-source text is empty when no item is selected, for instance after a
            // system-clock change has rebuilt the list.
            if (cb_TMX_ClockSource.Text.Trim() == string.Empty)
            {
                if (App.ObjZhSc == true)
                {
                    MessageBox.Show("请检查计数器时钟源频率...！", "提示：");
                }
                else
                {
                    MessageBox.Show("Please check the counter clock source frequency...!", "Msg:");
                }

                cb_TMX_ClockSource.Focus();
                return;
            }
            if (cb_TMX_PIN.Text.Trim() == string.Empty)
            {
                if (App.ObjZhSc == true)
                {
                    MessageBox.Show("请检查输出脚位...！", "提示：");
                }
                else
                {
                    MessageBox.Show("Please check the output pin...!", "Msg:");
                }
                ClearTMXContent();
                cb_TMX_PIN.Focus();
                return;
            }
            if (cb_TMX_Timer.Text.Trim() == string.Empty)
            {
                if (App.ObjZhSc == true)
                {
                    MessageBox.Show("请检查计数器...！", "提示：");
                }
                else
                {
                    MessageBox.Show("Please check the counter...!", "Msg:");
                }
                ClearTMXContent();
                cb_TMX_Timer.Focus();
                return;
            }
            // The resolution is required only in PWM mode. ck_Period_Checked clears and disables
            // that combo, and the period branch never reads it.
            if (ck_Period.IsChecked == false)
            {
                if (cb_TMX_PWM_Ratio.Text.Trim() == string.Empty)
                {
                    if (App.ObjZhSc == true)
                    {
                        MessageBox.Show("请检查PWM分辨率...！", "提示：");
                    }
                    else
                    {
                        MessageBox.Show("Please check the PWM resolution...!", "Msg:");
                    }
                    ClearTMXContent();
                    cb_TMX_PWM_Ratio.Focus();
                    return;
                }
            }

            double duty = 0;
            // Duty must be a number from 0 to 100 inclusive and is stored as a fraction, so 50
            // becomes 0.5. Zero is allowed here and later selects the stopped-timer code and a
            // zero duty error.
            if (String.IsNullOrEmpty(tb_TMX_PWMDuty.Text))
            {
                if (App.ObjZhSc == true)
                {
                    MessageBox.Show("请检查输出PWM占空比...！", "提示：");
                }
                else
                {
                    MessageBox.Show("Please check the output PWM duty cycle...!", "Msg:");
                }
                ClearTMXContent();
                tb_TMX_PWMDuty.Focus();
                return;
            }
            else
            {
                float temp;
                if (float.TryParse(tb_TMX_PWMDuty.Text, out temp) == true)
                {
                    if (temp > 100 || temp < 0)
                    {
                        if (App.ObjZhSc == true)
                        {
                            MessageBox.Show("请检查输出PWM占空比,输入范围 [0~100] ！", "提示：");
                        }
                        else
                        {
                            MessageBox.Show("Please check the output PWM duty cycle,range [0~100]!", "Msg:");
                        }
                        ClearTMXContent();
                        tb_TMX_PWMDuty.Focus();
                        return;
                    }
                    else
                        duty = temp / 100;
                }
                else
                {
                    if (App.ObjZhSc == true)
                    {
                        MessageBox.Show("请检查输出PWM占空比...！", "提示：");
                    }
                    else
                    {
                        MessageBox.Show("Please check the output PWM duty cycle...!", "Msg:");
                    }
                    ClearTMXContent();
                    tb_TMX_PWMDuty.Focus();
                    return;
                }
            }
            // Only emptiness is checked here. The unit suffix and the number are parsed later, in
            // whichever mode branch runs, and a bad value is reported there.
            if (tb_TMX_Frequency.Text.Trim() == string.Empty)
            {
                if (App.ObjZhSc == true)
                {
                    MessageBox.Show("请检查输出PWM频率...！", "提示：");
                }
                else
                {
                    MessageBox.Show("Please check the output PWM frequency...!", "Msg:");
                }

                ClearTMXContent();
                tb_TMX_Frequency.Focus();
                return;
            }

            // The counter clock in hertz is derived from the two selections. With IHRC as system
            // clock, index 2 is undivided SYSCLK and equals IHRC, and indexes 3 to 8 halve it step
            // by step. For example, 16M with index 5 gives 16000000 / 8 = 2000000 Hz.
            double IHRC = Convert.ToDouble(ihrc);
            double frequency;
            if (cb_TMX_SysclkSource.Text == "IHRC")
            {
                if (cb_TMX_ClockSource.SelectedIndex == 0)
                {
                    frequency = IHRC;
                }
                else if (cb_TMX_ClockSource.SelectedIndex == 1)
                {
                    frequency = IHRC * 2;
                }
                else if (cb_TMX_ClockSource.SelectedIndex == 2)
                {
                    frequency = IHRC;
                }
                else if (cb_TMX_ClockSource.SelectedIndex == 3)
                {
                    frequency = IHRC / 2;
                }
                else if (cb_TMX_ClockSource.SelectedIndex == 4)
                {
                    frequency = IHRC / 4;
                }
                else if (cb_TMX_ClockSource.SelectedIndex == 5)
                {
                    frequency = IHRC / 8;
                }
                else if (cb_TMX_ClockSource.SelectedIndex == 6)
                {
                    frequency = IHRC / 16;
                }
                else if (cb_TMX_ClockSource.SelectedIndex == 7)
                {
                    frequency = IHRC / 32;
                }
                else if (cb_TMX_ClockSource.SelectedIndex == 8)
                {
                    frequency = IHRC / 64;
                }
                else if (ck_TMX_EOSC_Enable.IsChecked == true)
                {
                    if (rd_TMX_EOSC32K.IsChecked == true)
                    {
                        frequency = 32000;
                    }
                    else if (rd_TMX_EOSC1M.IsChecked == true)
                    {
                        frequency = 1000000;
                    }
                    else
                    {
                        frequency = 4000000;
                    }
                }
                else
                {
                    // Any other index with EOSC disabled has no frequency assigned, so the
                    // calculation stops here with an untranslated message and no output.
                    MessageBox.Show("Error...！");
                    return;
                }
            }
            else
            {
                //EOSC
                double EOSC;
                // With EOSC as system clock, the crystal frequency is read once and shared by the
                // index branches below.
                if (rd_TMX_EOSC32K.IsChecked == true)
                {
                    EOSC = 32000;
                }
                else if (rd_TMX_EOSC1M.IsChecked == true)
                {
                    EOSC = 1000000;
                }
                else
                {
                    EOSC = 4000000;//4M
                }

                // Index map for the seven-entry EOSC list built in
                // cb_TMX_SysclkSource_DropDownClosed: 0 is IHRC, 1 is IHRC*2, 2 is bare EOSC, 3 is
                // undivided SYSCLK, and 4 to 6 divide by 2, 4 and 8. With a 1M crystal and index
                // 5, the clock is 1000000 / 4 = 250000 Hz.
                if (cb_TMX_ClockSource.SelectedIndex == 0)
                {
                    frequency = IHRC;
                }
                else if (cb_TMX_ClockSource.SelectedIndex == 1)
                {
                    frequency = IHRC * 2;
                }
                else if (cb_TMX_ClockSource.SelectedIndex == 2)
                {
                    frequency = EOSC;
                }
                else if (cb_TMX_ClockSource.SelectedIndex == 3)
                {
                    frequency = EOSC;
                }
                else if (cb_TMX_ClockSource.SelectedIndex == 4)
                {
                    frequency = EOSC / 2;
                }
                else if (cb_TMX_ClockSource.SelectedIndex == 5)
                {
                    frequency = EOSC / 4;
                }
                else
                {
                    frequency = EOSC / 8;
                }
            }
            Timer t;
            // Timer choice passed to the calculator; the code generator below tests the same combo
            // index separately.
            if (cb_TMX_Timer.SelectedIndex == 0)
            {
                t = Timer.TM2;
            }
            else
            {
                t = Timer.TM3;
            }
            //占空比设置
            if (ck_Period.IsChecked == false)
            {
                // The resolution item text (6, 7 or 8) is used directly as the numeric ratio.
                double ratio = Convert.ToDouble(cb_TMX_PWM_Ratio.Text);
                double _f;
                bool res;
                // The frequency text may end in one K or M, in either case. The suffix is stripped
                // and the number scaled, so 2k gives 2000 and 1.5M gives 1500000. Text with a
                // letter elsewhere, such as 1K5, matches neither suffix, fails TryParse and is
                // reported below.
                if (tb_TMX_Frequency.Text.ToUpper().EndsWith("K"))
                {
                    res = Double.TryParse(tb_TMX_Frequency.Text.Remove(tb_TMX_Frequency.Text.Length - 1, 1), out _f);
                    _f *= 1000;
                }
                else if (tb_TMX_Frequency.Text.ToUpper().EndsWith("M"))
                {
                    res = Double.TryParse(tb_TMX_Frequency.Text.Remove(tb_TMX_Frequency.Text.Length - 1, 1), out _f);
                    _f *= 1000000;
                }
                else
                {
                    res = Double.TryParse(tb_TMX_Frequency.Text, out _f);
                }
                if (res == false)
                {
                    if (App.ObjZhSc == true)
                    {
                        MessageBox.Show("输出PWM频率的值有误！", "提示：");
                    }
                    else
                    {
                        MessageBox.Show("Output PWM frequency value error!", "Msg:");
                    }
                    return;
                }

                // All inputs are now in hertz and fractions. A null result means no register
                // combination was returned; the else branch below reports it.
                var result = objTMXPWM.Cal_TMXB_TMXS(frequency, t, ratio, duty, _f);
                if (result != null)
                {
                    tb_TMXB.Text = result.TMB.ToString();
                    tb_TMX_S1.Text = result.S1.ToString();
                    tb_TMX_S2.Text = result.S2.ToString();
                    // The achievable duty is recomputed from the ratio and the chosen TMB value
                    // rather than copied from the request.
                    tb_TMX_RealPWMDuty.Text = objTMXPWM.Cal_Duty(ratio, result.TMB).ToString();
                    double _dutyErr;
                    // A zero request would make the relative error divide by zero, so its error is
                    // defined as 0. Otherwise the error is a percentage of the request: asking 30
                    // and getting 29.6 gives abs(29.6 - 30) / 30 * 100 = 1.33, which exceeds 1 and
                    // turns both boxes yellow with red text.
                    if (duty == 0)
                    {
                        _dutyErr = 0;
                    }
                    else
                    {
                        _dutyErr = (Math.Abs(Convert.ToDouble(tb_TMX_RealPWMDuty.Text) - Convert.ToDouble(tb_TMX_PWMDuty.Text)) / Convert.ToDouble(tb_TMX_PWMDuty.Text)) * 100;
                    }
                    tb_TMX_PWMDuty_err.Text = Math.Round(_dutyErr, 2, MidpointRounding.AwayFromZero).ToString();
                    if (_dutyErr > 1)
                    {
                        tb_TMX_RealPWMDuty.Background = new SolidColorBrush(Colors.Yellow);
                        tb_TMX_RealPWMDuty.Foreground = new SolidColorBrush(Colors.Red);
                        tb_TMX_PWMDuty_err.Background = new SolidColorBrush(Colors.Yellow);
                        tb_TMX_PWMDuty_err.Foreground = new SolidColorBrush(Colors.Red);
                    }
                    else
                    {
                        tb_TMX_RealPWMDuty.Background = new SolidColorBrush(Colors.White);
                        tb_TMX_RealPWMDuty.Foreground = new SolidColorBrush(Colors.Black);
                        tb_TMX_PWMDuty_err.Background = new SolidColorBrush(Colors.White);
                        tb_TMX_PWMDuty_err.Foreground = new SolidColorBrush(Colors.Black);
                    }
                    // The achievable frequency depends on the clock, the ratio and both prescalers
                    // S1 and S2. The error uses the same relative formula, so 1010 Hz against 1000
                    // Hz is exactly 1 and stays unhighlighted, because only values above 1 are
                    // flagged.
                    tb_TMX_RealFrequency.Text = objTMXPWM.Cal_Frequenty(frequency, ratio, result.S1, result.S2).ToString();
                    double _frequecyErr = (Math.Abs(Convert.ToDouble(tb_TMX_RealFrequency.Text) - _f) / _f) * 100;
                    tb_TMX_Frequency_err.Text = Math.Round(_frequecyErr, 2, MidpointRounding.AwayFromZero).ToString();
                    if (_frequecyErr > 1)
                    {
                        tb_TMX_RealFrequency.Background = new SolidColorBrush(Colors.Yellow);
                        tb_TMX_RealFrequency.Foreground = new SolidColorBrush(Colors.Red);
                        tb_TMX_Frequency_err.Background = new SolidColorBrush(Colors.Yellow);
                        tb_TMX_Frequency_err.Foreground = new SolidColorBrush(Colors.Red);
                    }
                    else
                    {
                        tb_TMX_RealFrequency.Background = new SolidColorBrush(Colors.White);
                        tb_TMX_RealFrequency.Foreground = new SolidColorBrush(Colors.Black);
                        tb_TMX_Frequency_err.Background = new SolidColorBrush(Colors.White);
                        tb_TMX_Frequency_err.Foreground = new SolidColorBrush(Colors.Black);
                    }
                    // The code text is built from the values already written to the result boxes,
                    // so the emitted numbers match what is displayed.
                    StringBuilder _code = new StringBuilder();
                    if (cb_TMX_Timer.SelectedIndex == 0)
                    {
                        // For a zero duty, the TMB register is set to 0 and the timer is left
                        // stopped instead of being attached to a pin.
                        if (duty == 0)
                        {
                            _code.Append("TM2B = 0;\r\n");
                            _code.Append("$ TM2S " + cb_TMX_PWM_Ratio.Text + "BIT,/" + tb_TMX_S1.Text + ",/" + tb_TMX_S2.Text + ";\r\n");
                            _code.Append("$ TM2C Stop;");
                        }
                        else
                        {
                            _code.Append("TM2B = " + tb_TMXB.Text + ";\r\n");
                            _code.Append("$ TM2S " + cb_TMX_PWM_Ratio.Text + "BIT,/" + tb_TMX_S1.Text + ",/" + tb_TMX_S2.Text + ";\r\n");
                            // IHRC and IHRC*2 labels are copied as the clock argument. Every
                            // SYSCLK label collapses to plain SYSCLK, so its divider shows up only
                            // in the calculation, not in this line. The remaining label, bare
                            // EOSC, first adds an EOSCR line naming the crystal.
                            if (cb_TMX_ClockSource.Text.StartsWith("IHRC"))
                            {
                                _code.Append("$ TM2C " + cb_TMX_ClockSource.Text + "," + cb_TMX_PIN.Text + ",PWM;");
                            }
                            else if (cb_TMX_ClockSource.Text.StartsWith("SYSCLK"))
                            {
                                _code.Append("$ TM2C SYSCLK," + cb_TMX_PIN.Text + ",PWM;");
                            }
                            else
                            {
                                if (rd_TMX_EOSC32K.IsChecked == true)
                                {
                                    _code.Append("$ EOSCR Enable,32KHz;\r\n");
                                }
                                else if (rd_TMX_EOSC1M.IsChecked == true)
                                {
                                    _code.Append("$ EOSCR Enable,1MHz;\r\n");
                                }
                                else
                                {
                                    _code.Append("$ EOSCR Enable,4MHz;\r\n");
                                }
                                _code.Append("$ TM2C EOSC," + cb_TMX_PIN.Text + ",PWM;");
                            }
                        }
                    }
                    else
                    {
                        // Same layout as the TM2 branch, using TM3 register names.
                        if (duty == 0)
                        {
                            _code.Append("TM3B = 0;\r\n");
                            _code.Append("$ TM3S " + cb_TMX_PWM_Ratio.Text + "BIT,/" + tb_TMX_S1.Text + ",/" + tb_TMX_S2.Text + ";\r\n");
                            _code.Append("$ TM3C Stop;");
                        }
                        else
                        {
                            _code.Append("TM3B = " + tb_TMXB.Text + ";\r\n");
                            _code.Append("$ TM3S " + cb_TMX_PWM_Ratio.Text + "BIT,/" + tb_TMX_S1.Text + ",/" + tb_TMX_S2.Text + ";\r\n");
                            if (cb_TMX_ClockSource.Text.StartsWith("IHRC"))
                            {
                                _code.Append("$ TM3C " + cb_TMX_ClockSource.Text + "," + cb_TMX_PIN.Text + ",PWM;");
                            }
                            else if (cb_TMX_ClockSource.Text.StartsWith("SYSCLK"))
                            {
                                _code.Append("$ TM3C SYSCLK," + cb_TMX_PIN.Text + ",PWM;");
                            }
                            else
                            {
                                if (rd_TMX_EOSC32K.IsChecked == true)
                                {
                                    _code.Append("$ EOSCR Enable,32KHz;\r\n");
                                }
                                else if (rd_TMX_EOSC1M.IsChecked == true)
                                {
                                    _code.Append("$ EOSCR Enable,1MHz;\r\n");
                                }
                                else
                                {
                                    _code.Append("$ EOSCR Enable,4MHz;\r\n");
                                }
                                _code.Append("$ TM3C EOSC," + cb_TMX_PIN.Text + ",PWM;");
                            }
                        }
                    }
                    tb_TMX_Code.Text = _code.ToString();
                }
                else
                {
                    // The calculator gave no result; the result boxes stay empty because they were
                    // cleared at the start of the handler.
                    if (App.ObjZhSc == true)
                    {
                        MessageBox.Show("无法取到符合要求的值！", "提示：");
                    }
                    else
                    {
                        MessageBox.Show("Can't get the desired value!", "Msg:");
                    }
                }
            }
            else
            {
                // Period mode fixes the duty, so only the frequency is parsed, with the same
                // single K or M suffix handling as the PWM branch.
                double _f;
                bool res;
                if (tb_TMX_Frequency.Text.ToUpper().EndsWith("K"))
                {
                    res = Double.TryParse(tb_TMX_Frequency.Text.Remove(tb_TMX_Frequency.Text.Length - 1, 1), out _f);
                    _f *= 1000;
                }
                else if (tb_TMX_Frequency.Text.ToUpper().EndsWith("M"))
                {
                    res = Double.TryParse(tb_TMX_Frequency.Text.Remove(tb_TMX_Frequency.Text.Length - 1, 1), out _f);
                    _f *= 1000000;
                }
                else
                {
                    res = Double.TryParse(tb_TMX_Frequency.Text, out _f);
                }
                if (res == false)
                {
                    if (App.ObjZhSc == true)
                    {
                        MessageBox.Show("输出Period频率的值输入有误！", "提示：");
                    }
                    else
                    {
                        MessageBox.Show("The input value of the output Period frequency is incorrect!", "Msg:");
                    }
                    return;
                }
                // Period results come from Cal_TMXB_TMFC, which receives only the clock and the
                // target frequency, with no resolution or duty.
                TMX result = objTMXPWM.Cal_TMXB_TMFC(frequency, _f);
                if (result != null)
                {
                    tb_TMXB.Text = result.TMB.ToString();
                    tb_TMX_S1.Text = result.S1.ToString();
                    tb_TMX_S2.Text = result.S2.ToString();
                    // The duty display is fixed at 50 with zero error, matching the 50 that
                    // ck_Period_Checked writes into the disabled duty box.
                    tb_TMX_RealPWMDuty.Text = "50";
                    tb_TMX_PWMDuty_err.Text = "0";

                    // The achievable period frequency is computed from the whole result object and
                    // is flagged when its relative error exceeds 1.
                    tb_TMX_RealFrequency.Text = objTMXPWM.Cal_TMFC_Real(frequency, result).ToString();
                    double _frequecyErr = (Math.Abs(Convert.ToDouble(tb_TMX_RealFrequency.Text) - _f) / _f) * 100;
                    tb_TMX_Frequency_err.Text = Math.Round(_frequecyErr, 2, MidpointRounding.AwayFromZero).ToString();
                    if (_frequecyErr > 1)
                    {
                        tb_TMX_RealFrequency.Background = new SolidColorBrush(Colors.Yellow);
                        tb_TMX_RealFrequency.Foreground = new SolidColorBrush(Colors.Red);
                        tb_TMX_Frequency_err.Background = new SolidColorBrush(Colors.Yellow);
                        tb_TMX_Frequency_err.Foreground = new SolidColorBrush(Colors.Red);
                    }
                    else
                    {
                        tb_TMX_RealFrequency.Background = new SolidColorBrush(Colors.White);
                        tb_TMX_RealFrequency.Foreground = new SolidColorBrush(Colors.Black);
                        tb_TMX_Frequency_err.Background = new SolidColorBrush(Colors.White);
                        tb_TMX_Frequency_err.Foreground = new SolidColorBrush(Colors.Black);
                    }
                    StringBuilder _code = new StringBuilder();
                    if (cb_TMX_Timer.SelectedIndex == 0)
                    {
                        _code.Append("TM2B = " + tb_TMXB.Text + ";\r\n");
                        // In period mode the TMxS line has no resolution field, and the TMxC line
                        // ends with Period instead of PWM.
                        _code.Append("$ TM2S /" + tb_TMX_S1.Text + ",/" + tb_TMX_S2.Text + ";\r\n");
                        if (cb_TMX_ClockSource.Text.StartsWith("IHRC"))
                        {
                            _code.Append("$ TM2C " + cb_TMX_ClockSource.Text + "," + cb_TMX_PIN.Text + ",Period;");
                        }
                        else if (cb_TMX_ClockSource.Text.StartsWith("SYSCLK"))
                        {
                            _code.Append("$ TM2C SYSCLK," + cb_TMX_PIN.Text + ",Period;");
                        }
                        else
                        {
                            if (rd_TMX_EOSC32K.IsChecked == true)
                            {
                                _code.Append("$ EOSCR Enable,32KHz;\r\n");
                            }
                            else if (rd_TMX_EOSC1M.IsChecked == true)
                            {
                                _code.Append("$ EOSCR Enable,1MHz;\r\n");
                            }
                            else
                            {
                                _code.Append("$ EOSCR Enable,4MHz;\r\n");
                            }
                            _code.Append("$ TM2C EOSC," + cb_TMX_PIN.Text + ",Period;");
                        }
                    }
                    else
                    {

                        _code.Append("TM3B = " + tb_TMXB.Text + ";\r\n");
                        _code.Append("$ TM3S /" + tb_TMX_S1.Text + ",/" + tb_TMX_S2.Text + ";\r\n");
                        if (cb_TMX_ClockSource.Text.StartsWith("IHRC"))
                        {
                            _code.Append("$ TM3C " + cb_TMX_ClockSource.Text + "," + cb_TMX_PIN.Text + ",Period;");
                        }
                        else if (cb_TMX_ClockSource.Text.StartsWith("SYSCLK"))
                        {
                            _code.Append("$ TM3C SYSCLK," + cb_TMX_PIN.Text + ",Period;");
                        }
                        else
                        {
                            if (rd_TMX_EOSC32K.IsChecked == true)
                            {
                                _code.Append("$ EOSCR Enable,32KHz;\r\n");
                            }
                            else if (rd_TMX_EOSC1M.IsChecked == true)
                            {
                                _code.Append("$ EOSCR Enable,1MHz;\r\n");
                            }
                            else
                            {
                                _code.Append("$ EOSCR Enable,4MHz;\r\n");
                            }
                            _code.Append("$ TM3C EOSC," + cb_TMX_PIN.Text + ",Period;");
                        }
                    }
                    tb_TMX_Code.Text = _code.ToString();
                }
                else
                {
                    if (App.ObjZhSc == true)
                    {
                        MessageBox.Show("无法取到符合要求的值！", "提示：");
                    }
                    else
                    {
                        MessageBox.Show("Can't get the desired value!", "Msg:");
                    }
                }
            }
        }
        /// <summary>
        /// Empties every TMX result box and restores their colours, undoing the yellow and red
        /// highlight from a previous calculation. It is called at the start of the calculate
        /// handler, on several validation failures and by the clear button.
        /// </summary>
        private void ClearTMXContent()
        {
            tb_TMXB.Clear();
            tb_TMX_S1.Clear();
            tb_TMX_S2.Clear();
            tb_TMX_RealPWMDuty.Clear();
            tb_TMX_PWMDuty_err.Clear();
            tb_TMX_RealFrequency.Clear();
            tb_TMX_Frequency_err.Clear();
            tb_TMX_Code.Clear();

            tb_TMX_RealPWMDuty.Background = new SolidColorBrush(Colors.White);
            tb_TMX_RealPWMDuty.Foreground = new SolidColorBrush(SystemColors.ControlTextColor);
            tb_TMX_PWMDuty_err.Background = new SolidColorBrush(Colors.White);
            tb_TMX_PWMDuty_err.Foreground = new SolidColorBrush(SystemColors.ControlTextColor);
            tb_TMX_RealFrequency.Background = new SolidColorBrush(Colors.White);
            tb_TMX_RealFrequency.Foreground = new SolidColorBrush(SystemColors.ControlTextColor);
            tb_TMX_Frequency_err.Background = new SolidColorBrush(Colors.White);
            tb_TMX_Frequency_err.Foreground = new SolidColorBrush(SystemColors.ControlTextColor);
        }

        private void btn_Clear_TMXPWM_Click(object sender, RoutedEventArgs e)
        {
            ClearTMXContent();
        }

        /// <summary>
        /// Switches the TMX tab to period mode. The labels change language according to
        /// App.ObjZhSc, and the duty box is fixed at 50 and disabled. The resolution selection is
        /// cleared to -1 and disabled, so the calculate handler skips its resolution check.
        /// </summary>
        private void ck_Period_Checked(object sender, RoutedEventArgs e)
        {
            if (App.ObjZhSc == true)
            {
                lb_TMX_PWMDuty.Text = "输出Period占空比：";
                lb_TMX_Frequency.Text = "输出Period频率：";
                lb_TMX_RealPWMDuty.Text = "实际输出Period占空比";
                lb_TMX_RealFrequency.Text = "实际输出Period频率";
            }
            else
            {
                lb_TMX_PWMDuty.Text = "Output Period Duty:";
                lb_TMX_Frequency.Text = "Output Period Frequency:";
                lb_TMX_RealPWMDuty.Text = "Output Period Duty";
                lb_TMX_RealFrequency.Text = "Output Period Frequency";
            }

            tb_TMX_PWMDuty.Text = "50";
            tb_TMX_PWMDuty.IsEnabled = false;
            cb_TMX_PWM_Ratio.SelectedIndex = -1;
            cb_TMX_PWM_Ratio.IsEnabled = false;
        }

        /// <summary>
        /// Returns to PWM mode with the duty box emptied and enabled for a new entry. The
        /// resolution combo is enabled again but keeps no selection, so one must be picked before
        /// the PWM-mode check passes.
        /// </summary>
        private void ck_Period_Unchecked(object sender, RoutedEventArgs e)
        {
            if (App.ObjZhSc == true)
            {
                lb_TMX_PWMDuty.Text = "输出PWM占空比：";
                lb_TMX_Frequency.Text = "输出PWM频率：";
                lb_TMX_RealPWMDuty.Text = "实际输出PWM占空比";
                lb_TMX_RealFrequency.Text = "实际输出PWM频率";
            }
            else
            {
                lb_TMX_PWMDuty.Text = "Output PWM Duty:";
                lb_TMX_Frequency.Text = "Output PWM Frequency:";
                lb_TMX_RealPWMDuty.Text = "Output PWM Duty";
                lb_TMX_RealFrequency.Text = "Output PWM Frequency";
            }
            tb_TMX_PWMDuty.Text = "";
            tb_TMX_PWMDuty.IsEnabled = true;
            cb_TMX_PWM_Ratio.IsEnabled = true;

        }
        #region TMX-PWM限定输入框输入
        /// <summary>
        /// Accepts a keystroke only when it consists entirely of unit letters k, K, m, M or
        /// entirely of digits, so dots, signs and spaces are blocked. Setting Handled to true drops
        /// the character before it reaches the box.
        /// </summary>
        private void tb_TMX_IHRC_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            Regex _rex_letter = new Regex(@"^[kKmM]+$");
            Regex _rex_number = new Regex("^[0-9]*$");   //匹配非负整数（正整数 + 0）。
            if (!_rex_letter.IsMatch(e.Text) && !_rex_number.IsMatch(e.Text))
            {
                e.Handled = true;
            }
            else
                e.Handled = false;
        }

        /// <summary>
        /// Filters duty keystrokes toward a single unsigned decimal. A lone 0 followed by another
        /// digit is replaced by that digit, so typing 0 then 5 leaves 5, and a second 0 is refused.
        /// A dot typed into an empty box becomes 0. with the caret after it, and a dot is refused
        /// when one is already present.
        /// </summary>
        private void tb_TMX_PWMDuty_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            TextBox _tb = sender as TextBox;
            if (_tb.Text.StartsWith("0") && _tb.Text.Length == 1)
            {
                if (e.Text == "0")
                {
                    e.Handled = true;
                    return;
                }
                else if (e.Text == ".")
                {
                    e.Handled = false;
                }
                else
                {
                    // The lone zero is cleared and Handled stays false, so the typed digit is then
                    // inserted into the now empty box.
                    _tb.Text = "";
                }
            }
            // Handled is set because the text is written directly here; letting the dot through as
            // well would produce 0.. instead.
            if (_tb.Text.Length == 0 && e.Text == ".")
            {
                e.Handled = true;
                _tb.Text = "0.";
                // 光标移至最后一位
                _tb.SelectionStart = _tb.Text.Length;
                return;
            }
            if (string.IsNullOrWhiteSpace(_tb.Text) || _tb.Text.Contains("."))
            {
                if (e.Text == ".")
                {
                    e.Handled = true;
                    return;
                }
            }

            // This pattern is a character class, not a number pattern. It rejects any character
            // that is not a digit, '+', '.', '{', '0', ',', '1' or '}', so a few punctuation
            // characters still get through; the calculate handlers reject them with the duty
            // message when they parse the text.
            if (System.Text.RegularExpressions.Regex.IsMatch(e.Text, "[^\\d+\\.{0,1}\\d+]+"))
            {
                e.Handled = true;
                return;
            }
        }

        /// <summary>
        /// A trailing dot is trimmed when focus leaves, so 12. becomes 12 before the calculate
        /// handler parses it.
        /// </summary>
        private void tb_TMX_PWMDuty_LostFocus(object sender, RoutedEventArgs e)
        {
            TextBox tb_Temp = sender as TextBox;
            if (tb_Temp.Text.EndsWith(".") == true)
            {
                tb_Temp.Text = tb_Temp.Text.Remove(tb_Temp.Text.Length - 1, 1);
            }
        }
        /// <summary>
        /// Applies the same rules as the duty filter, with two additions. A K or M is refused while
        /// the box is empty, so a unit cannot come before a number. A 0 typed at position 0 of text
        /// that begins with 0. is refused, so 00.5 cannot form.
        /// </summary>
        private void tb_TMX_Frequency_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            TextBox tb_Temp = sender as TextBox;
            //无数值时不能输入单位符
            if (tb_Temp.Text.Length == 0)
            {
                if (e.Text.ToUpper() == "K" | e.Text.ToUpper() == "M")
                {
                    e.Handled = true;
                    return;
                }
            }
            TextBox _tb = sender as TextBox;
            if (_tb.Text.StartsWith("0") && _tb.Text.Length == 1)
            {
                if (e.Text == "0")
                {
                    e.Handled = true;
                    return;
                }
                else if (e.Text == ".")
                {
                    e.Handled = false;
                }
                else
                {
                    _tb.Text = "";
                }
            }
            if (_tb.Text.Length == 0 && e.Text == ".")
            {
                e.Handled = true;
                _tb.Text = "0.";
                // 光标移至最后一位
                _tb.SelectionStart = _tb.Text.Length;
                return;
            }
            if (string.IsNullOrWhiteSpace(_tb.Text) || _tb.Text.Contains("."))
            {
                if (e.Text == ".")
                {
                    e.Handled = true;
                    return;
                }
            }
            int pos = (e.Source as TextBox).CaretIndex;

            if (_tb.Text.StartsWith("0.") && pos == 0 && e.Text == "0")
            {
                e.Handled = true;
                return;
            }
            // The letters k, K, m and M join the allowed class so a unit suffix can be typed.
            // Their position is not enforced, and the suffix parsing in the calculate handler
            // rejects a letter in the middle.
            if (System.Text.RegularExpressions.Regex.IsMatch(e.Text, "[^\\d+\\.{0,1}\\d+kKmM]+"))
            {
                e.Handled = true;
                return;
            }
        }
        #endregion

        #region PWMG0-2
        /// <summary>
        /// Validates the PWMG inputs and derives the counter clock. It then asks the PWMGXPWM
        /// calculator for the prescaler and compare values, shows achievable frequency and duty
        /// with their errors, and writes register setup code for the selected generator.
        /// </summary>
        private void btn_Cal_PWMGXPWM_Click(object sender, RoutedEventArgs e)
        {
            Clear_PWMGX();
            // Same textual K and M expansion as the TMX tab: 16M becomes 16000000, and only whole
            // numbers typed through the IHRC filter convert cleanly.
            string ihrc = tb_PWMG_IHRC.Text.ToUpper().Replace("K", "000").Replace("M", "000000");

            if (tb_PWMG_IHRC.Text.Trim() == string.Empty || Convert.ToDouble(ihrc) > 17000000 || Convert.ToDouble(ihrc) < 15000000)
            {
                if (App.ObjZhSc == true)
                {
                    MessageBox.Show("请检查系统时钟源频率,可选范围 [15M~17M] ！", "提示：");
                }
                else
                {
                    MessageBox.Show("Check the system clock source frequency,range  [15M~17M] !", "Msg:");
                }

                Clear_PWMGX();
                tb_PWMG_IHRC.Focus();
                return;
            }
            if (cb_PWMG_ClockSource.Text == string.Empty)
            {
                if (App.ObjZhSc == true)
                {
                    MessageBox.Show("请检查计数器时钟源...！", "提示：");
                }
                else
                {
                    MessageBox.Show("Please check the counter clock source...!", "Msg:");
                }
                cb_PWMG_ClockSource.Focus();
                return;
            }
            if (cb_PWMGX_PIN.Text.Trim() == string.Empty)
            {
                if (App.ObjZhSc == true)
                {
                    MessageBox.Show("请检查输出脚位...！", "提示：");
                }
                else
                {
                    MessageBox.Show("Please check the output pin...!", "Msg:");
                }
                Clear_PWMGX();
                cb_PWMGX_PIN.Focus();
                return;
            }
            if (cb_PWMGX_Timer.Text.Trim() == string.Empty)
            {
                if (App.ObjZhSc == true)
                {
                    MessageBox.Show("请检查计数器...！", "提示：");
                }
                else
                {
                    MessageBox.Show("Please check the counter...!", "Msg:");
                }
                Clear_PWMGX();
                cb_PWMGX_Timer.Focus();
                return;
            }
            // Duty must parse and lie above 0 and at most 100. Unlike on the TMX tab, 0 is
            // rejected here, which also keeps the later relative duty error from dividing by zero.
            if (tb_PWMG_PWMDuty.Text.Trim() == string.Empty || !Double.TryParse(tb_PWMG_PWMDuty.Text, out double dutyValue) || dutyValue == 0 || dutyValue > 100)
            {
                if (App.ObjZhSc == true)
                {
                    MessageBox.Show("请检查输出PWM占空比...！", "提示：");
                }
                else
                {
                    MessageBox.Show("Please check the output PWM duty ...!", "Msg:");
                }
                Clear_PWMGX();
                tb_PWMG_PWMDuty.Focus();
                return;

            }
            if (tb_PWMG_Frequency.Text.Trim() == string.Empty)
            {
                if (App.ObjZhSc == true)
                {
                    MessageBox.Show("请检查输出PWM频率...！", "提示：");
                }
                else
                {
                    MessageBox.Show("Please check the output PWM frequency...!", "Msg:");
                }
                Clear_PWMGX();
                tb_PWMG_Frequency.Focus();
                return;
            }

            double IHRC = Convert.ToDouble(ihrc);
            // Counter clock mapping for the IHRC list. Index 8, and anything past it, falls into
            // the final else and gives IHRC/64; for example, 16M gives 250000 Hz.
            double _f = 1;
            if (cb_PWMG_SysclkSource.Text == "IHRC")
            {
                if (cb_PWMG_ClockSource.SelectedIndex == 0)
                {
                    _f = IHRC;
                }
                else if (cb_PWMG_ClockSource.SelectedIndex == 1)
                {
                    _f = IHRC * 2;
                }
                else if (cb_PWMG_ClockSource.SelectedIndex == 2)
                {
                    _f = IHRC;
                }
                else if (cb_PWMG_ClockSource.SelectedIndex == 3)
                {
                    _f = IHRC / 2;
                }
                else if (cb_PWMG_ClockSource.SelectedIndex == 4)
                {
                    _f = IHRC / 4;
                }
                else if (cb_PWMG_ClockSource.SelectedIndex == 5)
                {
                    _f = IHRC / 8;
                }
                else if (cb_PWMG_ClockSource.SelectedIndex == 6)
                {
                    _f = IHRC / 16;
                }
                else if (cb_PWMG_ClockSource.SelectedIndex == 7)
                {
                    _f = IHRC / 32;
                }
                else
                {
                    _f = IHRC / 64;
                }
            }
            else
            {
                //EOSC
                double EOSC;
                // The crystal frequency is read from the PWMG radio buttons, with 4 MHz when
                // neither 32K nor 1M is checked.
                if (rd_PWMG_EOSC32K.IsChecked == true)
                {
                    EOSC = 32000;
                }
                else if (rd_PWMG_EOSC1M.IsChecked == true)
                {
                    EOSC = 1000000;
                }
                else
                {
                    EOSC = 4000000;//4M
                }

                // The EOSC list is IHRC, IHRC*2, SYSCLK(EOSC), SYSCLK(EOSC/2), SYSCLK(EOSC/4),
                // SYSCLK(EOSC/8); each index gives the frequency its label names.
                if (cb_PWMG_ClockSource.SelectedIndex == 0)
                {
                    _f = IHRC;
                }
                else if (cb_PWMG_ClockSource.SelectedIndex == 1)
                {
                    _f = IHRC * 2;
                }
                else if (cb_PWMG_ClockSource.SelectedIndex == 2)
                {
                    _f = EOSC;
                }
                else if (cb_PWMG_ClockSource.SelectedIndex == 3)
                {
                    _f = EOSC / 2;
                }
                else if (cb_PWMG_ClockSource.SelectedIndex == 4)
                {
                    _f = EOSC / 4;
                }
                else if (cb_PWMG_ClockSource.SelectedIndex == 5)
                {
                    _f = EOSC / 8;
                }
                else
                {
                    _f = EOSC / 8;
                }
            }

            double frequency;
            bool res;
            // Target frequency parsing matches the TMX tab: one trailing K or M scales the number
            // by 1000 or 1000000, and a failed parse stops with a message.
            if (tb_PWMG_Frequency.Text.ToUpper().EndsWith("K"))
            {
                res = Double.TryParse(tb_PWMG_Frequency.Text.Remove(tb_PWMG_Frequency.Text.Length - 1, 1), out frequency);
                frequency *= 1000;
            }
            else if (tb_PWMG_Frequency.Text.ToUpper().EndsWith("M"))
            {
                res = Double.TryParse(tb_PWMG_Frequency.Text.Remove(tb_PWMG_Frequency.Text.Length - 1, 1), out frequency);
                frequency *= 1000000;
            }
            else
            {
                res = Double.TryParse(tb_PWMG_Frequency.Text, out frequency);
            }
            if (res == false)
            {
                if (App.ObjZhSc == true)
                {
                    MessageBox.Show("输出PWM频率的值输入有误...！", "提示：");
                }
                else
                {
                    MessageBox.Show("Output PWM frequency value input error...!", "Msg:");
                }
                return;
            }

            TimerE timer = TimerE.PWMG0;
            // The duty text has already passed validation, so it is reparsed and turned into a
            // fraction, 25 becoming 0.25.
            double duty = (Convert.ToDouble(tb_PWMG_PWMDuty.Text)) / 100;
            Series series;
            // Indexes 0 to 2 choose the PWMGx series and 3 to 5 the LPWMGx series, the same split
            // that shows or hides the K field.
            if (cb_PWMGX_Timer.SelectedIndex <= 2)
            {
                series = Series.PWMGx;
            }
            else
            {
                series = Series.LPWMGx;
            }

            // A null result is reported in the final else branch. Otherwise P, K, CB10_1, DB0 and
            // DB10_1 are displayed, and the code below is generated from those displayed strings.
            PWMGX result = objPWMGXPWM.Cal_PWMGCUB(_f, frequency, timer, series, duty);
            if (result != null)
            {
                tb_PWMG_P.Text = result.P.ToString();
                tb_PWMG_K.Text = result.K.ToString();
                tb_PWMG_CB10_1.Text = result.CB10_1.ToString();

                tb_PWMG_DB0.Text = result.DB0.ToString();
                tb_PWMG_DB10_1.Text = result.DB10_1.ToString();

                // The achievable frequency is recomputed from the clock, series, prescalers P and
                // K and the CB10_1 value. It is then compared with the target as a percentage, and
                // anything above 1 is highlighted.
                tb_PWMG_RealFrequency.Text = objPWMGXPWM.Cal_RealFrequency(_f, timer, series, result.P, result.K, result.CB10_1).ToString();
                double _frequecyErr = (Math.Abs(Convert.ToDouble(tb_PWMG_RealFrequency.Text) - frequency) / frequency) * 100;
                tb_PWMG_Frequency_err.Text = Math.Round(_frequecyErr, 2, MidpointRounding.AwayFromZero).ToString();
                if (_frequecyErr > 1)
                {
                    tb_PWMG_RealFrequency.Background = new SolidColorBrush(Colors.Yellow);
                    tb_PWMG_RealFrequency.Foreground = new SolidColorBrush(Colors.Red);
                    tb_PWMG_Frequency_err.Background = new SolidColorBrush(Colors.Yellow);
                    tb_PWMG_Frequency_err.Foreground = new SolidColorBrush(Colors.Red);
                }
                else
                {
                    tb_PWMG_RealFrequency.Background = new SolidColorBrush(Colors.White);
                    tb_PWMG_RealFrequency.Foreground = new SolidColorBrush(Colors.Black);
                    tb_PWMG_Frequency_err.Background = new SolidColorBrush(Colors.White);
                    tb_PWMG_Frequency_err.Foreground = new SolidColorBrush(Colors.Black);
                }
                // The achievable duty is derived from DB10_1, DB0 and CB10_1. Its error is
                // relative to the requested percentage, which validation keeps nonzero.
                tb_PWMG_RealPWMDuty.Text = objPWMGXPWM.Cal_RealDuty(result.DB10_1, result.DB0, result.CB10_1).ToString();
                double _dutyErr = (Math.Abs(Convert.ToDouble(tb_PWMG_RealPWMDuty.Text) - Convert.ToDouble(tb_PWMG_PWMDuty.Text)) / Convert.ToDouble(tb_PWMG_PWMDuty.Text)) * 100;
                tb_PWMG_PWMDuty_err.Text = Math.Round(_dutyErr, 2, MidpointRounding.AwayFromZero).ToString();
                if (_dutyErr > 1)
                {
                    tb_PWMG_RealPWMDuty.Background = new SolidColorBrush(Colors.Yellow);
                    tb_PWMG_RealPWMDuty.Foreground = new SolidColorBrush(Colors.Red);
                    tb_PWMG_PWMDuty_err.Background = new SolidColorBrush(Colors.Yellow);
                    tb_PWMG_PWMDuty_err.Foreground = new SolidColorBrush(Colors.Red);
                }
                else
                {
                    tb_PWMG_RealPWMDuty.Background = new SolidColorBrush(Colors.White);
                    tb_PWMG_RealPWMDuty.Foreground = new SolidColorBrush(Colors.Black);
                    tb_PWMG_PWMDuty_err.Background = new SolidColorBrush(Colors.White);
                    tb_PWMG_PWMDuty_err.Foreground = new SolidColorBrush(Colors.Black);
                }

                // Register templates: DTL and CUBL start as fixed binary literals whose top bits
                // are overwritten below. DTH and CUBH start as just the 0b prefix and receive
                // eight bits with an underscore after the fourth.
                StringBuilder _sbd = new StringBuilder();
                string PWMGDTL = "0b000_00000";
                string PWMGDTH = "0b";
                string PWMGCUBL = "0b00_000000";
                string PWMGCUBH = "0b";
                if (cb_PWMGX_Timer.SelectedIndex == 0)
                {
                    //$ PWMG0C Enable, <pin>, <sel>;
                    if (cb_PWMG_ClockSource.Text.StartsWith("IHRC"))
                    {
                        _sbd.Append("$ PWMG0C Enable," + cb_PWMGX_PIN.Text + "," + cb_PWMG_ClockSource.Text + ";\r\n");
                    }
                    else
                    {
                        if (cb_PWMG_ClockSource.Text.Contains("EOSC"))
                        {
                            if (rd_PWMG_EOSC32K.IsChecked == true)
                            {
                                _sbd.Append("$ EOSCR Enable,32KHz;\r\n");
                            }
                            else if (rd_PWMG_EOSC1M.IsChecked == true)
                            {
                                _sbd.Append("$ EOSCR Enable,1MHz;\r\n");
                            }
                            else
                            {
                                _sbd.Append("$ EOSCR Enable,4MHz;\r\n");
                            }
                        }
                        _sbd.Append("$ PWMG0C Enable," + cb_PWMGX_PIN.Text + ",SYSCLK;\r\n");
                    }
                    //$ PWMG0S  /<1~64>, /<1~1024>;
                    _sbd.Append("$ PWMG0S /" + tb_PWMG_P.Text + ",/" + tb_PWMG_K.Text + ";\r\n");

                    //PWMG0DTL = 0bx00x_xxxx;
                    if (tb_PWMG_DB0.Text == "1")
                    {
                        // In 0b000_00000 the characters after 0b are bits 7 to 0 with an
                        // underscore between, so replacing index 4 sets bit 5 when DB0 is 1.
                        PWMGDTL = PWMGDTL.Remove(4, 1).Insert(4, "1");
                    }
                    // DB10_1 is split in two: its low two bits go into DTL bits 7 and 6, and its
                    // remaining bits, padded to eight, go into DTH. For 13 the binary is 00001101,
                    // so DTL becomes 0b010_00000 (0b011_00000 with DB0 set) and DTH becomes
                    // 0b0000_0011, since 13 >> 2 = 3. Values up to 1023 give exactly eight upper
                    // bits.
                    string _dbBits = Convert.ToString(Convert.ToInt32(tb_PWMG_DB10_1.Text), 2).PadLeft(8, '0');
                    PWMGDTL = PWMGDTL.Remove(2, 2).Insert(2, _dbBits.Substring(_dbBits.Length - 2, 2));
                    PWMGDTH = PWMGDTH + _dbBits.Substring(0, _dbBits.Length - 2).PadLeft(8, '0').Insert(4, "_");
                    _sbd.Append("PWMG0DTL = " + PWMGDTL + ";\r\n");
                    _sbd.Append("PWMG0DTH = " + PWMGDTH + ";\r\n");
                    // CB10_1 is split the same way, into CUBL bits 7 and 6 and eight CUBH bits.
                    // For 500, binary 111110100, CUBL stays 0b00_000000 and CUBH becomes
                    // 0b0111_1101, since 500 >> 2 = 125.
                    string _cbBits = Convert.ToString(Convert.ToInt32(tb_PWMG_CB10_1.Text), 2).PadLeft(8, '0');
                    PWMGCUBL = PWMGCUBL.Remove(2, 2).Insert(2, _cbBits.Substring(_cbBits.Length - 2, 2));
                    PWMGCUBH = PWMGCUBH + _cbBits.Substring(0, _cbBits.Length - 2).PadLeft(8, '0').Insert(4, "_");
                    _sbd.Append("PWMG0CUBL = " + PWMGCUBL + ";\r\n");
                    _sbd.Append("PWMG0CUBH = " + PWMGCUBH + ";");
                    tb_PWMGX_Code.Text = _sbd.ToString();
                }
                else if (cb_PWMGX_Timer.SelectedIndex == 1)
                {
                    // PWMG1 repeats the PWMG0 layout with its own register names; the PWMG2 branch
                    // below does the same.
                    if (cb_PWMG_ClockSource.Text.StartsWith("IHRC"))
                    {
                        _sbd.Append("$ PWMG1C Enable," + cb_PWMGX_PIN.Text + "," + cb_PWMG_ClockSource.Text + ";\r\n");
                    }
                    else
                    {
                        if (cb_PWMG_ClockSource.Text.Contains("EOSC"))
                        {
                            if (rd_PWMG_EOSC32K.IsChecked == true)
                            {
                                _sbd.Append("$ EOSCR Enable,32KHz;\r\n");
                            }
                            else if (rd_PWMG_EOSC1M.IsChecked == true)
                            {
                                _sbd.Append("$ EOSCR Enable,1MHz;\r\n");
                            }
                            else
                            {
                                _sbd.Append("$ EOSCR Enable,4MHz;\r\n");
                            }
                        }
                        _sbd.Append("$ PWMG1C Enable," + cb_PWMGX_PIN.Text + ",SYSCLK;\r\n");
                    }
                    //$ PWMG0S  /<1~64>, /<1~1024>;
                    _sbd.Append("$ PWMG1S /" + tb_PWMG_P.Text + ",/" + tb_PWMG_K.Text + ";\r\n");
                    //PWMG0DTL = 0bx00x_xxxx;
                    if (tb_PWMG_DB0.Text == "1")
                    {
                        PWMGDTL = PWMGDTL.Remove(4, 1).Insert(4, "1");
                    }
                    string _dbBits = Convert.ToString(Convert.ToInt32(tb_PWMG_DB10_1.Text), 2).PadLeft(8, '0');
                    PWMGDTL = PWMGDTL.Remove(2, 2).Insert(2, _dbBits.Substring(_dbBits.Length - 2, 2));
                    PWMGDTH = PWMGDTH + _dbBits.Substring(0, _dbBits.Length - 2).PadLeft(8, '0').Insert(4, "_");
                    _sbd.Append("PWMG1DTL = " + PWMGDTL + ";\r\n");
                    _sbd.Append("PWMG1DTH = " + PWMGDTH + ";\r\n");
                    string _cbBits = Convert.ToString(Convert.ToInt32(tb_PWMG_CB10_1.Text), 2).PadLeft(8, '0');
                    PWMGCUBL = PWMGCUBL.Remove(2, 2).Insert(2, _cbBits.Substring(_cbBits.Length - 2, 2));
                    PWMGCUBH = PWMGCUBH + _cbBits.Substring(0, _cbBits.Length - 2).PadLeft(8, '0').Insert(4, "_");
                    _sbd.Append("PWMG1CUBL = " + PWMGCUBL + ";\r\n");
                    _sbd.Append("PWMG1CUBH = " + PWMGCUBH + ";");
                    tb_PWMGX_Code.Text = _sbd.ToString();
                }
                else if (cb_PWMGX_Timer.SelectedIndex == 2)
                {
                    if (cb_PWMG_ClockSource.Text.StartsWith("IHRC"))
                    {
                        _sbd.Append("$ PWMG2C Enable," + cb_PWMGX_PIN.Text + "," + cb_PWMG_ClockSource.Text + ";\r\n");
                    }
                    else
                    {
                        if (cb_PWMG_ClockSource.Text.Contains("EOSC"))
                        {
                            if (rd_PWMG_EOSC32K.IsChecked == true)
                            {
                                _sbd.Append("$ EOSCR Enable,32KHz;\r\n");
                            }
                            else if (rd_PWMG_EOSC1M.IsChecked == true)
                            {
                                _sbd.Append("$ EOSCR Enable,1MHz;\r\n");
                            }
                            else
                            {
                                _sbd.Append("$ EOSCR Enable,4MHz;\r\n");
                            }
                        }
                        _sbd.Append("$ PWMG2C Enable," + cb_PWMGX_PIN.Text + ",SYSCLK;\r\n");
                    }
                    _sbd.Append("$ PWMG2S /" + tb_PWMG_P.Text + ",/" + tb_PWMG_K.Text + ";\r\n");

                    //PWMG0DTL = 0bx00x_xxxx;
                    if (tb_PWMG_DB0.Text == "1")
                    {
                        PWMGDTL = PWMGDTL.Remove(4, 1).Insert(4, "1");
                    }
                    string _dbBits = Convert.ToString(Convert.ToInt32(tb_PWMG_DB10_1.Text), 2).PadLeft(8, '0');
                    PWMGDTL = PWMGDTL.Remove(2, 2).Insert(2, _dbBits.Substring(_dbBits.Length - 2, 2));
                    PWMGDTH = PWMGDTH + _dbBits.Substring(0, _dbBits.Length - 2).PadLeft(8, '0').Insert(4, "_");
                    _sbd.Append("PWMG2DTL = " + PWMGDTL + ";\r\n");
                    _sbd.Append("PWMG2DTH = " + PWMGDTH + ";\r\n");
                    string _cbBits = Convert.ToString(Convert.ToInt32(tb_PWMG_CB10_1.Text), 2).PadLeft(8, '0');
                    PWMGCUBL = PWMGCUBL.Remove(2, 2).Insert(2, _cbBits.Substring(_cbBits.Length - 2, 2));
                    PWMGCUBH = PWMGCUBH + _cbBits.Substring(0, _cbBits.Length - 2).PadLeft(8, '0').Insert(4, "_");
                    _sbd.Append("PWMG2CUBL = " + PWMGCUBL + ";\r\n");
                    _sbd.Append("PWMG2CUBH = " + PWMGCUBH + ";");
                    tb_PWMGX_Code.Text = _sbd.ToString();
                }
                else if (cb_PWMGX_Timer.SelectedIndex == 3)
                {
                    //$ LPWMGCLK Enable, /<1~64>, [IHRC|IHRC*2|SYSCLK];
                    if (cb_PWMG_ClockSource.Text.StartsWith("IHRC"))
                    {
                        // The LPWMG generators take the P prescaler in the LPWMGCLK statement
                        // instead of a per-generator S statement, and no K value is written,
                        // matching the hidden K field.
                        _sbd.Append("$ LPWMGCLK Enable,/" + tb_PWMG_P.Text + "," + cb_PWMG_ClockSource.Text + ";\r\n");
                    }
                    else
                    {
                        if (cb_PWMG_ClockSource.Text.Contains("EOSC"))
                        {
                            if (rd_PWMG_EOSC32K.IsChecked == true)
                            {
                                _sbd.Append("$ EOSCR Enable,32KHz;\r\n");
                            }
                            else if (rd_PWMG_EOSC1M.IsChecked == true)
                            {
                                _sbd.Append("$ EOSCR Enable,1MHz;\r\n");
                            }
                            else
                            {
                                _sbd.Append("$ EOSCR Enable,4MHz;\r\n");
                            }
                        }
                        _sbd.Append("$ LPWMGCLK Enable,/" + tb_PWMG_P.Text + ",SYSCLK;\r\n");
                    }
                    // The per-generator control line names only the generator and the pin. The
                    // duty registers carry the generator number, while the bound registers are
                    // written under the single LPWMGCUBL and LPWMGCUBH names for every LPWMG
                    // choice.
                    _sbd.Append("$ LPWMG0C LPWMG0," + cb_PWMGX_PIN.Text + ";\r\n");

                    //PWMG0DTL = 0bx00x_xxxx;
                    if (tb_PWMG_DB0.Text == "1")
                    {
                        PWMGDTL = PWMGDTL.Remove(4, 1).Insert(4, "1");
                    }
                    string _dbBits = Convert.ToString(Convert.ToInt32(tb_PWMG_DB10_1.Text), 2).PadLeft(8, '0');
                    PWMGDTL = PWMGDTL.Remove(2, 2).Insert(2, _dbBits.Substring(_dbBits.Length - 2, 2));
                    PWMGDTH = PWMGDTH + _dbBits.Substring(0, _dbBits.Length - 2).PadLeft(8, '0').Insert(4, "_");
                    _sbd.Append("LPWMG0DTL = " + PWMGDTL + ";\r\n");
                    _sbd.Append("LPWMG0DTH = " + PWMGDTH + ";\r\n");
                    string _cbBits = Convert.ToString(Convert.ToInt32(tb_PWMG_CB10_1.Text), 2).PadLeft(8, '0');
                    PWMGCUBL = PWMGCUBL.Remove(2, 2).Insert(2, _cbBits.Substring(_cbBits.Length - 2, 2));
                    PWMGCUBH = PWMGCUBH + _cbBits.Substring(0, _cbBits.Length - 2).PadLeft(8, '0').Insert(4, "_");
                    _sbd.Append("LPWMGCUBL = " + PWMGCUBL + ";\r\n");
                    _sbd.Append("LPWMGCUBH = " + PWMGCUBH + ";");
                    tb_PWMGX_Code.Text = _sbd.ToString();
                }
                else if (cb_PWMGX_Timer.SelectedIndex == 4)
                {
                    //$ LPWMGCLK Enable, /<1~64>, [IHRC|IHRC*2|SYSCLK];
                    if (cb_PWMG_ClockSource.Text.StartsWith("IHRC"))
                    {
                        _sbd.Append("$ LPWMGCLK Enable,/" + tb_PWMG_P.Text + "," + cb_PWMG_ClockSource.Text + ";\r\n");
                    }
                    else
                    {
                        if (cb_PWMG_ClockSource.Text.Contains("EOSC"))
                        {
                            if (rd_PWMG_EOSC32K.IsChecked == true)
                            {
                                _sbd.Append("$ EOSCR Enable,32KHz;\r\n");
                            }
                            else if (rd_PWMG_EOSC1M.IsChecked == true)
                            {
                                _sbd.Append("$ EOSCR Enable,1MHz;\r\n");
                            }
                            else
                            {
                                _sbd.Append("$ EOSCR Enable,4MHz;\r\n");
                            }
                        }
                        _sbd.Append("$ LPWMGCLK Enable,/" + tb_PWMG_P.Text + ",SYSCLK;\r\n");
                    }
                    _sbd.Append("$ LPWMG1C LPWMG1," + cb_PWMGX_PIN.Text + ";\r\n");

                    //PWMG0DTL = 0bx00x_xxxx;
                    if (tb_PWMG_DB0.Text == "1")
                    {
                        PWMGDTL = PWMGDTL.Remove(4, 1).Insert(4, "1");
                    }
                    string _dbBits = Convert.ToString(Convert.ToInt32(tb_PWMG_DB10_1.Text), 2).PadLeft(8, '0');
                    PWMGDTL = PWMGDTL.Remove(2, 2).Insert(2, _dbBits.Substring(_dbBits.Length - 2, 2));
                    PWMGDTH = PWMGDTH + _dbBits.Substring(0, _dbBits.Length - 2).PadLeft(8, '0').Insert(4, "_");
                    _sbd.Append("LPWMG1DTL = " + PWMGDTL + ";\r\n");
                    _sbd.Append("LPWMG1DTH = " + PWMGDTH + ";\r\n");
                    string _cbBits = Convert.ToString(Convert.ToInt32(tb_PWMG_CB10_1.Text), 2).PadLeft(8, '0');
                    PWMGCUBL = PWMGCUBL.Remove(2, 2).Insert(2, _cbBits.Substring(_cbBits.Length - 2, 2));
                    PWMGCUBH = PWMGCUBH + _cbBits.Substring(0, _cbBits.Length - 2).PadLeft(8, '0').Insert(4, "_");
                    _sbd.Append("LPWMGCUBL = " + PWMGCUBL + ";\r\n");
                    _sbd.Append("LPWMGCUBH = " + PWMGCUBH + ";");
                    tb_PWMGX_Code.Text = _sbd.ToString();
                }
                else
                {
                    if (cb_PWMG_ClockSource.Text.StartsWith("IHRC"))
                    {
                        _sbd.Append("$ LPWMGCLK Enable,/" + tb_PWMG_P.Text + "," + cb_PWMG_ClockSource.Text + ";\r\n");
                    }
                    else
                    {
                        if (cb_PWMG_ClockSource.Text.Contains("EOSC"))
                        {
                            if (rd_PWMG_EOSC32K.IsChecked == true)
                            {
                                _sbd.Append("$ EOSCR Enable,32KHz;\r\n");
                            }
                            else if (rd_PWMG_EOSC1M.IsChecked == true)
                            {
                                _sbd.Append("$ EOSCR Enable,1MHz;\r\n");
                            }
                            else
                            {
                                _sbd.Append("$ EOSCR Enable,4MHz;\r\n");
                            }
                        }
                        _sbd.Append("$ LPWMGCLK Enable,/" + tb_PWMG_P.Text + ",SYSCLK;\r\n");
                    }
                    _sbd.Append("$ LPWMG2C LPWMG2," + cb_PWMGX_PIN.Text + ";\r\n");

                    //PWMG0DTL = 0bx00x_xxxx;
                    if (tb_PWMG_DB0.Text == "1")
                    {
                        PWMGDTL = PWMGDTL.Remove(4, 1).Insert(4, "1");
                    }
                    string _dbBits = Convert.ToString(Convert.ToInt32(tb_PWMG_DB10_1.Text), 2).PadLeft(8, '0');
                    PWMGDTL = PWMGDTL.Remove(2, 2).Insert(2, _dbBits.Substring(_dbBits.Length - 2, 2));
                    PWMGDTH = PWMGDTH + _dbBits.Substring(0, _dbBits.Length - 2).PadLeft(8, '0').Insert(4, "_");
                    _sbd.Append("LPWMG2DTL = " + PWMGDTL + ";\r\n");
                    _sbd.Append("LPWMG2DTH = " + PWMGDTH + ";\r\n");
                    string _cbBits = Convert.ToString(Convert.ToInt32(tb_PWMG_CB10_1.Text), 2).PadLeft(8, '0');
                    PWMGCUBL = PWMGCUBL.Remove(2, 2).Insert(2, _cbBits.Substring(_cbBits.Length - 2, 2));
                    PWMGCUBH = PWMGCUBH + _cbBits.Substring(0, _cbBits.Length - 2).PadLeft(8, '0').Insert(4, "_");
                    _sbd.Append("LPWMGCUBL = " + PWMGCUBL + ";\r\n");
                    _sbd.Append("LPWMGCUBH = " + PWMGCUBH + ";");
                    tb_PWMGX_Code.Text = _sbd.ToString();
                }
                return;
            }
            else
            {
                if (App.ObjZhSc == true)
                {
                    MessageBox.Show("无法取到符合要求的值！", "提示：");
                }
                else
                {
                    MessageBox.Show("Can't get the desired value!", "Msg:");
                }
            }
        }

        /// <summary>
        /// Empties all PWMG result boxes and resets their colours to white and black. It is used at
        /// the start of the calculate handler, on validation failures and by the clear button.
        /// </summary>
        private void Clear_PWMGX()
        {
            tb_PWMG_DB0.Clear();
            tb_PWMG_DB10_1.Clear();
            tb_PWMG_RealPWMDuty.Clear();
            tb_PWMG_PWMDuty_err.Clear();
            tb_PWMG_P.Clear();
            tb_PWMG_K.Clear();
            tb_PWMG_CB10_1.Clear();
            tb_PWMG_RealFrequency.Clear();
            tb_PWMG_Frequency_err.Clear();
            tb_PWMGX_Code.Clear();

            tb_PWMG_RealFrequency.Background = new SolidColorBrush(Colors.White);
            tb_PWMG_RealFrequency.Foreground = new SolidColorBrush(Colors.Black);
            tb_PWMG_Frequency_err.Background = new SolidColorBrush(Colors.White);
            tb_PWMG_Frequency_err.Foreground = new SolidColorBrush(Colors.Black);
            tb_PWMG_RealPWMDuty.Background = new SolidColorBrush(Colors.White);
            tb_PWMG_RealPWMDuty.Foreground = new SolidColorBrush(Colors.Black);
            tb_PWMG_PWMDuty_err.Background = new SolidColorBrush(Colors.White);
            tb_PWMG_PWMDuty_err.Foreground = new SolidColorBrush(Colors.Black);

        }

        private void btn_Clear_PWMGXPWM_Click(object sender, RoutedEventArgs e)
        {
            Clear_PWMGX();
        }

        /// <summary>
        /// Rebuilds the PWMG clock-source list: either nine IHRC entries, or six EOSC-based entries
        /// with no bare EOSC. Both orders match the index branches in btn_Cal_PWMGXPWM_Click.
        /// Clearing the items drops the previous choice.
        /// </summary>
        private void cb_PWMG_SysclkSource_DropDownClosed(object sender, EventArgs e)
        {
            if (cb_PWMG_SysclkSource.Text == "IHRC")
            {
                cb_PWMG_ClockSource.Items.Clear();
                cb_PWMG_ClockSource.Items.Add("IHRC");
                cb_PWMG_ClockSource.Items.Add("IHRC*2");
                cb_PWMG_ClockSource.Items.Add("SYSCLK（IHRC）");
                cb_PWMG_ClockSource.Items.Add("SYSCLK（IHRC/2）");
                cb_PWMG_ClockSource.Items.Add("SYSCLK（IHRC/4）");
                cb_PWMG_ClockSource.Items.Add("SYSCLK（IHRC/8）");
                cb_PWMG_ClockSource.Items.Add("SYSCLK（IHRC/16）");
                cb_PWMG_ClockSource.Items.Add("SYSCLK（IHRC/32）");
                cb_PWMG_ClockSource.Items.Add("SYSCLK（IHRC/64）");
            }
            else
            {
                cb_PWMG_ClockSource.Items.Clear();
                cb_PWMG_ClockSource.Items.Add("IHRC");
                cb_PWMG_ClockSource.Items.Add("IHRC*2");
                cb_PWMG_ClockSource.Items.Add("SYSCLK（EOSC）");
                cb_PWMG_ClockSource.Items.Add("SYSCLK（EOSC/2）");
                cb_PWMG_ClockSource.Items.Add("SYSCLK（EOSC/4）");
                cb_PWMG_ClockSource.Items.Add("SYSCLK（EOSC/8）");
            }
        }

        /// <summary>
        /// Only the system-clock list gains EOSC here. The clock-source list switches to EOSC
        /// entries once EOSC is chosen and the drop-down closes.
        /// </summary>
        private void ck_PWMG_EOSC_Enable_Checked(object sender, RoutedEventArgs e)
        {
            panel_PWMG_EOSC.Visibility = Visibility.Visible;
            cb_PWMG_SysclkSource.Items.Add("EOSC");
        }

        /// <summary>
        /// Hides the crystal panel, removes EOSC from the system-clock list and forces IHRC. It
        /// then rebuilds the clock list through the drop-down handler, which ignores its null
        /// arguments.
        /// </summary>
        private void ck_PWMG_EOSC_Enable_Unchecked(object sender, RoutedEventArgs e)
        {
            panel_PWMG_EOSC.Visibility = Visibility.Collapsed;
            cb_PWMG_SysclkSource.Items.Remove("EOSC");
            cb_PWMG_SysclkSource.SelectedIndex = 0;
            cb_PWMG_SysclkSource_DropDownClosed(null, null);
        }
        #endregion

        #region PWMG0-2界面输入限制
        /// <summary>
        /// Same keystroke filter as the TMX IHRC box: only all-digit or all-unit-letter input
        /// reaches the box, keeping the K and M expansion to whole numbers.
        /// </summary>
        private void tb_PWMG_IHRC_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            Regex _rex_letter = new Regex(@"^[kKmM]+$");
            Regex _rex_number = new Regex("^[0-9]*$");   //匹配非负整数（正整数 + 0）。
            if (!_rex_letter.IsMatch(e.Text) && !_rex_number.IsMatch(e.Text))
            {
                e.Handled = true;
            }
            else
                e.Handled = false;
        }
        /// <summary>
        /// Same duty filter as the TMX tab. A lone leading 0 is replaced by the next digit, a dot
        /// typed into an empty box becomes 0., and a second dot is refused.
        /// </summary>
        private void tb_PWMG_PWMDuty_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            TextBox _tb = sender as TextBox;
            if (_tb.Text.StartsWith("0") && _tb.Text.Length == 1)
            {
                if (e.Text == "0")
                {
                    e.Handled = true;
                    return;
                }
                else if (e.Text == ".")
                {
                    e.Handled = false;
                }
                else
                {
                    _tb.Text = "";
                }
            }
            if (_tb.Text.Length == 0 && e.Text == ".")
            {
                e.Handled = true;
                _tb.Text = "0.";
                // 光标移至最后一位
                _tb.SelectionStart = _tb.Text.Length;
                return;
            }
            if (string.IsNullOrWhiteSpace(_tb.Text) || _tb.Text.Contains("."))
            {
                if (e.Text == ".")
                {
                    e.Handled = true;
                    return;
                }
            }

            if (System.Text.RegularExpressions.Regex.IsMatch(e.Text, "[^\\d+\\.{0,1}\\d+]+"))
            {
                e.Handled = true;
                return;
            }
        }

        /// <summary>
        /// A trailing dot is removed on losing focus, so 7. becomes 7 before parsing.
        /// </summary>
        private void tb_PWMG_PWMDuty_LostFocus(object sender, RoutedEventArgs e)
        {
            TextBox tb_Temp = sender as TextBox;
            if (tb_Temp.Text.EndsWith(".") == true)
            {
                tb_Temp.Text = tb_Temp.Text.Remove(tb_Temp.Text.Length - 1, 1);
            }
        }

        /// <summary>
        /// Left empty, so the PWMG frequency box takes any typed text. The TryParse step in the
        /// calculate handler is what turns a bad value into a message.
        /// </summary>
        private void tb_PWMG_Frequency_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {

        }
        #endregion

        /// <summary>
        /// Shows the K prescaler label and box only for PWMG0 to PWMG2. For LPWMG choices they are
        /// hidden but keep their layout space, since the LPWMG code writes no K value.
        /// </summary>
        private void cb_PWMGX_Timer_DropDownClosed(object sender, EventArgs e)
        {
            if (cb_PWMGX_Timer.SelectedIndex <= 2)
            {
                tb_K.Visibility = Visibility.Visible;
                tb_PWMG_K.Visibility = Visibility.Visible;
            }
            else
            {
                tb_K.Visibility = Visibility.Hidden;
                tb_PWMG_K.Visibility = Visibility.Hidden;
            }
        }
    }
}
