/*
 * Holds the constants and enums shared across the program, plus one pair of index-mapping
 * functions. FromOrgToAcq and FromAcqToOrg are inverse permutations of the values 0 to 7 and
 * return any other value unchanged, so calling one on the other's result gives back the starting
 * number. Most enums leave their numbering to the compiler, so each member's integer value comes
 * from its position: reordering or inserting members shifts every later value. A few constants,
 * such as NB_9063_INPUT and NB_HARMONIC_DATA, are computed from other constants when the code is
 * compiled.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

using RaltaLia;
using RaltaLia.Settings;

namespace RaltaLia.GarmeTec.PrivoTia
{
    /// <summary>
    /// Every member is static, a constant or a nested type, so callers reach them through the class
    /// name without needing an instance.
    /// </summary>
    public class BraviBexGlobal
    {
        /// <summary>
        /// Interleaves two groups of four: org values 0 to 3 go to the even slots (org times two)
        /// and org values 4 to 7 go to the odd slots (2 × (org − 4) + 1). For example, org 2 gives
        /// 4 and org 5 gives 3.
        /// </summary>
        public static int FromOrgToAcq(int org)
        {
            switch ((int)org)
            {
                case 0: return 0;
                case 1: return 2;
                case 2: return 4;
                case 3: return 6;				
                // From here the second group of four fills the odd positions 1, 3, 5 and 7 in
                // order.
                case 4: return 1;
                case 5: return 3;
                case 6: return 5;
                case 7: return 7;
            }

            // Values outside 0 to 7, negatives included, fall through the switch unchanged; 0 and
            // 7 also map to themselves.
            return (int)org;
        }

        /// <summary>
        /// Undoes FromOrgToAcq. Even acq values halve back to org 0 to 3, and odd acq values give
        /// (acq − 1) / 2 + 4. For example, acq 3 gives 5, and FromOrgToAcq(5) is 3.
        /// </summary>
        public static int FromAcqToOrg(int acq)
        {
            switch ((int)acq)
            {
                case 0: return 0;
                case 1: return 4;
                case 2: return 1;
                case 3: return 5;
                case 4: return 2;
                case 5: return 6;
                case 6: return 3;
                case 7: return 7;
            }
            // As in FromOrgToAcq, values outside 0 to 7 pass through untouched, so running the two
            // functions back to back is the identity for every int.
            return (int)acq;
        }

        #region EMS Constants

        /// <summary>
        /// Each FIRST/LAST pair covers ten consecutive numbers: 1860 to 1869 here and 640 to 649
        /// for the 8960 pair.
        /// </summary>
        public const int FIRST_FIRMWARE_9063_COMPATIBLE = 1860;
        public const int LAST_FIRMWARE_9063_COMPATIBLE = 1869;

        public const int FIRST_FIRMWARE_8960_COMPATIBLE = 640;
        public const int LAST_FIRMWARE_8960_COMPATIBLE = 649;

        public const string DAI_VERSION = "3.10";

        /// <summary>
        /// Each min/max pair is symmetric about zero, and each HIGH bound is ten times its LOW
        /// bound: 800 against 80 for voltage, and 40 against 4 for current.
        /// </summary>
        public const float VOLTAGE_HIGH_MAX_RANGE = 800.0f;
        public const float VOLTAGE_HIGH_MIN_RANGE = -800.0f;
        public const float VOLTAGE_LOW_MAX_RANGE = 80.0f;
        public const float VOLTAGE_LOW_MIN_RANGE = -80.0f;
        public const float CURRENT_HIGH_MAX_RANGE = 40.0f;
        public const float CURRENT_HIGH_MIN_RANGE = -40.0f;
        public const float CURRENT_LOW_MAX_RANGE = 4.0f;
        public const float CURRENT_LOW_MIN_RANGE = -4.0f;
        public const float AI_MAX_RANGE = 10.0f;
        public const float AI_MIN_RANGE = -10.0f;

        public const int NB_DIGITAL_OUTPUT = 2;

        //Module 9063 constants

        public const int NB_9063_MAX = 3;
        public const int NB_9063_IN_SIMULATION = 3;
        public const int NB_9063_E_INPUT = 4;
        public const int NB_9063_I_INPUT = 4;
        public const int NB_9063_AI_INPUT = 8;
        /// <summary>
        /// Evaluates to 4 + 4 + 8 = 16. The Input enum has 17 members because it also includes
        /// EncoderAB.
        /// </summary>
        public const int NB_9063_INPUT = NB_9063_E_INPUT + NB_9063_I_INPUT + NB_9063_AI_INPUT;
        public const int NB_DAI_INSTRUMENT = 6;
        public const int CLOCK_FREQ_9063 = 72000000;

        public const float SAMPLE_FREQ_MAX = 512000.0f;

        public const int NB_9063_IMPLEMENTED_FUNCTIONALITIES = 15;

        public const int NB_8960_IMPLEMENTED_FUNCTIONALITIES = 7;
        
        public const int NB_AI_TYPE = 9;

        //Phasor Instrument constants
        public const int NB_PHASOR_ACQ_POINTS = 1024;
        public const int NB_PHASOR_CHANNEL = 8;
        /// <summary>
        /// Twice NB_PHASOR_ACQ_POINTS (1024), and equal to NBR_ACQ_POINTS_MAX below.
        /// </summary>
        public const int NB_PHASOR_REF_ACQ_POINTS = 2048;
        public const float REF_PHASOR_ACQ_TIME = 0.16f;
        /// <summary>
        /// The phasor sample-rate limits run from 10000 to 512000. The upper limit equals
        /// SAMPLE_FREQ_MAX and HARMONIC_FREQ_ECH_MAX.
        /// </summary>
        public const float PHASOR_FREQ_ECH_MIN = 10000.0f;
        public const float PHASOR_FREQ_ECH_MAX = 512000.0f;
        public const int NBR_ACQ_POINTS_MAX = 2048;

        //Metering constants
        public const int NB_METERING_METER = 18;
        public const int NB_METERING_LAYOUT = 4;
        public const int NB_PTS_PER_CYCLE = 128;
        /// <summary>
        /// With 128 points per cycle this comes to 256, and NB_PTS_8_CYCLES comes to 1024.
        /// </summary>
        public const int NB_PTS_2_CYCLES = 2 * NB_PTS_PER_CYCLE;
        public const int NB_PTS_8_CYCLES = 8 * NB_PTS_PER_CYCLE;
        public const int NB_PTS_EXTENDED = 2048;
        /// <summary>
        /// Has the same value as HARM_NB_ECH_MAX (16384).
        /// </summary>
        public const int NB_PTS_MAX = 16384;
        //Harmonic constants
        public const int NB_HARMONIC_DATA = HARM_MAX_NUMBER_OF_HARMONIC + 3;
        /// <summary>
        /// NB_HARMONIC_DATA is declared above but is built from this constant, giving 40 + 3 = 43.
        /// C# allows a const to refer to one declared later in the same class.
        /// </summary>
        public const int HARM_MAX_NUMBER_OF_HARMONIC = 40;
        public const int HARM_MAX_NUMBER_OF_DISTORTION = 2;
        public const int HARMONIC_MAX_DISTORTION = 1000000;
        public const int HARM_NB_ECH_MAX = 16384;
        public const int HARM_NB_ECH_MIN = 512;
        public const int HARM_NB_CYCLE_MAX = 15;
        public const int HARM_NB_CYCLE_MIN = 1;
        public const float HARMONIC_FREQ_ECH_MAX = 512000.0f;
        public const int HARM_NB_PTS_AUTO = 8192;
        /// <summary>
        /// A float with the same numeric value as the int HARM_NB_PTS_AUTO (8192).
        /// </summary>
        public const float HARM_FREQ_ECH_AUTO = 8192.0f;

        //EMS Network Selection
        public enum ACNetwork { Net120_60, Net220_50, Net240_50, Net220_60 };

        //Module 8960 constants
        public const int NB_8960_MAX = 1;

        //Module 8540 constants
        public const int NB_8540_MAX = 1;

        //Physics constants
        public const float G = 9.81f;
        /// <summary>
        /// The value is the square root of 3 to eight decimal places. These factors are doubles,
        /// whereas G above is a float.
        /// </summary>
        public const double RAD3 = 1.73205081;
        public const double TORQUE_FACT = 8.85074384;
        public const double SPEED_FACT = 2.2356;
        public const double MASS_FACT = 2.20462262;
        public const double LEN_FACT = 39.3700787;
        public const double HP_FACT = 745.7;
        public const double INERTIA_FACT = 23.73036;
        public const int RDM_MAX = 100;
        public const int RXZ_MAX = 10000;

        public enum RXZModel { Serial, Parallel };

        // RANGE SELECTION
        public enum RangeSelection
        {
            /// <summary>
            /// Values run from 1 to 25 and none is zero, so default(RangeSelection) or an
            /// uninitialised field holds 0, which matches no named member.
            /// </summary>
            E3L_E4H_I4H = 1,
            E3L_E4H_I3L_I4H_I2L = 2,
            E3H_E4H_I4L = 3,
            E2L_E3H_E4H_I2L_I3L_I4L = 4,
            E4H = 5,
            E4L = 6,
            E1H_E2H_E3H_E4H_I2L_I3L_I4L = 7,
            E2H_E3H_E4H = 8,
            E4H_I3L_I4L = 9,
            E3H_E4H = 10,
            E4H_I3H_I4H = 11,
            E1H_E2H_E3H_E4H_I3L_I4L = 12,
            E1H_E2H_E3H_E4H_I1L_I2L_I3L_I4L = 13,
            E2H_E3H_E4H_I3L_I4L = 14,
            E3H_E4H_I3L_I4L = 15,
            I4H = 16,
            I4L = 17,
            E4L_I4H = 18,
            I3H_I4H = 19,
            E4H_I3H_I4H_Encoder2048 = 20,
            E1H_E2H_E3H_E4H_I1L_I3L_I4L = 21,
            E1H_E3H_E4H_I3L_I4L = 22,
            E1H_E2H_E3H_E4H_I1H_I2H_I3L_I4L = 23,
            E1H_E2H_E3H_E4H_I1H_I2L_I3L_I4L = 24,
            Encoder2048 = 25
        };

        #endregion

        #region EMS Commands
        /// <summary>
        /// Only the first member has an explicit value, so the rest count up from 1. OpenChopper is
        /// 32 and the last member is 76, and inserting a member anywhere in the middle changes
        /// every value after it.
        /// </summary>
        public enum Commands
        {
            SetInitTable = 1,
            SetOutputTable,
            AskScopeData,
            AskPhasorData,
            SetInitControl,
            AskMeteringData,
            SetInitTableForPhasorRef,
            AskPhasorRef,
            SetInit8960,
            Ask8960Data,
            Ask8960Switch,
            AskHarmonicData,
            SetLookup8960,
            AskHarmonicDataAutomatic,
            AskScopeInterrupt,
            CloseLVDAM,
            SetFrictionLookup8960,
            Ask8960Speed,
            SetFrictionCompensationMode,
            SetCopyDefaultFriction,
            Start8960,
            Close8960,
            OverwriteFrictionLUT,
            Set8960LanguageAndUnits,
            AskChopperData,
            SetInitThyristor,
            AskThyristorData,
            AskScopeHardData,
            WaitingScopeData,
            SetRelayOrEncoderTable,
            AskSeriesCompensationData,
            /// <summary>
            /// Commands.OpenChopper is 32, but CtrlSimpleCommand.OpenChopper below is 0; the two
            /// enums share names but not values.
            /// </summary>
            OpenChopper,
            CloseChopper,
            OpenThyristor,
            CloseThyristor,
            WatchDog9063,
            AskFlagForData,
            OpenPwmRectifier,
            ClosePwmRectifier,
            AskPwmRectifierData,
            DigitalOutput,
            OpenHomeEnergy,
            CloseHomeEnergy,
            AskHomeEnergyData,
            OpenStatCom,
            CloseStatCom,
            AskStatComData,
            OpenPmsm,
            ClosePmsm,
            AskPmsmData,
            OpenGeneratorCtrl,
            CloseGeneratorCtrl,
            AskGeneratorCtrlData,
            SetInitSvc,
            AskSvcData,
            OpenSvc,
            CloseSvc,
            OpenSynchroscope,
            CloseSynchroscope,
            AskSynchroscopeData,
            WaitingMeteringData,
            OpenDfig,
            CloseDfig,
            AskDfigData,
            Initialize8540,
            StartSpeedForward8540,
            StartSpeedReverse8540,
            StopSpeed8540,
            Set8540Speed,
            Set8540Torque,
            Ask8540Data,
            StartTorque8540,
            StopTorque8540,
            SetTorqueMode8540,
            SetSpeedMode8540,
            SetCancelFrictionCompensationMode
        }
        #endregion

        #region EMS 9063 Enum
        //DaiInstrument
        public enum DaiInstrument { Metering, Scope, Phasor, Harmonic, AnalogOutput1, AnalogOutput2 };

        //Inputs
        public enum Input
        {
            E1, E2, E3, E4,
            I1, I2, I3, I4,
            /// <summary>
            /// The AI inputs take the values 8 to 15 and EncoderAB is 16.
            /// </summary>
            AI1, AI2, AI3, AI4, AI5, AI6, AI7, AI8, EncoderAB
        };

        /// <summary>
        /// NO_ERROR is the first member and so has the value 0, which makes it the default of any
        /// ErrorType field.
        /// </summary>
        public enum ErrorType
        {
            NO_ERROR,
            CHOPPER_FEEDBACK_E4,
            CHOPPER_FEEDBACK_I4,
            CHOPPER_FEEDBACK_AI2,
            CHOPPER_FEEDBACK_E4I4,
            CHOPPER_REFINPUT_AI1,
            DAI_DEVICE_ID_INVALID,
            DAI_DEVICE_ID_DIFFERENT,
            DECONNECTION_9063,
            DECONNECTION_8960,
            RECONNECTION,
            SCOPE_TOO_MANY_CHANNELS,
            THYRISTOR_E4,
            THYRISTOR_AI1,
            THYRISTOR_E3,
            THYRISTOR_I4,
            THYRISTOR_AI2,
            THYRISTOR_E3I4,
            CHOPPER_E2,
            CHOPPER_I2,
            CHOPPER_E3,
            METERING_TOO_MANY_INPUTS,
            METERING_NOT_ENOUGH_SAMPLE,
            CHOPPER_E4,
            CHOPPER_I4,
            CHOPPER_I3,
            CHOPPER_AI1AI2AI3,
            CHOPPER_SYNC,
            PWMRECT_E1,
            PWMRECT_E2,
            PWMRECT_E3,
            PWMRECT_E4,
            PWMRECT_I1,
            PWMRECT_I2,
            PWMRECT_I3,
            PWMRECT_I4,
            HOME_E2,
            HOME_E3,
            HOME_E4,
            HOME_I2,
            HOME_I3,
            HOME_I4,
            STATCOM_E1,
            STATCOM_E2,
            STATCOM_E3,
            STATCOM_E4,
            STATCOM_I1,
            STATCOM_I2,
            STATCOM_I3,
            STATCOM_I4,
            SVC_E3,
            SVC_E4,
            SVC_I3,
            SVC_I4,
            SYNC_E3,
            SYNC_E4,
            PMSM_E4,
            PMSM_I3,
            PMSM_I4,
            PMSM_AI1,
            PMSM_AI2,
            PMSM_AI3,
            PMSM_AI4,
            PMSM_SYNC,
            GENERATOR_E2,
            GENERATOR_E3,
            GENERATOR_E4,
            GENERATOR_I3,
            GENERATOR_I4,
            THERMISTOR_NOT_CONNECTED,
            THERMISTOR_OVERHEAT,
            HYDROPOWER_SCADA_CLOSING,
            HYDROPOWER_SCADA_OPENING,
            STATCOM_SCADA_CLOSING,
            STATCOM_SCADA_OPENING,
            DFIG_SCADA_CLOSING,
            DFIG_SCADA_OPENING,
            PMSG_CLOSING,
            PMSG_OPENING,
            DFIG_OPENING,
            DFIG_CLOSING,
            DFIG_E4,
            DFIG_I3,
            DFIG_I4,
            DFIG_AI1,
            DFIG_AI2,
            DFIG_AI3,
            DFIG_AI4,
            DFIG_SYNC,
            RECONNECT_FROM_STANDBY
        }

        //Functions
        public enum VoltageFunction
        {
            /// <summary>
            /// The first fifteen members (values 0 to 14) are E1 to E4 and their combinations. AVG
            /// is 15, PNZ is 16, and AI1 to AI8 take 17 to 24.
            /// </summary>
            E1, E2, E3, E4, E1E2, E1E3, E1E4, E2E3, E2E4, E3E4, E1E2E3, E1E2E4, E1E3E4, E2E3E4, E1E2E3E4,
            AVG, PNZ, AI1, AI2, AI3, AI4, AI5, AI6, AI7, AI8
        };
        public enum CurrentIFunction
        {
            /// <summary>
            /// Laid out the same way as VoltageFunction: AVG is 15, PNZ is 16 and AI1 is 17 here
            /// too.
            /// </summary>
            I1, I2, I3, I4, I1I2, I1I3, I1I4, I2I3, I2I4, I3I4, I1I2I3, I1I2I4, I1I3I4, I2I3I4, I1I2I3I4, AVG, PNZ,
            AI1, AI2, AI3, AI4, AI5, AI6, AI7, AI8
        };
        public enum PowerFunction
        {
            PQS1, PQS2, PQS3, PQS4, PQS_E1I2, PQS_E1I3, PQS_E1I4, PQS_E2I1, PQS_E3I1, PQS_E4I1, PQS1PQS2, PQS1_PQS3, PQS1_3_,
            PQS2_3_, PQS3_3_, PQS4_3_, PM
        };
        public enum EnergyFunction
        {
            WE1I1, WE2I2, WE3I3, WE4I4, WE1I2, WE1I3, WE1I4, WE2I1, WE3I1, WE4I1, W1W2, W1W2W3, W1_3, W2_3, W3_3,
            W4_3
        };
        public enum PowerFactorFunction
        {
            PFE1I1, PFE2I2, PFE3I3, PFE4I4, PFE1I2, PFE1I3, PFE1I4, PFE2I1, PFE3I1, PFE4I1, PFEI1EI2, PFEI1EI2EI3, PF1_3,
            PF2_3, PF3_3, PF4_3
        };
        public enum FrequencyFunction
        {
            FE1, FE2, FE3, FE4, FI1, FI2, FI3, FI4, AI1, AI2, AI3, AI4, AI5, AI6, AI7, AI8
        };
        public enum ImpedanceFunction
        {
            RXZE1I1, RXZE2I2, RXZE3I3, RXZE4I4, RXZ_E1I1, RXZ_E2I2, RXZ_E3I3, RXZ_E4I4, RDCE1I1, RDCE2I2, RDCE3I3,
            RDCE4I4
        };
        public enum PhaseShiftFunction
        {
            PSE1I1, PSE2I2, PSE3I3, PSE4I4, PSE1E2, PSE1E3, PSE1E4, PSE2E3, PSE2E4, PSE3E4
        };

        //ai type
        public enum AITypeEnum { Voltage, Current, Speed, Speed89601x, Torque8960, Torque, Frequency, Ratio, Phase };

        /// <summary>
        /// The values are implicit and run from 0 to 18. The order differs from DaiInstrument:
        /// Scope is 2 here but 1 there, so the two enums cannot be cast into each other.
        /// </summary>
        public enum Instrument
        {
            Metering,
            Phasor,
            Scope,
            Harmonic,
            Output,
            Chopper,
            /// <summary>
            /// The leading underscore is needed because a C# identifier cannot start with a digit.
            /// The same applies to _8540Ctrl.
            /// </summary>
            _8960Ctrl,
            Thyristor,
            SeriesCompensation,
            PwmRectifier,
            HomeEnergy,
            StatCom,
            Pmsm,
            Generator,
            Svc,
            Synchroscope,
            Dfig,
            Velo,
            _8540Ctrl
        };

        /// <summary>
        /// Numbering starts at 1, so Module8960 is 2, Module8540 is 3, and 0 is not a named member.
        /// </summary>
        public enum Module
        {
                Module9063 = 1,
                Module8960,
                Module8540
        };

        /// <summary>
        /// Fundamental frequency type
        /// </summary>
        public enum FundFreqType
        {
            Network, User, Automatic
        };

        /// <summary>
        /// The declaration order does not follow the digits in the names. Casting to int gives the
        /// position, so (int)MeterName.M4 is 12 and (int)MeterName.M5 is 3. There are 18 members,
        /// the same count as NB_METERING_METER.
        /// </summary>
        public enum MeterName
        {
            M1,
            M2,
            M3,
            M5,
            M7,
            M8,
            M9,
            M11,
            M13,
            M14,
            M15,
            M17,
            /// <summary>
            /// M4, M10, M16, then M6, M12 and M18 take the values 12 to 17, after the other twelve
            /// meters.
            /// </summary>
            M4,
            M10,
            M16,
            M6,
            M12,
            M18,
        };

        /// <summary>
        /// None is 0, so a MeterType that has not been set defaults to None.
        /// </summary>
        public enum MeterType
        {
            None,
            Voltage,
            Current,
            Power,
            Efficiency,
            Impedance,
            PowerFactor,
            Frequency,
            Energy,
            ReactivePowerIntegral,
            Torque,
            Speed,
            Ratio,
            PhaseAngle,
            PhaseShift
        };

        public enum PoolAdding
        {
            Always,
            IfNotAdded,
            Replace
        };

        //Harmonic constants
        //Modes
        public enum EIMode { AC, DC, MODE_AC_1, MODE_AC_2, MODE_AC_3, MODE_AC_4, MODE_AC_5, MODE_AC_6, MODE_AC_7, MODE_AC_8, MODE_AC_9, MODE_AC_10, MODE_AC_11, MODE_AC_12, MODE_AC_13, MODE_AC_14, MODE_AC_15, MODE_AC_H, MODE_AC_THD, MODE_AC_THD1, CF };
        //Metering constants
        //Modes
        public enum PFMode { True, Disp, Dist };
        /// <summary>
        /// PNZMode, PQSMode and RXZMode each hold three members valued 0, 1 and 2. They are
        /// separate types even though their member names overlap with those of other enums.
        /// </summary>
        public enum PNZMode { P, N, Z };
        public enum PQSMode { P, Q, S };
        public enum RXZMode { R, X, Z };
        public enum EfficiencyFunction { PMP1, PMP1P2, PMP1P2P3, P2P1, P1PM, P1P2PM, P1P2P3PM };
        public enum PmMode { NC, C };
        /// <summary>
        /// The Description attributes from System.ComponentModel attach a string to each member,
        /// which can be read through reflection. WindowExtended is 0, Normal8Cycles is 1 and
        /// Normal2Cycles is 2.
        /// </summary>
        public enum SamplingWindow
        { 
            [Description("LKEY_3")]
            WindowExtended,
            [Description("LKEY_2")]
            Normal8Cycles, 
            [Description("LKEY_1")]
            Normal2Cycles 
        };
        public enum SpeedFunction
        {
            /// <summary>
            /// EncoderAB takes 0, so AI1 to AI7 take 1 to 7 and N is 8. This enum has no AI8.
            /// </summary>
            EncoderAB, AI1, AI2, AI3, AI4, AI5, AI6, AI7, N
        };
        public enum TorqueFunction
        {
            /// <summary>
            /// None is 0, so AIn is n. Position 7 holds T instead of AI7, and AI8 is 8.
            /// </summary>
            None, AI1, AI2, AI3, AI4, AI5, AI6, T, AI8
        };
        public enum RatioFunction
        {
            /// <summary>
            /// RatioFunction and PhaseAngleFunction below share this layout: None is 0 and AIn is n
            /// for AI1 to AI8.
            /// </summary>
            None, AI1, AI2, AI3, AI4, AI5, AI6, AI7, AI8
        };
        public enum PhaseAngleFunction
        {
            None, AI1, AI2, AI3, AI4, AI5, AI6, AI7, AI8
        };
        public enum ReactivePowerIntegralFunction
        {
            /// <summary>
            /// The Σ character is a Unicode letter, so C# accepts it at the start of these
            /// identifiers.
            /// </summary>
            ΣQE1I1, ΣQE2I2, ΣQE3I3, ΣQE4I4, ΣQE1I2, ΣQE1I3, ΣQE1I4, ΣQE2I1, ΣQE3I1, ΣQE4I1, ΣQ1ΣQ2, ΣQ1ΣQ2ΣQ3, ΣQ1_3,
            ΣQ2_3, ΣQ3_3, ΣQ4_3
        };
        /// <summary>
        /// The attribute strings go with positions 0 to 3. Reordering the members changes which
        /// string goes with each value.
        /// </summary>
        public enum UnitsEnum
        {
            [Description("LKEY_27")]
            SI,
            [Description("LKEY_28")]
            SI_PM_HP,
            [Description("LKEY_29")]
            IMPERIAL_PM_W,
            [Description("LKEY_30")]
            IMPERIAL
        };
        public enum EncoderEnum
        {
            /// <summary>
            /// Each member carries the same resource base name and a key; in this enum each key
            /// matches the member's name.
            /// </summary>
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "Encoder360")]
            Encoder360,
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "Encoder512")]
            Encoder512,
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "Encoder1024")]
            Encoder1024,
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "Encoder2048")]
            Encoder2048
        };

        /// <summary>
        /// InputRangeE starts with Auto, so Low is 1 and High is 2. InputRangeI has no Auto, so its
        /// Low is 0 and its High is 1, and casting between the two types does not preserve the
        /// meaning.
        /// </summary>
        public enum InputRangeE
        {
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "RangeAuto")]
            Auto,
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "RangeELow")]        
            Low,
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "RangeEHigh")]
            High
        };

        public enum InputRangeI
        {
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "RangeILow")]
            Low,
            [Translation("RaltaLia.GarmeTec.PrivoTia.Resources.Translation.Strings", "RangeIHigh")]
            High
        };

        //9063 Simple Command
        public enum CtrlSimpleCommand
        {
            /// <summary>
            /// The values start at 0 and follow declaration order, independent of the values in
            /// Commands.
            /// </summary>
            OpenChopper,
            CloseChopper,
            OpenThyristor,
            CloseThyristor,
            OpenPwmRectifier,
            ClosePwmRectifier,
            OpenHomeEnergy,
            CloseHomeEnergy,
            OpenPmsm,
            ClosePmsm,
            OpenSvc,
            CloseSvc,
            OpenStatCom,
            CloseStatCom,
            OpenGeneratorCtrl,
            CloseGeneratorCtrl,
            OpenSynchroscope,
            CloseSynchroscope,
            OpenDfig,
            CloseDfig,
            /// <summary>
            /// OpenVelo and CloseVelo have no member of the same name in Commands.
            /// </summary>
            OpenVelo,
            CloseVelo
        };

        //Features of 9063
        public enum Features
        {
            /// <summary>
            /// All values are explicit: 0 to 13, plus the sentinels NoneFeat and All.
            /// </summary>
            DAI               = 0,
            Chopper           = 1,
            Thyristor         = 2,
            HomeProduction    = 3,
            SeriesCompensation= 4,
            PWMRectifier      = 5,
            PMSM              = 6,
            HVDC              = 7,
            SVC               = 8,
            SDK               = 9,
            Hydraulic         = 10,
            StatCom           = 11,
            Synchroscope      = 12,
            DFIG              = 13,
            /// <summary>
            /// At -1, NoneFeat lies outside the 0 to 13 range used by the other features.
            /// </summary>
            NoneFeat          = -1,
            /// <summary>
            /// 0x3FFF is 16383, which has its low fourteen bits set: one bit for each of the values
            /// 0 through 13.
            /// </summary>
            All               = 0x3FFF
        };

        //Features of 8960
        public enum Features8960
        {
            /// <summary>
            /// The values are explicit and run from 0 to 6 in declaration order.
            /// </summary>
            Computer = 0,
            Turbines = 1,
            PbAcid = 2,
            NiMH = 3,
            SolarPanel = 4,
            SDK = 5,
            Bicycle = 6
        };
        #endregion

        #region EMS Connection
        /// <summary>
        /// Connected is 0, so a ConnectionState that has not been set reads as Connected rather
        /// than Unconnected.
        /// </summary>
        public enum ConnectionState
        {
            Connected, Unconnected
        }
        #endregion
    };
}
