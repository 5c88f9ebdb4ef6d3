/*
 * Turns a clock, target frequency and duty into a prescaler S1, divider S2 and count TMB, and
 * turns such settings back into frequency and duty. Cal_TMXB_TMXS serves a counter of 2^ratio
 * steps with TMB derived from the duty, read back by Cal_Frequenty and Cal_Duty. Cal_TMXB_TMFC
 * uses TMB as a half-period count, read back by Cal_TMFC_Real. A null result marks an unreachable
 * frequency.
 */
using System;

namespace MiniC_Cal
{
    class TMXPWM
    {
        /// <summary>
        /// //周波数と比率を入力から分周比、分周値を算出およびデューティー比の例外処理
        /// </summary>
        /// <param name="Clock"></param>
        /// <param name="TM"></param>
        /// <param name="ratio">カウント上限値</param>
        /// <param name="Duty"></param>
        /// <param name="Frequency"></param>
        /// <returns></returns>
        public TMX Cal_TMXB_TMXS(double Clock, Timer TM, double ratio, double Duty, double Frequency)
        {
            TMX R = new TMX();

            // The counter runs 2^ratio steps per period; e.g. ratio 8 gives 256, and a duty of 0.5
            // gives TMB = round(128 - 1) = 127, which Cal_Duty reads back as 128 / 256 = 50.
            double cal_tmb = Math.Pow(2, ratio);
            //デューティー計算（strict modeのためdoubleで演算後roundでdouble出力）
            if (Duty == 0)
            {//デューティー比が「０」のときはTMB、TMFCともに「０」
                R.TMB = 0;
            }
            else
            {
                // Clamped to 0, as in the PWMG calculation, so a very small duty gives no -1.
                R.TMB = Math.Max(0, Math.Round(Duty * cal_tmb - 1));
            }

            //分周比計算
            double cal = (Clock / cal_tmb) / Frequency;
            // cal is the division still needed after the counter, and the branches try S1 = 1, 4,
            // 16, 64 in turn, taking the first where S2 stays at or below 32. E.g. 16 MHz, ratio
            // 8, 1 kHz: cal = 62.5, so S1 = 4 and S2 = round(15.625) = 16, read back as 976.5625
            // Hz.
            if (cal < 1)
            {
                return null;//周波数が高すぎ
            }

            if (cal <= 32)
            {
                R.S1 = 1;
                R.S2 = Math.Round(cal);
            }
            else if ((cal / 4) <= 32)
            {
                R.S1 = 4;
                R.S2 = Math.Round(cal / 4);
            }
            else if ((cal / 16) <= 32)
            {
                R.S1 = 16;
                R.S2 = Math.Round(cal / 16);
            }
            else if ((cal / 64) <= 32)
            {
                R.S1 = 64;
                R.S2 = Math.Round(cal / 64);
            }
            else{
                // Beyond 64 × 32 = 2048, no prescaler fits and the frequency is too low.
                R = null;
            }
            return R;
        }


        public TMX Cal_TMXB_TMFC(double Clock, double Frequency)
        {
            TMX R = new TMX();
            R.S1 = 1;
            R.S2 = 0;

            //TMFCレジスタの計算
            double TMFC = (Clock / Frequency) / 2;

            //最小値判定
            if (TMFC < 1)
            {
                return null;//周波数が高すぎ
            }



            // TMFC is clock counts per half period. Each band's bound is 8192 times its S1, so the
            // scaled count stays under 32 × 256 and the loop always finds the smallest S2 bringing
            // it under 256. E.g. 16 MHz at 1 kHz: TMFC = 8000, S1 = 1, 8000 / 31 is still 258, so
            // S2 = 32 and TMB = 249.
            if (TMFC < 8192)
            {
                R.S1 = 1;
                for (int i = 1; i <= 32; i++)
                {
                    if ((TMFC / i) < 256)
                    {
                        R.S2 = i;
                        R.TMB = Math.Round(TMFC / i) - 1;
                        break;
                    }
                }
            }
            else if (TMFC < 32768)
            {
                R.S1 = 4;
                double tTMFC = TMFC / 4;
                for (int i = 1; i <= 32; i++)
                {
                    if ((tTMFC / i) < 256)
                    {
                        R.S2 = i;
                        R.TMB = Math.Round(tTMFC / i) - 1;
                        break;
                    }
                }
            }
            else if (TMFC < 131072)
            {
                R.S1 = 16;
                double tTMFC = TMFC / 16;
                for (int i = 1; i <= 32; i++)
                {
                    if ((tTMFC / i) < 256)
                    {
                        R.S2 = i;
                        R.TMB = Math.Round(tTMFC / i) - 1;
                        break;
                    }
                }
            }
            else if (TMFC < 524288)
            {
                R.S1 = 64;
                double tTMFC = TMFC / 64;
                for (int i = 1; i <= 32; i++)
                {
                    if ((tTMFC / i) < 256)
                    {
                        R.S2 = i;
                        R.TMB = Math.Round(tTMFC / i) - 1;
                        break;
                    }
                }
            }
            else
            {
                // From 524288 upward, even S1 = 64, S2 = 32 and 256 counts fall short, so null
                // reports a frequency too low.
                R = null;
            }

            return R;
        }

        /// <summary>
        /// TMFCから実際の周波数を
        /// </summary>
        /// <param name="Clock"></param>
        /// <param name="tmx"></param>
        /// <returns></returns>
        public double Cal_TMFC_Real(double Clock, TMX tmx)
        {
            // The example above reads back as 16 MHz / (2 × 250 × 1 × 32) = 1000 Hz, with no
            // rounding here.
            return Clock / (2 * (tmx.TMB + 1) * tmx.S1 * tmx.S2);
        }



        /// <summary>
        /// デューティー比の算出
        /// </summary>
        /// <param name="ratio">TMXB</param>
        /// <param name="tmxb">TBの値</param>
        /// <returns>デューティー</returns>
        public double Cal_Duty(double ratio, double tmxb)
        {
            double cal_tmb = Math.Pow(2, ratio);
            double duty = 0;
            // A TMB of 0 reads as 0 %, including one clamped to 0 from a very small duty; other
            // values give (tmxb + 1) / 2^ratio as a percentage.
            if (tmxb == 0)
            {//デューティー比が「０」のときはTMB、TMFCともに「０」
                duty = 0;
            }
            else
            {
                duty = Math.Round((tmxb + 1) / cal_tmb, 4, MidpointRounding.AwayFromZero) * 100;
            }
            return duty;
        }

        /// <summary>
        /// 周波数取得
        /// </summary>
        /// <param name="Clock"></param>
        /// <param name="Ratio"></param>
        /// <param name="S1"></param>
        /// <param name="S2"></param>
        /// <returns></returns>
        public double Cal_Frequenty(double Clock, double Ratio, double S1, double S2)
        {
            double cal_tmb = Math.Pow(2, Ratio);
            return Math.Round(Clock / (cal_tmb * S1 * S2), 4, MidpointRounding.AwayFromZero);
        }

    }
    /// <summary>
    /// Carries TMB, S1 and S2 between the calculations and their readbacks.
    /// </summary>
    class TMX
    {
        public double TMB { get; set; }
        public double S1 { get; set; }
        public double S2 { get; set; }
    }
    /// <summary>
    /// The timers the TM2/TM3 tab calculates for.
    /// </summary>
    enum Timer
    {
        TM2,
        TM3
    }
}
