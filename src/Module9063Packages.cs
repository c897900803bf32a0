/*
 * Records which features a module offers in two independent ways. The int[] constructor ORs mask
 * values into the inherited activePackages field, and each *Active property tests one bit of it at
 * the position given by a Features value. GetPackages instead builds one empty package per module,
 * counts every reported code other than NoneFeat and keeps only the codes that ValidFeature
 * accepts in validFunctionalities. CheckFeatureInModule and NbFunctionalitiesAvailable read that
 * list. Static object arrays group the function types listed under each feature.
 */
using System;
using System.Collections.Generic;
using RaltaLia.Instruments;
using RaltaLia.Settings;

namespace RaltaLia.GarmeTec.PrivoTia
{
    public class Module9063Packages : ModulePackages
    {        
        //a valid functionality list used to keep track of the
        //number of valid functionalities. Some functionalities may be reported
        //by the BRAVIBEXServer, but may be not valid in the current version of the program.
        protected List<int> validFunctionalities;

        /// <summary>
        /// Only creates the empty feature list; it sets neither NbFunctionalities nor
        /// activePackages.
        /// </summary>
        public Module9063Packages()
        {
            validFunctionalities = new List<int>(); 
        }

        /// <summary>
        /// Chains to the parameterless constructor first so the list exists, then ORs every element
        /// into activePackages. Elements are masks, not feature numbers: {1, 4} sets bits 0 and 2,
        /// and a repeated mask changes nothing. The feature list stays empty, so
        /// CheckFeatureInModule returns false for every feature on an object built this way.
        /// </summary>
        public Module9063Packages(int[] packages)
            : this()
        {
            for (int j = 0; j < packages.Length; j++)
            {
                this.activePackages |= packages[j];
            }
        }

        /// <summary>
        /// Can be smaller than NbFunctionalities, because unrecognised codes are counted there but
        /// not kept in the list. A code reported twice is kept twice and counted twice here.
        /// </summary>
        public int NbFunctionalitiesAvailable
        {
            get { return validFunctionalities.Count; }
        }

        /// <summary>
        /// Function that must be called by the initialisation of bravibex program to fill the packages.
        /// </summary>
        /// <param name="functionalities">BraviBexFunctionality</param>
        /// <returns>for each module, the packages loaded by the module</returns>
        public static Module9063Packages[] GetPackages(List<BraviBexFunctionality> functionalities)
        {
            int nbrOfModules = functionalities.Count;
            Module9063Packages[] packages = new Module9063Packages[nbrOfModules];
            for (int i = 0; i < nbrOfModules; i++)
            {
                // Each package starts with an empty list. This method does not set activePackages,
                // so the *Active properties of these objects do not reflect the codes read below.
                packages[i] = new Module9063Packages();
                packages[i].NbFunctionalities = 0;
                // Example: for codes {Chopper, NoneFeat, c}, where ValidFeature rejects c,
                // NbFunctionalities ends at 2 and the list holds only Chopper, so
                // NbFunctionalitiesAvailable is 1.
                for (int n = 0; n < functionalities[i].functionality.Length; n++)
                {
                    //if not -1 (for 254 and 255 addresses...) 
                    if (functionalities[i].functionality[n] != (int)BraviBexGlobal.Features.NoneFeat)
                    {
                        //increment nbr of functionalities
                        packages[i].NbFunctionalities += 1;
                        
                        //if valid feature, add to list
                        if(ValidFeature(functionalities[i].functionality[n]))
                        {
                            packages[i].validFunctionalities.Add(functionalities[i].functionality[n]);
                        }                        
                    }
                }
            }            
            return packages;
        }

