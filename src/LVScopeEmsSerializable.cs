/*
 * Holds a full set of eight-channel scope settings as plain values, so they can be stored through
 * runtime serialization and compared. Each channel has an input, an invert switch, a scale, a
 * coupling and a vertical position. Further groups cover acquisition, display, which panels are
 * shown, the time base, the trigger, the cursors, the window geometry and thirty colour codes.
 * Properties are bare get/set pairs over private fields with no checks, so any value a caller sets
 * is kept as given. Equals is the only logic: it tests most properties in one chain and stops at
 * the first difference.
 */
using System;

using System.Drawing;
using RaltaLia.Instruments;
using static RaltaLia.GarmeTec.PrivoTia.BraviBexScope;

namespace RaltaLia.GarmeTec.PrivoTia
{
    /// <summary>
    /// [Serializable] lets runtime serialization write and read the private fields below directly,
    /// so renaming, retyping or removing a field changes the stored form and can stop data saved
    /// earlier from loading.
    /// </summary>
    [Serializable]
    public class LVScopeEmsSerializable : IEmsSerializable
    {
        /// <summary>
        /// Field initializers run before this empty body. A new instance therefore has every
        /// channel position at 0.5, a window size of 800 by 595 at location (0, 0), and every other
        /// field at zero or at the zero value of its enum.
        /// </summary>
        public LVScopeEmsSerializable()
        {
        }
        /// <summary>
        /// Returns true only when every listed property of compare matches this instance.
        /// Ch1Position to Ch8Position and TriggerType are not in the list, so instances that differ
        /// only there count as equal.
        /// </summary>
        public override bool Equals(object compare)
        {
            // Null or another type is never equal.
            if (!(compare is LVScopeEmsSerializable))
                return false;
            // Each term casts compare again and tests one property with !=, and the || chain stops
            // at the first mismatch. Ints and enums compare by value, and Point and Size compare
            // on both parts. The floats TriggerLevel, Cursor1Pos and Cursor2Pos compare exactly,
            // so any two distinct float values differ. Example: two instances alike except
            // Ch3Scale 2 against 3 return false at the Ch3Scale term, and the terms after it are
            // never read.
            if (Ch1Input != ((LVScopeEmsSerializable)compare).Ch1Input ||
                       Ch1Invert != ((LVScopeEmsSerializable)compare).Ch1Invert ||
                       Ch1Scale != ((LVScopeEmsSerializable)compare).Ch1Scale ||
                       Ch1Coupling != ((LVScopeEmsSerializable)compare).Ch1Coupling ||
                       Ch2Input != ((LVScopeEmsSerializable)compare).Ch2Input ||
                       Ch2Invert != ((LVScopeEmsSerializable)compare).Ch2Invert ||
                       Ch2Scale != ((LVScopeEmsSerializable)compare).Ch2Scale ||
                       Ch2Coupling != ((LVScopeEmsSerializable)compare).Ch2Coupling ||
                       Ch3Input != ((LVScopeEmsSerializable)compare).Ch3Input ||
                       Ch3Invert != ((LVScopeEmsSerializable)compare).Ch3Invert ||
                       Ch3Scale != ((LVScopeEmsSerializable)compare).Ch3Scale ||
                       Ch3Coupling != ((LVScopeEmsSerializable)compare).Ch3Coupling ||
                       Ch4Input != ((LVScopeEmsSerializable)compare).Ch4Input ||
                       Ch4Invert != ((LVScopeEmsSerializable)compare).Ch4Invert ||
                       Ch4Scale != ((LVScopeEmsSerializable)compare).Ch4Scale ||
                       Ch4Coupling != ((LVScopeEmsSerializable)compare).Ch4Coupling ||
                       Ch5Input != ((LVScopeEmsSerializable)compare).Ch5Input ||
                       Ch5Invert != ((LVScopeEmsSerializable)compare).Ch5Invert ||
                       Ch5Scale != ((LVScopeEmsSerializable)compare).Ch5Scale ||
                       Ch5Coupling != ((LVScopeEmsSerializable)compare).Ch5Coupling ||
                       Ch6Input != ((LVScopeEmsSerializable)compare).Ch6Input ||
                       Ch6Invert != ((LVScopeEmsSerializable)compare).Ch6Invert ||
                       Ch6Scale != ((LVScopeEmsSerializable)compare).Ch6Scale ||
                       Ch6Coupling != ((LVScopeEmsSerializable)compare).Ch6Coupling ||
                       Ch7Input != ((LVScopeEmsSerializable)compare).Ch7Input ||
                       Ch7Invert != ((LVScopeEmsSerializable)compare).Ch7Invert ||
                       Ch7Scale != ((LVScopeEmsSerializable)compare).Ch7Scale ||
                       Ch7Coupling != ((LVScopeEmsSerializable)compare).Ch7Coupling ||
                       Ch8Input != ((LVScopeEmsSerializable)compare).Ch8Input ||
                       Ch8Invert != ((LVScopeEmsSerializable)compare).Ch8Invert ||
                       Ch8Scale != ((LVScopeEmsSerializable)compare).Ch8Scale ||
                       Ch8Coupling != ((LVScopeEmsSerializable)compare).Ch8Coupling ||
                       DisplayXYMode != ((LVScopeEmsSerializable)compare).DisplayXYMode ||
                       DisplayDisplayMode != ((LVScopeEmsSerializable)compare).DisplayDisplayMode ||
                       DisplayPersistence != ((LVScopeEmsSerializable)compare).DisplayPersistence ||
                       DisplayXYAverage != ((LVScopeEmsSerializable)compare).DisplayXYAverage ||
                       ShowZoomPanel != ((LVScopeEmsSerializable)compare).ShowZoomPanel ||
                       AcquisitionMode != ((LVScopeEmsSerializable)compare).AcquisitionMode ||
                       AcquisitionFiltration != ((LVScopeEmsSerializable)compare).AcquisitionFiltration ||
                       ShowViewMemories != ((LVScopeEmsSerializable)compare).ShowViewMemories ||
                       ShowShowLastAcq != ((LVScopeEmsSerializable)compare).ShowShowLastAcq ||
                       ShowCursors != ((LVScopeEmsSerializable)compare).ShowCursors ||
                       ShowCurrentData != ((LVScopeEmsSerializable)compare).ShowCurrentData ||
                       TimeBaseTimeBase != ((LVScopeEmsSerializable)compare).TimeBaseTimeBase ||
                       TimeBaseXYSampling != ((LVScopeEmsSerializable)compare).TimeBaseXYSampling ||
                       TriggerSource != ((LVScopeEmsSerializable)compare).TriggerSource ||
                       TriggerSourceExt != ((LVScopeEmsSerializable)compare).TriggerSourceExt ||
                       TriggerLevel != ((LVScopeEmsSerializable)compare).TriggerLevel ||
                       TriggerSlope != ((LVScopeEmsSerializable)compare).TriggerSlope ||
                       TriggerDelay != ((LVScopeEmsSerializable)compare).TriggerDelay ||
                       TimeUnits != ((LVScopeEmsSerializable)compare).TimeUnits ||
                       ShowCursorDataCh1 != ((LVScopeEmsSerializable)compare).ShowCursorDataCh1 ||
                       ShowCursorDataCh2 != ((LVScopeEmsSerializable)compare).ShowCursorDataCh2 ||
                       ShowCursorDataCh3 != ((LVScopeEmsSerializable)compare).ShowCursorDataCh3 ||
                       ShowCursorDataCh4 != ((LVScopeEmsSerializable)compare).ShowCursorDataCh4 ||
                       ShowCursorDataCh5 != ((LVScopeEmsSerializable)compare).ShowCursorDataCh5 ||
                       ShowCursorDataCh6 != ((LVScopeEmsSerializable)compare).ShowCursorDataCh6 ||
                       ShowCursorDataCh7 != ((LVScopeEmsSerializable)compare).ShowCursorDataCh7 ||
                       ShowCursorDataCh8 != ((LVScopeEmsSerializable)compare).ShowCursorDataCh8 ||
                       Cursor1Pos != ((LVScopeEmsSerializable)compare).Cursor1Pos ||
                       Cursor2Pos != ((LVScopeEmsSerializable)compare).Cursor2Pos ||
                       WindowLocation != ((LVScopeEmsSerializable)compare).WindowLocation ||
                       WindowSize != ((LVScopeEmsSerializable)compare).WindowSize ||
                       BackGroundColor != ((LVScopeEmsSerializable)compare).BackGroundColor ||
                       AxisColor != ((LVScopeEmsSerializable)compare).AxisColor ||
                       GridColor != ((LVScopeEmsSerializable)compare).GridColor ||
                       Cursor1Color != ((LVScopeEmsSerializable)compare).Cursor1Color ||
                       Cursor2Color != ((LVScopeEmsSerializable)compare).Cursor2Color ||
                       LastAcquisition1Color != ((LVScopeEmsSerializable)compare).LastAcquisition1Color ||
                       LastAcquisition2Color != ((LVScopeEmsSerializable)compare).LastAcquisition2Color ||
                       Memory1Ch1Color != ((LVScopeEmsSerializable)compare).Memory1Ch1Color ||
                       Memory1Ch2Color != ((LVScopeEmsSerializable)compare).Memory1Ch2Color ||
                       Memory2Ch1Color != ((LVScopeEmsSerializable)compare).Memory2Ch1Color ||
                       Memory2Ch2Color != ((LVScopeEmsSerializable)compare).Memory2Ch2Color ||
                       XYColor != ((LVScopeEmsSerializable)compare).XYColor ||
                       LastAcquisition3Color != ((LVScopeEmsSerializable)compare).LastAcquisition3Color ||
                       LastAcquisition4Color != ((LVScopeEmsSerializable)compare).LastAcquisition4Color ||
                       LastAcquisition5Color != ((LVScopeEmsSerializable)compare).LastAcquisition5Color ||
                       LastAcquisition6Color != ((LVScopeEmsSerializable)compare).LastAcquisition6Color ||
                       LastAcquisition7Color != ((LVScopeEmsSerializable)compare).LastAcquisition7Color ||
                       LastAcquisition8Color != ((LVScopeEmsSerializable)compare).LastAcquisition8Color ||
                       Memory1Ch3Color != ((LVScopeEmsSerializable)compare).Memory1Ch3Color ||
                       Memory1Ch4Color != ((LVScopeEmsSerializable)compare).Memory1Ch4Color ||
                       Memory1Ch5Color != ((LVScopeEmsSerializable)compare).Memory1Ch5Color ||
                       Memory1Ch6Color != ((LVScopeEmsSerializable)compare).Memory1Ch6Color ||
                       Memory1Ch7Color != ((LVScopeEmsSerializable)compare).Memory1Ch7Color ||
                       Memory1Ch8Color != ((LVScopeEmsSerializable)compare).Memory1Ch8Color ||
                       Memory2Ch3Color != ((LVScopeEmsSerializable)compare).Memory2Ch3Color ||
                       Memory2Ch4Color != ((LVScopeEmsSerializable)compare).Memory2Ch4Color ||
                       Memory2Ch5Color != ((LVScopeEmsSerializable)compare).Memory2Ch5Color ||
                       Memory2Ch6Color != ((LVScopeEmsSerializable)compare).Memory2Ch6Color ||
                       Memory2Ch7Color != ((LVScopeEmsSerializable)compare).Memory2Ch7Color ||
                       Memory2Ch8Color != ((LVScopeEmsSerializable)compare).Memory2Ch8Color)
            {
                // Reached as soon as any compared property differs.
                return false;
            }
            else
            {
                // Reached only when no term in the chain found a difference, down to the last of
                // the thirty colour codes.
                return true;
            }
        }
        #region variables

