/*
 * Holds one complete set of control settings as plain fields with starting values, most of them
 * exposed through get/set properties that store the value without any check. Equals compares two
 * instances property by property and reports whether any compared setting differs. A user-defined
 * table of value pairs is kept as a jagged array. PtUserLength sets its row count and rebuilds it,
 * and SetMLUserDefined and GetMLUserDefined index into whichever table is current. The
 * Serializable attribute marks the type for .NET runtime serialization, which works on the fields
 * rather than the properties.
 */
using System;
using System.Reflection;
using RaltaLia.Instruments;
using RaltaLia.Settings;

namespace RaltaLia.GarmeTec.PrivoTia
{
    /// <summary>
    /// A Class for controls on the LVDAC-EMS8960 (Base Pak)
    /// </summary>
    [Serializable()]
    public class LV8960CtrlSerializable : IEmsSerializable
    {
        /// <summary>
        /// Stored and exposed through RecordData but left out of Equals, so two instances that
        /// differ only here compare as equal.
        /// </summary>
        private YesNo recordData;
        /// <summary>
        /// The only enum field with an explicit initializer; psType, ldType and the other enum
        /// fields start at the zero value of their enum type.
        /// </summary>
        private BraviBex8960.PulleyRatio pRatio = BraviBex8960.PulleyRatio._24_24;
        private BraviBex8960.PowerSupplyType psType;
        private BraviBex8960.LoadType ldType;
        /// <summary>
        /// thermistorType and opStatus are raw ints with no enforced range; both take part in
        /// Equals.
        /// </summary>
        private int thermistorType;
        private int opStatus;

        /// <summary>
        /// The *Ctrl ints start at 0 and accept any int, negative ones included, because their
        /// setters only assign.
        /// </summary>
        private int voltageCtrl;
        private int currentCtrl;
        private int solarIrradianceCtrl;
        private int torqueCtrl;
        private int speedCtrl;
        private int windCtrl;
        private int vaneCtrl;
        /// <summary>
        /// voltagePlus and voltageNeg, and currentPlus and currentNeg, are separate fields. No
        /// setter ties their sign or size to voltage or current, and all six start at 0.
        /// </summary>
        private float voltage;
        private float voltagePlus;
        private float voltageNeg;
        private float current;
        private float currentPlus;
        private float currentNeg;
        private float acSourceVoltage;                                 
        /// <summary>
        /// Integer setting that starts at 40 on a new instance, while the three float AC voltages
        /// beside it start at 0.
        /// </summary>
        private int acSourceFrequency = 40;    
        private float acSource50HzVoltage;
        private float acSource60HzVoltage;
     
        //Fast Lead-Acid Battery Charger, 9064-9-5
        private float floFloatVoltage = 13.8f;
        private float flaMaxCurrent = 0.92f; 
        private float flaGassingVoltage = 14.4f; 
        private float flaCCurrent = 0.23f; 
        private float flaFloatVoltage = 13.8f;
        //Three-Step Constant Current (NiMh) Charger, 9064-9-4
        private float cvCurrent = 0.1f;
        private float cvCutOffVoltage = 14.5f;
        private float cvTco = 50f;
        private float tcCurrent = 0.1f;
        private float tcTimeLimit = 16f;
        private float tcTco = 50f;
        private float dVCurrent = 1f;
        private float dVdV = 0.05f;
        private float dVTco = 50f;
        private float dTCurrent = 1f;
        private float dTdTdt = 0.6f;
        private float dTTco = 50f;
        private float tscTco = 50f;
        /// <summary>
        /// tscStep1dTdt repeats the 0.6 starting value of dTdTdt in a field of its own; changing
        /// one does not affect the other.
        /// </summary>
        private float tscStep1Current = 1f;
        private float tscStep1dTdt = 0.6f;
        private float tscStep2Current = 0.2f;
        private float tscStep2Duration = 30f;
        private float tscStep3Current = 0.06f;
        // LIFE-Cyle/Discharger, 
        private float disCurrent = 1f;
        private float disDuration = 60f;
        private float disCutOffVoltage = 9.8f;

