/*
 * Declares the controller contract for a data-acquisition interface and the instruments attached
 * to it, on top of IController. Members are grouped by function: connection, acquisition setup for
 * scope, phasor, metering, series-compensation and harmonic views, input ranges, analog I/O, then
 * one control group per instrument. Each instrument group other than the harmonic scope has an
 * Open or Start method returning bool, a matching Close, single-value setters and a Refresh
 * method. Several start calls and two power setters return BraviBexGlobal.ErrorType, so their
 * outcome reaches the caller as a value.
 */
using System;
using System.Collections;
using RaltaLia.Acq;
using RaltaLia;
using RaltaLia.Settings;
using RaltaLia.Instruments;
using static RaltaLia.GarmeTec.PrivoTia.BraviBexScope;


namespace RaltaLia.GarmeTec.PrivoTia
{
	/// <summary>
	/// Implementations must also satisfy IController; everything below adds instrument-specific
	/// operations to that base contract.
	/// </summary>
	public interface IEmsDaiController : IController
	{
		/// <summary>
		/// Connect, Disconnect and IsConnected cover the link itself; none of the setters below
		/// takes a connection argument, so callers can use IsConnected to check the state first.
		/// </summary>
		void Connect();
		void Disconnect();
		bool IsConnected();

		/// <summary>
		/// This overload is keyed by an instrument ID, unlike the parameterless GetSampleFrequency
		/// that sits with SetSampleFrequency in the metering group, so match the overload to the
		/// setter in use.
		/// </summary>
		float GetSampleFrequency(int instrumentID);

		//for Backward Compatibility
		void SetBaseFrequency(int instrumentID, float sampleFrequency);
		/// <summary>
		/// The network is exchanged as BraviBexGlobal.ACNetwork, the same type
		/// IEmsProxy.SetACNetwork takes, so it passes between controller and proxy without
		/// conversion.
		/// </summary>
		void SetACNetwork(BraviBexGlobal.ACNetwork network);
		BraviBexGlobal.ACNetwork GetACNetwork();

		/// <summary>
		/// Queried one input at a time by its int number, returning a flag for that input only.
		/// </summary>
		bool Clipping(int input);

		/// <summary>
		/// Units travel as a plain int code; IEmsProxy.UnitsChanged and IGarmeTecSerializable.Units
		/// use the same int form, so keep the codes consistent across all three.
		/// </summary>
		void SetUnits(int units);
		int GetUnits();

		/// <summary>
		/// Reports the outcome of the close as a bool.
		/// </summary>
		bool CloseLVDAM();

		/// <summary>
		/// Returns nothing and takes a ref int: the caller passes the model selector and a
		/// variable, and the version is written back into that variable.
		/// </summary>
		void GetFirmwareVersion(int model, ref int version);

		/// <summary>
		/// Two serial-number getters, one for the module and one for the 8960, matching the
		/// separate 9063 and 8960 error-type setters below.
		/// </summary>
		string GetModuleSerialNumber();
		string GetModule8960SerialNumber();

		/// <summary>
		/// The only member here that hands the controller an IDataTableProxy.
		/// </summary>
		void SetIDataTableProxy(IDataTableProxy iDataTableProxy);
		/// <summary>
		/// Error types are set separately for the 9063 path and the 8960 path.
		/// </summary>
		void SetErrorType9063(BraviBexGlobal.ErrorType errorType);
		void SetErrorType8960(BraviBexGlobal.ErrorType errorType);
		/// <summary>
		/// Takes a bool switch together with the unit code and returns BraviBexGlobal.ErrorType, so
		/// check the result rather than assuming the acquisition state changed.
		/// </summary>
		BraviBexGlobal.ErrorType SetStartScopeAcq(bool value, int units);
		/// <summary>
		/// Separate from SetStartScopeAcq; it takes no arguments and returns nothing, so there is
		/// no error value to inspect.
		/// </summary>
		void InterruptScopeAcq();

		/// <summary>
		/// Maps a scope channel number to an input number, both plain ints.
		/// </summary>
		void SetScopeChInput(int channelNo, int input);

		/// <summary>
		/// Scope settings use one setter per property: time base and trigger level are floats,
		/// while trigger type, source, external source, slope and delay are int codes.
		/// </summary>
		void SetTimeBase(float timeBase);
		void SetScopePeakDetect(bool peakDetect);
		void SetScopeTrigType(int type);
		void SetScopeTrigSource(int source);
		void SetScopeTrigSourceExt(int sourceExt);
		void SetScopeTrigLevel(float level);
		void SetScopeTrigSlope(int slope);
		void SetScopeTrigDelay(int delay);
		void SetScopeFiltration(bool filtration);

		/// <summary>
		/// Phasor acquisition uses the same bool-in, ErrorType-out pattern as the scope, but
		/// without a units argument.
		/// </summary>
		BraviBexGlobal.ErrorType SetStartPhasorAcq(bool value);