        /// <summary>
        /// Function for determining
        /// the validity of a functionality.
        /// </summary>
        /// <param name="no"> Number of the feature to test </param>
        /// <returns>true if the function is a known functionality;
        ///          false if the functionality is not known
        ///          (it does not exists in this version of the GUI)</returns>
        public static bool ValidFeature(int no)
        {
            // Fourteen Features values fall through to true; every other int, NoneFeat included,
            // reaches the default case and returns false.
            switch (no)
            {
                    case (int)BraviBexGlobal.Features.DAI:
                    case (int)BraviBexGlobal.Features.Chopper:
                    case (int)BraviBexGlobal.Features.Thyristor:
                    case (int)BraviBexGlobal.Features.HomeProduction:
                    case (int)BraviBexGlobal.Features.SeriesCompensation:
                    case (int)BraviBexGlobal.Features.PWMRectifier:
                    case (int)BraviBexGlobal.Features.PMSM:
                    case (int)BraviBexGlobal.Features.HVDC:
                    case (int)BraviBexGlobal.Features.SVC:
                    case (int)BraviBexGlobal.Features.SDK:
                    case (int)BraviBexGlobal.Features.Hydraulic:
                    case (int)BraviBexGlobal.Features.StatCom:
                    case (int)BraviBexGlobal.Features.Synchroscope:
                    case (int)BraviBexGlobal.Features.DFIG:
                        return true;
                default: return false;
            }
        }