        /// <summary>
        /// Channel 1 block. Channels 2 to 8 repeat the same five fields in the same order, and each
        /// block is reached only through its own properties.
        /// </summary>
        private int ch1Input;
        /// <summary>
        /// Until set, this holds the zero value of OnOffEnumFullText, as do all the other fields of
        /// that type.
        /// </summary>
        private OnOffEnumFullText ch1Invert;
        private int ch1Scale;
        private int ch1Coupling;
        /// <summary>
        /// Starts at 0.5F rather than zero. It is the only per-channel field with an initializer,
        /// and Equals does not compare the position fields.
        /// </summary>
        private float ch1Position = 0.5F;

        /// <summary>
        /// Channel 2 block, laid out like channel 1, with its position also starting at 0.5F.
        /// </summary>
        private int ch2Input;
        private OnOffEnumFullText ch2Invert;
        private int ch2Scale;
        private int ch2Coupling;
        private float ch2Position = 0.5F;

        /// <summary>
        /// Channel 3 block, same layout and defaults.
        /// </summary>
        private int ch3Input;
        private OnOffEnumFullText ch3Invert;
        private int ch3Scale;
        private int ch3Coupling;
        private float ch3Position = 0.5F;

        /// <summary>
        /// Channel 4 block, same layout and defaults.
        /// </summary>
        private int ch4Input;
        private OnOffEnumFullText ch4Invert;
        private int ch4Scale;
        private int ch4Coupling;
        private float ch4Position = 0.5F;