		/// <summary>
		/// SetPhasorRef picks the reference input by number, and SetPhasorInput switches a given
		/// input through OnOffEnumFullText.
		/// </summary>
		void SetPhasorRef(int input);
		void SetPhasorInput(int input, OnOffEnumFullText state);

		/// <summary>
		/// Metering uses the same start pattern; its inputs, samples per input, sample frequency
		/// and cycle count come from the setters that follow.
		/// </summary>
		BraviBexGlobal.ErrorType SetStartMeteringAcq(bool value);
		/// <summary>
		/// Inputs are passed as a non-generic ArrayList per meter index, so element types are not
		/// checked at compile time.
		/// </summary>
		void SetMeteringInputs(int meter, ArrayList input);
		void SetNbSamplePerInput(int nb);
		int GetNbSamplePerInput();
		void SetSampleFrequency(float freq);
		float GetSampleFrequency();
		void SetNbCycles(int cycles);

		/// <summary>
		/// The series-compensation group mirrors the metering members one for one under SC-prefixed
		/// names, including its own start call returning ErrorType.
		/// </summary>
		BraviBexGlobal.ErrorType SetStartSCAcq(bool value);
		void SetSCInputs(int meter, ArrayList input);
		void SetSCNbSamplePerInput(int nb);
		int GetSCNbSamplePerInput();
		void SetSCSampleFrequency(float freq);
		float GetSCSampleFrequency();
		void SetSCNbCycles(int cycles);

		void SetInputRangeE(int index, BraviBexGlobal.InputRangeE range);
		BraviBexGlobal.InputRangeE GetInputRangeE(int index);
		BraviBexGlobal.InputRangeE GetInputRangeSettingE(int index);
		void SetInputRangeI(int index, BraviBexGlobal.InputRangeI range);
		BraviBexGlobal.InputRangeI GetInputRangeI(int index);
		BraviBexGlobal.InputRangeI GetInputRangeSettingI(int index);


		/// <summary>
		/// Takes a parameter number and the BraviBexSignal to apply to it.
		/// </summary>
		void SetSimulationParameter(int parameter, BraviBexSignal signal);
		/// <summary>
		/// The switch state is an int code, unlike the bool taken by Set8960LoadSwitch.
		/// </summary>
		void SetSourceLoadSwitch(int state);


		/// <summary>
		/// The encoder value is a float, while the PPR setting uses BraviBexGlobal.EncoderEnum with
		/// a matching getter.
		/// </summary>
		void SetEncoderValue(float value);
		void SetEncoderPPR(BraviBexGlobal.EncoderEnum value);
		BraviBexGlobal.EncoderEnum GetEncoderPPR();

		// Analog Inputs
		void SetAIInputRange(int index, float min, float max);
		// Analog Outputs
		void SetAnalogOutputValue(int index, int value);
		/// <summary>
		/// Analog outputs are addressed by index: function and waveform are enums, frequency and
		/// amplitude are floats, and start/stop uses StartStopStatus.
		/// </summary>
		void SetAnalogOutputFunction(int index, BraviBexAnalogOutput.FunctionType value);
		void SetAnalogOutputWaveform(int index, BraviBexAnalogOutput.Waveform value);
		void SetAnalogOuputFrequency(int index, float value);
		void SetAnalogOuputAmplitude(int index, float value);
		void SetAnalogOutputStartStop(int index, StartStopStatus value);
		/// <summary>
		/// Return int bounds for an output index, the same type SetAnalogOutputValue accepts.
		/// </summary>
		int GetOutputAOMin(int index);
		int GetOutputAOMax(int index);

		#region Chopper Control

		/// <summary>
		/// Open and close report success as bool; the setters between them each take one value.
		/// </summary>
		bool OpenChoppers();
		bool CloseChoppers();