        /// <summary>
        /// A linear search of validFunctionalities, so it finds only codes that passed ValidFeature
        /// inside GetPackages. It does not read activePackages, so it can disagree with the
        /// matching *Active property.
        /// </summary>
        public bool CheckFeatureInModule(BraviBexGlobal.Features feature)
        {            
            for (int i = 0; i < validFunctionalities.Count; i++)
            {
                if (validFunctionalities[i] == (int)feature)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Each *Active property tests bit n of activePackages, where n is the feature's enum
        /// value; a value of 3 gives (int)Math.Pow(2, 3) = 8. Math.Pow computes in double, and the
        /// cast back to int is exact for n from 0 through 30.
        /// </summary>
        public bool ChopperActive
        {
            get { return (this.activePackages & (int)Math.Pow(2, (int)BraviBexGlobal.Features.Chopper)) != 0; }
        }

        public bool HomeProductionActive
        {
            get { return (this.activePackages & (int)Math.Pow(2, (int)BraviBexGlobal.Features.HomeProduction)) != 0; }
        }

        public bool PmsmActive
        {
            get { return (this.activePackages & (int)Math.Pow(2, (int)BraviBexGlobal.Features.PMSM)) != 0; }
        }

        public bool PWMRectifierActive
        {
            get { return (this.activePackages & (int)Math.Pow(2, (int)BraviBexGlobal.Features.PWMRectifier)) != 0; }
        }

        public bool ThyristorActive
        {
            get { return (this.activePackages & (int)Math.Pow(2, (int)BraviBexGlobal.Features.Thyristor)) != 0; }
        }

        public bool SVCActive
        {
            get { return (this.activePackages & (int)Math.Pow(2, (int)BraviBexGlobal.Features.SVC)) != 0; }
        }

        public bool HvdcActive
        {
            get { return (this.activePackages & (int)Math.Pow(2, (int)BraviBexGlobal.Features.HVDC)) != 0; }
        }

        public bool StatComActive
        {
            get { return (this.activePackages & (int)Math.Pow(2, (int)BraviBexGlobal.Features.StatCom)) != 0; }
        }       

        /// <summary>
        /// Tests the bit at the Hydraulic feature's position, the same feature that GetPackages
        /// keeps through ValidFeature.
        /// </summary>
        public bool GeneratorCtrlActive
        {
            get { return (this.activePackages & (int)Math.Pow(2, (int)BraviBexGlobal.Features.Hydraulic)) != 0; }
        }

        public bool SynchroscopeActive
        {
            get { return (this.activePackages & (int)Math.Pow(2, (int)BraviBexGlobal.Features.Synchroscope)) != 0; }
        }

        public bool DfigActive
        {
            get { return (this.activePackages & (int)Math.Pow(2, (int)BraviBexGlobal.Features.DFIG)) != 0; }
        }       
        

        /// <summary>
        /// Fifteen BraviBexChopper function types. Each array in this class holds boxed values of a
        /// single FunctionType enum, and as public static fields their elements are shared by every
        /// user.
        /// </summary>
        public static object[] BasePackChopper = new object[] 
        { 
            BraviBexChopper.FunctionType.BoostChopper,
            BraviBexChopper.FunctionType.BuckBoostChopper,
            BraviBexChopper.FunctionType.BuckChopperHigh,
            BraviBexChopper.FunctionType.BuckChopperLow,
            BraviBexChopper.FunctionType.FeedbackBoostChopper,
            BraviBexChopper.FunctionType.FeedbackBuckChopper,
            BraviBexChopper.FunctionType.FourQuadChopper,
            BraviBexChopper.FunctionType.SinglePhase180,
            BraviBexChopper.FunctionType.SinglePhasePWM,
            BraviBexChopper.FunctionType.ThreePhase180,
            BraviBexChopper.FunctionType.ThreePhasePWM,
            BraviBexChopper.FunctionType.ThreePhaseVf,
            BraviBexChopper.FunctionType.InsulatedDCToDCConverter,
            BraviBexChopper.FunctionType.DCMotorDriveWithoutCC,
            BraviBexChopper.FunctionType.DCMotorDrive,
        };

        public static object[] HomeProductionPack = new object[]
        {
            BraviBexHomeEnergy.FunctionType.StandAloneInverter,
            BraviBexHomeEnergy.FunctionType.GridTiedInverter,
            BraviBexHomeEnergy.FunctionType.SolarPowerInverterLF,
            BraviBexHomeEnergy.FunctionType.SolarWindPowerInverterHF
        };

        public static object[] PmsmPack = new object[]
        {
            BraviBexPmsm.FunctionType.ThreePhase,
            BraviBexPmsm.FunctionType.BrushlessDCMotor,
            BraviBexPmsm.FunctionType.PmsmController,
            BraviBexPmsm.FunctionType.PmsgController
        };

        public static object[] BasePackPWMRectifier = new object[] 
        { 
            BraviBexPwmRectifier.FunctionType.ThreePhasePWMRectifier,  
            BraviBexPwmRectifier.FunctionType.PWMWithBuckBoost
        };

        public static object[] BasePackSynchroscope = new object[] 
        { 
            BraviBexSynchroscope.FunctionType.Synchroscope
        };

        public static object[] BasePackThyristor = new object[] 
        { 
            BraviBexThyristor.FunctionType.SinglePhaseACPower,
            BraviBexThyristor.FunctionType.SinglePhaseBridge,
            BraviBexThyristor.FunctionType.SinglePhaseRectifier,
            BraviBexThyristor.FunctionType.SinglePhaseSolidStateRelay,
            BraviBexThyristor.FunctionType.ThreePhaseACPower,
            BraviBexThyristor.FunctionType.ThreePhaseBridge,
            BraviBexThyristor.FunctionType.ThreePhaseBridgeFeedback,
            BraviBexThyristor.FunctionType.DirectOnLineStarter,
            BraviBexThyristor.FunctionType.SoftStarter,
        };

        public static object[] SVCPack = new object[]
		{
            BraviBexSvc.FunctionType.StaticVarCompensator
		};


        public static object[] HvdcPack = new object[] 
        { 
            BraviBexHvdc.FunctionType.DualThyristorBridge,
            BraviBexHvdc.FunctionType.OnePoleHVDC,
            BraviBexHvdc.FunctionType.TwelvePulseConverter,
        };

        public static object[] StatComPack = new object[]
		{
            BraviBexStatCom.FunctionType.StatCom
		};      

        /// <summary>
        /// Four generator-control function types; the property in this class with the matching name
        /// is GeneratorCtrlActive, which tests the Hydraulic bit.
        /// </summary>
        public static object[] GeneratorCtrlPack = new object[] 
        { 
            BraviBexGeneratorCtrl.FunctionType.HydropowerDeadBus,
            BraviBexGeneratorCtrl.FunctionType.HydropowerInfiniteBusBal,
            BraviBexGeneratorCtrl.FunctionType.HydropowerInfiniteBus,
            BraviBexGeneratorCtrl.FunctionType.HydropowerGenParalleling,
        };

        public static object[] DfigPack = new object[]
		{
            BraviBexDfig.FunctionType.VectorControl,
		};
    }
}