        /// <summary>
        /// Channel 5 block, same layout and defaults.
        /// </summary>
        private int ch5Input;
        private OnOffEnumFullText ch5Invert;
        private int ch5Scale;
        private int ch5Coupling;
        private float ch5Position = 0.5F;

        /// <summary>
        /// Channel 6 block, same layout and defaults.
        /// </summary>
        private int ch6Input;
        private OnOffEnumFullText ch6Invert;
        private int ch6Scale;
        private int ch6Coupling;
        private float ch6Position = 0.5F;

        /// <summary>
        /// Channel 7 block, same layout and defaults.
        /// </summary>
        private int ch7Input;
        private OnOffEnumFullText ch7Invert;
        private int ch7Scale;
        private int ch7Coupling;
        private float ch7Position = 0.5F;

        /// <summary>
        /// Channel 8 block, the last of the per-channel groups.
        /// </summary>
        private int ch8Input;
        private OnOffEnumFullText ch8Invert;
        private int ch8Scale;
        private int ch8Coupling;
        private float ch8Position = 0.5F;

        /// <summary>
        /// Acquisition settings are plain ints, and values are stored without any range check.
        /// </summary>
        private int acquisitionMode;
        private int acquisitionFiltration;

        /// <summary>
        /// The display settings mix two OnOffEnumFullText switches with two ints.
        /// </summary>
        private OnOffEnumFullText displayXYMode;
        private OnOffEnumFullText displayXYAverage;
        private int displayDisplayMode;
        private int displayPersistence;

        /// <summary>
        /// Visibility settings: three are ints and two use OnOffEnumFullText.
        /// </summary>
        private int showViewMemories;
        private OnOffEnumFullText showShowLastAcq;
        private int showCursors;
        private int showCurrentData;
        private OnOffEnumFullText showZoomPanel;

        /// <summary>
        /// Time-base values are held as int codes.
        /// </summary>
        private int timeBaseTimeBase;
        private int timeBaseXYSampling;

        /// <summary>
        /// triggerType is stored and exposed through TriggerType. Unlike the other trigger fields,
        /// Equals does not compare it.
        /// </summary>
        private int triggerType;
        private int triggerSource;
        private int triggerSourceExt;
        /// <summary>
        /// The only float among the trigger settings, so Equals compares it exactly.
        /// </summary>
        private float triggerLevel;
        private int triggerSlope;
        private int triggerDelay;
        private int timeUnits;

        /// <summary>
        /// One cursor-data switch per channel, Ch1 to Ch8, and Equals compares all of them.
        /// </summary>
        private OnOffEnumFullText showCursorDataCh1;
        private OnOffEnumFullText showCursorDataCh2;
        private OnOffEnumFullText showCursorDataCh3;
        private OnOffEnumFullText showCursorDataCh4;
        private OnOffEnumFullText showCursorDataCh5;
        private OnOffEnumFullText showCursorDataCh6;

        private OnOffEnumFullText showCursorDataCh7;
        private OnOffEnumFullText showCursorDataCh8;