        // Prime Mover Dynamometer Emulators
        private float tqTorque2Quad;
     
        /// <summary>
        /// The torque and speed set-points from tqTorque2Quad through tqCTPrimeMoverCCW have no
        /// initializer and start at 0; Equals compares every one of them.
        /// </summary>
        private float spPrimeMoverCW;
        
        private float spPrimeMoverCCW;
        
        
        private float spCSPrimeMoverCW;
        
        private float spCSPrimeMoverCCW;
        
        private float spSpeed4Quad;
        
        private float tqCTPrimeMoverCW;
        
        private float tqCTPrimeMoverCCW;

        // Mechanical Load
        private BraviBex8960.MechanicalLoadType mlType;
        /// <summary>
        /// mlType has a property but is not checked by Equals, while mlInertia and mlFrictionTorque
        /// are.
        /// </summary>
        private float mlInertia;
        private float mlFrictionTorque;

        // Speed Sweep
        private float ssStartSpeed;
        /// <summary>
        /// The step-number fields are floats, so fractional step counts are stored as given. No
        /// setter checks that the finish value differs from the start value.
        /// </summary>
        private float ssFinishSpeed = 1000f;
        private float ssStepNumber = 25f;
        private float ssStepTime = 5f;

        // Torque Sweep
        private float tsStartTorque;
        private float tsFinishTorque = 3f;
        private float tsStepNumber = 25f;
        private float tsStepTime = 5f;

        // Wind Turbine
        private BraviBex8960.WindTurbineType wtType;
        /// <summary>
        /// wtType starts at its enum's zero value; WtType and HtType are both part of the Equals
        /// comparison.
        /// </summary>
        private float wtWindSpeed = 12.5f;
        private float wtAirDensity = 1.225f;
        private float wtInertia = 0.02831f;
        private float wtGearRatio = 1f;

        // Mono-Crystalline Solar Panel
        private int speNbrInSeries = 6;
        /// <summary>
        /// Solar panel counts and irradiance are ints; like the other setters, theirs accept zero
        /// and negative values.
        /// </summary>
        private int speNbrInParallel = 38;
        private int speIrradiance = 1000;

        //Hydraulic Turbine Pak
        private BraviBex8960.HydraulicTurbineType htType;
        private float htInertia = 0.01f;
        private float htVaneSpeedMax = 10f;
        
        //Electric Vehicle Module
        private float biMass = 90f;
        /// <summary>
        /// Of the ten vehicle settings from biMass to biPowerRider, only biWindSpeed and
        /// biRoadGrade lack an initializer and start at 0; Equals compares all ten.
        /// </summary>
        private float biWheelDiam = 700f;
        private float biCoeffRoll = 0.01f;
        private float biGearRatio = 18f;
        private float biArea = 0.5f;
        private float biDrag = 0.88f;
        private float biAirDensity = 1.225f;
        private float biWindSpeed;
        private float biRoadGrade;        
        private float biPowerRider = 150f;

        //Dynamic Windows size management
        private System.Drawing.Point windowLocation;
        /// <summary>
        /// windowLocation starts at Point (0, 0). Both window values are structs compared by value
        /// in Equals, so moving or resizing the window makes two otherwise identical settings
        /// unequal.
        /// </summary>
        private System.Drawing.Size windowSize = new System.Drawing.Size(637, 443);

        /// <summary>
        /// The field initializer for mlUserDefined runs before this body even though it is declared
        /// further down, so the outer array of 20 already exists. The loop gives each row a
        /// two-element float array of zeros. The bound is the literal 20, matching both the array
        /// size and ptUserLength's starting value.
        /// </summary>
        public LV8960CtrlSerializable()
        {
            for (int i = 0; i < 20; i++)
            {
                mlUserDefined[i] = new float[2];
            }
        }

