/*
 * Metering data for the series-compensation meter: it reuses the MeteringData calculations,
 * rescales their power and voltage results, and computes phase shift on its own.
 */
using System;
using RaltaLia.Windows.Forms;
using RaltaLia.Acq;
using RaltaLia.Instruments;

namespace RaltaLia.GarmeTec.PrivoTia
{
    [Serializable]
    public class SeriesCompensationData : MeteringData
    {
        /// <summary>
        /// 1.732 scales voltages and 3 scales powers in the overrides below.
        /// </summary>
        const double PL_E_FACT = 1.732;
        const double PL_P_FACT = 3;

        public SeriesCompensationData()
            : base()
        {
            // Allocates the NB_BYTES buffer and tags the data type so this meter's data can be
            // told apart.
            mData = new byte[NB_BYTES];

            mDataType = LVAcqDataType.BraviBexSeriesCompensationMeter;
        }

        public override double CalculPower(int function, int mode, int units)
        {
            // Base power times 3, divided by 1,000,000; a base of 2,000,000 gives 6.
            return base.CalculPower(function, mode, units) * PL_P_FACT / 1000000.0;
        }

        public override double CalculVoltage(int function, int mode)
        {
            // Base voltage times 1.732, divided by 1000; a base of 1000 gives 1.732.
            return base.CalculVoltage(function, mode) * PL_E_FACT / 1000.0;
        }

        public override double CalculPhaseShift(int function, int mode)
        {
            double phi = 0;

            // A new calculator is built on each call from the current SamplingWindow.
            LVSeriesCompensationCalcul calcul = new LVSeriesCompensationCalcul(SamplingWindow);

            // Only function 5 is handled, giving the phase between E1 and E3; any other function
            // returns 0.
            switch (function)//Phase shift = phase value
            {
                case 5:
                    phi = calcul.CalculPhase(E1, E3);
                    break;
            }

            return phi;
        }
    }
}
