/*
 * Checks how module reports turn into package objects. GetPackages makes one object for each
 * report and counts the report's entries that are not -1. Module9063Packages takes
 * data-acquisition features by number, valid from 0 to 13, and answers CheckFeatureInModule and
 * one property per pack. For dynamometers, each known pack entry sets a bit in ActivePackages that
 * its property reads. Both classes can also be built straight from masks.
 */
using System;
using System.Collections.Generic;
using RaltaLia.GarmeTec.PrivoTia;
using Xunit;
using Feature = RaltaLia.GarmeTec.PrivoTia.BraviBexGlobal.Features;
using Pack = RaltaLia.GarmeTec.PrivoTia.BraviBex8960.FunctionType;

namespace PrivoTia.Tests
{
    public class ModulePackagesTests
    {
        /// <summary>
        /// A module's report as the server sends it: the given entries, then -1 in every unused slot.
        /// </summary>
        private static BraviBexFunctionality Report(params int[] entries)
        {
            BraviBexFunctionality report = new BraviBexFunctionality();
            for (int n = 0; n < report.functionality.Length; n++)
            {
                // Unused slots hold -1, so only the given entries count as functionalities.
                report.functionality[n] = n < entries.Length ? entries[n] : -1;
            }
            return report;
        }

        [Fact]
        public void GetPackagesListsEachModulesFeaturesAndPacks()
        {
            Module9063Packages[] daq = Module9063Packages.GetPackages(new List<BraviBexFunctionality>
            {
                Report((int)Feature.DAI, (int)Feature.Chopper, (int)Feature.PWMRectifier),
                Report((int)Feature.Thyristor, 99),
            });
            Module8960Packages[] dynamometer = Module8960Packages.GetPackages(new List<BraviBexFunctionality>
            {
                Report((int)Pack.BasePack, (int)Pack.SolarPanel, 42),
            });

            Assert.Equal(2, daq.Length);
            // All three features are known numbers, so all three count as available.
            Assert.Equal(3, daq[0].NbFunctionalities);
            Assert.Equal(3, daq[0].NbFunctionalitiesAvailable);
            Assert.True(daq[0].CheckFeatureInModule(Feature.Chopper));
            Assert.True(daq[0].CheckFeatureInModule(Feature.PWMRectifier));
            Assert.False(daq[0].CheckFeatureInModule(Feature.Thyristor));
            // 99 is not a feature number, so it counts as an entry but not as an available one.
            Assert.Equal(2, daq[1].NbFunctionalities);
            Assert.Equal(1, daq[1].NbFunctionalitiesAvailable);
            Assert.True(daq[1].CheckFeatureInModule(Feature.Thyristor));

            Assert.Single(dynamometer);
            Assert.Equal(3, dynamometer[0].NbFunctionalities);
            // BasePack and SolarPanel set bits 1 and 32; the unknown 42 sets none but still counts
            // among the three entries.
            Assert.Equal(1 + 32, dynamometer[0].ActivePackages);
            Assert.True(dynamometer[0].BasePackActive);
            Assert.True(dynamometer[0].SolarPanelActive);
            Assert.False(dynamometer[0].SDKActive);
            Assert.False(dynamometer[0].DischargerActive);

            // ExtractSerialNumber upper-cases the serial: ab12Cd gives AB12CD.
            Assert.Equal("AB12CD", new BraviBexFunctionality { serialNumber = "ab12Cd" }.ExtractSerialNumber());
        }

        [Fact]
        public void OnlyTheKnownFeatureNumbersAreValid()
        {
            // Valid feature numbers run from 0 to 13; -1 and 14 fall outside.
            Assert.False(Module9063Packages.ValidFeature(-1));
            Assert.True(Module9063Packages.ValidFeature(0));
            Assert.True(Module9063Packages.ValidFeature(13));
            Assert.False(Module9063Packages.ValidFeature(14));
        }

        [Fact]
        public void EachDaqPackReadsItsOwnFeatureBit()
        {
            var packs = new Dictionary<Feature, Func<Module9063Packages, bool>>
            {
                { Feature.Chopper, m => m.ChopperActive },
                { Feature.Thyristor, m => m.ThyristorActive },
                { Feature.HomeProduction, m => m.HomeProductionActive },
                { Feature.PWMRectifier, m => m.PWMRectifierActive },
                { Feature.PMSM, m => m.PmsmActive },
                { Feature.HVDC, m => m.HvdcActive },
                { Feature.SVC, m => m.SVCActive },
                { Feature.Hydraulic, m => m.GeneratorCtrlActive },
                { Feature.StatCom, m => m.StatComActive },
                { Feature.Synchroscope, m => m.SynchroscopeActive },
                { Feature.DFIG, m => m.DfigActive },
            };
            foreach (Feature feature in packs.Keys)
            {
                // A mask holding only the feature's own bit, 1 << feature, must turn on exactly
                // that pack. Assert.Single checks this against every other property; Hydraulic
                // maps to GeneratorCtrlActive.
                Module9063Packages module = new Module9063Packages(new[] { 1 << (int)feature });
                Assert.Equal(feature, Assert.Single(packs.Keys, f => packs[f](module)));
            }

            // The masks are ORed, so 2 | 8 | 2 = 10 and the repeated 2 adds nothing; a module
            // built this way reports no available functionalities.
            Module9063Packages both = new Module9063Packages(new[] { 2, 8, 2 });
            Assert.Equal(10, both.ActivePackages);
            Assert.Equal(0, both.NbFunctionalitiesAvailable);
        }

        [Fact]
        public void EachDynamometerPackReadsTheBitGetPackagesSets()
        {
            var packs = new Dictionary<Pack, Func<Module8960Packages, bool>>
            {
                { Pack.BasePack, m => m.BasePackActive },
                { Pack.Turbines, m => m.TurbinesActive },
                { Pack.FastLeadAcid, m => m.FastLeadActive },
                { Pack.Nimh, m => m.NiMHActive },
                { Pack.Discharger, m => m.DischargerActive },
                { Pack.SolarPanel, m => m.SolarPanelActive },
                { Pack.SDK, m => m.SDKActive },
            };
            foreach (Pack pack in packs.Keys)
            {
                // A report holding a single pack must turn on that pack's property and no other,
                // and never the bicycle pack.
                Module8960Packages module = Module8960Packages.GetPackages(new List<BraviBexFunctionality> { Report((int)pack) })[0];
                Assert.Equal(pack, Assert.Single(packs.Keys, p => packs[p](module)));
                Assert.False(module.BicycleActive);
            }

            // Mask 128 turns on BicycleActive alone, and none of the seven packs that GetPackages
            // sets.
            Module8960Packages bicycle = new Module8960Packages(128);
            Assert.True(bicycle.BicycleActive);
            Assert.DoesNotContain(packs.Keys, p => packs[p](bicycle));
        }
    }
}