        #region Equals
        /// <summary>
        /// Returns true only when every listed property matches, and the || chain stops at the
        /// first difference. Floats use exact comparison: 0.1 and 0.1000001 differ, and a NaN value
        /// makes the result false even against a copy of itself. RecordData, MlType, PtUserLength
        /// and the MlUserDefined table are not compared. A null compare throws
        /// NullReferenceException at the first property read.
        /// </summary>
        public bool Equals(LV8960CtrlSerializable compare)
        {            
            // TscStep3Current is read through the field on this side and the property on the other
            // side; the property returns that same field, so the result is unaffected.
            if (this.PRatio != compare.PRatio ||
                this.PSType != compare.PSType ||
                this.LdType != compare.LdType ||
                this.ThermistorType != compare.ThermistorType ||
                this.OpStatus != compare.OpStatus ||
                this.VoltageCtrl != compare.VoltageCtrl ||
                this.CurrentCtrl != compare.CurrentCtrl ||
                this.SolarIrradianceCtrl != compare.SolarIrradianceCtrl ||
                this.TorqueCtrl != compare.TorqueCtrl ||
                this.SpeedCtrl != compare.SpeedCtrl ||
                this.WindCtrl != compare.WindCtrl ||
                this.VaneCtrl != compare.VaneCtrl ||
                this.Voltage != compare.Voltage ||
                this.VoltagePlus != compare.VoltagePlus ||
                this.VoltageNeg != compare.VoltageNeg ||
                this.Current != compare.Current ||
                this.CurrentPlus != compare.CurrentPlus ||
                this.CurrentNeg != compare.CurrentNeg ||
                this.ACSourceVoltage != compare.ACSourceVoltage ||
                this.ACSourceFrequency != compare.ACSourceFrequency ||
                this.ACSource50HzVoltage != compare.ACSource50HzVoltage ||
                this.ACSource60HzVoltage != compare.ACSource60HzVoltage ||
                this.FloFloatVoltage != compare.FloFloatVoltage ||
                this.FlaMaxCurrent != compare.FlaMaxCurrent ||
                this.FlaGassingVoltage != compare.FlaGassingVoltage ||
                this.FlaCCurrent != compare.FlaCCurrent ||
                this.FlaFloatVoltage != compare.FlaFloatVoltage ||
                this.CvCurrent != compare.CvCurrent ||
                this.CvCutOffVoltage != compare.CvCutOffVoltage ||
                this.CvTco != compare.CvTco ||
                this.TcCurrent != compare.TcCurrent ||
                this.TcTimeLimit != compare.TcTimeLimit ||
                this.TcTco != compare.TcTco ||
                this.DVCurrent != compare.DVCurrent ||
                this.DVDV != compare.DVDV ||
                this.DVTco != compare.DVTco ||
                this.DTCurrent != compare.DTCurrent ||
                this.DTdTdt != compare.DTdTdt ||
                this.DTTco != compare.DTTco ||
                this.TscTco != compare.TscTco ||
                this.TscStep1Current != compare.TscStep1Current ||
                this.TscStep1dTdt != compare.TscStep1dTdt ||
                this.TscStep2Current != compare.TscStep2Current ||
                this.TscStep2Duration != compare.TscStep2Duration ||
                this.tscStep3Current != compare.TscStep3Current ||
                this.DisCurrent != compare.DisCurrent ||
                this.DisDuration != compare.DisDuration ||
                this.DisCutOffVoltage != compare.DisCutOffVoltage ||
                this.TqTorque2Quad != compare.TqTorque2Quad ||
                this.SpPrimeMoverCW != compare.SpPrimeMoverCW ||
                this.SpPrimeMoverCCW != compare.SpPrimeMoverCCW ||
                this.SpCSPrimeMoverCW != compare.SpCSPrimeMoverCW ||
                this.SpCSPrimeMoverCCW != compare.SpCSPrimeMoverCCW ||
                this.SpSpeed4Quad != compare.SpSpeed4Quad ||
                this.TqCTPrimeMoverCW != compare.TqCTPrimeMoverCW ||
                this.TqCTPrimeMoverCCW != compare.TqCTPrimeMoverCCW ||
                this.MlInertia != compare.MlInertia ||
                this.MlFrictionTorque != compare.MlFrictionTorque ||
                this.SsStartSpeed != compare.SsStartSpeed ||
                this.SsFinishSpeed != compare.SsFinishSpeed ||
                this.SsStepNumber != compare.SsStepNumber ||
                this.SsStepTime != compare.SsStepTime ||
                this.TsStartTorque != compare.TsStartTorque ||
                this.TsFinishTorque != compare.TsFinishTorque ||
                this.TsStepNumber != compare.TsStepNumber ||
                this.TsStepTime != compare.TsStepTime ||
                this.WtType != compare.WtType ||
                this.WtWindSpeed != compare.WtWindSpeed ||
                this.WtAirDensity != compare.WtAirDensity ||
                this.WtInertia != compare.WtInertia ||
                this.WtGearRatio != compare.WtGearRatio ||
                this.SpeNbrInSeries != compare.SpeNbrInSeries ||
                this.SpeNbrInParallel != compare.SpeNbrInParallel ||
                this.SpeIrradiance != compare.SpeIrradiance ||
                this.HtInertia != compare.HtInertia ||
                this.HtType != compare.HtType ||
                this.HtVaneSpeedMax != compare.HtVaneSpeedMax ||
                this.BiMass != compare.BiMass ||
                this.BiWheelDiam != compare.BiWheelDiam ||
                this.BiCoeffRoll != compare.BiCoeffRoll ||
                this.BiGearRatio != compare.BiGearRatio ||
                this.BiArea != compare.BiArea ||
                this.BiDrag != compare.BiDrag ||
                this.BiAirDensity != compare.BiAirDensity ||
                this.BiWindSpeed != compare.BiWindSpeed ||
                this.BiRoadGrade != compare.BiRoadGrade ||
                this.BiPowerRider != compare.BiPowerRider ||
				this.WindowLocation != compare.WindowLocation ||
                this.WindowSize != compare.WindowSize
                )
            {
                return false;
            }
           
            return true;                                       
        }
        #endregion

