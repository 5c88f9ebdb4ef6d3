/*
 * Converts a clock, target frequency and duty into PWMG divider and compare values, and converts
 * those values back into frequency and duty. Cal_PWMGCUB scales the clock counts per period below
 * 1024 with P (and K on the 16-bit series), then sets CB10_1 and the half-count duty pair
 * DB10_1/DB0. Cal_RealFrequency and Cal_RealDuty apply the inverse formulas, and a null result
 * marks an unreachable frequency.
 */
using System;

namespace MiniC_Cal
{
    class PWMGXPWM
    {

        /// <summary>
        /// PWMGCUB
        /// </summary>
        /// <param name="clock">CLK</param>
        /// <param name="frequency">周波数（単位Hz）</param>
        /// <param name="TM">TMXPWM:TM0,TM1,TM2,TM3 , TMFC:TM10,TM11,TM12,TM13,TM20,TM21,TM23,TM30,TM31,TM32,TM33</param>
        /// <param name="serie">32bit:LPWMGx,16bit:PWMGx</param>
        /// <param name="duty">デューティー比％（単位%） 0-1</param>
        /// <returns>PWMGCUB</returns>
        public PWMGX Cal_PWMGCUB(double clock, double frequency, TimerE TM, Series serie, double duty)
        {

            PWMGX R = new PWMGX();
            //初期化
            R.P=1;
            R.K=1;
            R.CB10_1 = 0;

            double tmfc = clock / frequency;

            //最小値判定
            if (tmfc < 2)
            {
                return null;//周波数が高すぎ
            }


            //分割比決定
            //extP

            if (serie == Series.LPWMGx)//LPWMGx
            {

                // Halves tmfc and doubles P at most seven times, so P tops out at 128; e.g. 20 MHz
                // at 1 kHz gives 20000 counts, reduced to 625 with P = 32, so CB10_1 = 624.
                for (int i = 0; i < 7; i++)
                {
                    if (tmfc > 1024)
                    {
                        R.P = R.P * 2;
                        tmfc = tmfc / 2;
                    }
                }

                if (tmfc > 1024)
                {
                    return null;//周波数が低すぎ
                }

                //CB10_1設定（8-1023）
                R.CB10_1 = Math.Round(tmfc) - 1;
            }
            else//PWMGx
            {
                //clockSelect
                for (int i = 0; i < 3; i++)
                {
                    // Divides by 4 at most three times, so P is 1, 4, 16 or 64 before K takes
                    // over.
                    if (tmfc > 1024)
                    {
                        R.P = R.P * 4;
                        tmfc = tmfc / 4;
                    }
                }


                //extK
                // 2inc
                for (int i = 0; i < 31; i++)
                {
                    // K grows by one, up to 32, until tmfc / K fits in 1024; e.g. 20 MHz at 100 Hz
                    // leaves 3125 after P = 64, and K = 4 brings it to 781.25, so CB10_1 = 780.
                    if (tmfc / R.K > 1024)
                    {
                        R.K = R.K + 1;
                    }
                }
                //extK
                tmfc = tmfc / R.K;
                if (tmfc > 1024)
                {
                    return null;//周波数が低すぎ
                }

                //CB10_1設定（8-1023）
                R.CB10_1 = Math.Round(tmfc) - 1;

            }
            //DB
            if (tmfc <= 1024)
            {

                // Duty applies to the unrounded tmfc, and the fraction picks a half-count step so
                // that DB10_1 + 0.5·DB0 + 0.5 lands nearest carry: 312.5 gives 312 and 0, 312.1
                // gives 311 and 1 (312), 312.9 gives 312 and 1 (313).
                double carry = tmfc * duty;
                double carryAmari = carry % 1;

                //端数判定
                if (.25 < carryAmari && carryAmari < 0.75)
                {
                    R.DB0 = 0;
                    R.DB10_1 = (int)carry;
                }
                else
                {
                    R.DB0 = 1;
                    //繰り下がり
                    if (carryAmari <= 0.25)
                        R.DB10_1 = (int)carry - 1;
                    else
                        R.DB10_1 = (int)carry;
                }

                // A carry under 0.25, as from a duty near zero, would give -1, so the lowest
                // setting is used instead.
                if (R.DB10_1 < 0)//恐らくTBの切捨て処理になる
                {
                    R.DB0 = 0;
                    R.DB10_1 = 0;//恐らくTBの切捨て処理になる
                }

            }

            return R;
        }



        /// <summary>
        /// TMFC実際に設定されている周波数Hz
        /// </summary>
        /// <param name="clock">CLK Hz</param>
        /// <param name="TM">TMXの種類</param>
        /// <param name="serie">LPWMGx or PWMGx</param>
        /// <param name="P">P</param>
        /// <param name="K">K default 1</param>
        /// <param name="CB">CB10_1 9-1023</param>
        /// <returns>TMFC実際に設定されている周波数Hz</returns>
        public double Cal_RealFrequency(double clock, TimerE TM, Series serie, double P, double K, double CB)
        {
            double tmfc;
            if (serie == Series.LPWMGx)
            {
                // The 32-bit series has no K; e.g. 20 MHz / (32 × 625) = 1000 Hz, rounded to four
                // decimals with halves away from zero.
                tmfc = clock / (P * (CB + 1));
            }
            else
            {
                tmfc = clock / (P * K * (CB + 1));
            }
            return Math.Round(tmfc, 4, MidpointRounding.AwayFromZero);
        }


        /// <summary>
        /// PWMGCUBから算出出来るデューティーを取得します
        /// </summary>
        /// <param name="DB10_1"></param>
        /// <param name="DB0"></param>
        /// <param name="CB10_1"></param>
        /// <returns>１００になるとデューティーを１００％でHIの状態を維持する</returns>
        public double Cal_RealDuty(int DB10_1, double DB0, double CB10_1)
        {
            // Gives a percentage: DB10_1 = 312, DB0 = 0, CB10_1 = 624 gives 312.5 / 625, i.e. 50.
            return Math.Round((DB10_1 + DB0 * .5 + .5) / (CB10_1 + 1), 4, MidpointRounding.AwayFromZero) * 100;
        }

    }
    class PWMGX
    {
        /// <summary>
        /// PWMGCUB
        /// </summary>
        public double P { get; set; }
        public double K { get; set; }
        public double CB10_1 { get; set; }
        public double DB0 { get; set; }
        public int DB10_1 { get; set; }
    }
    /// <summary>
    /// The PWM generator passed to the PWMG calculations.
    /// </summary>
    enum TimerE
    {
        PWMG0
    }
    /// <summary>
    /// 16bit:PWMGx, 32bit:LPWMGx
    /// </summary>
    enum Series
    {
        PWMGx,
        LPWMGx
    }
}