		void SetChopperType(BraviBexChopper.FunctionType chopperType);
		void SetChopperSwitchingFrequency(float frequency);
		void SetChopperDutyCycle(float dutyCycle);
		void SetChopperFrequency(float frequency);
		void SetChopperVoltage(float voltage);
		void SetChopperKneeVoltage(float voltage);
		void SetChopperKneeFrequency(float frequency);
		void SetChopperModulationType(BraviBexChopper.ModulationTypeEnum modulationType);
		/// <summary>
		/// Each of the six outputs 1P, 1N, 2P, 2N, 3P and 3N has its own setter taking
		/// BraviBexChopper.QState.
		/// </summary>
		void SetChopperOutput1P(BraviBexChopper.QState ch1P);
		void SetChopperOutput1N(BraviBexChopper.QState ch1N);
		void SetChopperOutput2P(BraviBexChopper.QState ch2P);
		void SetChopperOutput2N(BraviBexChopper.QState ch2N);
		void SetChopperOutput3P(BraviBexChopper.QState ch3P);
		void SetChopperOutput3N(BraviBexChopper.QState ch3N);
		/// <summary>
		/// Power is a plain Boolean and returns nothing.
		/// </summary>
		void SetChopperPower(Boolean power);
		void SetChopperRefInput(BraviBexChopper.ReferenceInputEnum refInput);
		void SetChopperReference(float reference);
		void SetChopperSpeedCommand(float speedCommand);
		/// <summary>
		/// Takes the BraviBexChopper.PulleyRatio enum, whereas Set8960PulleyRatio takes an int.
		/// </summary>
		void SetChopperPulleyRatio(BraviBexChopper.PulleyRatio value);
		/// <summary>
		/// FC is an int while the chopper gains, limits and commands around it are floats.
		/// </summary>
		void SetChopperFC(int fc);
		void SetChopperCurrentLimit(float value);
		/// <summary>
		/// SetChopperKp/Ki and SetChopperCurrentControlKp/Ki are two separate gain pairs.
		/// </summary>
		void SetChopperKp(float kp);
		void SetChopperKi(float ki);
		void SetChopperCurrentControlKp(float value);
		void SetChopperCurrentControlKi(float value);
		/// <summary>
		/// Feedback is set in three parts: the range enum, the feedback source enum and a float
		/// maximum.
		/// </summary>
		void SetChopperFeedbackRange(BraviBexChopper.FeedbackRange value);
		void SetChopperFeedback(BraviBexChopper.FeedbackEnum feedback);
		void SetChopperFeedbackMax(float fbMax);
		void SetChopperAccelerationRamp(float ramp);
		void SetChopperDecelerationRamp(float ramp);
		void SetChopperRotation(BraviBexChopper.RotationEnum rotation);
		void SetChopperCurrentCmd(float value);
		void SetChopperDCBusCutOffFreq(int value);

		/// <summary>
		/// Takes no arguments and returns nothing, unlike RefreshSvc and RefreshGeneratorCtrl,
		/// which receive a BraviBexGlobal.PoolAdding.
		/// </summary>
		void RefreshChopper();
		#endregion

		#region Thyristor Control

		/// <summary>
		/// Thyristor control follows the same open/close bool pattern as the choppers.
		/// </summary>
		bool OpenThyristors();
		bool CloseThyristors();

		void SetThyristorType(BraviBexThyristor.FunctionType thyristorType);

		void SetThyristorLoadConfig(BraviBexThyristor.LoadConfiguration loadConfig);

		/// <summary>
		/// Single-phase and three-phase control modes have separate setters and separate enum
		/// types.
		/// </summary>
		void SetCtrlModeSinglePhase(BraviBexThyristor.CtrlModeSinglePhase ctrlModeSinglePhase);
		void SetCtrlModeThreePhase(BraviBexThyristor.CtrlModeThreePhase ctrlModeThreePhase);
		void SetThyristorFiringAngle(float firingAngle);

		/// <summary>
		/// Period and on time each come in two forms: a cycle count as int and a time in seconds as
		/// float.
		/// </summary>
		void SetThyristorPeriodInCycles(int period);
		void SetThyristorPeriodInS(float period);

		void SetThyristorOnTimeInCycles(int onTime);
		void SetThyristorOnTimeInS(float onTime);

		/// <summary>
		/// Start and stop times are floats.
		/// </summary>
		void SetThyristorStartTime(float startTime);
		void SetThyristorStopTime(float stopTime);

		/// <summary>
		/// Six output setters, one per output, each taking BraviBexThyristor.QState.
		/// </summary>
		void SetThyristorOutput1P(BraviBexThyristor.QState ch1P);
		void SetThyristorOutput1N(BraviBexThyristor.QState ch1N);
		void SetThyristorOutput2P(BraviBexThyristor.QState ch2P);
		void SetThyristorOutput2N(BraviBexThyristor.QState ch2N);
		void SetThyristorOutput3P(BraviBexThyristor.QState ch3P);
		void SetThyristorOutput3N(BraviBexThyristor.QState ch3N);

		/// <summary>
		/// Power is a Boolean, while relay control takes its own state enum.
		/// </summary>
		void SetThyristorPower(Boolean power);
		void SetThyristorRelayControl(BraviBexThyristor.RelayControlState state);

		void SetThyristorControlInput(BraviBexThyristor.ControlInputEnum controlInput);
		void SetThyristorOnTimeControl(BraviBexThyristor.OnTimeControlEnum onTimeCtrl);
		void SetThyristorArcCosine(BraviBexThyristor.ArcCosineState arcCosine);
		void SetThyristorZeroCrossing(BraviBexThyristor.ZeroCrossingState zeroCrossing);
		void SetThyristorCommandInput(BraviBexThyristor.CommandInputEnum commandInput);
		/// <summary>
		/// The inverter limit is an int, unlike the enum-typed settings around it.
		/// </summary>
		void SetThyristorInverterLimit(int inverterLimit);

		/// <summary>
		/// Starter settings are mostly enums; full-load amps is a float and TStart an int.
		/// </summary>
		void SetThyristorStarterMode(BraviBexThyristor.StarterModeEnum value);
		void SetThyristorMotorFullLoadAmps(float value);
		void SetThyristorInitialTorque(BraviBexThyristor.InitialTorqueEnum value);
		void SetThyristorCurrentLimit(BraviBexThyristor.CurrentLimitEnum value);
		void SetThyristorTStart(int value);
		void SetThyristorKickStartTime(BraviBexThyristor.KickStartTimeEnum value);
		void SetThyristorSoftStop(BraviBexThyristor.SoftStopEnum value);