        #region Get / Set

        public YesNo RecordData
        {
            get { return recordData; }
            set { recordData = value; }
        }

        /// <summary>
        /// Enum setters store whatever value is passed, including values with no named member,
        /// because C# does not range-check enum assignments.
        /// </summary>
        public BraviBex8960.PulleyRatio PRatio
        {
            get { return pRatio; }
            set { pRatio = value; }
        }

        public BraviBex8960.PowerSupplyType PSType
        {
            get { return psType; }
            set { psType = value; }
        }

        public BraviBex8960.LoadType LdType
        {
            get { return ldType; }
            set { ldType = value; }
        }

        public int ThermistorType
        {
            get { return thermistorType; }
            set { thermistorType = value; }
        }

        public int OpStatus
        {
            get { return opStatus; }
            set { opStatus = value; }
        }

        public int VoltageCtrl
        {
            get { return voltageCtrl; }
            set { voltageCtrl = value; }
        }

        public int CurrentCtrl
        {
            get { return currentCtrl; }
            set { currentCtrl = value; }
        }

        public int SolarIrradianceCtrl
        {
            get { return solarIrradianceCtrl; }
            set { solarIrradianceCtrl = value; }
        }

        public int TorqueCtrl
        {
            get { return torqueCtrl; }
            set { torqueCtrl = value; }
        }

        public int SpeedCtrl
        {
            get { return speedCtrl; }
            set { speedCtrl = value; }
        }

        public int WindCtrl
        {
            get { return windCtrl; }
            set { windCtrl = value; }
        }

        public int VaneCtrl
        {
            get { return vaneCtrl; }
            set { vaneCtrl = value; }
        }
        
        public float Voltage
        {
            get { return voltage; }
            set { voltage = value; }
        }

