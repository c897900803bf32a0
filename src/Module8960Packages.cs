/*
 * Turns the function codes reported for each module into one weighted integer per module and
 * exposes pack membership as bit tests on the inherited activePackages value. GetPackages walks
 * each module's code array, adds a power-of-two weight for every recognised pack code and counts
 * the entries other than None. It then builds one package object per module from those two
 * numbers. Static object arrays group the power-supply and load types listed under each pack.
 */
using System.Collections.Generic;
using RaltaLia.Instruments;
using RaltaLia.Settings;

namespace RaltaLia.GarmeTec.PrivoTia
{
    public class Module8960Packages : ModulePackages
    {
        /// <summary>
        /// The pack total is handed straight to the base constructor; apart from its static arrays,
        /// this class holds no state of its own.
        /// </summary>
        public Module8960Packages(int packages)
            : base(packages) { }


        /// <summary>
        /// Function that must be called by the initialisation of bravibex program to fill the packages.
        /// </summary>
        /// <param name="functionalities">BraviBexFunctionality</param>
        /// <returns>for each module, the packages loaded by the module</returns>
        public static Module8960Packages[] GetPackages(List<BraviBexFunctionality> functionalities)
        {
            // k accumulates the pack weights and j counts the entries other than None; both are
            // reset for every module.
            int k, j;
            // The result has one entry per input module, in the same order; an empty list gives an
            // empty array.
            Module8960Packages[] packages = new Module8960Packages[functionalities.Count];
            for (int i = 0; i < functionalities.Count; i++)
            {
                k = 0;
                j = 0;
                for (int n = 0; n < functionalities[i].functionality.Length; n++)
                {
                    // Weights are added, not OR-ed, so the total decodes cleanly only when each
                    // code appears once. BasePack plus SolarPanel gives 1 + 32 = 33, but BasePack
                    // listed twice gives 2, the same total as Turbines alone. Codes matching no
                    // case add nothing.
                    switch (functionalities[i].functionality[n])
	                {
                        case (int)(BraviBex8960.FunctionType.BasePack):
                            k += 1;
                            break;
                        case (int)(BraviBex8960.FunctionType.Turbines):
                            k += 2;
                            break;
                        case (int)(BraviBex8960.FunctionType.FastLeadAcid):
                            k += 4;
                            break;
                        case (int)(BraviBex8960.FunctionType.Nimh):
                            k += 8;
                            break;
                        case (int)(BraviBex8960.FunctionType.Discharger):
                            k += 16;
                            break;
                        case (int)(BraviBex8960.FunctionType.SolarPanel):
                            k += 32;
                            break;
                            case (int)(BraviBex8960.FunctionType.SDK):
                            k += 64;
                            break;
                        default:
                            break;
	                }
                    //if functionality is not equal to none, which is set to -1
                    //add 1 to nbFunctionalities
                    if (functionalities[i].functionality[n] != (int)(BraviBex8960.FunctionType.None))
                    {
                        // Codes that matched no case above are still counted here, so
                        // NbFunctionalities can exceed the number of packs that contributed to k.
                        j++;
                    }
                }
                // k goes to the base constructor, and NbFunctionalities is set afterwards on the
                // new object.
                packages[i] = new Module8960Packages(k);
                packages[i].NbFunctionalities = j;
            }
            return packages;
        }      



        /// <summary>
        /// Each property tests the bit that GetPackages sets for its pack: 1, 2, 4, 8, 16, 32 and
        /// 64. GetPackages sets no bicycle bit, so BicycleActive tests the next free one, 128.
        /// </summary>
        public bool BasePackActive
        {
            get { return (this.activePackages & 1) != 0; }
        }

        public bool TurbinesActive
        {
            get { return (this.activePackages & 2) != 0; }
        }

        public bool FastLeadActive
        {
            get { return (this.activePackages & 4) != 0; }
        }

        public bool NiMHActive
        {
            get { return (this.activePackages & 8) != 0; }
        }

        public bool DischargerActive
        {
            get { return (this.activePackages & 16) != 0; }
        }

        public bool SolarPanelActive
        {
            get { return (this.activePackages & 32) != 0; }
        }

        public bool SDKActive
        {
            get { return (this.activePackages & 64) != 0; }
        }

        public bool BicycleActive
        {
            get { return (this.activePackages & 128) != 0; }
        }

        /// <summary>
        /// Ten boxed PowerSupplyType values for the base pack. These arrays are public static
        /// fields, so a change to any element is seen by every reader.
        /// </summary>
        public static object[] BasePackPowerSupply = new object[] 
        {
             BraviBex8960.PowerSupplyType.Voltage,
             BraviBex8960.PowerSupplyType.VoltagePlus,
             BraviBex8960.PowerSupplyType.VoltageNeg,
             BraviBex8960.PowerSupplyType.Current,
             BraviBex8960.PowerSupplyType.CurrentPlus,
             BraviBex8960.PowerSupplyType.CurrentNeg,
              BraviBex8960.PowerSupplyType.ACPowerSource,
              BraviBex8960.PowerSupplyType.ACPowerSource50Hz,
              BraviBex8960.PowerSupplyType.ACPowerSource60Hz,
            BraviBex8960.PowerSupplyType.FloatLeadAcid,
        };

        public static object[] FastLeadPack = new object[] 
        { 
            BraviBex8960.PowerSupplyType.FastLeadAcid,
        };

        public static object[] NiMhPack = new object[] 
        { 
            BraviBex8960.PowerSupplyType.VoltageCutOff,
            BraviBex8960.PowerSupplyType.TimedCharge,
            BraviBex8960.PowerSupplyType.WithdVdt,
            BraviBex8960.PowerSupplyType.WithdTdt,
            BraviBex8960.PowerSupplyType.ThreeStepCharge,
        };

        public static object[] DischargerPack = new object[] 
        { 
            BraviBex8960.PowerSupplyType.Discharger,
        };

        public static object[] SolarPanelPack = new object[] 
        { 
            BraviBex8960.PowerSupplyType.SolarPanel,
        };

        /// <summary>
        /// These hold LoadType values rather than power-supply types: ten for the base pack, with
        /// TurbinesPack and BicyclePack below following the same pattern.
        /// </summary>
        public static object[] BasePackDynamometer = new object[]
        {
             BraviBex8960.LoadType.Torque2Quad,
             BraviBex8960.LoadType.PrimeMoverCW,
             BraviBex8960.LoadType.PrimeMoverCCW,
             BraviBex8960.LoadType.CSPrimeMoverCW,
             BraviBex8960.LoadType.CSPrimeMoverCCW,
             BraviBex8960.LoadType.Speed4Quad,
             BraviBex8960.LoadType.MechanicalLoad,
             BraviBex8960.LoadType.CTPrimeMoverCW,
             BraviBex8960.LoadType.CTPrimeMoverCCW,
             BraviBex8960.LoadType.SpeedSweep,
        };

        public static object[] TurbinesPack = new object[] 
        {
             BraviBex8960.LoadType.WindTurbine,
             BraviBex8960.LoadType.HydraulicTurbine,
        };

        public static object[] BicyclePack = new object[] 
        { 
             BraviBex8960.LoadType.Bicycle,
        };
    }
}