		/// <summary>
		/// Overload is set in two parts: an on/off state and a class enum.
		/// </summary>
		void SetThyristorOverload(BraviBexThyristor.OverloadState value);
		void SetThyristorOverloadClass(BraviBexThyristor.ClassEnum value);

		/// <summary>
		/// Reset, start and stop are parameterless commands, separate from SetThyristorPower.
		/// </summary>
		void SetThyristorReset();
		void SetThyristorStart();
		void SetThyristorStop();

		/// <summary>
		/// The command and gains are floats, while FC takes an int cut-off value.
		/// </summary>
		void SetThyristorCommand(float command);
		void SetThyristorFC(int cutOffFreq);
		void SetThyristorKp(float kp);
		void SetThyristorKi(float ki);
		void SetThyristorFeedback(BraviBexThyristor.FeedbackEnum feedback);
		void SetThyristorFeedbackMax(float feedbackMax);

		/// <summary>
		/// Parameterless, like RefreshChopper.
		/// </summary>
		void RefreshThyristor();
		#endregion

		#region SVC Control

		/// <summary>
		/// SVC open and close report success as bool.
		/// </summary>
		bool OpenSvc();
		bool CloseSvc();


		void SetSvcType(BraviBexSvc.FunctionType svcType);
		void SetSvcFiringAngle(float firingAngle);
		void SetSvcPower(Boolean power);
		void SetSvcModeSVC(BraviBexSvc.CtrlModeSVC ctrlModeSVC);
		/// <summary>
		/// The two TSC stages are set independently with the same state enum.
		/// </summary>
		void SetSvcTsc1(BraviBexSvc.TscState tsc1);
		void SetSvcTsc2(BraviBexSvc.TscState tsc2);
		void SetSvcReference(float svcReference);
		void SetSvcKp(float svcKp);
		void SetSvcKi(float svcKi);
		void SetSvcPhaseAdjuster(float svcPhaseAdjuster);

		/// <summary>
		/// Takes a BraviBexGlobal.PoolAdding, so the caller supplies that value at each refresh.
		/// </summary>
		void RefreshSvc(BraviBexGlobal.PoolAdding poolAdding);
		#endregion

		#region Home Energy Control

		/// <summary>
		/// Home energy control follows the same open, set, refresh shape.
		/// </summary>
		bool OpenHomeEnergy();
		bool CloseHomeEnergy();

		void SetHomeEnergyType(BraviBexHomeEnergy.FunctionType homeEnergyType);
		void SetHomeEnergyOutput1P(BraviBexHomeEnergy.QState ch1P);
		void SetHomeEnergyOutput1N(BraviBexHomeEnergy.QState ch1N);
		void SetHomeEnergyOutput2P(BraviBexHomeEnergy.QState ch2P);
		void SetHomeEnergyOutput2N(BraviBexHomeEnergy.QState ch2N);
		void SetHomeEnergyOutput3P(BraviBexHomeEnergy.QState ch3P);
		void SetHomeEnergyOutput3N(BraviBexHomeEnergy.QState ch3N);
		void SetHomeEnergyPower(Boolean power);
		/// <summary>
		/// Active and reactive current commands are separate floats, as are the cosine and sine
		/// feed-forward coefficients below.
		/// </summary>
		void SetHomeEnergyActiveCurrentCommand(float activeCurrentCommand);
		void SetHomeEnergyReactiveCurrentCommand(float reactiveCurrentCommand);
		void SetHomeEnergyKp(float kp);
		void SetHomeEnergyKi(float ki);
		void SetHomeEnergyFFCoeffCosCommand(float ffCoeffCosCommand);
		void SetHomeEnergyFFCoeffSinCommand(float ffCoeffSinCommand);
		/// <summary>
		/// The DC bus voltage command has its own Kp/Ki pair, distinct from the current-loop Kp/Ki
		/// above.
		/// </summary>
		void SetHomeEnergyDCBusVoltageCmd(float voltage);
		void SetHomeEnergyDCVoltageKp(float value);
		void SetHomeEnergyDCVoltageKi(float value);
		/// <summary>
		/// Peak output voltage is an int, while the output power limit is a float.
		/// </summary>
		void SetHomeEnergyPeakOutputVoltage(int voltage);
		void SetHomeEnergyOutputPowerLimit(float power);
		void SetHomeEnergyMPPTracker(BraviBexHomeEnergy.MPPTrackerEnum source);
		void SetHomeEnergyOutputFrequency(float frequency);
		void SetHomeEnergyBatteryMinimumVoltage(float voltage);
		/// <summary>
		/// The DC bus cut-off is an int, as in SetChopperDCBusCutOffFreq.
		/// </summary>
		void SetHomeEnergyDCBusCutOffFreq(int value);