        public float VoltagePlus
        {
            get { return voltagePlus; }
            set { voltagePlus = value; }
        }

        public float VoltageNeg
        {
            get { return voltageNeg; }
            set { voltageNeg = value; }
        }

        public float Current
        {
            get { return current; }
            set { current = value; }
        }

        public float CurrentPlus
        {
            get { return currentPlus; }
            set { currentPlus = value; }
        }

        public float CurrentNeg
        {
            get { return currentNeg; }
            set { currentNeg = value; }
        }

        public float ACSourceVoltage
        {
            get { return acSourceVoltage; }
            set { acSourceVoltage = value; }
        }

        /// <summary>
        /// Held as an int, so fractional frequencies cannot be stored; the setter keeps any int it
        /// is given.
        /// </summary>
        public int ACSourceFrequency
        {
            get { return acSourceFrequency; }
            set { acSourceFrequency = value; }
        }

        public float ACSource50HzVoltage
        {
            get { return acSource50HzVoltage; }
            set { acSource50HzVoltage = value; }
        }

        public float ACSource60HzVoltage
        {
            get { return acSource60HzVoltage; }
            set { acSource60HzVoltage = value; }
        }


        public float FloFloatVoltage
        {
            get { return floFloatVoltage; }
            set { floFloatVoltage = value; }
        }

        public float FlaMaxCurrent
        {
            get { return flaMaxCurrent; }
            set { flaMaxCurrent = value; }
        }

        public float FlaGassingVoltage
        {
            get { return flaGassingVoltage; }
            set { flaGassingVoltage = value; }
        }

        public float FlaCCurrent
        {
            get { return flaCCurrent; }
            set { flaCCurrent = value; }
        }

        public float FlaFloatVoltage
        {
            get { return flaFloatVoltage; }
            set { flaFloatVoltage = value; }
        }

        public float CvCurrent
        {
            get { return cvCurrent; }
            set { cvCurrent = value; }
        }

        public float CvCutOffVoltage
        {
            get { return cvCutOffVoltage; }
            set { cvCutOffVoltage = value; }
        }

        public float CvTco
        {
            get { return cvTco; }
            set { cvTco = value; }
        }

        public float TcCurrent
        {
            get { return tcCurrent; }
            set { tcCurrent = value; }
        }

        public float TcTimeLimit
        {
            get { return tcTimeLimit; }
            set { tcTimeLimit = value; }
        }

        public float TcTco
        {
            get { return tcTco; }
            set { tcTco = value; }
        }

        public float DVCurrent
        {
            get { return dVCurrent; }
            set { dVCurrent = value; }
        }

        public float DVDV
        {
            get { return dVdV; }
            set { dVdV = value; }
        }

        public float DVTco
        {
            get { return dVTco; }
            set { dVTco = value; }
        }

        public float DTCurrent
        {
            get { return dTCurrent; }
            set { dTCurrent = value; }
        }

        public float DTdTdt
        {
            get { return dTdTdt; }
            set { dTdTdt = value; }
        }

        public float DTTco
        {
            get { return dTTco; }
            set { dTTco = value; }
        }

        public float TscTco
        {
            get { return tscTco; }
            set { tscTco = value; }
        }

        public float TscStep1Current
        {
            get { return tscStep1Current; }
            set { tscStep1Current = value; }
        }

        public float TscStep1dTdt
        {
            get { return tscStep1dTdt; }
            set { tscStep1dTdt = value; }
        }

        public float TscStep2Current
        {
            get { return tscStep2Current; }
            set { tscStep2Current = value; }
        }

        public float TscStep2Duration
        {
            get { return tscStep2Duration; }
            set { tscStep2Duration = value; }
        }

        public float TscStep3Current
        {
            get { return tscStep3Current; }
            set { tscStep3Current = value; }
        }

        public float DisCurrent
        {
            get { return disCurrent; }
            set { disCurrent = value; }
        }

        public float DisDuration
        {
            get { return disDuration; }
            set { disDuration = value; }
        }

