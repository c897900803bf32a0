/*
 * Round-trips every instrument settings class through BinaryFormatter. For each one it checks that
 * a default survives the trip and that Equals notices a changed value. It then pins down which
 * fields Equals skips or compares, how the dynamometer's user-defined load table is sized, and the
 * application settings defaults. SaveAndLoad and SettingsEqual are the shared helpers, and
 * EverySettingsClass feeds the theory one row per class.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using RaltaLia.GarmeTec.PrivoTia;
using RaltaLia.Settings;
using Xunit;

namespace PrivoTia.Tests
{
    public class SettingsTests
    {
        /// <summary>
        /// 805 × 619 is the default WindowSize that most of the instrument classes share.
        /// </summary>
        private static readonly Size Instrument = new Size(805, 619);

        /// <summary>
        /// Serialize leaves the stream at its end, so the position must be reset to 0 before
        /// Deserialize can read the object back as a new instance.
        /// </summary>
        private static T SaveAndLoad<T>(T settings)
        {
            BinaryFormatter formatter = new BinaryFormatter();
            using (MemoryStream stream = new MemoryStream())
            {
                formatter.Serialize(stream, settings);
                stream.Position = 0;
                return (T)formatter.Deserialize(stream);
            }
        }

        /// <summary>
        /// The Equals method is looked up by reflection from the argument's runtime type, so rows
        /// typed as object can still call each class's Equals taking its own type.
        /// </summary>
        private static bool SettingsEqual(object a, object b)
        {
            return (bool)a.GetType().GetMethod("Equals", new[] { a.GetType() }).Invoke(a, new[] { b });
        }

        /// <summary>
        /// Each settings class, a default it keeps and a value its Equals compares.
        /// </summary>
        public static IEnumerable<object[]> EverySettingsClass()
        {
            // Each row holds a fresh instance, a property with its expected default after the
            // round trip, and a property with a value that Equals must see as different from the
            // default.
            return new[]
            {
                new object[] { new LV8540CtrlSerializable(), "WindowSize", new Size(637, 443), "Speed", 1500f },
                new object[] { new LV8960CtrlSerializable(), "ACSourceFrequency", 40, "Voltage", 12f },
                new object[] { new LVAnalogOutputSerializable(), "WindowSize", Instrument, "FunctionType", 2 },
                new object[] { new LVChopperCtrlSerializable(), "WindowSize", Instrument, "DCBus", 1 },
                new object[] { new LVDfigSerializable(), "WindowSize", Instrument, "ControlMode", 1 },
                new object[] { new LVGeneratorCtrlSerializable(), "WindowSize", Instrument, "NominalVoltage", 120f },
                new object[] { new LVHarmonicEmsSerializable(), "WindowSize", new Size(957, 555), "Input", 2 },
                new object[] { new LVHomeEnergySerializable(), "WindowSize", Instrument, "OutputPowerLimit", 100f },
                new object[] { new LVHvdcSerializable(), "WindowSize", Instrument, "FiringAngle", 30f },
                new object[] { new LVMeteringEmsSerializable(), "NbColumns", 6, "FundFreq", 60f },
                new object[] { new LVPhasorEmsSerializable(), "WindowSize", new Size(630, 560), "VoltDiv", 2 },
                new object[] { new LVPmsmSerializable(), "WindowSize", Instrument, "ControlMode", 1 },
                new object[] { new LVScopeEmsSerializable(), "Ch1Position", 0.5f, "Ch1Scale", 3 },
                new object[] { new LVSeriesCompensationSerializable(), "WindowLocation", Point.Empty, "FundamentalFreq", 60f },
                new object[] { new LVStatComSerializable(), "WindowSize", Instrument, "CtrlMode", 1 },
                new object[] { new LVSvcSerializable(), "WindowSize", Instrument, "FiringAngle", 30f },
                new object[] { new LVSynchroscopeSerializable(), "WindowSize", Instrument, "SynchroscopeType", 1 },
                new object[] { new LVPwmRectifierSerializable(), "WindowSize", Instrument, "DCBusVoltage", 300f },
            };
        }

        [Theory]
        [MemberData(nameof(EverySettingsClass))]
        public void SavedSettingsLoadEqualWithTheirDefaults(object settings, string defaultName, object defaultValue,
            string changedName, object changedValue)
        {
            Type type = settings.GetType();
            // The change below is made on the loaded copy only, so the second comparison sees
            // exactly one difference from the untouched original.
            object loaded = SaveAndLoad(settings);

            Assert.Equal(defaultValue, type.GetProperty(defaultName).GetValue(loaded));
            Assert.True(SettingsEqual(settings, loaded));
            type.GetProperty(changedName).SetValue(loaded, changedValue);
            Assert.False(SettingsEqual(settings, loaded));
        }

        /// <summary>
        /// Each pair differs only in a field that Equals skips: the series functions list,
        /// MaxCommand, RecordData with PtUserLength, and LastLayoutOK.
        /// </summary>
        [Fact]
        public void EqualsLeavesSomeFieldsOut()
        {
            LVSeriesCompensationSerializable series = new LVSeriesCompensationSerializable();
            series.Functions.Add(new FunctionSerializable { Name = "E1" });
            Assert.True(series.Equals(new LVSeriesCompensationSerializable()));

            Assert.True(new LVAnalogOutputSerializable { MaxCommand = 5 }.Equals(new LVAnalogOutputSerializable()));

            LV8960CtrlSerializable dynamometer = new LV8960CtrlSerializable { RecordData = YesNo.Yes, PtUserLength = 4 };
            Assert.True(dynamometer.Equals(new LV8960CtrlSerializable()));

            Assert.True(new LVMeteringEmsSerializable { LastLayoutOK = 0 }.Equals(new LVMeteringEmsSerializable()));
        }

        /// <summary>
        /// Unlike the fields above, Frequency and the DC voltage gains take part in Equals.
        /// </summary>
        [Fact]
        public void EqualsSeesAChangedFrequencyOrDCVoltageGain()
        {
            Assert.False(new LVDfigSerializable { Frequency = 50 }.Equals(new LVDfigSerializable()));
            Assert.False(new LVPmsmSerializable { Frequency = 50 }.Equals(new LVPmsmSerializable()));
            Assert.False(new LVHomeEnergySerializable { DCVoltageKp = 1 }.Equals(new LVHomeEnergySerializable()));
            Assert.False(new LVHomeEnergySerializable { DCVoltageKi = 1 }.Equals(new LVHomeEnergySerializable()));
        }

        [Fact]
        public void DynamometerUserDefinedLoadTable()
        {
            // By default the table has 20 rows, one for each of the PtUserLength points.
            LV8960CtrlSerializable settings = new LV8960CtrlSerializable();
            Assert.Equal(20, settings.PtUserLength);
            Assert.Equal(20, settings.MlUserDefined.Length);

            // Row 19, column 1 is the table's last cell, and its value must survive serialization.
            settings.SetMLUserDefined(19, 1, 2.5f);
            Assert.Equal(2.5f, SaveAndLoad(settings).GetMLUserDefined(19, 1));

            settings.SetMLUserDefined(3, 0, 7f);
            // Setting PtUserLength to 5 rebuilds the table with 5 rows and drops earlier entries,
            // so row 3 reads 0 again. Row 5 and column 2 then fall outside the table, since each
            // row has only columns 0 and 1.
            settings.PtUserLength = 5;
            Assert.Equal(5, settings.MlUserDefined.Length);
            Assert.Equal(0f, settings.GetMLUserDefined(3, 0));
            Assert.Throws<IndexOutOfRangeException>(() => settings.GetMLUserDefined(5, 0));
            Assert.Throws<IndexOutOfRangeException>(() => settings.SetMLUserDefined(0, 2, 1f));
        }

        [Fact]
        public void ApplicationSettingsDefaults()
        {
            // Version comes from the assembly's informational version attribute, and ToYear
            // follows the current year.
            LVAppSettings settings = new LVAppSettings();
            string version = typeof(LVAppSettings).Assembly
                .GetCustomAttribute<AssemblyInformationalVersionAttribute>().InformationalVersion;

            Assert.Equal("en", settings[LVAppSettings.Setting.Language].Value);
            Assert.Equal(version, settings[LVAppSettings.Setting.Version].Value);
            Assert.Equal(2009, settings[LVAppSettings.Setting.FromYear].Value);
            Assert.Equal(DateTime.Now.Year, settings[LVAppSettings.Setting.ToYear].Value);
        }
    }
}