        /// <summary>
        /// Cursor positions are floats with no initializer, so both cursors start at 0.
        /// </summary>
        private float cursor1Pos;
        private float cursor2Pos;
        /// <summary>
        /// Point is a struct, so the location starts at (0, 0) without an initializer.
        /// </summary>
        private Point windowLocation;
        /// <summary>
        /// A new instance gets a window that is 800 wide and 595 high. Equals compares both width
        /// and height.
        /// </summary>
        private Size windowSize = new Size(800, 595);

        /// <summary>
        /// Thirty colour settings held as plain ints rather than Color values. All are zero until
        /// set, and Equals compares every one of them.
        /// </summary>
        private int backGroundColor;
        private int axisColor;
        private int gridColor;
        private int cursor1Color;
        private int cursor2Color;
        private int lastAcquisition1Color;
        private int lastAcquisition2Color;
        private int memory1Ch1Color;
        private int memory1Ch2Color;
        private int memory2Ch1Color;
        private int memory2Ch2Color;
        private int xYColor;
        private int lastAcquisition3Color;
        private int lastAcquisition4Color;
        private int lastAcquisition5Color;
        private int lastAcquisition6Color;
        private int lastAcquisition7Color;
        private int lastAcquisition8Color;
        private int memory1Ch3Color;
        private int memory1Ch4Color;
        private int memory1Ch5Color;
        private int memory1Ch6Color;
        private int memory1Ch7Color;
        private int memory1Ch8Color;
        private int memory2Ch3Color;
        private int memory2Ch4Color;
        private int memory2Ch5Color;
        private int memory2Ch6Color;
        private int memory2Ch7Color;
        private int memory2Ch8Color;
        #endregion

        #region Properties
        /// <summary>
        /// Channel 1 input as a raw int. The setter keeps any value, negative included, and Equals
        /// compares it.
        /// </summary>
        public int Ch1Input
        {
            get
            {
                return (ch1Input);
            }
            set
            {
                // Nothing is checked or raised here; the value is simply kept until the next set.
                ch1Input = value;
            }
        }

        /// <summary>
        /// Channel 1 invert switch as an OnOffEnumFullText, at the enum's zero value until set.
        /// </summary>
        public OnOffEnumFullText Ch1Invert
        {
            get
            {
                return (ch1Invert);
            }
            set
            {
                ch1Invert = value;
            }
        }
        /// <summary>
        /// Channel 1 scale as an int code, compared by Equals, with no range enforced.
        /// </summary>
        public int Ch1Scale
        {
            get
            {
                return (ch1Scale);
            }
            set
            {
                ch1Scale = value;
            }
        }
        /// <summary>
        /// Channel 1 coupling, kept as an int code with no check on its range.
        /// </summary>
        public int Ch1Coupling
        {
            get
            {
                return (ch1Coupling);
            }
            set
            {
                ch1Coupling = value;
            }
        }
        /// <summary>
        /// Channel 1 position starts at 0.5 and is not among the values Equals compares, so
        /// changing only this leaves two instances equal.
        /// </summary>
        public float Ch1Position
        {
            get
            {
                return (ch1Position);
            }
            // The setter accepts any float, including values outside 0 to 1.
            set
            {
                ch1Position = value;
            }
        }
        /// <summary>
        /// Channel 2 input; like every per-channel int here, it defaults to zero.
        /// </summary>
        public int Ch2Input
        {
            get
            {
                return (ch2Input);
            }
            set
            {
                ch2Input = value;
            }
        }

        /// <summary>
        /// Channel 2 invert switch, compared by Equals like those of the other channels.
        /// </summary>
        public OnOffEnumFullText Ch2Invert
        {
            get
            {
                return (ch2Invert);
            }
            set
            {
                ch2Invert = value;
            }
        }
        /// <summary>
        /// Channel 2 scale int, stored unchanged.
        /// </summary>
        public int Ch2Scale
        {
            get
            {
                return (ch2Scale);
            }
            set
            {
                ch2Scale = value;
            }
        }
        /// <summary>
        /// Channel 2 coupling int, which Equals compares.
        /// </summary>
        public int Ch2Coupling
        {
            get
            {
                return (ch2Coupling);
            }
            set
            {
                ch2Coupling = value;
            }
        }
        /// <summary>
        /// Channel 2 position, 0.5 by default and outside Equals.
        /// </summary>
        public float Ch2Position
        {
            get
            {
                return (ch2Position);
            }
            set
            {
                ch2Position = value;
            }
        }
        /// <summary>
        /// Channel 3 input int, stored as given.
        /// </summary>
        public int Ch3Input
        {
            get
            {
                return (ch3Input);
            }
            set
            {
                ch3Input = value;
            }
        }

        /// <summary>
        /// Channel 3 invert switch; a new instance holds the enum's zero value here.
        /// </summary>
        public OnOffEnumFullText Ch3Invert
        {
            get
            {
                return (ch3Invert);
            }
            set
            {
                ch3Invert = value;
            }
        }
        /// <summary>
        /// Channel 3 scale int; a difference here alone makes Equals return false.
        /// </summary>
        public int Ch3Scale
        {
            get
            {
                return (ch3Scale);
            }
            set
            {
                ch3Scale = value;
            }
        }
        /// <summary>
        /// Channel 3 coupling int, with no range check.
        /// </summary>
        public int Ch3Coupling
        {
            get
            {
                return (ch3Coupling);
            }
            set
            {
                ch3Coupling = value;
            }
        }
        /// <summary>
        /// Channel 3 position, starting at 0.5 and ignored by Equals.
        /// </summary>
        public float Ch3Position
        {
            get
            {
                return (ch3Position);
            }
            set
            {
                ch3Position = value;
            }
        }
        /// <summary>
        /// Channel 4 input int, zero until set.
        /// </summary>
        public int Ch4Input
        {
            get
            {
                return (ch4Input);
            }
            set
            {
                ch4Input = value;
            }
        }