        public float DisCutOffVoltage
        {
            get { return disCutOffVoltage; }
            set { disCutOffVoltage = value; }
        }



        public float TqTorque2Quad
        {
            get { return tqTorque2Quad; }
            set { tqTorque2Quad = value; }
        }

        public float SpPrimeMoverCW
        {
            get { return spPrimeMoverCW; }
            set { spPrimeMoverCW = value; }
        }

        public float SpPrimeMoverCCW
        {
            get { return spPrimeMoverCCW; }
            set { spPrimeMoverCCW = value; }
        }

        public float SpCSPrimeMoverCW
        {
            get { return spCSPrimeMoverCW; }
            set { spCSPrimeMoverCW = value; }
        }

        public float SpCSPrimeMoverCCW
        {
            get { return spCSPrimeMoverCCW; }
            set { spCSPrimeMoverCCW = value; }
        }

        public float SpSpeed4Quad
        {
            get { return spSpeed4Quad; }
            set { spSpeed4Quad = value; }
        }

        public float TqCTPrimeMoverCW
        {
            get { return tqCTPrimeMoverCW; }
            set { tqCTPrimeMoverCW = value; }
        }

        public float TqCTPrimeMoverCCW
        {
            get { return tqCTPrimeMoverCCW; }
            set { tqCTPrimeMoverCCW = value; }
        }


        public BraviBex8960.MechanicalLoadType MlType
        {
            get { return mlType; }
            set { mlType = value; }
        }

        public float MlInertia
        {
            get { return mlInertia; }
            set { mlInertia = value; }
        }

        public float MlFrictionTorque
        {
            get { return mlFrictionTorque; }
            set { mlFrictionTorque = value; }
        }
      
        public float SsStartSpeed
        {
            get { return ssStartSpeed; }
            set { ssStartSpeed = value; }
        }

        public float SsFinishSpeed
        {
            get { return ssFinishSpeed; }
            set { ssFinishSpeed = value; }
        }

        public float SsStepNumber
        {
            get { return ssStepNumber; }
            set { ssStepNumber = value; }
        }

        public float SsStepTime
        {
            get { return ssStepTime; }
            set { ssStepTime = value; }
        }

        public float TsStartTorque
        {
            get { return tsStartTorque; }
            set { tsStartTorque = value; }
        }

        public float TsFinishTorque
        {
            get { return tsFinishTorque; }
            set { tsFinishTorque = value; }
        }

        public float TsStepNumber
        {
            get { return tsStepNumber; }
            set { tsStepNumber = value; }
        }

        public float TsStepTime
        {
            get { return tsStepTime; }
            set { tsStepTime = value; }
        }

        public BraviBex8960.WindTurbineType WtType
        {
            get { return wtType; }
            set { wtType = value; }
        }

        public float WtWindSpeed
        {
            get { return wtWindSpeed; }
            set { wtWindSpeed = value; }
        }

        public float WtAirDensity
        {
            get { return wtAirDensity; }
            set { wtAirDensity = value; }
        }

        public float WtInertia
        {
            get { return wtInertia; }
            set { wtInertia = value; }
        }

        public float WtGearRatio
        {
            get { return wtGearRatio; }
            set { wtGearRatio = value; }
        }

        /// <summary>
        /// SpeIrradiance is a separate int from SolarIrradianceCtrl; both are stored and compared
        /// on their own.
        /// </summary>
        public int SpeNbrInSeries
        {
            get { return speNbrInSeries; }
            set { speNbrInSeries = value; }
        }

        public int SpeNbrInParallel
        {
            get { return speNbrInParallel; }
            set { speNbrInParallel = value; }
        }

        public int SpeIrradiance
        {
            get { return speIrradiance; }
            set { speIrradiance = value; }
        }

        /// <summary>
        /// Both window properties return struct copies, so changing a member of the returned value
        /// leaves the stored setting unchanged. Assign a whole new Point or Size instead.
        /// </summary>
        public System.Drawing.Point WindowLocation
        {
            get { return windowLocation; }
            set { windowLocation = value; }
        }