		void RefreshHomeEnergy();
		#endregion

		#region Synchronous Machine Control

		#region STATCOM

		/// <summary>
		/// STATCOM open and close report success as bool.
		/// </summary>
		bool OpenStatCom();
		bool CloseStatCom();

		void SetStatComType(BraviBexStatCom.FunctionType statComType);
		void SetStatComPower(Boolean power);
		void SetStatComControlMode(BraviBexStatCom.CtrlMode ctrlMode);
		void SetStatComVdcRefCommand(float vdcRefCommand);
		void SetStatComVacRefCommand(float vacRefCommand);
		/// <summary>
		/// The phase adjuster is an int, while every other STATCOM value is a float.
		/// </summary>
		void SetStatComPhaseAjuster(int phaseAjuster);
		/// <summary>
		/// Four gain pairs follow: active current, reactive current, DC bus voltage and AC bus
		/// voltage.
		/// </summary>
		void SetStatComActiveCurrentKp(float activeCurrentKp);
		void SetStatComActiveCurrentKi(float activeCurrentKi);
		void SetStatComReactiveCurrentKp(float reactiveCurrentKp);
		void SetStatComReactiveCurrentKi(float reactiveCurrentKi);
		void SetStatComDCBusVoltageKp(float value);
		void SetStatComDCBusVoltageKi(float value);
		void SetStatComACBusVoltageKp(float value);
		void SetStatComACBusVoltageKi(float value);

		void RefreshStatCom();
		#endregion

		#region PMSM

		/// <summary>
		/// PMSM open and close report success as bool.
		/// </summary>
		bool OpenPmsm();
		bool ClosePmsm();

		void SetPmsmType(BraviBexPmsm.FunctionType pmsmType);
		void SetPmsmSwitchingFrequency(float frequency);
		void SetPmsmDutyCycle(float dutyCycle);
		void SetPmsmFrequency(float frequency);
		/// <summary>
		/// Knee voltage, knee frequency and boost voltage are floats.
		/// </summary>
		void SetPmsmKneeVoltage(float voltage);
		void SetPmsmKneeFrequency(float frequency);
		void SetPmsmBoostVoltage(float voltage);
		void SetPmsmModulationType(BraviBexPmsm.ModulationTypeEnum modulationType);
		/// <summary>
		/// Six output setters, one per output, each taking BraviBexPmsm.QState.
		/// </summary>
		void SetPmsmOutput1P(BraviBexPmsm.QState ch1P);
		void SetPmsmOutput1N(BraviBexPmsm.QState ch1N);
		void SetPmsmOutput2P(BraviBexPmsm.QState ch2P);
		void SetPmsmOutput2N(BraviBexPmsm.QState ch2N);
		void SetPmsmOutput3P(BraviBexPmsm.QState ch3P);
		void SetPmsmOutput3N(BraviBexPmsm.QState ch3N);
		void SetPmsmPower(Boolean power);
		void SetPmsmAccelerationRamp(float ramp);
		void SetPmsmDecelerationRamp(float ramp);
		void SetPmsmControlMode(BraviBexPmsm.ControlModeEnum value);
		void SetPmsmPhaseSequence(BraviBexPmsm.PhaseSequenceEnum value);
		void SetPmsmMPPTracker(BraviBexPmsm.MPPTrackerEnum value);
		void SetPmsmCommandInput(BraviBexPmsm.CommandInputEnum value);
		/// <summary>
		/// The speed command is an int, while the gains and Iq/Id values are floats; the DFIG group
		/// uses the same split.
		/// </summary>
		void SetPmsmSpeedCommand(int value);
		void SetPmsmSpeedKp(float value);
		void SetPmsmSpeedKi(float value);
		void SetPmsmIq(float value);
		void SetPmsmId(float value);
		void SetPmsmFluxKp(float value);
		void SetPmsmFluxKi(float value);
		void SetPmsmTorqueKp(float value);
		void SetPmsmTorqueKi(float value);

		/// <summary>
		/// Parameterless, like the other Refresh members except SVC and generator control.
		/// </summary>
		void RefreshPmsm();
		#endregion
		#endregion

		#region 8960

		/// <summary>
		/// The 8960 group opens with Start8960 rather than an Open method, still returning bool and
		/// pairing with Close8960.
		/// </summary>
		bool Start8960();
		bool Close8960();

		/// <summary>
		/// Control mode, pulley ratio, power supply type and load type are plain int codes.
		/// </summary>
		void Set8960ControlMode(int controlMode);
		void Set8960PulleyRatio(int pRatioMode);
		void Set8960PowerSupplyType(int powerSupplyType);
		void Set8960LoadType(int loadType);
		/// <summary>
		/// Takes a YesNo value rather than a bool.
		/// </summary>
		void Set8960RecordData(YesNo recordData);

		void SetThermistorType(BraviBex8960.ThermistorType thermistorType);

		/// <summary>
		/// Set8960OpStatus takes an int, but Get8960OpStatus returns BraviBex8960.Power, so the
		/// value does not round-trip through one type.
		/// </summary>
		void Set8960OpStatus(int operationStatus);