        /// <summary>
        /// Channel 4 invert switch, part of the Equals test.
        /// </summary>
        public OnOffEnumFullText Ch4Invert
        {
            get
            {
                return (ch4Invert);
            }
            set
            {
                ch4Invert = value;
            }
        }
        /// <summary>
        /// Channel 4 scale int, kept as given.
        /// </summary>
        public int Ch4Scale
        {
            get
            {
                return (ch4Scale);
            }
            set
            {
                ch4Scale = value;
            }
        }
        /// <summary>
        /// Channel 4 coupling int, compared by Equals.
        /// </summary>
        public int Ch4Coupling
        {
            get
            {
                return (ch4Coupling);
            }
            set
            {
                ch4Coupling = value;
            }
        }
        /// <summary>
        /// Channel 4 position, 0.5 by default and not compared.
        /// </summary>
        public float Ch4Position
        {
            get
            {
                return (ch4Position);
            }
            set
            {
                ch4Position = value;
            }
        }
        /// <summary>
        /// Channel 5 input int, zero until set.
        /// </summary>
        public int Ch5Input
        {
            get
            {
                return (ch5Input);
            }
            set
            {
                ch5Input = value;
            }
        }

        /// <summary>
        /// Channel 5 invert switch, compared by Equals.
        /// </summary>
        public OnOffEnumFullText Ch5Invert
        {
            get
            {
                return (ch5Invert);
            }
            set
            {
                ch5Invert = value;
            }
        }
        /// <summary>
        /// Channel 5 scale int, kept as given.
        /// </summary>
        public int Ch5Scale
        {
            get
            {
                return (ch5Scale);
            }
            set
            {
                ch5Scale = value;
            }
        }
        /// <summary>
        /// Channel 5 coupling int, compared by Equals.
        /// </summary>
        public int Ch5Coupling
        {
            get
            {
                return (ch5Coupling);
            }
            set
            {
                ch5Coupling = value;
            }
        }
        /// <summary>
        /// Channel 5 position, 0.5 by default and not compared.
        /// </summary>
        public float Ch5Position
        {
            get
            {
                return (ch5Position);
            }
            set
            {
                ch5Position = value;
            }
        }
        /// <summary>
        /// Channel 6 input int, zero until set.
        /// </summary>
        public int Ch6Input
        {
            get
            {
                return (ch6Input);
            }
            set
            {
                ch6Input = value;
            }
        }

        /// <summary>
        /// Channel 6 invert switch, compared by Equals.
        /// </summary>
        public OnOffEnumFullText Ch6Invert
        {
            get
            {
                return (ch6Invert);
            }
            set
            {
                ch6Invert = value;
            }
        }
        /// <summary>
        /// Channel 6 scale int, kept as given.
        /// </summary>
        public int Ch6Scale
        {
            get
            {
                return (ch6Scale);
            }
            set
            {
                ch6Scale = value;
            }
        }
        /// <summary>
        /// Channel 6 coupling int, compared by Equals.
        /// </summary>
        public int Ch6Coupling
        {
            get
            {
                return (ch6Coupling);
            }
            set
            {
                ch6Coupling = value;
            }
        }
        /// <summary>
        /// Channel 6 position, 0.5 by default and not compared.
        /// </summary>
        public float Ch6Position
        {
            get
            {
                return (ch6Position);
            }
            set
            {
                ch6Position = value;
            }
        }
        /// <summary>
        /// Channel 7 input int, zero until set.
        /// </summary>
        public int Ch7Input
        {
            get
            {
                return (ch7Input);
            }
            set
            {
                ch7Input = value;
            }
        }

        /// <summary>
        /// Channel 7 invert switch, compared by Equals.
        /// </summary>
        public OnOffEnumFullText Ch7Invert
        {
            get
            {
                return (ch7Invert);
            }
            set
            {
                ch7Invert = value;
            }
        }
        /// <summary>
        /// Channel 7 scale int, kept as given.
        /// </summary>
        public int Ch7Scale
        {
            get
            {
                return (ch7Scale);
            }
            set
            {
                ch7Scale = value;
            }
        }
        /// <summary>
        /// Channel 7 coupling int, compared by Equals.
        /// </summary>
        public int Ch7Coupling
        {
            get
            {
                return (ch7Coupling);
            }
            set
            {
                ch7Coupling = value;
            }
        }
        /// <summary>
        /// Channel 7 position, 0.5 by default and not compared.
        /// </summary>
        public float Ch7Position
        {
            get
            {
                return (ch7Position);
            }
            set
            {
                ch7Position = value;
            }
        }
        /// <summary>
        /// Channel 8 input int, the last per-channel input.
        /// </summary>
        public int Ch8Input
        {
            get
            {
                return (ch8Input);
            }
            set
            {
                ch8Input = value;
            }
        }

        /// <summary>
        /// Channel 8 invert switch, compared by Equals.
        /// </summary>
        public OnOffEnumFullText Ch8Invert
        {
            get
            {
                return (ch8Invert);
            }
            set
            {
                ch8Invert = value;
            }
        }
        /// <summary>
        /// Channel 8 scale int, kept as given.
        /// </summary>
        public int Ch8Scale
        {
            get
            {
                return (ch8Scale);
            }
            set
            {
                ch8Scale = value;
            }
        }
        /// <summary>
        /// Channel 8 coupling int, which is the last per-channel term in Equals.
        /// </summary>
        public int Ch8Coupling
        {
            get
            {
                return (ch8Coupling);
            }
            set
            {
                ch8Coupling = value;
            }
        }
        /// <summary>
        /// Channel 8 position, 0.5 by default and, like the other positions, not compared.
        /// </summary>
        public float Ch8Position
        {
            get
            {
                return (ch8Position);
            }
            set
            {
                ch8Position = value;
            }
        }