        public System.Drawing.Size WindowSize
        {
            get { return windowSize; }
            set { windowSize = value; }
        }

        //Hydraulic Turbines
        public BraviBex8960.HydraulicTurbineType HtType
        {
            get { return htType; }
            set { htType = value; }
        }

        public float HtVaneSpeedMax
        {
            get { return htVaneSpeedMax; }
            set { htVaneSpeedMax = value; }
        }

        public float HtInertia
        {
            get { return htInertia; }
            set { htInertia = value; }
        }

        //Bicycle
        public float BiMass
        {
            get { return biMass; }
            set { biMass = value; }
        }

        public float BiWheelDiam
        {
            get { return biWheelDiam; }
            set { biWheelDiam = value; }
        }

        public float BiCoeffRoll
        {
            get { return biCoeffRoll; }
            set { biCoeffRoll = value; }

        }

        public float BiGearRatio
        {
            get { return biGearRatio; }
            set { biGearRatio = value; }
        }

        public float BiArea
        {
            get { return biArea; }
            set { biArea = value; }
        }

        public float BiDrag
        {
            get { return biDrag; }
            set { biDrag = value; }
        }

        public float BiAirDensity
        {
            get { return biAirDensity; }
            set { biAirDensity = value; }
        }

        public float BiWindSpeed
        {
            get { return biWindSpeed; }
            set { biWindSpeed = value; }
        }

        public float BiRoadGrade
        {
            get { return biRoadGrade; }
            set { biRoadGrade = value; }
        }

        public float BiPowerRider
        {
            get { return biPowerRider; }
            set { biPowerRider = value; }
        }

        //VE8960 Ctrl values - arrays
        private int ptUserLength = 20;
        /// <summary>
        /// ptUserLength and the outer length of this array both start at 20. Only the PtUserLength
        /// setter keeps them equal afterwards, because assigning MlUserDefined leaves ptUserLength
        /// unchanged.
        /// </summary>
        private float[][] mlUserDefined = new float[20][];

        /// <summary>
        /// The getter returns the live array rather than a copy, so writes through it change this
        /// object's table. The setter accepts any array, including null or rows of other lengths.
        /// </summary>
        public float[][] MlUserDefined
        {
            get { return mlUserDefined; }
            set { mlUserDefined = value; }
        }

        /// <summary>
        /// Setting the length discards the whole table and builds a new one with value rows, each a
        /// fresh {0, 0}, even when value equals the current length. For example, setting 5 leaves
        /// rows 0 to 4 holding zeros. A value of 0 gives an empty table. Setting this after
        /// MlUserDefined wipes the table that was just assigned.
        /// </summary>
        public int PtUserLength
        {
            get { return ptUserLength; }
            set
            {
                // The field is assigned before the array is built, so a negative value stays in
                // ptUserLength even though the allocation below throws OverflowException.
                ptUserLength = value;
                mlUserDefined = new float[ptUserLength][];
                for (int i = 0; i < ptUserLength; i++)
                {
                    mlUserDefined[i] = new float[2];
                }

            }
        }

        /// <summary>
        /// Writes one cell: x picks the row and y the column. In rows built by the constructor or
        /// PtUserLength, y must be 0 or 1 and x must be below PtUserLength. Indexes outside the
        /// current arrays throw IndexOutOfRangeException, and a null row in an assigned table
        /// throws NullReferenceException.
        /// </summary>
        public void SetMLUserDefined(int x, int y, float value)
        {
            this.mlUserDefined[x][y] = value;
        }

        /// <summary>
        /// Reads the cell that SetMLUserDefined writes, under the same index rules. In rows built
        /// by this class, a cell that was never written reads 0.
        /// </summary>
        public float GetMLUserDefined(int x, int y)
        {
            return this.mlUserDefined[x][y];
        }

        #endregion
       

    }
}
