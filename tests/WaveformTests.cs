/*
 * Checks LVInstrumentsCalcul on synthetic waves: period detection, then DC, RMS, crest, frequency
 * and phase over whole periods. It also covers the whole-array fallback when no period is found,
 * the FFT's magnitude-then-phase layout, and CompenseDephasage's per-channel correction.
 */
using System;
using RaltaLia.GarmeTec.PrivoTia;
using Xunit;

namespace PrivoTia.Tests
{
    public class WaveformTests
    {
        [Fact]
        public void FindsWholePeriodsOfASineAndItsFigures()
        {
            // 4 + 10 sin, 100 samples a period: it passes the upper threshold first, so the falling
            // crossings count, at 45.2, 145.2 ... 945.2; the first rising one is at 95.2.
            LVInstrumentsCalcul calcul = new LVInstrumentsCalcul(Signals.Wave(1000, t => 4 + 10 * Math.Sin(t + 0.3), 100));

            // The nine periods lie between the falling crossings, with 45.2 and 945.2 truncated to
            // 45 and 945.
            Assert.Equal(9, calcul.NbPeriods);
            Assert.Equal(45, calcul.StartIndex);
            Assert.Equal(945, calcul.LastIndex);
            Assert.Equal(100, calcul.GetLengthPeriod(), 3);
            Assert.Equal(4, calcul.CalculDC(), 3);
            // The RMS of 4 + 10 sin is √(4² + 10²/2).
            Assert.Equal(Math.Sqrt(16 + 50), calcul.CalculRMS(), 3);
            Assert.Equal(10, calcul.CalculCrete(), 2);
            // Sampling every 0.0001 s gives a period of 100 samples × 0.0001 = 0.01 s, so 100 Hz.
            Assert.Equal(100, calcul.CalculFrequency(0.0001), 2);
            // The level passed, 4, is the wave's mean, so the expected phase is its first rising
            // crossing.
            Assert.Equal(100 - 0.3 * 100 / (2 * Math.PI), calcul.CalculPhase(4), 1);
        }

        [Fact]
        public void CrestOfWholePeriodsAwayFromZero()
        {
            // Eight periods of 128 samples. The crest is the 10 of the swing, not the 110 peak, so
            // it is measured away from the DC level.
            LVInstrumentsCalcul calcul = new LVInstrumentsCalcul(Signals.Wave(1024, t => 100 + 10 * Math.Sin(t + 0.2)));

            Assert.Equal(10, calcul.CalculCrete(), 3);
        }

        [Fact]
        public void WithoutWholePeriodsTheWholeArrayIsUsed()
        {
            LVInstrumentsCalcul calcul = new LVInstrumentsCalcul(new float[] { 1, 2, 3, 4, 5 });

            Assert.Equal(0, calcul.NbPeriods);
            Assert.Equal(4, calcul.LastIndex);
            // The fallback window stops before the last sample; the crest takes every sample.
            Assert.Equal(2.5, calcul.CalculDC(), 5);
            // Here 2 is half of 5 − 1.
            Assert.Equal(2, calcul.CalculCrete(), 5);
            Assert.Equal(0, calcul.CalculFrequency(0.001));
            Assert.Equal(0, calcul.GetLengthPeriod());
        }

        [Fact]
        public void FftGivesEachBinsMagnitudeAndPhase()
        {
            // 64 real samples in data[1..64]: 1 + 3 cos(4 steps) + 2 sin(9 steps).
            const int n = 64;
            float[] data = new float[2 * n + 1];
            for (int k = 0; k < n; k++)
            {
                double t = 2 * Math.PI * k / n;
                data[k + 1] = (float)(1 + 3 * Math.Cos(4 * t) + 2 * Math.Sin(9 * t));
            }

            // The data array is 1-based. Afterwards data[k+1] holds bin k's magnitude and
            // data[n+k+1] its phase: the DC gives n, cosine amplitude 3 gives 3n/2 at phase 0, and
            // sine amplitude 2 gives n at π/2.
            LVInstrumentsCalcul.CalculFFT(ref data, n, 1);

            Assert.Equal(n, data[1], 3);
            Assert.Equal(3 * n / 2, data[4 + 1], 3);
            Assert.Equal(0, data[n + 4 + 1], 3);
            Assert.Equal(2 * n / 2, data[9 + 1], 3);
            Assert.Equal(Math.PI / 2, data[n + 9 + 1], 3);
            Assert.Equal(0, data[5 + 1], 3);
        }

        [Fact]
        public void CompensationTakesAShareOfEachStepFromTheLaterChannels()
        {
            float[] points = { 0, 1, 2, 3, 0, 4, 8, 12, 0, 3, 6, 9 };

            // Three channels of four points each. Channel 0 stays unchanged. Every point after the
            // first loses 4/3 in channel 1 (a third of its step of 4) and 2 in channel 2 (two
            // thirds of its step of 3).
            new LVInstrumentsCalcul().CompenseDephasage(3, 4, 4, points);

            Assert.Equal(new float[] { 0, 1, 2, 3, 0, 4 - 4f / 3, 8 - 4f / 3, 12 - 4f / 3, 0, 1, 4, 7 }, points);
        }
    }
}