        /// <summary>
        /// Acquisition mode as an int code; the setter keeps any value.
        /// </summary>
        public int AcquisitionMode
        {
            get
            {
                return acquisitionMode;
            }
            set
            {
                acquisitionMode = value;
            }
        }

        /// <summary>
        /// XY display switch, which Equals compares next to the display mode.
        /// </summary>
        public OnOffEnumFullText DisplayXYMode
        {
            get
            {
                return displayXYMode;
            }
            set
            {
                displayXYMode = value;
            }
        }
        /// <summary>
        /// XY averaging switch as an OnOffEnumFullText, compared by Equals.
        /// </summary>
        public OnOffEnumFullText DisplayXYAverage
        {
            get
            {
                return displayXYAverage;
            }
            set
            {
                displayXYAverage = value;
            }
        }
        /// <summary>
        /// Display mode int, stored without a check.
        /// </summary>
        public int DisplayDisplayMode
        {
            get
            {
                return displayDisplayMode;
            }
            set
            {
                displayDisplayMode = value;
            }
        }
        /// <summary>
        /// Persistence setting as an int, zero for a new instance.
        /// </summary>
        public int DisplayPersistence
        {
            get
            {
                return displayPersistence;
            }
            set
            {
                displayPersistence = value;
            }
        }

        /// <summary>
        /// Acquisition filtration int, compared right after AcquisitionMode in Equals.
        /// </summary>
        public int AcquisitionFiltration
        {
            get
            {
                return acquisitionFiltration;
            }
            set
            {
                acquisitionFiltration = value;
            }
        }


        /// <summary>
        /// Memory-view setting held as an int rather than an on/off enum, unlike ShowShowLastAcq.
        /// </summary>
        public int ShowViewMemories
        {
            get
            {
                return showViewMemories;
            }
            set
            {
                showViewMemories = value;
            }
        }
        /// <summary>
        /// Last-acquisition switch as an OnOffEnumFullText, compared by Equals.
        /// </summary>
        public OnOffEnumFullText ShowShowLastAcq
        {
            get
            {
                return showShowLastAcq;
            }
            set
            {
                showShowLastAcq = value;
            }
        }
        /// <summary>
        /// Cursor visibility as an int code, compared by Equals.
        /// </summary>
        public int ShowCursors
        {
            get
            {
                return showCursors;
            }
            set
            {
                showCursors = value;
            }
        }
        /// <summary>
        /// Current-data setting as an int code, zero until set.
        /// </summary>
        public int ShowCurrentData
        {
            get
            {
                return showCurrentData;
            }
            set
            {
                showCurrentData = value;
            }
        }
        /// <summary>
        /// Zoom panel switch, which Equals tests among the display values.
        /// </summary>
        public OnOffEnumFullText ShowZoomPanel
        {
            get
            {
                return showZoomPanel;
            }
            set
            {
                showZoomPanel = value;
            }
        }


        /// <summary>
        /// Time base as an int code; no unit conversion happens here.
        /// </summary>
        public int TimeBaseTimeBase
        {
            get
            {
                return timeBaseTimeBase;
            }
            set
            {
                timeBaseTimeBase = value;
            }
        }
        /// <summary>
        /// XY sampling int, compared by Equals.
        /// </summary>
        public int TimeBaseXYSampling
        {
            get
            {
                return timeBaseXYSampling;
            }
            set
            {
                timeBaseXYSampling = value;
            }
        }

        /// <summary>
        /// Trigger type is stored and returned here but left out of Equals, so a change to it alone
        /// does not make two instances unequal.
        /// </summary>
        public int TriggerType
        {
            get
            {
                return triggerType;
            }
            set
            {
                triggerType = value;
            }
        }
        /// <summary>
        /// Trigger source int, compared by Equals.
        /// </summary>
        public int TriggerSource
        {
            get
            {
                return triggerSource;
            }
            set
            {
                triggerSource = value;
            }
        }
        /// <summary>
        /// A second trigger source value, kept apart from TriggerSource and compared separately.
        /// </summary>
        public int TriggerSourceExt
        {
            get
            {
                return triggerSourceExt;
            }
            set
            {
                triggerSourceExt = value;
            }
        }
        /// <summary>
        /// Trigger level float. Equals compares it exactly, so any two distinct float values count
        /// as different.
        /// </summary>
        public float TriggerLevel
        {
            get
            {
                return triggerLevel;
            }
            set
            {
                triggerLevel = value;
            }
        }
        /// <summary>
        /// Trigger slope int code, compared by Equals.
        /// </summary>
        public int TriggerSlope
        {
            get
            {
                return triggerSlope;
            }
            set
            {
                triggerSlope = value;
            }
        }
        /// <summary>
        /// Trigger delay is held as an int, so it holds whole numbers only.
        /// </summary>
        public int TriggerDelay
        {
            get
            {
                return triggerDelay;
            }
            set
            {
                triggerDelay = value;
            }
        }

        /// <summary>
        /// Time units int code, compared by Equals.
        /// </summary>
        public int TimeUnits
        {
            get
            {
                return timeUnits;
            }
            set
            {
                timeUnits = value;
            }
        }