		BraviBex8960.Power Get8960OpStatus();

		/// <summary>
		/// Voltage and current each have a base setter plus Plus and Neg variants.
		/// </summary>
		void Set8960Voltage(float value);
		void Set8960VoltagePlus(float value);
		void Set8960VoltageNeg(float value);

		void Set8960Current(float value);
		void Set8960CurrentPlus(float value);
		void Set8960CurrentNeg(float value);

		/// <summary>
		/// The AC source voltage is a float, while offset and frequency are ints.
		/// </summary>
		void Set8960ACSourceVoltage(float value);
		void Set8960ACSourceOffset(int value);
		void Set8960ACSourceFrequency(int value);


		void Set8960AC50Voltage(float value);
		void Set8960AC60Voltage(float value);

		/// <summary>
		/// Setters from here to Set8960DisCutoffVoltage are grouped by short name prefixes and all
		/// take one float.
		/// </summary>
		void Set8960FloFloatVoltage(float value);

		void Set8960FlaMaxCurrent(float value);
		void Set8960FlaGassingVoltage(float value);
		void Set8960FlaCCurrent(float value);
		void Set8960FlaFloatVoltage(float value);

		void Set8960CvCurrent(float value);
		void Set8960CvCutoffVoltage(float value);
		void Set8960CvTCO(float value);

		void Set8960TcCurrent(float value);
		void Set8960TcTimeLimit(float value);
		void Set8960TcTCO(float value);

		void Set8960DVCurrent(float value);
		void Set8960DVdV(float value);
		void Set8960DVTCO(float value);

		void Set8960DTCurrent(float value);
		void Set8960DTdT(float value);
		void Set8960DTTCO(float value);

		void Set8960TscTCO(float value);
		void Set8960TscCurrent1(float value);
		void Set8960TscdT1(float value);
		void Set8960TscCurrent2(float value);
		void Set8960TscDuration2(float value);
		void Set8960TscCurrent3(float value);

		void Set8960DisCurrent(float value);
		void Set8960DisDuration(float value);
		void Set8960DisCutoffVoltage(float value);


		/// <summary>
		/// Torque and speed setters for the various prime-mover modes each take one float.
		/// </summary>
		void Set8960TqTorque2Quad(float value);

		void Set8960SpPrimeMoverCW(float value);
		void Set8960SpPrimeMoverCCW(float value);
		void Set8960SpCSPrimeMoverCW(float value);
		void Set8960SpCSPrimeMoverCCW(float value);
		void Set8960SpSpeed4Quad(float value);

		void Set8960TqCTPrimeMoverCW(float value);
		void Set8960TqCTPrimeMoverCCW(float value);

		/// <summary>
		/// Set8960MlTNCurve takes a two-dimensional float array; the signature fixes neither
		/// dimension.
		/// </summary>
		void Set8960MlInertia(float value);
		void Set8960MlTNCurve(float[,] value);

		/// <summary>
		/// Speed and torque step sequences each take start, finish, step number and step time, all
		/// declared float, step number included.
		/// </summary>
		void Set8960SsStartSpeed(float value);
		void Set8960SsFinishSpeed(float value);
		void Set8960SsStepNumber(float value);
		void Set8960SsStepTime(float value);

		void Set8960TsStartTorque(float value);
		void Set8960TsFinishTorque(float value);
		void Set8960TsStepNumber(float value);
		void Set8960TsStepTime(float value);

		/// <summary>
		/// Wind Turbine
		/// </summary>
		void Set8960WtType(BraviBex8960.WindTurbineType value);

		/// <summary>
		/// Wind speed, air density, inertia and gear ratio are floats, with the turbine type set by
		/// enum just above.
		/// </summary>
		void Set8960WtWindSpeed(float value);

		void Set8960WtAirDensity(float value);

		void Set8960WtInertia(float value);
		void Set8960WtGearRatio(float value);

		/// <summary>
		/// The counts in series and in parallel and the irradiance are ints.
		/// </summary>
		void Set8960SpeNbrInSeries(int value);
		void Set8960SpeNbrInParallel(int value);
		void Set8960SpeIrradiance(int value);

		/// <summary>
		/// The hydraulic turbine type is an enum; the vane speeds and inertia are floats.
		/// </summary>
		void Set8960HtType(BraviBex8960.HydraulicTurbineType value);
		void Set8960HtVaneSpeedMax(float value);
		void Set8960HtVaneSpeed(float value);
		void Set8960HtInertia(float value);

		/// <summary>
		/// The Bi group sets ten physical parameters, each a single float.
		/// </summary>
		void Set8960BiMass(float value);
		void Set8960BiWheelDiam(float value);
		void Set8960BiCoeffRoll(float value);
		void Set8960BiGearRatio(float value);
		void Set8960BiArea(float value);
		void Set8960BiDrag(float value);
		void Set8960BiAirDensity(float value);
		void Set8960BiWindSpeed(float value);
		void Set8960BiRoadGrade(float value);
		void Set8960BiPowerRider(float value);

