/*
 * Defines option lists and size constants for a scope display, a waveform analyser, and a settings
 * object for a PWM rectifier window. The analyser measures DC level, RMS, half peak-to-peak,
 * frequency and crossing phase over a float sample array, and it also holds an in-place real FFT.
 * In LVInstrumentsCalcul, CalculParameter must run before the measurement methods; the array
 * constructor calls it, and it fills the shared fields startIndex, lastIndex, nbPeriods, xMin and
 * xMax from the samples. CalculDC, CalculRMS and CalculCrete read that index range and period
 * count, while GetLengthPeriod and CalculFrequency read the interpolated span xMax - xMin. Setting
 * Points afterwards does not re-run CalculParameter, so the stored range keeps describing the old
 * samples until it is called again.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using RaltaLia.Settings;
using RaltaLia.Instruments;

namespace RaltaLia.GarmeTec.PrivoTia
{
    /// <summary>
    /// Holds no state: its nested enums list selectable options whose Translation and Description
    /// attributes name keys in one string resource, and its constants give sample and channel
    /// counts.
    /// </summary>
    public class BraviBexScope
    {
        public BraviBexScope()
        {
        }

        /// <summary>
        /// Members take integer values from their order, None 0 through Sync 22, so inserting or
        /// reordering members changes the number every stored value maps to.
        /// </summary>
        public enum SourceExt
        {
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "SourceExtNone")]
            [Description("SourceExtNone")]
            None,
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "SourceExtE1")]
            [Description("SourceExtE1")]
            E1,
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "SourceExtE2")]
            [Description("SourceExtE2")]
            E2,
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "SourceExtE3")]
            [Description("SourceExtE3")]
            E3,
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "SourceExtE4")]
            [Description("SourceExtE4")]
            E4,
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "SourceExtI1")]
            [Description("SourceExtI1")]
            I1,
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "SourceExtI2")]
            [Description("SourceExtI2")]
            I2,
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "SourceExtI3")]
            [Description("SourceExtI3")]
            I3,
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "SourceExtI4")]
            [Description("SourceExtI4")]
            I4,
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "SourceExtP1")]
            [Description("SourceExtP1")]
            P1,
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "SourceExtP2")]
            [Description("SourceExtP2")]
            P2,
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "SourceExtP3")]
            [Description("SourceExtP3")]
            P3,
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "SourceExtP4")]
            [Description("SourceExtP4")]
            P4,
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "SourceExtAI1")]
            [Description("SourceExtAI1")]
            AI1,
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "SourceExtAI2")]
            [Description("SourceExtAI2")]
            AI2,
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "SourceExtAI3")]
            [Description("SourceExtAI3")]
            AI3,
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "SourceExtAI4")]
            [Description("SourceExtAI4")]
            AI4,
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "SourceExtAI5")]
            [Description("SourceExtAI5")]
            AI5,
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "SourceExtAI6")]
            [Description("SourceExtAI6")]
            AI6,
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "SourceExtAI7")]
            [Description("SourceExtAI7")]
            AI7,
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "SourceExtAI8")]
            [Description("SourceExtAI8")]
            AI8,
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "SourceExtPm")]
            [Description("SourceExtPm")]
            Pm,
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "SourceExtSync")]
            [Description("SourceExtSync")]
            Sync
        }

        /// <summary>
        /// AC is 0 and DC is 1; unlike SourceExt, these members carry only a Translation key and no
        /// Description attribute.
        /// </summary>
        public enum AcDcEnum
        {
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "LKEY_25")]
            AC,
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "LKEY_26")]
            DC
        }

        /// <summary>
        /// Off is declared first, so it is the value 0 that an unassigned field of this type holds.
        /// </summary>
        public enum OnOffEnumFullText
        {
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "LKEY_31")]
            Off,
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "LKEY_11")]
            On
        }

        /// <summary>
        /// Follows SourceExt with Off in place of None and without Sync, so members with the same
        /// name have the same integer value, from 0 for Off through 21 for Pm.
        /// </summary>
        public enum Input
        {
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "LKEY_450")]
            [Description("LKEY_450")]
            Off,
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "LKEY_451")]
            [Description("LKEY_451")]
            E1,
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "LKEY_452")]
            [Description("LKEY_452")]
            E2,
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "LKEY_453")]
            [Description("LKEY_453")]
            E3,
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "LKEY_454")]
            [Description("LKEY_454")]
            E4,
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "LKEY_455")]
            [Description("LKEY_455")]
            I1,
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "LKEY_456")]
            [Description("LKEY_456")]
            I2,
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "LKEY_457")]
            [Description("LKEY_457")]
            I3,
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "LKEY_458")]
            [Description("LKEY_458")]
            I4,
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "LKEY_459")]
            [Description("LKEY_459")]
            P1,
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "LKEY_460")]
            [Description("LKEY_460")]
            P2,
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "LKEY_461")]
            [Description("LKEY_461")]
            P3,
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "LKEY_462")]
            [Description("LKEY_462")]
            P4,
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "LKEY_463")]
            [Description("LKEY_463")]
            AI1,
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "LKEY_464")]
            [Description("LKEY_464")]
            AI2,
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "LKEY_465")]
            [Description("LKEY_465")]
            AI3,
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "LKEY_466")]
            [Description("LKEY_466")]
            AI4,
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "LKEY_467")]
            [Description("LKEY_467")]
            AI5,
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "LKEY_468")]
            [Description("LKEY_468")]
            AI6,
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "LKEY_469")]
            [Description("LKEY_469")]
            AI7,
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "LKEY_470")]
            [Description("LKEY_470")]
            AI8,
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "LKEY_473")]
            [Description("LKEY_473")]
            Pm
        }

        /// <summary>
        /// Sample counts per trace: 1024 acquisition points and 512 hardware acquisition points.
        /// </summary>
        public const int NB_SCOPE_ACQ_POINTS = 1024;
        public const int NB_SCOPE_HARD_ACQ_POINTS = 512;
        /// <summary>
        /// Eight regular scope channels, plus one external channel below.
        /// </summary>
        public const int NB_SCOPE_CHANNEL = 8;
        public const int NB_SCOPE_CHANNEL_EXT = 1;
    }

    /// <summary>
    /// Keeps the samples and the results of CalculParameter in fields, so one instance can answer
    /// several measurements of the same trace without rescanning for crossings.
    /// </summary>
    public class LVInstrumentsCalcul
    {
        public LVInstrumentsCalcul()
        {
            // CalculParameter is not run here, so all index, period and position fields stay at
            // zero.
            points = new float[0];
        }

        public LVInstrumentsCalcul(float[] aPoints)
        {
            // The caller's array reference is stored, not a copy, so later changes to that array
            // show through Points.
            points = aPoints;
            // Analysing at once lets the measurement methods be called straight after
            // construction.
            CalculParameter();
        }

        /// <summary>
        /// Replacing the array leaves the crossing fields as they were; call CalculParameter to
        /// refresh them.
        /// </summary>
        public float[] Points
        {
            get { return points; }
            set { points = value; }
        }

        /// <summary>
        /// After CalculParameter, this is the index of the first counted median crossing, or 0 when
        /// no whole period was found; CalculDC and CalculRMS treat it as the inclusive start.
        /// </summary>
        public int StartIndex
        {
            get { return startIndex; }
            set { startIndex = value; }
        }

        /// <summary>
        /// After CalculParameter, this is the index of the last counted crossing, or the last
        /// sample when no whole period was found; CalculDC and CalculRMS use it as an exclusive
        /// end, while CalculCrete includes it.
        /// </summary>
        public int LastIndex
        {
            get { return lastIndex; }
            set { lastIndex = value; }
        }

        /// <summary>
        /// Whole periods between the first and last counted crossings: k crossings give k - 1
        /// periods, and fewer than two crossings give 0.
        /// </summary>
        public int NbPeriods
        {
            get { return nbPeriods; }
            set { nbPeriods = value; }
        }

        /// <summary>
        /// Period length in samples between interpolated crossings; e.g. xMin 10.5, xMax 410.5 and
        /// 4 periods give 100. With no period the result is 0.
        /// </summary>
        public double GetLengthPeriod()
        {
            return (nbPeriods == 0) ? 0 : (xMax - xMin) / nbPeriods;
        }

        /// <summary>
        /// Mean of the samples. When the two indices differ, the range is startIndex to lastIndex -
        /// 1, which after CalculParameter spans whole periods, so a partial cycle at either end
        /// does not bias the level.
        /// </summary>
        public double CalculDC()
        {
            double dc = 0;

            if (startIndex != lastIndex)
            {
                for (int i = startIndex; i < lastIndex; i++)
                {
                    dc += points[i];
                }

                // Divides by the number of summed samples; e.g. startIndex 10 and lastIndex 410
                // average 400 samples.
                dc /= (lastIndex - startIndex);
            }
            else
            {
                // Equal indices fall back to averaging every sample in the array.
                for (int i = 0; i < points.GetLength(0); i++)
                {
                    dc += points[i];
                }

                dc /= points.GetLength(0);
            }

            return dc;
        }

        /// <summary>
        /// Square root of the mean of squared samples, using the same range rule as CalculDC, so
        /// any DC level is included in the result.
        /// </summary>
        public double CalculRMS()
        {
            double rms = 0;

            if (startIndex != lastIndex)
            {
                for (int i = startIndex; i < lastIndex; i++)
                {
                    rms += points[i] * points[i];
                }

                rms = Math.Sqrt(rms / (lastIndex - startIndex));
            }
            else
            {
                for (int i = 0; i < points.GetLength(0); i++)
                {
                    rms += points[i] * points[i];
                }

                rms = Math.Sqrt(rms / points.GetLength(0));
            }

            return rms;
        }

        /// <summary>
        /// Like CalculRMS, but always over the entire array, whatever the period range says.
        /// </summary>
        public double CalculRMSTotal()
        {
            double rms = 0;

            for (int i = 0; i < points.GetLength(0); i++)
            {
                rms += points[i] * points[i];
            }

            rms = Math.Sqrt(rms / points.GetLength(0));

            return rms;
        }

        /// <summary>
        /// Returns half the peak-to-peak value. With whole periods, each period's maximum and
        /// minimum are found separately and then averaged. For example, startIndex 10, lastIndex
        /// 409 and 4 periods give 100 samples per period. In that branch, each period's search
        /// starts from that period's first sample.
        /// </summary>
        public double CalculCrete()
        {
            double crete1 = 0, crete2 = 0;
            double max, min;
            int i;

            if (startIndex != lastIndex && nbPeriods > 0)
            {
                // The +1 counts lastIndex as part of the range, and integer division drops the
                // remainder; e.g. startIndex 0, lastIndex 402 and 4 periods give len 100, and
                // samples 400 to 402 are not searched.
                int len = (lastIndex - startIndex + 1) / nbPeriods;

                min = points[startIndex];
                max = points[startIndex];

                for (int j = 0; j < nbPeriods; j++)
                {
                    i = startIndex + j * len;

                    max = points[i];
                    min = points[i];

                    for (int n = i; n < i + len; n++)
                    {
                        if (points[n] > max)
                            max = points[n];

                        if (points[n] < min)
                            min = points[n];
                    }

                    // Per-period extremes are summed and then averaged, so one spike moves the
                    // result by only its share of nbPeriods.
                    crete1 += max;
                    crete2 += min;
                }

                crete1 /= nbPeriods;
                crete2 /= nbPeriods;
            }
            else
            {
                // Without whole periods, the global extremes are used; reading points[0] means an
                // empty array throws here.
                max = points[0];
                min = points[0];

                for (i = 0; i < points.GetLength(0); i++)
                {
                    if (points[i] > max)
                        max = points[i];

                    if (points[i] < min)
                        min = points[i];
                }

                crete1 = max;
                crete2 = min;
            }

            // Half the distance between the averaged maximum and minimum; e.g. 5 and -3 give 4.
            return (crete1 - crete2) / 2;
        }

        /// <summary>
        /// xMax - xMin is a span in samples, and acqPeriod scales it into the caller's time unit,
        /// so the result is periods per that unit; e.g. 4 periods over 400 samples with acqPeriod
        /// 0.0001 give 4 / 0.04 = 100.
        /// </summary>
        public double CalculFrequency(double acqPeriod)
        {
            // CalculParameter never leaves this negative, but the NbPeriods setter can; the clamp
            // is written back to the field, so it lasts past this call.
            if (nbPeriods < 0)
                nbPeriods = 0;

            double freq;

            // A zero span, as after exactly one counted crossing, yields 0 instead of a division
            // by zero.
            if ((xMax - xMin) != 0)
                freq = nbPeriods / (acqPeriod * (xMax - xMin));
            else
                freq = 0;

            return freq;
        }

        /// <summary>
        /// Cette fonction permet de compenser le déphasage entre les multiples acquisitions.
        /// Ceci est le résultat de la perte du signal de synchronisation sur cette plage.
        /// </summary>
        /// <param name="nbrChannel">Nombre d'acquisition(s) sur la plage</param>
        /// <param name="nbrPoints">Nombre de points de la plage</param>
        /// <param name="nbrPtsMax">Nombre de points maximal de la plage</param>
        /// <param name="aPoints">Tableau contenant les acquisitions</param>
        public void CompenseDephasage(int nbrChannel, int nbrPoints, int nbrPtsMax, float[] aPoints)
        {
            float compensationFactor;
            float avg;
            float saut;

            // Channel 0 is left as it is. Each later channel i is blended toward its previous
            // sample by the factor i / nbrChannel, so with 4 channels, channel 1 uses 0.25,
            // channel 2 uses 0.5 and channel 3 uses 0.75.
            for (int i = 1; i < nbrChannel; i++)
            {
                compensationFactor = (float)i / nbrChannel;

                // Channel i's block starts at i * nbrPtsMax in the flat array. Its first sample is
                // never changed and seeds avg, the previous raw value.
                avg = aPoints[i * nbrPtsMax];

                for (int j = 0; j < nbrPoints - 1; j++)
                {
                    saut = aPoints[i * nbrPtsMax + j + 1] - avg;

                    // avg is taken before the store below, so every jump is measured between raw
                    // samples and never against an already corrected one; swapping these two lines
                    // would chain the corrections.
                    avg = aPoints[i * nbrPtsMax + j + 1];

                    // This works out to raw[j+1] * (1 - f) + raw[j] * f, a linear interpolation
                    // toward the earlier sample. For example, f 0.5 with raw 10 then 14 gives saut
                    // 4 and a stored value of 12.
                    aPoints[i * nbrPtsMax + j + 1] = aPoints[i * nbrPtsMax + j + 1] - saut * compensationFactor;
                }
            }
        }

        /// <summary>
        /// Returns the fractional sample index of the first upward crossing of avgValue, not an
        /// angle. When no such crossing exists the result is 0, the same value as a crossing that
        /// starts exactly at index 0.
        /// </summary>
        public double CalculPhase(double avgValue)
        {
            double temp1, temp2;
            double index = 0;

            for (int i = 0; i < (points.GetLength(0) - 1); i++)
            {
                temp1 = points[i] - avgValue;
                temp2 = points[i + 1] - avgValue;

                // Only upward crossings qualify; a sample lying exactly on avgValue counts as the
                // start of the crossing.
                if (temp1 <= 0 && temp2 > 0)
                {
                    // temp1 is zero or negative, so the added fraction lies in [0, 1); e.g.
                    // offsets -1 and 3 give i + 0.25.
                    index = i - temp1 / (temp2 - temp1);
                    break;
                }
            }

            return index;
        }

        // Nous utilisons une feenille provenant du livre 'Numerical recipes'.
        // Code trouve une source emprunte par la feuille du livre.
        public static void CalculFFT(ref float[] data, ulong n, int isign)
        {
            // Arrays are used 1-based: data[0] is never read, and the n real samples sit in
            // data[1] to data[n]. n must be a power of two, because four1 runs on n / 2 complex
            // points.
            ulong i, i1, i2, i3, i4, np3;
            float c1 = 0.5f, c2, h1r, h1i, h2r, h2i;
            double wr, wi, wpr, wpi, wtemp, theta;

            // theta is 2π / n, the step for splitting the half-length complex transform into a
            // real one; the inverse path negates it.
            theta = Math.PI / (n >> 1);

            // The forward direction (isign 1) runs the complex transform first and post-processes.
            // Any other isign undoes the post-processing first and runs the inverse complex
            // transform last.
            if (isign == 1)
            {
                c2 = -0.5f;
                four1(ref data, n >> 1, 1);
            }
            else
            {
                c2 = 0.5f;
                theta = -theta;
            }

            // wpr = -2 sin²(θ/2) = cos θ - 1 and wpi = sin θ, so each step rotates (wr, wi) by θ
            // through multiply-adds instead of new Sin and Cos calls; wr and wi start at cos θ and
            // sin θ.
            wtemp = Math.Sin(0.5 * theta);
            wpr = -2.0 * wtemp * wtemp;
            wpi = Math.Sin(theta);
            wr = 1.0 + wpr;
            wi = wpi;
            np3 = n + 3;
            // Each pass pairs bin i - 1 with its mirror bin n/2 - i + 1 and rewrites both; e.g. n
            // 8 runs only i 2, combining data[3], data[4] with data[7], data[8].
            for (i = 2; i <= (n >> 2); i++)
            {
                i1 = i + i - 1;
                i2 = 1 + i1;
                i3 = np3 - i2;
                i4 = 1 + i3;
                // h1 and h2 are rebuilt from the two mirrored bins as the transforms of the even
                // and odd samples, and the sign of c2 selects the forward or inverse split.
                h1r = c1 * (data[i1] + data[i3]);
                h1i = c1 * (data[i2] - data[i4]);
                h2r = -c2 * (data[i2] + data[i4]);
                h2i = c2 * (data[i1] - data[i3]);
                data[i1] = (float)(h1r + wr * h2r - wi * h2i);
                data[i2] = (float)(h1i + wr * h2i + wi * h2r);
                data[i3] = (float)(h1r - wr * h2r + wi * h2i);
                data[i4] = (float)(-h1i + wr * h2i + wi * h2r);
                wr = ((wtemp = wr) * wpr - wi * wpi + wr);
                wi = (wi * wpr + wtemp * wpi + wi);
            }

            if (isign == 1)
            {
                // Forward: the zero-frequency term ends up in data[1] and the real half-rate term
                // in data[2], packed together in one slot.
                h1r = data[1];
                data[1] = h1r + data[2];
                data[2] = h1r - data[2];
            }
            else
            {
                // The inverse unpacks both terms with the 0.5 factor before the inverse complex
                // transform; no division by n is applied in this method.
                h1r = data[1];
                data[1] = c1 * (h1r + data[2]);
                data[2] = c1 * (h1r - data[2]);
                four1(ref data, n >> 1, -1);
            }

            if (isign == 1)
            {
                // Forward only: bin i, held in data[2i+1] and data[2i+2], becomes a magnitude
                // stored at data[i+1] and an Atan2 phase stored at data[n+i+1]. The loop reads up
                // to data[2n], so the array must hold at least 2n + 1 elements.
                for (i = 1; i < n; i++)
                {
                    float temp3, temp4;
                    temp3 = data[(2 * i) + 1];
                    temp4 = data[(2 * i) + 2];
                    data[i + 1] = (float)Math.Sqrt(temp3 * temp3 + temp4 * temp4);
                    data[n + i + 1] = (float)Math.Atan2(temp4, temp3);
                }
            }
        }

        /// <summary>
        /// Scans the samples to find how many whole periods they hold and where those periods start
        /// and end. It uses hysteresis, so noise near the middle level cannot add false crossings.
        /// </summary>
        public void CalculParameter()
        {
            int i;
            // Set once the signal passes the outer threshold in the counted direction; a median
            // crossing counts only while this is set, and counting clears it.
            bool outerThresholdCrossed = false;
            int indexInf = -1;
            int indexSup = 0;

            // Recherche des noeuds dans l'onde 
            max = -9999;
            min = 9999;
            // -1 means "not found yet". nbPeriods also starts at -1, so k counted crossings leave
            // k - 1 whole periods.
            startIndex = -1;
            lastIndex = -1;
            nbPeriods = -1;

            for (i = 0; i < points.GetLength(0); i++)
            {
                if (points[i] > max)
                    max = points[i];

                if (points[i] < min)
                    min = points[i];
            }

            median = (max + min) / 2;

            // The thresholds sit a quarter of the range either side of the middle; e.g. max 10 and
            // min 2 give median 6, seuilInf 4 and seuilSup 8.
            seuilInf = median - (max - min) / 4;
            seuilSup = median + (max - min) / 4;

            // Finds the first crossing of the lower threshold in either direction; indexInf stays
            // -1 if there is none.
            for (i = 0; i < points.GetLength(0) - 1; i++)
            {
                if ((points[i] < seuilInf && points[i + 1] >= seuilInf) || (points[i] > seuilInf && points[i + 1] <= seuilInf))
                {
                    indexInf = i;
                    break;
                }
            }

            // Same search for the upper threshold; indexSup stays 0 if there is none.
            for (i = 0; i < points.GetLength(0) - 1; i++)
            {
                if ((points[i] < seuilSup && points[i + 1] >= seuilSup) || (points[i] > seuilSup && points[i + 1] <= seuilSup))
                {
                    indexSup = i;
                    break;
                }
            }

            // If the lower threshold is crossed first, rising edges are counted, otherwise falling
            // ones. With no lower crossing at all, -1 is below indexSup, which also selects rising
            // edges.
            sens = indexInf < indexSup;

            for (i = 0; i < points.GetLength(0) - 1; i++)
            {
                if (sens)
                {
                    if (points[i] < seuilInf && points[i + 1] >= seuilInf)
                    {
                        outerThresholdCrossed = true;
                    }

                    // A rising median crossing counts only after a rising pass through seuilInf,
                    // so wobbling around the median between the two thresholds is ignored.
                    if (points[i] < median && points[i + 1] >= median)
                    {
                        if (outerThresholdCrossed)
                        {
                            if (startIndex == -1)
                            {
                                startIndex = i;
                                // Linear interpolation of the crossing point, giving sub-sample
                                // precision; e.g. samples 5 and 7 around median 6 give i + 0.5.
                                xMin = (i + ((median - points[i]) / (points[i + 1] - points[i])));
                            }

                            // lastIndex and xMax are overwritten at every counted crossing, so
                            // they end up at the last one.
                            lastIndex = i;
                            xMax = (i + ((median - points[i]) / (points[i + 1] - points[i])));
                            nbPeriods++;
                            outerThresholdCrossed = false;
                        }
                    }
                }
                else
                {
                    // Mirror case for falling edges: the signal must first fall through seuilSup.
                    if (points[i] > seuilSup && points[i + 1] <= seuilSup)
                    {
                        outerThresholdCrossed = true;
                    }

                    if (points[i] > median && points[i + 1] <= median)
                    {
                        if (outerThresholdCrossed)
                        {
                            if (startIndex == -1)
                            {
                                startIndex = i;
                                // The same interpolation for a falling edge; samples 7 and 5
                                // around median 6 also give i + 0.5.
                                xMin = (i + ((points[i] - median) / (points[i] - points[i + 1])));
                            }

                            lastIndex = i;
                            xMax = (i + ((points[i] - median) / (points[i] - points[i + 1])));
                            nbPeriods++;
                            outerThresholdCrossed = false;
                        }
                    }
                }
            }

            // With fewer than two counted crossings, the range falls back to the whole array. xMin
            // and xMax are not reset; after exactly one crossing they are equal, so
            // CalculFrequency returns 0.
            if (nbPeriods <= 0)
            {
                nbPeriods = 0;
                startIndex = 0;
                lastIndex = points.GetLength(0) - 1;  // ajout de -1 pour éviter dépassement des indices
            }
        }

        /// <summary>
        /// In-place complex transform of nn points stored as interleaved real and imaginary parts
        /// in data[1] to data[2nn]; isign 1 or -1 sets the direction, and nn must be a power of
        /// two.
        /// </summary>
        private static void four1(ref float[] data, ulong nn, int isign)
        {
            ulong n, i, j, m;
            ulong mmax, istep;
            double wtemp, wpr, wpi, wr, wi, theta;
            float tempr, tempi;

            // n counts floats, two per complex point.
            n = nn << 1;

            j = 1;

            // Bit-reversal reordering: j tracks the reversed position of i, and swapping only when
            // j > i moves each pair once; with nn 4, the only swap exchanges the values at data[3]
            // and data[5], positions 01 and 10.
            for (i = 1; i < n; i += 2)
            {
                if (j > i)
                {
                    float temp;

                    temp = data[j];
                    data[j] = data[i];
                    data[i] = temp;
                    temp = data[j + 1];
                    data[j + 1] = data[i + 1];
                    data[i + 1] = temp;
                }

                // Advances j in reversed bit order: set high bits are cleared while the carry
                // moves down, then the first clear bit is set.
                m = n >> 1;
                while (m >= 2 && j > m)
                {
                    j -= m;
                    m >>= 1;
                }
                j += m;
            }

            // Each stage doubles the butterfly span mmax, counted in floats, until the span covers
            // all n.
            for (mmax = 2; n > mmax; mmax = istep)
            {
                istep = mmax << 1;
                theta = isign * (6.28318530717959 / mmax);
                wtemp = Math.Sin(0.5 * theta);
                wpr = -2.0 * wtemp * wtemp;
                wpi = Math.Sin(theta);
                wr = 1.0;
                wi = 0.0;
                // m walks the offsets inside a span; the inner loop applies one twiddle (wr, wi)
                // to every block at that offset, and only then does the recurrence rotate it.
                for (m = 1; m < mmax; m += 2)
                {
                    for (i = m; i <= n; i += istep)
                    {
                        // Butterfly: the partner j sits mmax floats after i; the rotated partner
                        // is subtracted into j and added into i.
                        j = i + mmax;
                        tempr = (float)(wr * data[j] - wi * data[j + 1]);
                        tempi = (float)(wr * data[j + 1] + wi * data[j]);
                        data[j] = data[i] - tempr;
                        data[j + 1] = data[i + 1] - tempi;
                        data[i] += tempr;
                        data[i + 1] += tempi;
                    }
                    wr = ((wtemp = wr) * wpr - wi * wpi + wr);
                    wi = (wi * wpr + wtemp * wpi + wi);
                }
            }
        }

        /// <summary>
        /// True when CalculParameter counted rising edges, false for falling ones.
        /// </summary>
        private bool sens;
        /// <summary>
        /// Extremes of the whole array from the last CalculParameter run; they set the median and
        /// both thresholds.
        /// </summary>
        private double max;
        private double min;
        private int startIndex;
        private int lastIndex;
        private double median;
        /// <summary>
        /// Hysteresis thresholds a quarter of the range below and above the median.
        /// </summary>
        private double seuilInf;
        private double seuilSup;
        private int nbPeriods;
        /// <summary>
        /// Interpolated positions, in samples, of the first and last counted crossings.
        /// </summary>
        private double xMin;
        private double xMax;
        private float[] points;
    }

    /// <summary>
    /// Cette classe contient toutes les propriétés éditables d'un redresseur.
    /// </summary>
    [Serializable]
    public class LVPwmRectifierSerializable : IEmsSerializable
    {
        /// <summary>
        /// Every value starts at zero, except windowSize, whose field initialiser sets it to 805 by
        /// 619.
        /// </summary>
        public LVPwmRectifierSerializable()
        {
        }

        /// <summary>
        /// Cette fonction compare si un objet LVPwmRectifierSerializable est le même
        /// qu'un autre.
        /// </summary>
        /// <param name="compare">objet à comparer</param>
        /// <returns>true si c'est le même, false dans le cas contraire</returns>
        public bool Equals(LVPwmRectifierSerializable compare)
        {
            // All fifteen properties must match exactly. Floats are compared with !=, so values
            // that differ only by rounding count as different, and a NaN never equals itself.
            // compare must not be null, because its members are read without a check.
            if (this.PwmRectifierType != compare.PwmRectifierType ||
                this.ActiveCurrentCommand != compare.ActiveCurrentCommand ||
                this.ReactiveCurrentCommand != compare.ReactiveCurrentCommand ||
                this.PhaseAjuster != compare.PhaseAjuster ||
                this.ActiveCurrentKp != compare.ActiveCurrentKp ||
                this.ActiveCurrentKi != compare.ActiveCurrentKi ||
                this.ReactiveCurrentKp != compare.ReactiveCurrentKp ||
                this.ReactiveCurrentKi != compare.ReactiveCurrentKi ||
                this.DCBusVoltage != compare.DCBusVoltage ||
                this.ControllerKp != compare.ControllerKp ||
                this.ControllerKi != compare.ControllerKi ||
                this.DutyCycle != compare.DutyCycle ||
                this.StartStop != compare.StartStop ||
                this.WindowLocation != compare.WindowLocation ||
                this.WindowSize != compare.WindowSize
                )
                return false;

            return true;
        }

        #region Properties
        /// <summary>
        /// Retourne et fixe le type du redresseur.
        /// </summary>
        public int PwmRectifierType
        {
            get { return this.pwmRectifierType; }
            set { this.pwmRectifierType = value; }
        }

        /// <summary>
        /// Retourne et fixe la commande du courant actif.
        /// </summary>
        public float ActiveCurrentCommand
        {
            get { return this.activeCurrentCommand; }
            set { this.activeCurrentCommand = value; }
        }

        /// <summary>
        /// Retourne et fixe la commande du courant réactif.
        /// </summary>
        public float ReactiveCurrentCommand
        {
            get { return this.reactiveCurrentCommand; }
            set { this.reactiveCurrentCommand = value; }
        }

        /// <summary>
        /// Retourne et fixe l'ajustement du phase.
        /// </summary>
        public int PhaseAjuster
        {
            get { return this.phaseAjuster; }
            set { this.phaseAjuster = value; }
        }

        /// <summary>
        /// Retourne et fixe la constante Kp du courant actif d'entrée.
        /// </summary>
        public float ActiveCurrentKp
        {
            get { return this.activeCurrentKp; }
            set { this.activeCurrentKp = value; }
        }

        /// <summary>
        /// Retourne et fixe la constante Ki du courant actif d'entrée.
        /// </summary>
        public float ActiveCurrentKi
        {
            get { return this.activeCurrentKi; }
            set { this.activeCurrentKi = value; }
        }

        /// <summary>
        /// Retourne et fixe la constante Kp du courant réactif d'entrée.
        /// </summary>
        public float ReactiveCurrentKp
        {
            get { return this.reactiveCurrentKp; }
            set { this.reactiveCurrentKp = value; }
        }

        /// <summary>
        /// Retourne et fixe la constante Ki du courant réactif d'entrée.
        /// </summary>
        public float ReactiveCurrentKi
        {
            get { return this.reactiveCurrentKi; }
            set { this.reactiveCurrentKi = value; }
        }

        /// <summary>
        /// Retourne et fixe la tension du Bus DC (V).
        /// </summary>
        public float DCBusVoltage
        {
            get { return this.dcBusVoltage; }
            set { this.dcBusVoltage = value; }
        }

        /// <summary>
        /// Retourne et fixe la constante Kp du contrôleur.
        /// </summary>
        public float ControllerKp
        {
            get { return this.controllerKp; }
            set { this.controllerKp = value; }
        }

        /// <summary>
        /// Retourne et fixe la constante Ki du contrôleur.
        /// </summary>
        public float ControllerKi
        {
            get { return this.controllerKi; }
            set { this.controllerKi = value; }
        }

        /// <summary>
        /// Retourne et fixe le pourcentage du PWM.
        /// </summary>
        public float DutyCycle
        {
            get { return this.dutyCycle; }
            set { this.dutyCycle = value; }
        }

        /// <summary>
        /// Retourne et fixe si le redresseur est démarré ou arrêté sous
        /// un même contrôle.
        /// </summary>
        public int StartStop
        {
            get { return this.startStop; }
            set { this.startStop = value; }
        }

        /// <summary>
        /// Retourne et fixe la position de la fenêtre.
        /// </summary>
        public System.Drawing.Point WindowLocation
        {
            // Point is a struct, so the getter returns a copy; to move the window, assign a whole
            // new Point.
            get { return this.windowLocation; }
            set { this.windowLocation = value; }
        }

        /// <summary>
        /// Retourne et fixe la grandeur de la fenêtre.
        /// </summary>
        public System.Drawing.Size WindowSize
        {
            // Like WindowLocation, this returns a copy of the Size struct; assign a new Size to
            // change it.
            get { return this.windowSize; }
            set { this.windowSize = value; }
        }
        #endregion

        #region Variables

        // type du redresseur
        private int pwmRectifierType;

        // commande du courant actif
        private float activeCurrentCommand;

        // commande du courant réactif
        private float reactiveCurrentCommand;

        // ajustement du phase
        private int phaseAjuster;

        // constante Kp du courant actif
        private float activeCurrentKp;

        // constante Ki du courant actif
        private float activeCurrentKi;

        // constante Kp du courant réactif
        private float reactiveCurrentKp;

        // constante Ki du courant réactif
        private float reactiveCurrentKi;

        // tension du bus DC
        private float dcBusVoltage;

        // constante Kp de l'asservissement
        private float controllerKp;

        // constante Ki de l'asservissement
        private float controllerKi;

        // variable du PWM
        private float dutyCycle;

        // si démarré ou non
        private int startStop;

        // position de la fenêtre du redresseur
        private System.Drawing.Point windowLocation;

        // grandeur de la fenêtre du redresseur
        private System.Drawing.Size windowSize = new System.Drawing.Size(805, 619);
        #endregion
    }
}