        /// <summary>
        /// Cursor-data switch for channel 1; channels 2 to 8 follow the same pattern with their own
        /// fields.
        /// </summary>
        public OnOffEnumFullText ShowCursorDataCh1
        {
            get
            {
                return showCursorDataCh1;
            }
            set
            {
                showCursorDataCh1 = value;
            }
        }
        /// <summary>
        /// Cursor-data switch for channel 2.
        /// </summary>
        public OnOffEnumFullText ShowCursorDataCh2
        {
            get
            {
                return showCursorDataCh2;
            }
            set
            {
                showCursorDataCh2 = value;
            }
        }
        /// <summary>
        /// Cursor-data switch for channel 3.
        /// </summary>
        public OnOffEnumFullText ShowCursorDataCh3
        {
            get
            {
                return showCursorDataCh3;
            }
            set
            {
                showCursorDataCh3 = value;
            }
        }
        /// <summary>
        /// Cursor-data switch for channel 4.
        /// </summary>
        public OnOffEnumFullText ShowCursorDataCh4
        {
            get
            {
                return showCursorDataCh4;
            }
            set
            {
                showCursorDataCh4 = value;
            }
        }

        /// <summary>
        /// Cursor-data switch for channel 5.
        /// </summary>
        public OnOffEnumFullText ShowCursorDataCh5
        {
            get
            {
                return showCursorDataCh5;
            }
            set
            {
                showCursorDataCh5 = value;
            }
        }
        /// <summary>
        /// Cursor-data switch for channel 6.
        /// </summary>
        public OnOffEnumFullText ShowCursorDataCh6
        {
            get
            {
                return showCursorDataCh6;
            }
            set
            {
                showCursorDataCh6 = value;
            }
        }

        /// <summary>
        /// Cursor-data switch for channel 7.
        /// </summary>
        public OnOffEnumFullText ShowCursorDataCh7
        {
            get
            {
                return showCursorDataCh7;
            }
            set
            {
                showCursorDataCh7 = value;
            }
        }

        /// <summary>
        /// Cursor-data switch for channel 8, the last of the eight.
        /// </summary>
        public OnOffEnumFullText ShowCursorDataCh8
        {
            get
            {
                return showCursorDataCh8;
            }
            set
            {
                showCursorDataCh8 = value;
            }
        }

        /// <summary>
        /// First cursor position as a float starting at 0, compared exactly by Equals.
        /// </summary>
        public float Cursor1Pos
        {
            get
            {
                return cursor1Pos;
            }
            set
            {
                cursor1Pos = value;
            }
        }

        /// <summary>
        /// Second cursor position, set on its own; nothing here keeps the two cursors in any order.
        /// </summary>
        public float Cursor2Pos
        {
            get
            {
                return cursor2Pos;
            }
            set
            {
                cursor2Pos = value;
            }
        }

        /// <summary>
        /// Window location, (0, 0) until set. Point equality needs both X and Y to match.
        /// </summary>
        public Point WindowLocation
        {
            get
            {
                return windowLocation;
            }
            set
            {
                windowLocation = value;
            }
        }
        /// <summary>
        /// Window size, 800 by 595 for a new instance. Size equality compares width and height.
        /// </summary>
        public Size WindowSize
        {
            get
            {
                return windowSize;
            }
            set
            {
                windowSize = value;
            }
        }

        /// <summary>
        /// Background colour as an int code, zero until set.
        /// </summary>
        public int BackGroundColor
        {
            get
            {
                return backGroundColor;
            }
            set
            {
                backGroundColor = value;
            }
        }
        /// <summary>
        /// Axis colour int, compared by Equals.
        /// </summary>
        public int AxisColor
        {
            get
            {
                return axisColor;
            }
            set
            {
                axisColor = value;
            }
        }
        /// <summary>
        /// Grid colour int, compared by Equals.
        /// </summary>
        public int GridColor
        {
            get
            {
                return gridColor;
            }
            set
            {
                gridColor = value;
            }
        }
        /// <summary>
        /// Colour of the first cursor, held apart from Cursor1Pos.
        /// </summary>
        public int Cursor1Color
        {
            get
            {
                return cursor1Color;
            }
            set
            {
                cursor1Color = value;
            }
        }
        /// <summary>
        /// Colour of the second cursor.
        /// </summary>
        public int Cursor2Color
        {
            get
            {
                return cursor2Color;
            }
            set
            {
                cursor2Color = value;
            }
        }

        /// <summary>
        /// LastAcquisition1Color to LastAcquisition8Color each have their own int field; colours 1
        /// and 2 come early in Equals, and 3 to 8 come later.
        /// </summary>
        public int LastAcquisition1Color
        {
            get
            {
                return lastAcquisition1Color;
            }
            set
            {
                lastAcquisition1Color = value;
            }
        }

        /// <summary>
        /// Second last-acquisition colour int.
        /// </summary>
        public int LastAcquisition2Color
        {
            get
            {
                return lastAcquisition2Color;
            }
            set
            {
                lastAcquisition2Color = value;
            }
        }