		/// <summary>
		/// Takes the same BraviBex8960.Power type that Get8960OpStatus returns.
		/// </summary>
		void StartInFirmware(BraviBex8960.Power started);

		/// <summary>
		/// Refresh8960, Init8960 and Poll8960 are three parameterless calls; this is the only group
		/// with separate Init and Poll members.
		/// </summary>
		void Refresh8960();
		void Init8960();
		void Poll8960();
		void Set8960LoadSwitch(bool value);
		/// <summary>
		/// Charger and discharger steps come back as enums, the discharger duration as a double,
		/// and the stop parameter as BraviBex8960.StopParameter.
		/// </summary>
		BraviBex8960.DischargeStep Get8960DischargerStep();
		BraviBex8960.ChargeStep Get8960ChargerStep();
		double Get8960DischargerDuration();
		BraviBex8960.StopParameter Get8960StopParameter();
		/// <summary>
		/// The friction lookup is supplied as int[]; the calibration and LUT members after it take
		/// no arguments.
		/// </summary>
		void Set8960FrictionLookup(int[] table);
		void Set8960FrictionCalibrationMode();
		void Set8960CancelFrictionCalibrationMode();
		void Set8960CopyDefaultFriction();
		void Set8960OverwriteFrictionLUT();

		/// <summary>
		/// Language, units and a third value are passed as bytes; the third parameter is named
		/// analogOutputN here but nScale in the getter.
		/// </summary>
		void Set8960LanguageAndUnits(byte language, byte units, byte analogOutputN);

		/// <summary>
		/// Returns the three bytes through ref parameters, so callers pass variables to be filled.
		/// </summary>
		void Get8960LangAndUnits(ref byte language, ref byte units, ref byte nScale);

		/// <summary>
		/// Returns the vane position as a float.
		/// </summary>
		float Get8960VanePosition();

		#endregion

		#region 8540

		/// <summary>
		/// The 8540 group uses Start/Close returning bool, like the 8960.
		/// </summary>
		bool Start8540();
		bool Close8540();

		/// <summary>
		/// Function and start/stop take enums, while speed and torque are floats.
		/// </summary>
		void Set8540Function(BraviBex8540.Function value);
		void Set8540StartStop(BraviBex8540.Power value);
		void Set8540Speed(float value);
		void Set8540Torque(float value);

		void Refresh8540();

		#endregion

		#region Harmonic scope

		/// <summary>
		/// The harmonic scope has no open/close pair; the fundamental frequency has a getter and
		/// setter, and its type is an int code.
		/// </summary>
		float GetFundamentalFreq();
		
		void SetHarmonicInput(int input);
		
		void SetFundamentalFreq(float freq);
		
		/// <summary>
		/// Same bool-in, ErrorType-out start pattern as the other acquisitions.
		/// </summary>
		BraviBexGlobal.ErrorType SetStartHarmonicAcq(bool value);
		
		void SetFundamentalFreqType(int type);
	

		#endregion

		#region PWM Rectifier

		/// <summary>
		/// PWM rectifier open and close report success as bool.
		/// </summary>
		bool OpenPwmRectifier();
		bool ClosePwmRectifier();
		
		void SetPwmRectifierType(BraviBexPwmRectifier.FunctionType pwmRectifierType);
		
		/// <summary>
		/// Unlike most power setters, this returns BraviBexGlobal.ErrorType; SetSynchroscopePower
		/// is the only other one that does.
		/// </summary>
		BraviBexGlobal.ErrorType SetPwmRectifierPower(Boolean power);
		
		/// <summary>
		/// Current commands and gains are floats, and the phase adjuster is an int, as in STATCOM.
		/// </summary>
		void SetPwmRectifierActiveCurrentCommand(float activeCurrentCommand);
		
		void SetPwmRectifierReactiveCurrentCommand(float reactiveCurrentCommand);
		
		void SetPwmRectifierPhaseAjuster(int phaseAjuster);
		
		void SetPwmRectifierActiveCurrentKp(float activeCurrentKp);
		
		void SetPwmRectifierActiveCurrentKi(float activeCurrentKi);
		
		void SetPwmRectifierReactiveCurrentKp(float reactiveCurrentKp);
		
		void SetPwmRectifierReactiveCurrentKi(float reactiveCurrentKi);
		
		/// <summary>
		/// DC bus voltage, controller gains and duty cycle are set as separate floats.
		/// </summary>
		void SetPwmRectifierDCBusVoltage(float value);
		
		void SetPwmRectifierControllerKp(float value);
		
		void SetPwmRectifierControllerKi(float value);
		
		void SetPwmRectifierDutyCycle(float value);

		void RefreshPwmRectifier();
		
		#endregion

		#region Generator Control

		/// <summary>
		/// Generator control open and close report success as bool.
		/// </summary>
		bool OpenGeneratorCtrl();
		bool CloseGeneratorCtrl();


