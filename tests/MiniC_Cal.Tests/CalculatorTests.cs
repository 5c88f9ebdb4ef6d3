/*
 * Checks the timer PWM and PWMG calculators by round trip. Register values are computed from a
 * clock, target frequency and duty, then fed back into the real-frequency and real-duty functions.
 * Targets the hardware cannot reach must give null.
 */
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MiniC_Cal.Tests
{
    public class TmxPwmTests
    {
        readonly TMXPWM tmx = new TMXPWM();

        [Fact]
        public void PwmFromFrequencyAndDuty()
        {
            // At 16 MHz with an 8-bit counter the period is 4 × 16 × 256 = 16384 clocks, so the
            // real frequency is 976.5625 Hz, not 1000. TMB 127 covers 128 of 256 steps, which is
            // 50%.
            TMX r = tmx.Cal_TMXB_TMXS(16000000, Timer.TM2, 8, 0.5, 1000);
            Assert.Equal(new[] { 127.0, 4, 16 }, new[] { r.TMB, r.S1, r.S2 });
            Assert.Equal(976.5625, tmx.Cal_Frequenty(16000000, 8, r.S1, r.S2));
            Assert.Equal(50, tmx.Cal_Duty(8, r.TMB));
        }

        [Fact]
        public void ZeroDutyGivesZeroCount()
        {
            // A zero duty gives a zero count and reads back as 0%, not as one 1/256 step.
            TMX r = tmx.Cal_TMXB_TMXS(16000000, Timer.TM3, 8, 0, 1000);
            Assert.Equal(0, r.TMB);
            Assert.Equal(0, tmx.Cal_Duty(8, r.TMB));
        }

        [Theory]
        [InlineData(100000)]
        [InlineData(10)]
        public void PwmOutOfReachGivesNull(double frequency)
        {
            // 100 kHz is above 16000000 / 256 = 62500 Hz, the fastest an 8-bit period allows, and
            // 10 Hz is too slow to reach.
            Assert.Null(tmx.Cal_TMXB_TMXS(16000000, Timer.TM2, 8, 0.5, frequency));
        }

        [Theory]
        [InlineData(100000, 1, 1, 79)]
        [InlineData(800, 4, 10, 249)]
        [InlineData(100, 16, 20, 249)]
        [InlineData(20, 64, 25, 249)]
        public void PeriodTakesTheFirstPrescalerThatFits(double frequency, double s1, double s2, double tmb)
        {
            // Each expected set satisfies 16000000 / (2 × S1 × S2 × (TMB + 1)) = frequency. For
            // example, 2 × 4 × 10 × 250 = 20000 gives 800 Hz, so the real frequency reads back
            // exactly.
            TMX r = tmx.Cal_TMXB_TMFC(16000000, frequency);
            Assert.Equal(new[] { s1, s2, tmb }, new[] { r.S1, r.S2, r.TMB });
            Assert.Equal(frequency, tmx.Cal_TMFC_Real(16000000, r));
        }

        [Theory]
        [InlineData(16000000)]
        [InlineData(10)]
        public void PeriodOutOfReachGivesNull(double frequency)
        {
            Assert.Null(tmx.Cal_TMXB_TMFC(16000000, frequency));
        }
    }

    public class PwmgxPwmTests
    {
        readonly PWMGXPWM pwmg = new PWMGXPWM();

        [Fact]
        public void PwmgRegistersAndRealValues()
        {
            // Frequency is clock / (P × K × (CB + 1)), here 16000000 / (16 × 1 × 1000) = 1000 Hz.
            // The count 499 plus the half step DB0 reads back as 50%.
            PWMGX r = pwmg.Cal_PWMGCUB(16000000, 1000, TimerE.PWMG0, Series.PWMGx, 0.5);
            Assert.Equal(new[] { 16.0, 1, 999, 1, 499 }, new[] { r.P, r.K, r.CB10_1, r.DB0, r.DB10_1 });
            Assert.Equal(1000, pwmg.Cal_RealFrequency(16000000, TimerE.PWMG0, Series.PWMGx, r.P, r.K, r.CB10_1));
            Assert.Equal(50, pwmg.Cal_RealDuty(r.DB10_1, r.DB0, r.CB10_1));
        }

        [Fact]
        public void PwmgxPrescalesBy4AndLpwmgxBy2()
        {
            // Both give 1000 Hz at 1.5 MHz: 1500000 / (4 × 375) and 1500000 / (2 × 750).
            PWMGX g = pwmg.Cal_PWMGCUB(1500000, 1000, TimerE.PWMG0, Series.PWMGx, 0.5);
            PWMGX l = pwmg.Cal_PWMGCUB(1500000, 1000, TimerE.PWMG0, Series.LPWMGx, 0.5);
            Assert.Equal(new[] { 4.0, 374 }, new[] { g.P, g.CB10_1 });
            Assert.Equal(new[] { 2.0, 749 }, new[] { l.P, l.CB10_1 });
        }

        [Fact]
        public void OnlyPwmgxHasTheKDivider()
        {
            PWMGX g = pwmg.Cal_PWMGCUB(16000000, 100, TimerE.PWMG0, Series.PWMGx, 0.5);
            Assert.Equal(new[] { 64.0, 3, 832 }, new[] { g.P, g.K, g.CB10_1 });
            // LPWMGx cannot reach 100 Hz from 16 MHz, and its real frequency ignores K. PWMGx does
            // use K: 1000 / (1 × 5 × 10) = 20.
            Assert.Null(pwmg.Cal_PWMGCUB(16000000, 100, TimerE.PWMG0, Series.LPWMGx, 0.5));
            Assert.Equal(pwmg.Cal_RealFrequency(1000, TimerE.PWMG0, Series.LPWMGx, 1, 1, 9), pwmg.Cal_RealFrequency(1000, TimerE.PWMG0, Series.LPWMGx, 1, 5, 9));
            Assert.Equal(20, pwmg.Cal_RealFrequency(1000, TimerE.PWMG0, Series.PWMGx, 1, 5, 9));
        }

        [Fact]
        public void FrequencyAboveHalfTheClockGivesNull()
        {
            Assert.Null(pwmg.Cal_PWMGCUB(16000000, 9000000, TimerE.PWMG0, Series.PWMGx, 0.5));
        }

        [Theory]
        [InlineData(0.505, 1, 9)]    // 10.1 counts: near the whole count, borrow one and add the half step
        [InlineData(0.525, 0, 10)]   // 10.5 counts: whole count, no half step
        [InlineData(0.54, 1, 10)]    // 10.8 counts: truncated count plus the half step
        [InlineData(0.01, 0, 0)]     // 0.2 counts: the borrow would go negative, clamped to 0
        public void DutySplitsIntoCountAndHalfStep(double duty, double db0, int db10_1)
        {
            // A 20 kHz clock at 1 kHz gives a period of 20 counts, so duty × 20 yields the counts
            // named in each case.
            PWMGX r = pwmg.Cal_PWMGCUB(20000, 1000, TimerE.PWMG0, Series.PWMGx, duty);
            Assert.Equal(db0, r.DB0);
            Assert.Equal(db10_1, r.DB10_1);
        }
    }
}