        /// <summary>
        /// Memory 1, channel 1 colour. The memory colours form two sets of eight, Memory1 and
        /// Memory2.
        /// </summary>
        public int Memory1Ch1Color
        {
            get
            {
                return memory1Ch1Color;
            }
            set
            {
                memory1Ch1Color = value;
            }
        }
        /// <summary>
        /// Memory 1, channel 2 colour int.
        /// </summary>
        public int Memory1Ch2Color
        {
            get
            {
                return memory1Ch2Color;
            }
            set
            {
                memory1Ch2Color = value;
            }
        }
        /// <summary>
        /// Memory 2, channel 1 colour int.
        /// </summary>
        public int Memory2Ch1Color
        {
            get
            {
                return memory2Ch1Color;
            }
            set
            {
                memory2Ch1Color = value;
            }
        }
        /// <summary>
        /// Memory 2, channel 2 colour int.
        /// </summary>
        public int Memory2Ch2Color
        {
            get
            {
                return memory2Ch2Color;
            }
            set
            {
                memory2Ch2Color = value;
            }
        }
        /// <summary>
        /// XY colour int. In Equals it sits between the first memory colours and
        /// LastAcquisition3Color.
        /// </summary>
        public int XYColor
        {
            get
            {
                return xYColor;
            }
            set
            {
                xYColor = value;
            }
        }
        /// <summary>
        /// Third last-acquisition colour int.
        /// </summary>
        public int LastAcquisition3Color
        {
            get
            {
                return lastAcquisition3Color;
            }
            set
            {
                lastAcquisition3Color = value;
            }
        }

        /// <summary>
        /// Fourth last-acquisition colour int.
        /// </summary>
        public int LastAcquisition4Color
        {
            get
            {
                return lastAcquisition4Color;
            }
            set
            {
                lastAcquisition4Color = value;
            }
        }

        /// <summary>
        /// Fifth last-acquisition colour int.
        /// </summary>
        public int LastAcquisition5Color
        {
            get
            {
                return lastAcquisition5Color;
            }
            set
            {
                lastAcquisition5Color = value;
            }
        }

        /// <summary>
        /// Sixth last-acquisition colour int.
        /// </summary>
        public int LastAcquisition6Color
        {
            get
            {
                return lastAcquisition6Color;
            }
            set
            {
                lastAcquisition6Color = value;
            }
        }

        /// <summary>
        /// Seventh last-acquisition colour int.
        /// </summary>
        public int LastAcquisition7Color
        {
            get
            {
                return lastAcquisition7Color;
            }
            set
            {
                lastAcquisition7Color = value;
            }
        }

        /// <summary>
        /// Eighth last-acquisition colour int.
        /// </summary>
        public int LastAcquisition8Color
        {
            get
            {
                return lastAcquisition8Color;
            }
            set
            {
                lastAcquisition8Color = value;
            }
        }


        /// <summary>
        /// Memory 1, channel 3 colour; channels 3 to 8 of both memories follow.
        /// </summary>
        public int Memory1Ch3Color
        {
            get
            {
                return memory1Ch3Color;
            }
            set
            {
                memory1Ch3Color = value;
            }
        }
        /// <summary>
        /// Memory 1, channel 4 colour int.
        /// </summary>
        public int Memory1Ch4Color
        {
            get
            {
                return memory1Ch4Color;
            }
            set
            {
                memory1Ch4Color = value;
            }
        }
        /// <summary>
        /// Memory 1, channel 5 colour int.
        /// </summary>
        public int Memory1Ch5Color
        {
            get
            {
                return memory1Ch5Color;
            }
            set
            {
                memory1Ch5Color = value;
            }
        }
        /// <summary>
        /// Memory 1, channel 6 colour int.
        /// </summary>
        public int Memory1Ch6Color
        {
            get
            {
                return memory1Ch6Color;
            }
            set
            {
                memory1Ch6Color = value;
            }
        }
        /// <summary>
        /// Memory 1, channel 7 colour int.
        /// </summary>
        public int Memory1Ch7Color
        {
            get
            {
                return memory1Ch7Color;
            }
            set
            {
                memory1Ch7Color = value;
            }
        }
        /// <summary>
        /// Memory 1, channel 8 colour int.
        /// </summary>
        public int Memory1Ch8Color
        {
            get
            {
                return memory1Ch8Color;
            }
            set
            {
                memory1Ch8Color = value;
            }
        }
        /// <summary>
        /// Memory 2, channel 3 colour int.
        /// </summary>
        public int Memory2Ch3Color
        {
            get
            {
                return memory2Ch3Color;
            }
            set
            {
                memory2Ch3Color = value;
            }
        }
        /// <summary>
        /// Memory 2, channel 4 colour int.
        /// </summary>
        public int Memory2Ch4Color
        {
            get
            {
                return memory2Ch4Color;
            }
            set
            {
                memory2Ch4Color = value;
            }
        }
        /// <summary>
        /// Memory 2, channel 5 colour int.
        /// </summary>
        public int Memory2Ch5Color
        {
            get
            {
                return memory2Ch5Color;
            }
            set
            {
                memory2Ch5Color = value;
            }
        }
        /// <summary>
        /// Memory 2, channel 6 colour int.
        /// </summary>
        public int Memory2Ch6Color
        {
            get
            {
                return memory2Ch6Color;
            }
            set
            {
                memory2Ch6Color = value;
            }
        }
        /// <summary>
        /// Memory 2, channel 7 colour int.
        /// </summary>
        public int Memory2Ch7Color
        {
            get
            {
                return memory2Ch7Color;
            }
            set
            {
                memory2Ch7Color = value;
            }
        }
        /// <summary>
        /// Memory 2, channel 8 colour, the last term that Equals compares.
        /// </summary>
        public int Memory2Ch8Color
        {
            get
            {
                return memory2Ch8Color;
            }
            set
            {
                memory2Ch8Color = value;
            }
        }
        #endregion
    }
}