		void SetGeneratorCtrlType(BraviBexGeneratorCtrl.FunctionType generatorCtrlType);
		void SetGeneratorCtrlPower(Boolean power);
		/// <summary>
		/// Voltage, frequency and phase differences and the bus thresholds are floats.
		/// </summary>
		void SetGeneratorCtrlNominalVoltage(float nominalVoltage);
		void SetGeneratorCtrlLiveBusVoltageThreshold(float liveBusVoltageThreshold);
		void SetGeneratorCtrlVoltageDifference(float voltageDifference);
		void SetGeneratorCtrlFrequencyDifference(float frequencyDifference);
		void SetGeneratorCtrlPhaseDifference(float phaseDifference);
		void SetGeneratorCtrlCBOperateTime(float cbOperateTime);
		/// <summary>
		/// The relay output is chosen by enum.
		/// </summary>
		void SetGeneratorCtrlRelayOutput(BraviBexGeneratorCtrl.RelayOutputEnum relayOutput);
		void SetGeneratorCtrlDeadBusVoltageThreshold(float deadBusVoltageThreshold);
		void SetGeneratorCtrlDeadTime(float deadTime);
		void SetGeneratorCtrlGeneratorVoltageCommand(float generatorVoltageCommand);
		void SetGeneratorCtrlVoltageDroop(float voltageDroop);
		/// <summary>
		/// The control mode is an enum; the firing angle has separate minimum and maximum limit
		/// setters.
		/// </summary>
		void SetGeneratorCtrlControlMode(BraviBexGeneratorCtrl.ControlModeEnum controlMode);
		void SetGeneratorCtrlFiringAngle(float firingAngle);
		void SetGeneratorCtrlMinFiringAngleLimit(float minFiringAngleLimit);
		void SetGeneratorCtrlMaxFiringAngleLimit(float maxFiringAngleLimit);
		/// <summary>
		/// Voltage gains are a Kp/Ki pair, while the general gains below are Kp and Kd.
		/// </summary>
		void SetGeneratorCtrlVoltageKp(float voltageKp);
		void SetGeneratorCtrlVoltageKi(float voltageKi);
		void SetGeneratorCtrlSpeedCommand(float speedCommand);
		void SetGeneratorCtrlSpeedDroop(float speedDroop);
		void SetGeneratorCtrlAcceleration(float acceleration);
		void SetGeneratorCtrlKp(float kp);
		void SetGeneratorCtrlKd(float kd);


		/// <summary>
		/// Receives a BraviBexGlobal.PoolAdding, like RefreshSvc.
		/// </summary>
		void RefreshGeneratorCtrl(BraviBexGlobal.PoolAdding poolAdding);
		#endregion

		#region Synchroscope

		/// <summary>
		/// Synchroscope open and close report success as bool.
		/// </summary>
		bool OpenSynchroscope();
		bool CloseSynchroscope();

		void SetSynchroscopeType(BraviBexSynchroscope.FunctionType synchroscopeType);
		/// <summary>
		/// Power returns BraviBexGlobal.ErrorType rather than void.
		/// </summary>
		BraviBexGlobal.ErrorType SetSynchroscopePower(Boolean power);

		void RefreshSynchroscope();
		#endregion

		#region Dual-Fed Induction Generator

		/// <summary>
		/// DFIG open and close report success as bool.
		/// </summary>
		bool OpenDfig();
		bool CloseDfig();
		
		/// <summary>
		/// Its parameter is named dfig but carries a BraviBexDfig.FunctionType.
		/// </summary>
		void SetDfigType(BraviBexDfig.FunctionType dfig);
		void SetDfigOutput1P(BraviBexDfig.QState ch1P);
		void SetDfigOutput1N(BraviBexDfig.QState ch1N);
		void SetDfigOutput2P(BraviBexDfig.QState ch2P);
		void SetDfigOutput2N(BraviBexDfig.QState ch2N);
		void SetDfigOutput3P(BraviBexDfig.QState ch3P);
		void SetDfigOutput3N(BraviBexDfig.QState ch3N);
		/// <summary>
		/// Power uses the bool keyword where most groups write Boolean; both are the same type.
		/// </summary>
		void SetDfigPower(bool power);
		/// <summary>
		/// The speed command is an int, as in SetPmsmSpeedCommand.
		/// </summary>
		void SetDfigSpeedCommand(int value);
		void SetDfigSpeedKp(float value);
		void SetDfigSpeedKi(float value);

		void SetDfigIq(float value);
		void SetDfigId(float value);

		/// <summary>
		/// Flux, torque and reactive control each get their own Kp/Ki pair.
		/// </summary>
		void SetDfigFluxKp(float value);
		void SetDfigFluxKi(float value);

		void SetDfigTorqueKp(float value);
		void SetDfigTorqueKi(float value);

		void SetDfigReactiveKp(float value);
		void SetDfigReactiveKi(float value);

		/// <summary>
		/// Parameterless, like RefreshPmsm.
		/// </summary>
		void RefreshDfig();
		#endregion
	}
}
