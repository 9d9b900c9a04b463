/*
 * Base form for the wizard's parameter dialogs. It keeps the measurement settings in protected
 * fields with public properties, and it passes each device capability query straight to
 * DeviceOptions. The *_Validated methods check a field against its min and max, show or clear an
 * ErrorProvider icon, and set m_bCancel. Dialog_FormClosing reads that flag to keep the form open,
 * and btnCancel_Click clears it so Cancel can still close. Controls attach to the shared
 * BindingSource bs through the Bind* helpers, which use culture-aware converters. OnFilterLoad
 * builds the filter combo boxes, and OnFilterSave parses the chosen entry text back into slide and
 * slot numbers.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Data;
using Microsoft.Win32;

using ParaLayer;
using Utilities;

namespace Wizard
{
    public partial class Dialog : System.Windows.Forms.Form
    {
        protected MainPara mainPara;
        protected System.IntPtr PtrPara = System.IntPtr.Zero;
        /// <summary>
        /// Single binding source that BindChecked, BindText, BindInt, BindDouble, BindDecimal and
        /// BindValue attach controls to. UpdateControl calls ResetBindings on it so each bound
        /// control re-reads its member.
        /// </summary>
        protected BindingSource bs = new BindingSource();

        /// <summary>
        /// Decimal places used by DecimalToText and by the screening-time range message.
        /// DoubleToText sets it back to 2 after each call, so a value assigned from outside lasts
        /// only until the next double is formatted.
        /// </summary>
        private int m_nDigits = 2;
        protected bool m_bDispShake = true;
        /// <summary>
        /// Step sizes exposed through FastIncrement and HighIncrement. Nothing in this class reads
        /// them, so their effect depends on the dialogs that use the properties.
        /// </summary>
        protected int m_nFastIncrement = 50;
        protected int m_nHighIncrement = 1;

        protected double m_dSpectralScanTime = 0.1;

        /// <summary>
        /// Lowest excitation wavelengths for the two lamp kinds, plus the working minimum. This
        /// class only stores and exposes them and never switches between them itself.
        /// </summary>
        protected int m_nExcWavelengthXenonMin = 215;
        protected int m_nExcWavelengthHalogenMin = 340;
        protected int m_nExcWavelengthMin = 340;
        protected int m_nExcWavelengthMax = 990;
        /// <summary>
        /// Measurement and reference excitation settings. MeasWavelength and RefWavelength, and
        /// MeasSlitWidth and RefSlitWidth, read and write these same fields under other names.
        /// </summary>
        protected int m_nExcWavelength = 405;
        protected int m_nExcWavelengthFixed = 405;
        protected int m_nExcStartWavelength = 215;
        protected int m_nExcEndWavelength = 1000;
        protected int m_nExcIncrement = 1;
        protected int m_nExcWavelength2 = 405;
        protected int m_nExcSlitWidth = 10;
        protected int m_nExcSlitWidth2 = 10;

        /// <summary>
        /// Emission-side settings that mirror the excitation ones, with their own start, end and
        /// increment for scans.
        /// </summary>
        protected int m_nEmsWavelength = 450;
        protected int m_nEmsWavelength2 = 450;
        protected int m_nEmsSlitWidth = 15;
        protected int m_nEmsSlitWidth2 = 15;
        protected int m_nEmsWavelengthFixed = 405;
        protected int m_nEmsStartWavelength = 380;
        protected int m_nEmsEndWavelength = 1000;
        protected int m_nEmsIncrement = 1;

        /// <summary>
        /// Range that TotalTime_Validated checks. m_dTotalTime itself starts at 0, which is below
        /// this minimum, so validating before a value is assigned reports a range error.
        /// </summary>
        protected double m_dTotalTimeMin = 1;
        protected double m_dTotalTimeMax = 604800;

        /// <summary>
        /// Counting-time range for CountingTime_Validated. The error message shows the minimum with
        /// two decimals and the maximum with none.
        /// </summary>
        protected double m_dTimeMin = 0.05;
        protected double m_dTimeMax = 600;
        /// <summary>
        /// Screening-time range for ScreeningTime_Validated. Its message shows the minimum with
        /// Digits decimals instead of a fixed two.
        /// </summary>
        protected double m_dScreeningTimeMin = 0.05;
        protected double m_dScreeningTimeMax = 600;
        /// <summary>
        /// Upper delay bound for DelayTime_Validated. The lower bound m_dDelayMin has no
        /// initializer and starts at 0, so by default any delay from 0 to 600 passes.
        /// </summary>
        protected double m_dDelayMax = 600;

        /// <summary>
        /// TRF timing values are whole numbers checked by TrfDelayTime_Validated,
        /// TrfCycleTime_Validated and TrfReadingTime_Validated. The delay and reading minimums are
        /// declared further down and start at 0, while the cycle minimum starts at 2000, equal to
        /// the default cycle time.
        /// </summary>
        protected int m_nTrfDelayTime = 400;
        protected int m_nTrfDelayTimeMax = 5000;
        protected int m_nTrfCycleTime = 2000;
        protected int m_nTrfCycleTimeMin = 2000;
        protected int m_nTrfCycleTimeMax = 10000;
        protected int m_nTrfReadingTimeMax = 5000;

        protected int m_nOverHead = 230;

        /// <summary>
        /// High-voltage value and its inclusive range for HighVoltage_Validated. The default 850
        /// lies inside 300 to 1200.
        /// </summary>
        protected int m_nHighVoltage = 850;
        protected int m_nHighVoltageMin = 300;
        protected int m_nHighVoltageMax = 1200;

        /// <summary>
        /// Upper bound for CycleTime_Validated. m_dCycleTimeMin has no initializer and starts at 0.
        /// </summary>
        protected double m_dCycleTimeMax = 6000;

        protected int m_nRepeatsMin = 1;
        /// <summary>
        /// The repeat maximum comes from Constants.RepeatMax, so it follows that constant unless
        /// RepeatsMax is assigned.
        /// </summary>
        protected int m_nRepeatsMax = Constants.RepeatMax;

        protected double m_dDuration = 1;

        /// <summary>
        /// Diameter value and range for Diameter_Validated. The minimum and the default are both
        /// 0.1, so the default is valid.
        /// </summary>
        protected double m_dDiameter = 0.1;
        protected double m_dDiameterMin = 0.1;
        protected double m_dDiameterMax = 5;

        protected int m_nSpeed = 1;

        /// <summary>
        /// Scan grid size. Steps_Validated checks only ScanX and then copies it into ScanY, which
        /// keeps the grid square.
        /// </summary>
        protected int m_nScanX = 10;
        protected int m_nScanY = 10;
        protected int m_nStepsMin = 1;
        protected int m_nStepsMax = 100;

        /// <summary>
        /// Spacing between scan points. Steps_Validated recalculates it from m_dDistance and ScanX,
        /// and PointDisplacement_Validated checks it against the range below.
        /// </summary>
        protected double m_dDisplacement = 1;
        protected double m_dDisplacementMin = 0.09;
        protected double m_dDisplacementMax = 50;

        protected double m_dGFactor = 1;
        protected double m_dGFactorMin = 0.1;
        protected double m_dGFactorMax = 10;

        /// <summary>
        /// LValue is a double but its bounds are ints. LValue_Validated compares them directly, and
        /// DoubleToText shows LValue with no decimals.
        /// </summary>
        protected double m_dLValue = 27;
        protected int m_nLValueMin = 1;
        protected int m_nLValueMax = 100;

        private int m_nIdent;
        private string m_sDevice;
        private int m_nActiveDevice;
        /// <summary>
        /// Shared validation flag. Each *_Validated method sets it true on a failure and false on a
        /// pass or when Cancel has focus. Dialog_FormClosing copies it into e.Cancel, and
        /// ValidateForm returns its negation.
        /// </summary>
        protected bool m_bCancel;
        protected bool m_bLampSelection;
        protected bool m_bConstantVoltage;
        /// <summary>
        /// Filter and slide selections. OnFilterLoad writes combo-box positions into the filter
        /// fields, while OnFilterSave writes the slide numbers and slot digits it parses from the
        /// combo text into the same fields.
        /// </summary>
        protected int m_nExcFilter;
        protected int m_nEmsFilter;
        protected int m_nExcFilter2;
        protected int m_nEmsFilter2;
        protected int m_nExcSlide;
        protected int m_nEmsSlide;
        protected int m_nExcSlide2;
        protected int m_nEmsSlide2;
        protected int m_nMeasFilter;
        protected int m_nRefFilter;
        protected double m_dTotalTime;
        protected double m_dTime;
        protected double m_dScreeningTime;
        protected double m_dDelay;
        protected double m_dDelayMin;
        protected double m_dIntervalTime;
        protected int m_nTrfDelayTimeMin;
        protected int m_nTrfReadingTime;
        protected int m_nTrfReadingTimeMin;
        protected double m_dCycleTime;
        protected double m_dCycleTime1;
        protected double m_dCycleTime2;
        protected double m_dCycleTimeMin;
        protected int m_nRepeats;
        protected int m_nType;
        protected double m_dDistance;
        protected bool m_bUseInjector1;
        protected bool m_bUseInjector2;
        protected bool m_bUseInjector3;
        protected bool m_bUseInjector4;

        private FilterSlides m_FilterSlides;

        //Arrays with device option strings
        protected Hashtable m_htApertureExpert; //Key is an Int
        protected Hashtable m_htApertureUserHiSense; //Key is an Int
        protected Hashtable m_htApertureUserLumiMono; //Key is an Int
        protected Hashtable m_htApertureUserLumiFilter; //Key is an Int
        protected Hashtable m_htApertureUserFluoriMono; //Key is an Int
        protected Hashtable m_htApertureUserFluoriFilter; //Key is an Int
        protected Hashtable m_htApertureUserAbsMono; //Key is an Int
        protected Hashtable m_htApertureUserAbsFilter; //Key is an Int
        protected Hashtable m_htApertureUserTrfMono; //Key is an Int
        protected Hashtable m_htApertureUserTrfFilter; //Key is an Int

        /// <summary>
        /// Excitation and emission option tables for expert and user modes, keyed like the aperture
        /// tables above. They are only stored and exposed here.
        /// </summary>
        protected Hashtable m_htExiOptExpert; //Key is an Int
        protected Hashtable m_htExiOptUserFluori; //Key is an Int
        protected Hashtable m_htExiOptUserAbs; //Key is an Int
        protected Hashtable m_htExiOptUserTrf; //Key is an Int

        protected Hashtable m_htEmiOptExpert; //Key is an Int
        protected Hashtable m_htEmiOptUser; //Key is an Int

        #region Properties

        /// <summary>
        /// Decimal count read by DecimalToText and ScreeningTime_Validated. DoubleToText overwrites
        /// it with 2 after formatting each value.
        /// </summary>
        public int Digits
        {
            get
            {
                return m_nDigits;
            }
            set
            {
                m_nDigits = value;
            }
        }

        public int Ident
        {
            set { m_nIdent = value; }
            get { return m_nIdent; }
        }

        /// <summary>
        /// Every property from here through Test reads from DeviceOptions and has an empty setter.
        /// Assigning one has no effect, and reading it always returns the current DeviceOptions
        /// value.
        /// </summary>
        public string IniPath
        {
            set { /* Do nothing */ }
            // SelectVolumeRange uses this path as the profile file it reads injector volume
            // settings from.
            get { return DeviceOptions.IniPath; }
        }

        public string DeviceName
        {
            set { /* Do nothing */ }
            get { return DeviceOptions.DeviceName; }
        }

        public bool HasBarCode
        {
            set { /* Do nothing */ }
            get { return DeviceOptions.HasBarCode; }
        }

        public bool HasBarCode1
        {
            set { /* Do nothing */ }
            get { return DeviceOptions.HasBarCode1; }
        }

        public bool HasLifts
        {
            set { /* Do nothing */ }
            get { return DeviceOptions.HasLifts; }
        }

        public bool HasStacker1
        {
            set { /* Do nothing */ }
            get { return DeviceOptions.HasStacker1; }
        }

        public bool HasTRFluorescence
        {
            set { /* Do nothing */ }
            get { return DeviceOptions.HasTRFluorescence; }
        }

        public bool HasFluorescence
        {
            set { /* Do Nothing */ }
            get { return DeviceOptions.HasFluorescence; }
        }

        public bool HasPhotometry
        {
            set { /* Do Nothing */ }
            get { return DeviceOptions.HasPhotometry; }
        }

        public bool HasLuminescence
        {
            set { /* Do Nothing */ }
            get { return DeviceOptions.HasLuminescence; }
        }

        public bool HasZMover
        {
            set { /* Do Nothing */ }
            get { return DeviceOptions.HasZMover; }
        }

        public bool HasAdjustableBeamSize
        {
            set { /* Do Nothing */ }
            get { return DeviceOptions.HasAdjustableBeamSize; }
        }

        public bool HasCountingBelow
        {
            set { /* Do Nothing */ }
            get { return DeviceOptions.HasCountingBelow; }
        }

        public bool HasBottomReadingFilter
        {
            set { /* Do Nothing */ }
            get { return DeviceOptions.HasBottomReadingFilter; }
        }

        public bool HasTempControl
        {
            set { /* Do Nothing */ }
            get { return DeviceOptions.HasTempControl; }
        }

        public bool HasDispenser
        {
            set { /* Do Nothing */ }
            get { return DeviceOptions.HasDispenser; }
        }

        public bool HasWastePump
        {
            set { /* Do Nothing */ }
            get { return DeviceOptions.HasWastePump; }
        }

        public bool HasAperture
        {
            set { /* Do Nothing */ }
            get { return DeviceOptions.HasAperture; }
        }

        public bool HasCooling
        {
            set { /* Do Nothing */ }
            get { return DeviceOptions.HasCooling; }
        }

        public bool HasCoolingFilterPMT
        {
            set { /* Do Nothing */ }
            get { return DeviceOptions.HasCoolingFilterPMT; }
        }

        public bool HasFluorescencePolarisation
        {
            set { /* Do Nothing */ }
            get { return DeviceOptions.HasFluorescencePolarisation; }
        }

        public bool HasAlphaScreen
        {
            set { /* Do Nothing */ }
            get { return DeviceOptions.HasAlphaScreen; }
        }

        public bool HasLidSwitch
        {
            set { /* Do Nothing */ }
            get { return DeviceOptions.HasLidSwitch; }
        }

        public bool HasBarCodeFront
        {
            set { /* Do Nothing */ }
            get { return DeviceOptions.HasBarCodeFront; }
        }

        public bool HasBarCodeRight
        {
            set { /* Do Nothing */ }
            get { return DeviceOptions.HasBarCodeRight; }
        }

        public bool HasBarCode2
        {
            set { /* Do Nothing */ }
            get { return DeviceOptions.HasBarCode2; }
        }

        public bool HasBarCode3
        {
            set { /* Do Nothing */ }
            get { return DeviceOptions.HasBarCode3; }
        }

        public bool HasPmtMover
        {
            set { /* Do nothing */ }
            get { return DeviceOptions.HasPmtMover; }
        }

        public bool HasFilterId
        {
            set { /* Do Nothing */ }
            get { return DeviceOptions.HasFilterId; }
        }

        public bool HasRFID
        {
            set { /* Do Nothing */ }
            get { return DeviceOptions.HasRFID; }
        }

        public bool HasUvAbsorbance
        {
            set { /* Do Nothing */ }
            get { return DeviceOptions.HasUvAbsorbance; }
        }

        public bool HasFlashFilter
        {
            set { /* Do Nothing */ }
            get { return DeviceOptions.HasFlashFilter; }
        }

        public bool HasFilterPMT
        {
            set { /* Do Nothing */ }
            get { return DeviceOptions.HasFilterPMT; }
        }

        public bool HasFlashLamp
        {
            set { /* Do Nothing */ }
            get { return DeviceOptions.HasFlashLamp; }
        }

        public bool HasHalogenLamp
        {
            set { /* Do Nothing */ }
            get { return DeviceOptions.HasHalogenLamp; }
        }

        public bool HasExcMono
        {
            set { /* Do Nothing */ }
            get { return DeviceOptions.HasExcMono; }
        }

        public bool HasEmsMono
        {
            set { /* Do Nothing */ }
            get { return DeviceOptions.HasEmsMono; }
        }

        public bool HasCoolingMonoPMT
        {
            set { /* Do Nothing */ }
            get { return DeviceOptions.HasCoolingMonoPMT; }
        }

        public bool HasHiSense
        {
            set { /* Do Nothing */ }
            get { return DeviceOptions.HasHiSense; }
        }

        public bool HasCoolingHiSensePMT
        {
            set { /* Do Nothing */ }
            get { return DeviceOptions.HasCoolingHiSensePMT; }
        }

        public bool HasStacker2
        {
            set { /* Do Nothing */ }
            get { return DeviceOptions.HasStacker2; }
        }

        public bool HasBarCode4
        {
            set { /* Do Nothing */ }
            get { return DeviceOptions.HasBarCode4; }
        }

        public bool HasCountingBelowMono
        {
            set { /* Do Nothing */ }
            get { return DeviceOptions.HasCountingBelowMono; }
        }

        public bool HasPulseFilter
        {
            set { /* Do Nothing */ }
            get { return DeviceOptions.HasPulseFilter; }
        }

        public bool HasPulseMono
        {
            set { /* Do Nothing */ }
            get { return DeviceOptions.HasPulseMono; }
        }

        public bool HasOnlyIntegrator
        {
            set { /* Do Nothing */ }
            get { return DeviceOptions.HasOnlyIntegrator; }
        }

        public bool HasOnlyCounting
        {
            set { /* Do Nothing */ }
            get { return DeviceOptions.HasOnlyCounting; }
        }

        public bool HasOnlyPulse
        {
            set { /* Do Nothing */ }
            get { return DeviceOptions.HasOnlyPulse; }
        }

        public bool HasIntegFilterPMT
        {
            set { /* Do Nothing */ }
            get { return DeviceOptions.HasIntegFilterPMT; }
        }

        public bool HasIntegMonoPMT
        {
            set { /* Do Nothing */ }
            get { return DeviceOptions.HasIntegMonoPMT; }
        }

        public bool IsFilterNotAllowed
        {
            set { /* Do Nothing */ }
            get { return DeviceOptions.IsFilterNotAllowed; }
        }

        public bool HasExiFilter
        {
            set { /* Do Nothing */ }
            get { return DeviceOptions.HasExiFilter; }
        }

        public bool HasEmiFilter
        {
            set { /* Do Nothing */ }
            get { return DeviceOptions.HasEmiFilter; }
        }

        public bool IsWellScanNotAllowed
        {
            set { /* Do Nothing */ }
            get { return DeviceOptions.IsWellScanNotAllowed; }
        }

        public bool IsCoolNoCool
        {
            set { /* Do Nothing */ }
            get { return DeviceOptions.IsCoolNoCool; }
        }

        public bool IsHeatNoHeat
        {
            set { /* Do Nothing */ }
            get { return DeviceOptions.IsHeatNoHeat; }
        }

        public bool HasCPUCounter
        {
            set { /* Do Nothing */ }
            get { return DeviceOptions.HasCPUCounter; }
        }

        public bool HasCPUHallSensor
        {
            set { /* Do Nothing */ }
            get { return DeviceOptions.HasCPUHallSensor; }
        }

        public bool HasExiOptic
        {
            set { /* Do Nothing */ }
            get { return DeviceOptions.HasExiOptic; }
        }

        public bool HasCurrentFilterPMT
        {
            set { /* Do Nothing */ }
            get { return DeviceOptions.HasCurrentFilterPMT; }
        }

        public bool HasCurrentMonoPMT
        {
            set { /* Do Nothing */ }
            get { return DeviceOptions.HasCurrentMonoPMT; }
        }

        /// <summary>
        /// Unlike most pass-throughs here, ExpertHv and the Hv* properties below return ints rather
        /// than flags.
        /// </summary>
        public int ExpertHv
        {
            set { /* Do Nothing */ }
            get { return DeviceOptions.ExpertHv; }
        }

        public bool HasEmiOpt
        {
            set { /* Do Nothing */ }
            get { return DeviceOptions.HasEmiOpt; }
        }

        public bool HasExiOpt
        {
            set { /* Do Nothing */ }
            get { return DeviceOptions.HasExiOpt; }
        }

        public bool HasDelayBefore
        {
            set { /* Do Nothing */ }
            get { return DeviceOptions.HasDelayBefore; }
        }

        public bool HasFilter
        {
            set { /* Do Nothing */ }
            get { return DeviceOptions.HasFilter; }
        }

        public bool HasOnly
        {
            set { /* Do Nothing */ }
            get { return DeviceOptions.HasOnly; }
        }

        public bool HasCanInjector
        {
            set { /* Do Nothing */ }
            get { return DeviceOptions.HasCanInjector; }
        }

        public bool HasBeamSize
        {
            set { /* Do Nothing */ }
            get { return DeviceOptions.HasBeamSize; }
        }

        public bool HasExtOptions
        {
            set { /* Do Nothing */ }
            get { return DeviceOptions.HasExtOptions; }
        }

        public bool HasLampSelection
        {
            set { /* Do Nothing */ }
            get { return DeviceOptions.HasLampSelection; }
        }

        public bool HasPercentHv
        {
            set { /* Do Nothing */ }
            get { return DeviceOptions.HasPercentHv; }
        }

        public bool HasAdjustableAperture
        {
            set { /* Do Nothing */ }
            get { return DeviceOptions.HasAdjustableAperture; }
        }

        public bool HasExcAperture
        {
            set { /* Do Nothing */ }
            get { return DeviceOptions.HasExcAperture; }
        }

        public bool HasFlashFilterWheel
        {
            set { /* Do Nothing */ }
            get { return DeviceOptions.HasFlashFilterWheel; }
        }

        public bool HasQuickScan
        {
            set { /* Do Nothing */ }
            get { return DeviceOptions.HasQuickScan; }
        }

        public bool HasOsf
        {
            set { /* Do Nothing */ }
            get { return DeviceOptions.HasOsf; }
        }

        public bool HasPlateSpeed
        {
            set { /* Do Nothing */ }
            get { return DeviceOptions.HasPlateSpeed; }
        }

        public bool UseLumiSpectralScan
        {
            set { /* Do Nothing */ }
            get { return DeviceOptions.UseLumiSpectralScan; }
        }

        public bool UseFluorSpectralScan
        {
            set { /* Do Nothing */ }
            get { return DeviceOptions.UseFluorSpectralScan; }
        }

        public bool UseAbsSpectralScan
        {
            set { /* Do Nothing */ }
            get { return DeviceOptions.UseAbsSpectralScan; }
        }

        public bool UseTrfSpectralScan
        {
            set { /* Do Nothing */ }
            get { return DeviceOptions.UseTrfSpectralScan; }
        }

        public int HvLow
        {
            set { /* Do Nothing */ }
            get { return DeviceOptions.HvLow; }
        }

        public int HvMedium
        {
            set { /* Do Nothing */ }
            get { return DeviceOptions.HvMedium; }
        }

        public int HvHigh
        {
            set { /* Do Nothing */ }
            get { return DeviceOptions.HvHigh; }
        }

        public int HvLowLimit
        {
            set { /* Do Nothing */ }
            get { return DeviceOptions.HvLowLimit; }
        }

        public int HvHighLimit
        {
            set { /* Do Nothing */ }
            get { return DeviceOptions.HvHighLimit; }
        }

        public bool Test
        {
            set { /* Do Nothing */ }
            get { return DeviceOptions.Test; }
        }

        public string Device
        {
            get { return m_sDevice; }
            set
            {
                m_sDevice = value;
            }
        }

        public int ActiveDevice
        {
            set { m_nActiveDevice = value; }
            get { return m_nActiveDevice; }
        }

        /// <summary>
        /// Same flag as m_bCancel. Setting it true makes the next FormClosing be cancelled, and
        /// ValidateForm then returns false.
        /// </summary>
        public bool Cancel
        {
            set { m_bCancel = value; }
            get { return m_bCancel; }
        }

        public bool DispShake
        {
            set { m_bDispShake = value; }
            get { return m_bDispShake; }
        }

        public bool LampSelection
        {
            get { return m_bLampSelection; }
            set { m_bLampSelection = value; }
        }

        public int FastIncrement
        {
            get { return m_nFastIncrement; }
            set { m_nFastIncrement = value; }
        }

        public int HighIncrement
        {
            get { return m_nHighIncrement; }
            set { m_nHighIncrement = value; }
        }

        public double SpectralScanTime
        {
            get { return m_dSpectralScanTime; }
            set { m_dSpectralScanTime = value; }
        }

        public bool ConstantVoltage
        {
            get { return m_bConstantVoltage; }
            set { m_bConstantVoltage = value; }
        }

        public int ExcFilter
        {
            get { return m_nExcFilter; }
            set { m_nExcFilter = value; }
        }

        public int EmsFilter
        {
            get { return m_nEmsFilter; }
            set { m_nEmsFilter = value; }
        }

        public int ExcFilter2
        {
            get { return m_nExcFilter2; }
            set { m_nExcFilter2 = value; }
        }

        public int EmsFilter2
        {
            get { return m_nEmsFilter2; }
            set { m_nEmsFilter2 = value; }
        }

        public int ExcSlide
        {
            get { return m_nExcSlide; }
            set { m_nExcSlide = value; }
        }

        public int EmsSlide
        {
            get { return m_nEmsSlide; }
            set { m_nEmsSlide = value; }
        }

        public int ExcSlide2
        {
            get { return m_nExcSlide2; }
            set { m_nExcSlide2 = value; }
        }

        public int EmsSlide2
        {
            get { return m_nEmsSlide2; }
            set { m_nEmsSlide2 = value; }
        }

        public int ExcWavelengthXenonMin
        {
            get { return m_nExcWavelengthXenonMin; }
            set { m_nExcWavelengthXenonMin = value; }
        }

        public int ExcWavelengthHalogenMin
        {
            get { return m_nExcWavelengthHalogenMin; }
            set { m_nExcWavelengthHalogenMin = value; }
        }

        public int ExcWavelengthMin
        {
            get { return m_nExcWavelengthMin; }
            set { m_nExcWavelengthMin = value; }
        }

        public int ExcWavelengthMax
        {
            get { return m_nExcWavelengthMax; }
            set { m_nExcWavelengthMax = value; }
        }

        public int ExcWavelength
        {
            get { return m_nExcWavelength; }
            set { m_nExcWavelength = value; }
        }

        public int ExcWavelengthFixed
        {
            get { return m_nExcWavelengthFixed; }
            set { m_nExcWavelengthFixed = value; }
        }

        public int ExcStartWavelength
        {
            get { return m_nExcStartWavelength; }
            set { m_nExcStartWavelength = value; }
        }

        public int ExcEndWavelength
        {
            get { return m_nExcEndWavelength; }
            set { m_nExcEndWavelength = value; }
        }

        public int ExcIncrement
        {
            get { return m_nExcIncrement; }
            set { m_nExcIncrement = value; }
        }

        /// <summary>
        /// Alias of ExcWavelength: both read and write m_nExcWavelength, so a change through either
        /// name shows up in the other.
        /// </summary>
        public int MeasWavelength
        {
            get { return m_nExcWavelength; }
            set { m_nExcWavelength = value; }
        }

        public int ExcWavelength2
        {
            get { return m_nExcWavelength2; }
            set { m_nExcWavelength2 = value; }
        }

        /// <summary>
        /// Alias of ExcWavelength2: both use m_nExcWavelength2.
        /// </summary>
        public int RefWavelength
        {
            get { return m_nExcWavelength2; }
            set { m_nExcWavelength2 = value; }
        }

        public int ExcSlitWidth
        {
            get { return m_nExcSlitWidth; }
            set { m_nExcSlitWidth = value; }
        }

        /// <summary>
        /// Alias of ExcSlitWidth, backed by the same field.
        /// </summary>
        public int MeasSlitWidth
        {
            get { return m_nExcSlitWidth; }
            set { m_nExcSlitWidth = value; }
        }

        public int ExcSlitWidth2
        {
            get { return m_nExcSlitWidth2; }
            set { m_nExcSlitWidth2 = value; }
        }

        /// <summary>
        /// Alias of ExcSlitWidth2, backed by the same field.
        /// </summary>
        public int RefSlitWidth
        {
            get { return m_nExcSlitWidth2; }
            set { m_nExcSlitWidth2 = value; }
        }

        public int EmsWavelength
        {
            get { return m_nEmsWavelength; }
            set { m_nEmsWavelength = value; }
        }

        public int EmsWavelength2
        {
            get { return m_nEmsWavelength2; }
            set { m_nEmsWavelength2 = value; }
        }

        public int EmsSlitWidth
        {
            get { return m_nEmsSlitWidth; }
            set { m_nEmsSlitWidth = value; }
        }

        public int EmsSlitWidth2
        {
            get { return m_nEmsSlitWidth2; }
            set { m_nEmsSlitWidth2 = value; }
        }

        public int EmsWavelengthFixed
        {
            get { return m_nEmsWavelengthFixed; }
            set { m_nEmsWavelengthFixed = value; }
        }

        public int EmsStartWavelength
        {
            get { return m_nEmsStartWavelength; }
            set { m_nEmsStartWavelength = value; }
        }

        public int EmsEndWavelength
        {
            get { return m_nEmsEndWavelength; }
            set { m_nEmsEndWavelength = value; }
        }

        public int EmsIncrement
        {
            get { return m_nEmsIncrement; }
            set { m_nEmsIncrement = value; }
        }

        public int MeasFilter
        {
            get { return m_nMeasFilter; }
            set { m_nMeasFilter = value; }
        }

        public int RefFilter
        {
            get { return m_nRefFilter; }
            set { m_nRefFilter = value; }
        }

        public double TotalTime
        {
            get { return m_dTotalTime; }
            set { m_dTotalTime = value; }
        }

        public double TotalTimeMin
        {
            get { return m_dTotalTimeMin; }
            set { m_dTotalTimeMin = value; }
        }

        public double TotalTimeMax
        {
            get { return m_dTotalTimeMax; }
            set { m_dTotalTimeMax = value; }
        }

        public double Time
        {
            get { return m_dTime; }
            set { m_dTime = value; }
        }

        public double TimeMin
        {
            get { return m_dTimeMin; }
            set { m_dTimeMin = value; }
        }

        public double TimeMax
        {
            get { return m_dTimeMax; }
            set { m_dTimeMax = value; }
        }

        public double ScreeningTime
        {
            get { return m_dScreeningTime; }
            set { m_dScreeningTime = value; }
        }

        public double ScreeningTimeMin
        {
            get { return m_dScreeningTimeMin; }
            set { m_dScreeningTimeMin = value; }
        }

        public double ScreeningTimeMax
        {
            get { return m_dScreeningTimeMax; }
            set { m_dScreeningTimeMax = value; }
        }

        public double Delay
        {
            get { return m_dDelay; }
            set { m_dDelay = value; }
        }

        /// <summary>
        /// Starts at 0 unless assigned, which makes zero delay valid for DelayTime_Validated by
        /// default.
        /// </summary>
        public double DelayMin
        {
            get { return m_dDelayMin; }
            set { m_dDelayMin = value; }
        }

        public double DelayMax
        {
            get { return m_dDelayMax; }
            set { m_dDelayMax = value; }
        }

        public double IntervalTime
        {
            get { return m_dIntervalTime; }
            set { m_dIntervalTime = value; }
        }

        public int TrfDelayTime
        {
            get { return m_nTrfDelayTime; }
            set { m_nTrfDelayTime = value; }
        }
        /// <summary>
        /// Starts at 0 unless assigned. It is the lower bound TrfDelayTime_Validated uses.
        /// </summary>
        public int TrfDelayTimeMin
        {
            get { return m_nTrfDelayTimeMin; }
            set { m_nTrfDelayTimeMin = value; }
        }

        public int TrfDelayTimeMax
        {
            get { return m_nTrfDelayTimeMax; }
            set { m_nTrfDelayTimeMax = value; }
        }

        public int TrfCycleTime
        {
            get { return m_nTrfCycleTime; }
            set { m_nTrfCycleTime = value; }
        }

        public int TrfCycleTimeMin
        {
            get { return m_nTrfCycleTimeMin; }
            set { m_nTrfCycleTimeMin = value; }
        }

        public int TrfCycleTimeMax
        {
            get { return m_nTrfCycleTimeMax; }
            set { m_nTrfCycleTimeMax = value; }
        }

        public int TrfReadingTime
        {
            get { return m_nTrfReadingTime; }
            set { m_nTrfReadingTime = value; }
        }

        /// <summary>
        /// Starts at 0 unless assigned. It is the lower bound TrfReadingTime_Validated uses.
        /// </summary>
        public int TrfReadingTimeMin
        {
            get { return m_nTrfReadingTimeMin; }
            set { m_nTrfReadingTimeMin = value; }
        }

        public int TrfReadingTimeMax
        {
            get { return m_nTrfReadingTimeMax; }
            set { m_nTrfReadingTimeMax = value; }
        }

        public int OverHead
        {
            get { return m_nOverHead; }
            set { m_nOverHead = value; }
        }

        public int HighVoltage
        {
            get { return m_nHighVoltage; }
            set { m_nHighVoltage = value; }
        }

        public int HighVoltageMin
        {
            get { return m_nHighVoltageMin; }
            set { m_nHighVoltageMin = value; }
        }

        public int HighVoltageMax
        {
            get { return m_nHighVoltageMax; }
            set { m_nHighVoltageMax = value; }
        }

        public double CycleTime
        {
            get { return m_dCycleTime; }
            set { m_dCycleTime = value; }
        }

        public double CycleTime1
        {
            get { return m_dCycleTime1; }
            set { m_dCycleTime1 = value; }
        }

        public double CycleTime2
        {
            get { return m_dCycleTime2; }
            set { m_dCycleTime2 = value; }
        }

        /// <summary>
        /// Starts at 0 unless assigned. It is the lower bound CycleTime_Validated uses.
        /// </summary>
        public double CycleTimeMin
        {
            get { return m_dCycleTimeMin; }
            set { m_dCycleTimeMin = value; }
        }

        public double CycleTimeMax
        {
            get { return m_dCycleTimeMax; }
            set { m_dCycleTimeMax = value; }
        }

        public int Repeats
        {
            get { return m_nRepeats; }
            set { m_nRepeats = value; }
        }

        public int RepeatsMin
        {
            get { return m_nRepeatsMin; }
            set { m_nRepeatsMin = value; }
        }

        public int RepeatsMax
        {
            get { return m_nRepeatsMax; }
            set { m_nRepeatsMax = value; }
        }

        public double Duration
        {
            get { return m_dDuration; }
            set { m_dDuration = value; }
        }

        public double Diameter
        {
            get { return m_dDiameter; }
            set { m_dDiameter = value; }
        }

        public double DiameterMin
        {
            get { return m_dDiameterMin; }
            set { m_dDiameterMin = value; }
        }

        public double DiameterMax
        {
            get { return m_dDiameterMax; }
            set { m_dDiameterMax = value; }
        }

        public int Speed
        {
            get { return m_nSpeed; }
            set { m_nSpeed = value; }
        }

        public int Type
        {
            get { return m_nType; }
            set { m_nType = value; }
        }

        public int ScanX
        {
            get { return m_nScanX; }
            set { m_nScanX = value; }
        }

        public int ScanY
        {
            get { return m_nScanY; }
            set { m_nScanY = value; }
        }

        public int StepsMin
        {
            get { return m_nStepsMin; }
            set { m_nStepsMin = value; }
        }

        public int StepsMax
        {
            get { return m_nStepsMax; }
            set { m_nStepsMax = value; }
        }

        public double Displacement
        {
            get { return m_dDisplacement; }
            set { m_dDisplacement = value; }
        }

        public double DisplacementMin
        {
            get { return m_dDisplacementMin; }
            set { m_dDisplacementMin = value; }
        }

        public double DisplacementMax
        {
            get { return m_dDisplacementMax; }
            set { m_dDisplacementMax = value; }
        }

        public double Distance
        {
            get { return m_dDistance; }
            set { m_dDistance = value; }
        }

        public double GFactor
        {
            get { return m_dGFactor; }
            set { m_dGFactor = value; }
        }

        public double GFactorMin
        {
            get { return m_dGFactorMin; }
            set { m_dGFactorMin = value; }
        }

        public double GFactorMax
        {
            get { return m_dGFactorMax; }
            set { m_dGFactorMax = value; }
        }

        public double LValue
        {
            get { return m_dLValue; }
            set { m_dLValue = value; }
        }

        public int LValueMin
        {
            get { return m_nLValueMin; }
            set { m_nLValueMin = value; }
        }

        public int LValueMax
        {
            get { return m_nLValueMax; }
            set { m_nLValueMax = value; }
        }

        public bool UseInjector1
        {
            get { return m_bUseInjector1; }
            set { m_bUseInjector1 = value; }
        }

        public bool UseInjector2
        {
            get { return m_bUseInjector2; }
            set { m_bUseInjector2 = value; }
        }

        public bool UseInjector3
        {
            get { return m_bUseInjector3; }
            set { m_bUseInjector3 = value; }
        }

        public bool UseInjector4
        {
            get { return m_bUseInjector4; }
            set { m_bUseInjector4 = value; }
        }

        public FilterSlides Filterslides
        {
            get { return m_FilterSlides; }
            set { m_FilterSlides = value; }
        }

        /// <summary>
        /// The Hashtable properties return the field's reference itself. Changing the returned
        /// table changes the dialog's table, and a set replaces it outright.
        /// </summary>
        public Hashtable ApertureExpert
        {
            get { return m_htApertureExpert; }
            set { m_htApertureExpert = value; }
        }

        public Hashtable ApertureUserHiSense
        {
            get { return m_htApertureUserHiSense; }
            set { m_htApertureUserHiSense = value; }
        }

        public Hashtable ApertureUserLumiMono
        {
            get { return m_htApertureUserLumiMono; }
            set { m_htApertureUserLumiMono = value; }
        }

        public Hashtable ApertureUserLumiFilter
        {
            get { return m_htApertureUserLumiFilter; }
            set { m_htApertureUserLumiFilter = value; }
        }

        public Hashtable ApertureUserFluoriMono
        {
            get { return m_htApertureUserFluoriMono; }
            set { m_htApertureUserFluoriMono = value; }
        }

        public Hashtable ApertureUserFluoriFilter
        {
            get { return m_htApertureUserFluoriFilter; }
            set { m_htApertureUserFluoriFilter = value; }
        }

        public Hashtable ApertureUserAbsMono
        {
            get { return m_htApertureUserAbsMono; }
            set { m_htApertureUserAbsMono = value; }
        }

        public Hashtable ApertureUserAbsFilter
        {
            get { return m_htApertureUserAbsFilter; }
            set { m_htApertureUserAbsFilter = value; }
        }

        public Hashtable ApertureUserTrfMono
        {
            get { return m_htApertureUserTrfMono; }
            set { m_htApertureUserTrfMono = value; }
        }

        public Hashtable ApertureUserTrfFilter
        {
            get { return m_htApertureUserTrfFilter; }
            set { m_htApertureUserTrfFilter = value; }
        }

        public Hashtable ExiOptExpert
        {
            get { return m_htExiOptExpert; }
            set { m_htExiOptExpert = value; }
        }

        public Hashtable ExiOptUserFluori
        {
            get { return m_htExiOptUserFluori; }
            set { m_htExiOptUserFluori = value; }
        }

        public Hashtable ExiOptUserAbs
        {
            get { return m_htExiOptUserAbs; }
            set { m_htExiOptUserAbs = value; }
        }

        public Hashtable ExiOptUserTrf
        {
            get { return m_htExiOptUserTrf; }
            set { m_htExiOptUserTrf = value; }
        }

        public Hashtable EmiOptExpert
        {
            get { return m_htEmiOptExpert; }
            set { m_htEmiOptExpert = value; }
        }

        public Hashtable EmiOptUser
        {
            get { return m_htEmiOptUser; }
            set { m_htEmiOptUser = value; }
        }

        #endregion
        #region Construction and Initialization

        /// <summary>
        /// InitializeComponent creates the error providers and btnCancel and wires the FormClosing
        /// and Load handlers. The validators and derived dialogs depend on these members existing
        /// once this constructor returns.
        /// </summary>
        public Dialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load handler wired in InitializeComponent. It does nothing in this class.
        /// </summary>
        private void Dialog_Load(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Cancelling the close while the last validation failed keeps the dialog open with the
        /// error icon still showing. btnCancel_Click clears the flag first, so pressing Cancel
        /// still closes the form.
        /// </summary>
        private void Dialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = m_bCancel;
        }

        /// <summary>
        /// Whether the text reads as a number as Convert.ToDouble reads it in the OS culture.
        /// </summary>
        protected static bool IsNumber(string text)
        {
            double dValue;
            // Float together with AllowThousands accepts a sign, a decimal point, an exponent such
            // as 1e3 and group separators, all in Constants.OSCultureInfo. Null or empty text
            // returns false. The parsed value is discarded.
            return double.TryParse(text, System.Globalization.NumberStyles.Float | System.Globalization.NumberStyles.AllowThousands, Constants.OSCultureInfo, out dValue);
        }

        /// <summary>
        /// Base refresh: pushes the current values from bs back into the bound controls.
        /// bSaveAndValidate is not read here, so overrides decide whether it means saving or
        /// loading.
        /// </summary>
        public virtual void UpdateControl(bool bSaveAndValidate)
        {
            // Passing false tells the source that the member list did not change, so existing
            // bindings are refreshed rather than rebuilt.
            bs.ResetBindings(false);
        }
        #endregion
        #region Event Handling

        /// <summary>
        /// Clears the flag so Dialog_FormClosing does not block the close that the Cancel
        /// DialogResult starts.
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            m_bCancel = false;
        }

        /// <summary>
        /// Reports only the outcome of the validator that ran last, because each one overwrites
        /// m_bCancel. A failed field followed by a passing check on another field still returns
        /// true.
        /// </summary>
        public virtual bool ValidateForm()
        {
            return !m_bCancel;
        }

        /// <summary>
        /// Empty hook that derived dialogs can override to read device options. The base version
        /// does nothing.
        /// </summary>
        public virtual void GetOptions()
        {
        }

        /// <summary>
        /// Checks m_dTotalTime after its control has pushed the value into the field. The caller
        /// passes the control so the error icon and focus land on it.
        /// </summary>
        public virtual void TotalTime_Validated(Control obj)
        {
            // If Cancel already has focus, the user is leaving, so the check is skipped and the
            // flag is cleared to let the dialog close. An error icon that is already showing is
            // left as it is.
            if (ActiveControl == btnCancel)
            {
                m_bCancel = false;
                return;
            }

            // Both bounds are inclusive. With the defaults 1 and 604800, a total time of 0.5
            // fails, while 1 and 604800 pass.
            if (m_dTotalTime < m_dTotalTimeMin || m_dTotalTime > m_dTotalTimeMax)
            {
                // The minimum is formatted with two decimals in the OS culture, and the maximum as
                // a whole number in the current culture. The defaults therefore show as 1.00 and
                // 604800, with the decimal separator taken from the OS culture.
                string strMessage = string.Format(Utilities.Properties.Resources.strRangeError, m_dTotalTimeMin.ToString("f" + 2, Constants.OSCultureInfo), m_dTotalTimeMax.ToString("f0"));
                errorProviderTotalTime.SetError(obj, strMessage);
                m_bCancel = true;
                // Moving focus back to the control keeps the user on the bad value, and the set
                // flag stops the form from closing until it is fixed.
                ActiveControl = obj;
                return;
            }

            // An empty message removes the error icon from this control.
            errorProviderTotalTime.SetError(obj, "");
            m_bCancel = false;
        }

        /// <summary>
        /// Same pattern as TotalTime_Validated, applied to m_dTime between TimeMin and TimeMax and
        /// reported through errorProviderCountingTime. The defaults allow 0.05 to 600.
        /// </summary>
        public virtual void CountingTime_Validated(Control obj)
        {
            if (ActiveControl == btnCancel)
            {
                m_bCancel = false;
                return;
            }

            if (m_dTime < m_dTimeMin || m_dTime > m_dTimeMax)
            {
                string strMessage = string.Format(Utilities.Properties.Resources.strRangeError, m_dTimeMin.ToString("f" + 2, Constants.OSCultureInfo), m_dTimeMax.ToString("f0"));
                errorProviderCountingTime.SetError(obj, strMessage);
                m_bCancel = true;
                ActiveControl = obj;
                return;
            }

            errorProviderCountingTime.SetError(obj, "");
            m_bCancel = false;

        }
        /// <summary>
        /// Checks m_dScreeningTime between its own min and max. Any Button whose DialogResult is
        /// Cancel skips the check, so derived dialogs with their own cancel buttons are covered
        /// too. Messages go to errorProviderCountingTime.
        /// </summary>
        public virtual void ScreeningTime_Validated(Control obj)
        {
            if (ActiveControl is Button && ((Button)ActiveControl).DialogResult == DialogResult.Cancel)
            {
                m_bCancel = false;
                return;
            }

            if (m_dScreeningTime < m_dScreeningTimeMin || m_dScreeningTime > m_dScreeningTimeMax)
            {
                // The minimum uses Digits decimals, so the text depends on the value Digits holds
                // when the check runs. That value is 2 after any DoubleToText call.
                string strMessage = string.Format(Utilities.Properties.Resources.strRangeError, m_dScreeningTimeMin.ToString("f" + Digits, Constants.OSCultureInfo), m_dScreeningTimeMax.ToString("f0"));
                errorProviderCountingTime.SetError(obj, strMessage);
                m_bCancel = true;
                ActiveControl = obj;
                return;
            }

            errorProviderCountingTime.SetError(obj, "");
            m_bCancel = false;

        }

        /// <summary>
        /// Checks m_dDelay between DelayMin and DelayMax, with two decimals for the minimum in the
        /// message. With DelayMin still 0, a delay of 0 passes.
        /// </summary>
        public virtual void DelayTime_Validated(Control obj)
        {
            if (ActiveControl == btnCancel)
            {
                m_bCancel = false;
                return;
            }

            if (m_dDelay < m_dDelayMin || m_dDelay > m_dDelayMax)
            {
                string strMessage = string.Format(Utilities.Properties.Resources.strRangeError, m_dDelayMin.ToString("f" + 2, Constants.OSCultureInfo), m_dDelayMax.ToString("f0"));
                errorProviderDelayTime.SetError(obj, strMessage);
                m_bCancel = true;
                ActiveControl = obj;
                return;
            }

            errorProviderDelayTime.SetError(obj, "");
            m_bCancel = false;

        }
        /// <summary>
        /// Checks only m_dCycleTime. CycleTime1 and CycleTime2 are not tested here. With the
        /// default minimum of 0, any value up to 6000 passes.
        /// </summary>
        public virtual void CycleTime_Validated(Control obj)
        {
            if (ActiveControl == btnCancel)
            {
                m_bCancel = false;
                return;
            }

            if (m_dCycleTime < m_dCycleTimeMin || m_dCycleTime > m_dCycleTimeMax)
            {
                string strMessage = string.Format(Utilities.Properties.Resources.strRangeError, m_dCycleTimeMin.ToString("f" + 2, Constants.OSCultureInfo), m_dCycleTimeMax.ToString("f0"));
                errorProviderCycleTime.SetError(obj, strMessage);
                m_bCancel = true;
                ActiveControl = obj;
                return;
            }

            errorProviderCycleTime.SetError(obj, "");
            m_bCancel = false;

        }

        /// <summary>
        /// Integer range check for the high voltage. Plain ToString prints the bounds, e.g. 300 and
        /// 1200, and the cancel test accepts any cancel-result Button.
        /// </summary>
        public virtual void HighVoltage_Validated(Control obj)
        {
            if (ActiveControl is Button && ((Button)ActiveControl).DialogResult == DialogResult.Cancel)
            {
                m_bCancel = false;
                return;
            }

            if (m_nHighVoltage < m_nHighVoltageMin || m_nHighVoltage > m_nHighVoltageMax)
            {
                string strMessage = string.Format(Utilities.Properties.Resources.strRangeError, m_nHighVoltageMin.ToString(), m_nHighVoltageMax.ToString());
                errorProviderHighVoltage.SetError(obj, strMessage);
                m_bCancel = true;
                ActiveControl = obj;
                return;
            }

            errorProviderHighVoltage.SetError(obj, "");
            m_bCancel = false;

        }

        /// <summary>
        /// Checks the TRF cycle time against 2000 to 10000 by default. It reports through
        /// errorProviderCycleTime, the same provider CycleTime_Validated uses.
        /// </summary>
        public virtual void TrfCycleTime_Validated(Control obj)
        {
            if (ActiveControl is Button && ((Button)ActiveControl).DialogResult == DialogResult.Cancel)
            {
                m_bCancel = false;
                return;
            }

            if (m_nTrfCycleTime < m_nTrfCycleTimeMin || m_nTrfCycleTime > m_nTrfCycleTimeMax)
            {
                string strMessage = string.Format(Utilities.Properties.Resources.strRangeError, m_nTrfCycleTimeMin.ToString(), m_nTrfCycleTimeMax.ToString());
                errorProviderCycleTime.SetError(obj, strMessage);
                m_bCancel = true;
                ActiveControl = obj;
                return;
            }

            errorProviderCycleTime.SetError(obj, "");
            m_bCancel = false;

        }

        /// <summary>
        /// Checks the TRF delay against TrfDelayTimeMin, which is 0 unless set, and 5000. It shares
        /// errorProviderDelayTime with DelayTime_Validated.
        /// </summary>
        public virtual void TrfDelayTime_Validated(Control obj)
        {
            if (ActiveControl is Button && ((Button)ActiveControl).DialogResult == DialogResult.Cancel)
            {
                m_bCancel = false;
                return;
            }

            if (m_nTrfDelayTime < m_nTrfDelayTimeMin || m_nTrfDelayTime > m_nTrfDelayTimeMax)
            {
                string strMessage = string.Format(Utilities.Properties.Resources.strRangeError, m_nTrfDelayTimeMin.ToString(), m_nTrfDelayTimeMax.ToString());
                errorProviderDelayTime.SetError(obj, strMessage);
                m_bCancel = true;
                ActiveControl = obj;
                return;
            }

            errorProviderDelayTime.SetError(obj, "");
            m_bCancel = false;

        }

        /// <summary>
        /// Checks the TRF reading time against TrfReadingTimeMin, which is 0 unless set, and 5000.
        /// It has its own reading-time provider.
        /// </summary>
        public virtual void TrfReadingTime_Validated(Control obj)
        {
            if (ActiveControl is Button && ((Button)ActiveControl).DialogResult == DialogResult.Cancel)
            {
                m_bCancel = false;
                return;
            }

            if (m_nTrfReadingTime < m_nTrfReadingTimeMin || m_nTrfReadingTime > m_nTrfReadingTimeMax)
            {
                string strMessage = string.Format(Utilities.Properties.Resources.strRangeError, m_nTrfReadingTimeMin.ToString(), m_nTrfReadingTimeMax.ToString());
                errorProviderReadingTime.SetError(obj, strMessage);
                m_bCancel = true;
                ActiveControl = obj;
                return;
            }

            errorProviderReadingTime.SetError(obj, "");
            m_bCancel = false;
        }

        /// <summary>
        /// Checks the G factor against 0.1 to 10 by default. Plain ToString prints the bounds in
        /// the current culture.
        /// </summary>
        public virtual void GFactor_Validated(Control obj)
        {
            if (ActiveControl is Button && ((Button)ActiveControl).DialogResult == DialogResult.Cancel)
            {
                m_bCancel = false;
                return;
            }

            if (m_dGFactor < m_dGFactorMin || m_dGFactor > m_dGFactorMax)
            {
                string strMessage = string.Format(Utilities.Properties.Resources.strRangeError, m_dGFactorMin.ToString(), m_dGFactorMax.ToString());
                errorProviderGFactor.SetError(obj, strMessage);
                m_bCancel = true;
                ActiveControl = obj;
                return;
            }

            errorProviderGFactor.SetError(obj, "");
            m_bCancel = false;
        }

        /// <summary>
        /// The double m_dLValue is compared with int bounds. With the defaults 1 and 100, 0.5 and
        /// 100.5 fail, while 27 passes.
        /// </summary>
        public virtual void LValue_Validated(Control obj)
        {
            if (ActiveControl is Button && ((Button)ActiveControl).DialogResult == DialogResult.Cancel)
            {
                m_bCancel = false;
                return;
            }

            if (m_dLValue < m_nLValueMin || m_dLValue > m_nLValueMax)
            {
                string strMessage = string.Format(Utilities.Properties.Resources.strRangeError, m_nLValueMin.ToString(), m_nLValueMax.ToString());
                errorProviderLValue.SetError(obj, strMessage);
                m_bCancel = true;
                ActiveControl = obj;
                return;
            }

            errorProviderLValue.SetError(obj, "");
            m_bCancel = false;
        }

        /// <summary>
        /// Validates the step count held in m_nScanX. After a pass it derives ScanY and the point
        /// displacement from it.
        /// </summary>
        public virtual void Steps_Validated(Control obj)
        {
            if (ActiveControl == btnCancel)
            {
                m_bCancel = false;
                return;
            }

            // Only ScanX is range-checked. ScanY is never checked here because it is overwritten
            // with ScanX on success.
            if (m_nScanX < m_nStepsMin || m_nScanX > m_nStepsMax)
            {
                string strMessage = string.Format(Utilities.Properties.Resources.strRangeError, m_nStepsMin.ToString(), m_nStepsMax.ToString());
                errorProviderSteps.SetError(obj, strMessage);
                m_bCancel = true;
                ActiveControl = obj;
                return;
            }

            errorProviderSteps.SetError(obj, "");
            m_bCancel = false;

            // Mirrors ScanX into ScanY, keeping the grid square. This runs only after the count
            // has passed, so a rejected count never reaches the derived fields.
            m_nScanY = m_nScanX;
            // Spreads the distance evenly over the steps, rounded to two decimals. A distance of 6
            // with 7 steps gives 0.857..., stored as 0.86. With the default StepsMin of 1, ScanX
            // is at least 1 here. The result is not range-checked in this method;
            // PointDisplacement_Validated does that.
            m_dDisplacement = Math.Round((double)m_dDistance / m_nScanX, 2);
        }

        /// <summary>
        /// Checks m_dDisplacement against 0.09 to 50 by default, which the message shows as 0.09
        /// and 50.
        /// </summary>
        public virtual void PointDisplacement_Validated(Control obj)
        {
            if (ActiveControl == btnCancel)
            {
                m_bCancel = false;
                return;
            }

            if (m_dDisplacement < m_dDisplacementMin || m_dDisplacement > m_dDisplacementMax)
            {
                string strMessage = string.Format(Utilities.Properties.Resources.strRangeError, m_dDisplacementMin.ToString("f" + 2, Constants.OSCultureInfo), m_dDisplacementMax.ToString("f0"));
                errorProviderDisplacement.SetError(obj, strMessage);
                m_bCancel = true;
                ActiveControl = obj;
                return;
            }

            errorProviderDisplacement.SetError(obj, "");
            m_bCancel = false;

        }

        /// <summary>
        /// Checks m_nRepeats against RepeatsMin, which is 1 by default, and the Constants.RepeatMax
        /// ceiling.
        /// </summary>
        public virtual void Repeats_Validated(Control obj)
        {
            if (ActiveControl == btnCancel)
            {
                m_bCancel = false;
                return;
            }

            if (m_nRepeats < m_nRepeatsMin || m_nRepeats > m_nRepeatsMax)
            {
                string strMessage = string.Format(Utilities.Properties.Resources.strRangeError, m_nRepeatsMin.ToString(), m_nRepeatsMax.ToString());
                errorProviderRepeats.SetError(obj, strMessage);
                m_bCancel = true;
                ActiveControl = obj;
                return;
            }

            errorProviderRepeats.SetError(obj, "");
            m_bCancel = false;

        }

        /// <summary>
        /// Checks m_dDiameter against 0.1 to 5 by default. The message prints the maximum without
        /// decimals, as 5.
        /// </summary>
        public virtual void Diameter_Validated(Control obj)
        {
            if (ActiveControl == btnCancel)
            {
                m_bCancel = false;
                return;
            }

            if (m_dDiameter < m_dDiameterMin || m_dDiameter > m_dDiameterMax)
            {
                string strMessage = string.Format(Utilities.Properties.Resources.strRangeError, m_dDiameterMin.ToString("f" + 2, Constants.OSCultureInfo), m_dDiameterMax.ToString("f0"));
                errorProviderDiameter.SetError(obj, strMessage);
                m_bCancel = true;
                ActiveControl = obj;
                return;
            }

            errorProviderDiameter.SetError(obj, "");
            m_bCancel = false;
        }

        /// <summary>
        /// Sets the Minimum and Maximum of up to four slit-width NumericUpDown controls from the
        /// applicationSettings configuration. Emission controls get the emission minimum,
        /// excitation controls get the excitation minimum, and all four share one maximum.
        /// </summary>
        public virtual void SetSlitWithLimits(object EmsSlitWidth, object EmsSlitWidth2, object ExcSlitWidth, object ExcSlitWidth2)
        {
            // Defaults apply when a setting is missing or empty: 2 for both minimums and 22 for
            // the maximum.
            int nSlitWidthMinimumExc = 2;
            int nSlitWidthMinimumEms = 2;
            int nSlitWidthMaximum = 22;

            string strTemp = AppConfiguration.Read("applicationSettings", "SlitWidthMinimumExc");
            if (!string.IsNullOrEmpty(strTemp))
            {
                // A value that fails to parse leaves the limit at 0, because TryParse writes 0 to
                // its out argument when it fails.
                int.TryParse(strTemp, out nSlitWidthMinimumExc);
            }
            strTemp = AppConfiguration.Read("applicationSettings", "SlitWidthMinimumEms");
            if (!string.IsNullOrEmpty(strTemp))
            {
                int.TryParse(strTemp, out nSlitWidthMinimumEms);
            }
            strTemp = AppConfiguration.Read("applicationSettings", "SlitWidthMaximum");
            if (!string.IsNullOrEmpty(strTemp))
            {
                int.TryParse(strTemp, out nSlitWidthMaximum);
            }

            // Each argument must be a NumericUpDown or null. Null skips that control, and any
            // other type throws on the cast. Raising Minimum above the current Value moves the
            // Value up to it.
            if (EmsSlitWidth != null)
            {
                ((NumericUpDown)EmsSlitWidth).Minimum = (decimal)nSlitWidthMinimumEms;
                ((NumericUpDown)EmsSlitWidth).Maximum = (decimal)nSlitWidthMaximum;
            }
            if (EmsSlitWidth2 != null)
            {
                ((NumericUpDown)EmsSlitWidth2).Minimum = (decimal)nSlitWidthMinimumEms;
                ((NumericUpDown)EmsSlitWidth2).Maximum = (decimal)nSlitWidthMaximum;
            }
            if (ExcSlitWidth != null)
            {
                ((NumericUpDown)ExcSlitWidth).Minimum = (decimal)nSlitWidthMinimumExc;
                ((NumericUpDown)ExcSlitWidth).Maximum = (decimal)nSlitWidthMaximum;
            }
            if (ExcSlitWidth2 != null)
            {
                ((NumericUpDown)ExcSlitWidth2).Minimum = (decimal)nSlitWidthMinimumExc;
                ((NumericUpDown)ExcSlitWidth2).Maximum = (decimal)nSlitWidthMaximum;
            }
        }

        /// <summary>
        /// Rewrites the range part of up to four slit-width labels so they show the configured
        /// limits. It reads the same three settings with the same defaults as SetSlitWithLimits.
        /// </summary>
        public virtual void SetSlitWithUnits(object EmsSlitWidth, object EmsSlitWidth2, object ExcSlitWidth, object ExcSlitWidth2)
        {
            int nSlitWidthMinimumExc = 2;
            int nSlitWidthMinimumEms = 2;
            int nSlitWidthMaximum = 22;

            string strTemp = AppConfiguration.Read("applicationSettings", "SlitWidthMinimumExc");
            if (!string.IsNullOrEmpty(strTemp))
            {
                int.TryParse(strTemp, out nSlitWidthMinimumExc);
            }
            strTemp = AppConfiguration.Read("applicationSettings", "SlitWidthMinimumEms");
            if (!string.IsNullOrEmpty(strTemp))
            {
                int.TryParse(strTemp, out nSlitWidthMinimumEms);
            }
            strTemp = AppConfiguration.Read("applicationSettings", "SlitWidthMaximum");
            if (!string.IsNullOrEmpty(strTemp))
            {
                int.TryParse(strTemp, out nSlitWidthMaximum);
            }

            // Splitting on both space and '(' turns a label such as 'Slit  (2 - 22 unit)' into
            // Slit, two empty pieces, 2, -, 22 and unit). Piece 0 is therefore the caption and
            // piece 6 the unit with its closing parenthesis.
            char[] delimiterChars = { ' ', '(' };
            string[] strWords = null;

            if (EmsSlitWidth != null)
            {
                // The caption must be one word and the text must have two spaces before '('.
                // Otherwise the pieces shift, and text with fewer than seven pieces throws
                // IndexOutOfRangeException.
                strWords = ((Label)EmsSlitWidth).Text.Split(delimiterChars);
                ((Label)EmsSlitWidth).Text = string.Format("{0}  ({1} - {2} {3}", strWords[0], nSlitWidthMinimumEms, nSlitWidthMaximum, strWords[6]);
            }
            // The rebuilt text keeps the same shape, for example 'Slit  (5 - 20 unit)' after new
            // limits, so calling this again on the same label still finds the caption at 0 and the
            // unit at 6.
            if (EmsSlitWidth2 != null)
            {
                strWords = ((Label)EmsSlitWidth2).Text.Split(delimiterChars);
                ((Label)EmsSlitWidth2).Text = string.Format("{0}  ({1} - {2} {3}", strWords[0], nSlitWidthMinimumEms, nSlitWidthMaximum, strWords[6]);
            }
            if (ExcSlitWidth != null)
            {
                strWords = ((Label)ExcSlitWidth).Text.Split(delimiterChars);
                ((Label)ExcSlitWidth).Text = string.Format("{0}  ({1} - {2} {3}", strWords[0], nSlitWidthMinimumExc, nSlitWidthMaximum, strWords[6]);
            }
            if (ExcSlitWidth2 != null)
            {
                strWords = ((Label)ExcSlitWidth2).Text.Split(delimiterChars);
                ((Label)ExcSlitWidth2).Text = string.Format("{0}  ({1} - {2} {3}", strWords[0], nSlitWidthMinimumExc, nSlitWidthMaximum, strWords[6]);
            }
        }

        /// <summary>
        /// Reverse lookup that returns the key of the first entry whose value equals nVal. It
        /// returns 0 when nothing matches, which cannot be told apart from a real key 0. Hashtable
        /// order is not defined, so with duplicate values any matching key may come back. Keys and
        /// values must be boxed ints, or the casts throw.
        /// </summary>
        private int GetIndex(Hashtable ht, int nVal)
        {
            int nIndex = 0;
            foreach (DictionaryEntry de in ht)
            {
                if (nVal == (int)de.Value)
                {
                    nIndex = (int)de.Key;
                    break;
                }
            }
            return nIndex;
        }

        /// <summary>
        /// Decides whether a protocol uses the monochromator. Spectral-scan objects count as mono
        /// without a check, while the other listed types return their own Mono flag. Groups are
        /// tried in order: fluorescence and FP, then absorbance, TRF and the general luminescence
        /// types. The first group whose type test matches decides, and any other object gives
        /// false.
        /// </summary>
        private bool IsMono(ProtocolObj obj)
        {
            bool mono = false;

            if (obj is FluoroLabelObj || obj is FluoroKineticsObj || obj is FluoroRepeatedObj || obj is FluoroScanObj || obj is FluoroSpectralScanObj || obj is FpLabelObj || obj is FpKineticsObj || obj is FpRepeatedObj)
            {
                if (obj is FluoroLabelObj && ((FluoroLabelObj)obj).Mono)
                {
                    mono = true;
                }
                else if (obj is FluoroKineticsObj && ((FluoroKineticsObj)obj).Mono)
                {
                    mono = true;
                }
                else if (obj is FluoroRepeatedObj && ((FluoroRepeatedObj)obj).Mono)
                {
                    mono = true;
                }
                else if (obj is FluoroScanObj && ((FluoroScanObj)obj).Mono)
                {
                    mono = true;
                }
                else if (obj is FluoroSpectralScanObj)
                {
                    mono = true;
                }
                else if (obj is FpLabelObj && ((FpLabelObj)obj).Mono)
                {
                    mono = true;
                }
                else if (obj is FpKineticsObj && ((FluoroKineticsObj)obj).Mono)
                {
                    mono = true;
                }
                else if (obj is FpRepeatedObj && ((RepeatedObj)obj).Mono)
                {
                    mono = true;
                }
            }
            else if (obj is AbsorbanceObj || obj is AbsorbanceKineticsObj || obj is AbsorbanceRepeatedObj || obj is AbsorbanceScanObj || obj is AbsorbanceSpectralScanObj)
            {
                if (obj is AbsorbanceObj && ((AbsorbanceObj)obj).Mono)
                {
                    mono = true;
                }
                else if (obj is AbsorbanceKineticsObj && ((AbsorbanceKineticsObj)obj).Mono)
                {
                    mono = true;
                }
                else if (obj is AbsorbanceRepeatedObj && ((AbsorbanceRepeatedObj)obj).Mono)
                {
                    mono = true;
                }
                else if (obj is AbsorbanceScanObj && ((AbsorbanceScanObj)obj).Mono)
                {
                    mono = true;
                }
                else if (obj is AbsorbanceSpectralScanObj)
                {
                    mono = true;
                }
            }
            else if (obj is TrfLabelObj || obj is TrfKineticsObj || obj is TrfScanObj || obj is TrfSpectralScanObj)
            {
                if (obj is TrfLabelObj && ((TrfLabelObj)obj).Mono)
                {
                    mono = true;
                }
                else if (obj is TrfKineticsObj && ((TrfKineticsObj)obj).Mono)
                {
                    mono = true;
                }
                else if (obj is TrfScanObj && ((TrfScanObj)obj).Mono)
                {
                    mono = true;
                }
                else if (obj is TrfSpectralScanObj)
                {
                    mono = true;
                }
            }
            else if (obj is LabelObj || obj is KineticsObj || obj is RepeatedObj || obj is LumiScanObj || obj is LumiSpectralScanObj)
            {
                if (obj is LabelObj && ((LabelObj)obj).Mono)
                {
                    mono = true;
                }
                else if (obj is KineticsObj && ((KineticsObj)obj).Mono)
                {
                    mono = true;
                }
                else if (obj is RepeatedObj && ((RepeatedObj)obj).Mono)
                {
                    mono = true;
                }
                else if (obj is LumiScanObj && ((LumiScanObj)obj).Mono)
                {
                    mono = true;
                }
                else if (obj is LumiSpectralScanObj)
                {
                    mono = true;
                }
            }

            return mono;
        }

        /// <summary>
        /// Emission-only overload. It passes zeros for the excitation slides and filters and null
        /// excitation combos, so only the emission lists are built.
        /// </summary>
        public virtual void OnFilterLoad(bool bNew, ProtocolObj obj, int EmsSlide, int EmsSlide2, int EmsFilter, int EmsFilter2, ComboBox comboBoxEmsFilter, ComboBox comboBoxEmsFilter2)
        {
            OnFilterLoad(bNew, obj, EmsSlide, EmsSlide2, 0, 0, EmsFilter, EmsFilter2, 0, 0, comboBoxEmsFilter, comboBoxEmsFilter2, null, null);
        }

        /// <summary>
        /// Fills up to four filter combos from the filter list and selects the entries that match
        /// the given slides and slots. It walks the list twice, first for the first emission and
        /// excitation pair and then for the second pair, listing only filters usable with the
        /// protocol's measurement family. Emission filters sit on odd slide IDs 1 to 7 and
        /// excitation filters on even IDs 2 to 8. The chosen combo positions are stored in the
        /// m_n*Filter fields.
        /// </summary>
        public virtual void OnFilterLoad(bool bNew, ProtocolObj obj, int EmsSlide, int EmsSlide2, int ExcSlide, int ExcSlide2, int EmsFilter, int EmsFilter2, int ExcFilter, int ExcFilter2, ComboBox comboBoxEmsFilter, ComboBox comboBoxEmsFilter2, ComboBox comboBoxExcFilter, ComboBox comboBoxExcFilter2)
        {
            // A slide of 0 means none was given and is read as the first emission slide: 0 * 2 + 1
            // gives 1. Any other value is used as is.
            int nEmsSlideIndex = EmsSlide;
            if (nEmsSlideIndex == 0)
            {
                nEmsSlideIndex = (nEmsSlideIndex * 2) + 1;
            }
            int nEmsSlide2Index = EmsSlide2;
            if (nEmsSlide2Index == 0)
            {
                nEmsSlide2Index = (nEmsSlide2Index * 2) + 1;
            }
            // Excitation slides default to the first even slide by the same rule: 0 * 2 + 2 gives
            // 2.
            int nExcSlideIndex = ExcSlide;
            if (nExcSlideIndex == 0)
            {
                nExcSlideIndex = (nExcSlideIndex * 2) + 2;
            }
            int nExcSlide2Index = ExcSlide2;
            if (nExcSlide2Index == 0)
            {
                nExcSlide2Index = (nExcSlide2Index * 2) + 2;
            }

            // FltSld is used only to turn a slide ID into the character shown after 'Slot' in each
            // entry.
            FilterSlide FltSld = new FilterSlide();
            Filter Filt = new Filter();

            string sIndexName;
            string sShortName;
            int nSlideID;
            int nFilterTypeID;
            int nSlotNumber;

            bool blnMatched;
            int nSlideIndex;

            // nEmsIndex remembers where the 'No' filter landed and becomes the default for new
            // protocols. nEmsIndex2 and nExcIndex2 count the entries added so far, so each equals
            // the index the next entry gets.
            int nEmsIndex = 0;
            int nEmsIndex2 = 0;
            int nExcIndex2 = 0;

            // Clearing first makes repeated calls rebuild the lists instead of appending to them.
            // Clearing also drops the selection, and a null combo is skipped.
            if (comboBoxEmsFilter != null)
            {
                comboBoxEmsFilter.Items.Clear();
            }
            if (comboBoxEmsFilter2 != null)
            {
                comboBoxEmsFilter2.Items.Clear();
            }
            if (comboBoxExcFilter != null)
            {
                comboBoxExcFilter.Items.Clear();
            }
            if (comboBoxExcFilter2 != null)
            {
                comboBoxExcFilter2.Items.Clear();
            }

            // FirstID and NextID step through the filter list until -1 marks the end.
            int nIndex = Filt.FirstID();
            while (-1 != nIndex)
            {
                sIndexName = Filt.GetNameFromID(nIndex);
                sShortName = Filt.GetShortNameFromID(nIndex);
                nSlideID = Filt.GetSlideIDFromID(nIndex);
                nFilterTypeID = Filt.GetFilterTypeFromID(nIndex);
                nSlotNumber = Filt.GetSlotNumberFromID(nIndex);

                // Only the listed label, kinetics, scan and repeated types of fluorescence,
                // luminescence and absorbance can show filters. Any other protocol gets blnMatched
                // false, and its combos stay empty.
                if (obj is FluoroLabelObj || obj is FluoroKineticsObj || obj is FluoroScanObj || obj is FluoroRepeatedObj)
                {
                    blnMatched = Filt.UseWithFluorometry;
                }
                else if (obj is LabelObj || obj is KineticsObj || obj is LumiScanObj || obj is RepeatedObj)
                {
                    blnMatched = Filt.UseWithLuminometry;
                }
                else if (obj is AbsorbanceObj || obj is AbsorbanceKineticsObj || obj is AbsorbanceScanObj || obj is AbsorbanceRepeatedObj)
                {
                    blnMatched = Filt.UseWithPhotometry;
                }
                else
                {
                    blnMatched = false;
                }

                // Tests slide IDs 1, 3, 5 and 7. The loop stops once the index reaches 9, so an ID
                // of 9 or more is never treated as emission.
                nSlideIndex = 1;
                bool bEmsMatch = false;
                do
                {
                    if (nSlideID == nSlideIndex)
                    {
                        bEmsMatch = true;
                        break;
                    }
                    nSlideIndex += 2;
                }

                while (nSlideIndex < 9);

                // Even IDs 2, 4, 6 and 8 count as excitation, but only when an excitation combo
                // was passed. Otherwise bExcMatch stays false and the filter is ignored.
                bool bExcMatch = false;
                if (comboBoxExcFilter != null)
                {
                    nSlideIndex = 2;
                    do
                    {
                        if (nSlideID == nSlideIndex)
                        {
                            bExcMatch = true;
                            break;
                        }
                        nSlideIndex += 2;
                    }
                    while (nSlideIndex < 9);

                }

                // Emission is tested first. Since an ID cannot be both odd and even, the else
                // branch only ever catches excitation filters.
                if (bEmsMatch && blnMatched)
                {
                    if (comboBoxEmsFilter != null)
                    {
                        // Entry text is '<name> - Slot <slide char><slot number>'. OnFilterSave
                        // parses exactly this shape back, so changing the format here breaks
                        // saving.
                        string sTemp = string.Format("{0} - Slot {1}{2}", sIndexName, Convert.ToChar(FltSld.GetSlideIndexFromID(nSlideID)), nSlotNumber);
                        comboBoxEmsFilter.Items.Add(sTemp);
                        // The filter whose short name is 'No' is the one a new protocol starts
                        // with.
                        if (sShortName == "No")
                        {
                            nEmsIndex = nEmsIndex2;
                        }
                        // An entry is selected only when both slot and slide match. For example,
                        // EmsFilter 3 with slide 0, read as 1, selects the slot-3 filter on slide
                        // 1. If nothing matches, m_nEmsFilter keeps whatever it held before the
                        // call.
                        if (nSlotNumber == EmsFilter && nSlideID == nEmsSlideIndex)
                        {
                            m_nEmsFilter = nEmsIndex2;
                        }
                        nEmsIndex2++;
                    }
                }
                else if (bExcMatch && blnMatched)
                {
                    if (comboBoxExcFilter != null)
                    {
                        string sTemp = string.Format("{0} - Slot {1}{2}", sIndexName, Convert.ToChar(FltSld.GetSlideIndexFromID(nSlideID)), nSlotNumber);
                        comboBoxExcFilter.Items.Add(sTemp);
                        if (nSlotNumber == ExcFilter && nSlideID == nExcSlideIndex)
                        {
                            m_nExcFilter = nExcIndex2;
                        }
                        nExcIndex2++;
                    }
                }

                nIndex = Filt.NextID();
            }

            // For a new protocol this overrides any match above with the 'No' entry's position, or
            // 0 if no 'No' entry was listed.
            if (true == bNew)  //set the default filter to the "No" filter
            {
                m_nEmsFilter = nEmsIndex;
            }

            // The stored index is applied only if it lies inside the list. A value past the end
            // leaves the combo without a selection after the clear.
            if (comboBoxEmsFilter != null && m_nEmsFilter < comboBoxEmsFilter.Items.Count)
            {
                comboBoxEmsFilter.SelectedIndex = m_nEmsFilter;
            }
            if (comboBoxExcFilter != null && m_nExcFilter < comboBoxExcFilter.Items.Count)
            {
                comboBoxExcFilter.SelectedIndex = m_nExcFilter;
            }

            //------------------------------------------------------
            // second filter combo box
            nEmsIndex2 = 0;
            // The second pass repeats the walk for the second pair of combos with the counters
            // reset. nEmsIndex is not reset, so if the second list has no 'No' entry, the position
            // found in the first pass is reused.
            nExcIndex2 = 0;

            nIndex = Filt.FirstID();
            while (-1 != nIndex)
            {
                sIndexName = Filt.GetNameFromID(nIndex);
                sShortName = Filt.GetShortNameFromID(nIndex);
                nSlideID = Filt.GetSlideIDFromID(nIndex);
                nFilterTypeID = Filt.GetFilterTypeFromID(nIndex);
                nSlotNumber = Filt.GetSlotNumberFromID(nIndex);

                if (obj is FluoroLabelObj || obj is FluoroKineticsObj || obj is FluoroScanObj || obj is FluoroRepeatedObj)
                {
                    blnMatched = Filt.UseWithFluorometry;
                }
                else if (obj is LabelObj || obj is KineticsObj || obj is LumiScanObj || obj is RepeatedObj)
                {
                    blnMatched = Filt.UseWithLuminometry;
                }
                else if (obj is AbsorbanceObj || obj is AbsorbanceKineticsObj || obj is AbsorbanceScanObj || obj is AbsorbanceRepeatedObj)
                {
                    blnMatched = Filt.UseWithPhotometry;
                }
                else
                {
                    blnMatched = false;
                }

                nSlideIndex = 1;
                bool bEmsMatch = false;
                do
                {
                    if (nSlideID == nSlideIndex)
                    {
                        bEmsMatch = true;
                        break;
                    }
                    nSlideIndex += 2;
                }
                while (nSlideIndex < 9);

                bool bExcMatch = false;
                // In this pass, excitation matching depends on comboBoxExcFilter2 rather than on
                // the first excitation combo.
                if (comboBoxExcFilter2 != null)
                {
                    nSlideIndex = 2;
                    do
                    {
                        if (nSlideID == nSlideIndex)
                        {
                            bExcMatch = true;
                            break;
                        }
                        nSlideIndex += 2;
                    }
                    while (nSlideIndex < 9);

                }

                if (bEmsMatch && blnMatched)
                {
                    if (comboBoxEmsFilter2 != null)
                    {
                        string sTemp = string.Format("{0} - Slot {1}{2}", sIndexName, Convert.ToChar(FltSld.GetSlideIndexFromID(nSlideID)), nSlotNumber);
                        comboBoxEmsFilter2.Items.Add(sTemp);
                        if (sShortName == "No")
                        {
                            nEmsIndex = nEmsIndex2;
                        }

                        // Matches against EmsFilter2 and the second emission slide, where 0 is
                        // read as 1.
                        if (nSlotNumber == EmsFilter2 && nSlideID == nEmsSlide2Index)
                        {
                            m_nEmsFilter2 = nEmsIndex2;
                        }
                        nEmsIndex2++;
                    }
                }
                else if (bExcMatch && blnMatched)
                {
                    if (comboBoxExcFilter2 != null)
                    {
                        string sTemp = string.Format("{0} - Slot {1}{2}", sIndexName, Convert.ToChar(FltSld.GetSlideIndexFromID(nSlideID)), nSlotNumber);
                        comboBoxExcFilter2.Items.Add(sTemp);
                        if (nSlotNumber == ExcFilter2 && nSlideID == nExcSlide2Index)
                        {
                            m_nExcFilter2 = nExcIndex2;
                        }
                        nExcIndex2++;
                    }
                }

                nIndex = Filt.NextID();
            }

            // New protocols default the second emission combo to the 'No' position as well.
            if (true == bNew)  //set the default filter to the "No" filter
            {
                m_nEmsFilter2 = nEmsIndex;
            }
            if (comboBoxEmsFilter2 != null && m_nEmsFilter2 < comboBoxEmsFilter2.Items.Count)
            {
                comboBoxEmsFilter2.SelectedIndex = m_nEmsFilter2;
            }
            if (comboBoxExcFilter2 != null && m_nExcFilter2 < comboBoxExcFilter2.Items.Count)
            {
                comboBoxExcFilter2.SelectedIndex = m_nExcFilter2;
            }
        }

        /// <summary>
        /// Emission-only overload. The excitation slide and filter fields keep their values.
        /// </summary>
        public virtual void OnFilterSave(ComboBox comboBoxEmsFilter, ComboBox comboBoxEmsFilter2)
        {
            OnFilterSave(comboBoxEmsFilter, comboBoxEmsFilter2, null, null);
        }

        /// <summary>
        /// Turns the text of each chosen combo entry back into a slide number and a slot digit, the
        /// reverse of OnFilterLoad's entry format. After it runs, the filter fields hold slot
        /// numbers rather than the combo positions OnFilterLoad stored in them.
        /// </summary>
        public virtual void OnFilterSave(ComboBox comboBoxEmsFilter, ComboBox comboBoxEmsFilter2, ComboBox comboBoxExcFilter, ComboBox comboBoxExcFilter2)
        {
            char[] delimiterChars = { '-' };
            char[] delimiterChars2 = { ' ' };
            string[] strWords = null;
            string strword2;

            // Only the first emission slide and filter are reset to 0 up front. A null or empty
            // first emission combo therefore saves 0 for both, while the other fields keep their
            // earlier values in the same case.
            int nSlideIndex = 0;
            m_nEmsSlide = nSlideIndex;
            int nFilterTypeIndex = 0;
            m_nEmsFilter = nFilterTypeIndex;

            if (comboBoxEmsFilter != null)
            {
                if (comboBoxEmsFilter.Items.Count > 0)
                {
                    // For 'Name - Slot A3', splitting on '-' gives 'Name ' and ' Slot A3', so
                    // piece 1 holds the slot part.
                    strWords = comboBoxEmsFilter.Text.Split(delimiterChars);
                    if (strWords.Length > 1)
                    {
                        strword2 = strWords[1];
                        string[] splitString;
                        // Splitting ' Slot A3' on spaces gives an empty piece, 'Slot' and 'A3', so
                        // piece 2 holds the slide letter followed by the slot digits.
                        splitString = strword2.Split(delimiterChars2);
                        // Slide letters map to odd emission IDs: A gives 1, B 3, C 5. Only the
                        // single character after the letter is read as the slot, so A3 gives slide
                        // 1 and filter 3.
                        nSlideIndex = (Convert.ToInt32(splitString[2][0] - 'A') * 2) + 1;
                        m_nEmsSlide = nSlideIndex;
                        nFilterTypeIndex = Convert.ToInt32(splitString[2][1] - '0');
                        m_nEmsFilter = nFilterTypeIndex;
                    }
                }
            }

            if (comboBoxExcFilter != null)
            {
                if (comboBoxExcFilter.Items.Count > 0)
                {
                    strWords = comboBoxExcFilter.Text.Split(delimiterChars);
                    if (strWords.Length > 1)
                    {
                        strword2 = strWords[1];
                        string[] splitString;
                        splitString = strword2.Split(delimiterChars2);
                        // Excitation letters map to even IDs: A gives 2, B gives 4, matching the
                        // even slides OnFilterLoad lists.
                        nSlideIndex = (Convert.ToInt32(splitString[2][0] - 'A') * 2) + 2;
                        m_nExcSlide = nSlideIndex;
                        nFilterTypeIndex = Convert.ToInt32(splitString[2][1] - '0');
                        m_nExcFilter = nFilterTypeIndex;
                    }
                }
            }

            if (comboBoxEmsFilter2 != null)
            {
                if (comboBoxEmsFilter2.Items.Count > 0)
                {
                    strWords = comboBoxEmsFilter2.Text.Split(delimiterChars);
                    if (strWords.Length > 1)
                    {
                        strword2 = strWords[1];
                        string[] splitString;
                        splitString = strword2.Split(delimiterChars2);
                        // Same parsing for the second emission combo, stored in the second
                        // emission slide and filter.
                        nSlideIndex = (Convert.ToInt32(splitString[2][0] - 'A') * 2) + 1;
                        m_nEmsSlide2 = nSlideIndex;
                        nFilterTypeIndex = Convert.ToInt32(splitString[2][1] - '0');
                        m_nEmsFilter2 = nFilterTypeIndex;
                    }
                }
            }

            if (comboBoxExcFilter2 != null)
            {
                if (comboBoxExcFilter2.Items.Count > 0)
                {
                    strWords = comboBoxExcFilter2.Text.Split(delimiterChars);
                    if (strWords.Length > 1)
                    {
                        strword2 = strWords[1];
                        string[] splitString;
                        splitString = strword2.Split(delimiterChars2);
                        // Same parsing for the second excitation combo, using the even mapping.
                        nSlideIndex = (Convert.ToInt32(splitString[2][0] - 'A') * 2) + 2;
                        m_nExcSlide2 = nSlideIndex;
                        nFilterTypeIndex = Convert.ToInt32(splitString[2][1] - '0');
                        m_nExcFilter2 = nFilterTypeIndex;
                    }
                }
            }
        }

        /// <summary>
        /// Enter handler for numeric fields. Selecting from 0 to int.MaxValue highlights the whole
        /// text, so typing replaces the old value instead of adding to it.
        /// </summary>
        protected void NumericUpDownEnter(object sender, System.EventArgs e)
        {
            NumericUpDown ctrl = sender as NumericUpDown;
            if (ctrl != null)
            {
                ctrl.Select(0, int.MaxValue);
                ctrl.Select(); // Put the cursor in the text box.
            }
        }

        /// <summary>
        /// Sets injection-volume limits from the Vol&lt;n&gt; key in section Device32Nrm1 of
        /// IniPath; injector 2, for example, reads Vol2. A missing key reads as 100.
        /// </summary>
        public virtual void SelectVolumeRange(NumericUpDown ctrl, int nInj)
        {
            string sSetting = string.Format("Vol{0}", nInj);
            int nIndex = Win32.GetPrivateProfileInt("Device32Nrm1", sSetting, 100, IniPath);

            // A setting of 100 gives steps of 1 from 10 to 100. Any other value gives steps of 5
            // from 25 to 300.
            ctrl.Increment = (nIndex == 100) ? 1 : 5;
            ctrl.Minimum = (nIndex == 100) ? 10 : 25;
            ctrl.Maximum = (nIndex == 100) ? 100 : 300;
        }

        /// <summary>
        /// Each Bind helper adds one binding from a control property to the named member of bs. The
        /// member must exist on the bound object, or Add throws, except in BindValue, which catches
        /// it.
        /// </summary>
        protected void BindChecked(Control ctrl, string dataMember)
        {
            ctrl.DataBindings.Add("Checked", bs, dataMember);
        }

        protected void BindText(Control ctrl, string dataMember)
        {
            ctrl.DataBindings.Add("Text", bs, dataMember);
        }

        /// <summary>
        /// The Format and Parse handlers go on DataBindings[0]. That is the binding just added only
        /// when the control had none before, so each control should be bound once.
        /// </summary>
        protected void BindInt(Control ctrl, string dataMember)
        {
            ctrl.DataBindings.Add("Text", bs, dataMember);
            ctrl.DataBindings[0].Format += new ConvertEventHandler(IntToText);
            ctrl.DataBindings[0].Parse += new ConvertEventHandler(TextToInt);
        }

        /// <summary>
        /// Doubles are shown through DoubleToText and read back through TextToDouble, both in
        /// Constants.OSCultureInfo, so the decimal separator matches what IsNumber accepts.
        /// </summary>
        protected void BindDouble(Control ctrl, string dataMember)
        {
            ctrl.DataBindings.Add("Text", bs, dataMember);
            ctrl.DataBindings[0].Format += new ConvertEventHandler(DoubleToText);
            ctrl.DataBindings[0].Parse += new ConvertEventHandler(TextToDouble);
        }

        /// <summary>
        /// Decimals round-trip through DecimalToText and TextToDecimal, so the displayed decimal
        /// count follows Digits.
        /// </summary>
        protected void BindDecimal(Control ctrl, string dataMember)
        {
            ctrl.DataBindings.Add("Text", bs, dataMember);
            ctrl.DataBindings[0].Format += new ConvertEventHandler(DecimalToText);
            ctrl.DataBindings[0].Parse += new ConvertEventHandler(TextToDecimal);
        }

        /// <summary>
        /// Binds the Value property with formatting enabled and OnPropertyChanged mode. The member
        /// is therefore updated each time the value changes, not only when focus leaves the
        /// control.
        /// </summary>
        protected void BindValue(Control ctrl, string dataMember)
        {
            try
            {
                ctrl.DataBindings.Add("Value", bs, dataMember, true, DataSourceUpdateMode.OnPropertyChanged);
            }
            catch (System.Exception exc)
            {
                // A failure to add the binding is written to the console and swallowed, so the
                // dialog still opens with that control unbound.
                Console.WriteLine("The process failed: {0}", exc.ToString());
            }
        }

        /// <summary>
        /// Shows ints without separators or decimals, so 1500 becomes '1500'. Conversions to any
        /// type other than string are left unchanged.
        /// </summary>
        protected virtual void IntToText(object sender, ConvertEventArgs cevent)
        {
            // Check for the desired type   
            if (cevent.DesiredType != typeof(string))
            {
                return;
            }
            cevent.Value = ((Int32)cevent.Value).ToString("0");
        }

        /// <summary>
        /// Pass-through converters for string members: the value is cast to string and put back
        /// unchanged. A value of another type makes the cast throw.
        /// </summary>
        protected void FormatText(object sender, ConvertEventArgs cevent)
        {
            // Check for the desired type
            if (cevent.DesiredType != typeof(string)) return;
            cevent.Value = ((String)cevent.Value);
        }

        protected void ParseText(object sender, ConvertEventArgs cevent)
        {
            // Check for the desired data type.      
            if (cevent.DesiredType != typeof(string)) return;
            cevent.Value = ((String)cevent.Value);
        }

        /// <summary>
        /// Formats with Digits decimals in the OS culture. With Digits at 2, 1.5 becomes '1.50'.
        /// </summary>
        protected void DecimalToText(object sender, ConvertEventArgs cevent)
        {
            // Check for the desired type   
            if (cevent.DesiredType != typeof(string))
            {
                return;
            }
            //Format Text property as decimal
            cevent.Value = ((Decimal)cevent.Value).ToString("f" + Digits, Constants.OSCultureInfo);
        }

        /// <summary>
        /// Picks the decimal count from the bound control's name. The sender must be a Binding,
        /// which holds for the handlers BindDouble attaches.
        /// </summary>
        protected void DoubleToText(object sender, ConvertEventArgs cevent)
        {
            // Check for the desired type   
            if (cevent.DesiredType != typeof(string))
            {
                return;
            }

            // Names containing 'Delay' get one decimal and names containing 'LValue' get none. The
            // LValue test runs second, so it wins if a name contains both; a delay of 12.34 shows
            // as '12.3'.
            if (((Binding)sender).Control.Name.Contains("Delay"))
            {
                Digits = 1;
            }
            if (((Binding)sender).Control.Name.Contains("LValue"))
            {
                Digits = 0;
            }

            //Format Text property as double
            cevent.Value = ((Double)cevent.Value).ToString("f" + Digits, Constants.OSCultureInfo);
            // Digits is set to 2 after every call, whatever value it held before, so any other
            // Digits setting lasts only until the next double is formatted.
            Digits = 2;
        }

        /// <summary>
        /// Convert.ToInt32 on a string uses the current culture and throws on text that is not a
        /// whole number, such as '2.5'.
        /// </summary>
        protected void TextToInt(object sender, ConvertEventArgs cevent)
        {
            // Check for the desired data type.
            if (cevent.DesiredType != typeof(Int32))
            {
                return;
            }

            cevent.Value = Convert.ToInt32(cevent.Value.ToString());
        }

        protected void TextToDecimal(object sender, ConvertEventArgs cevent)
        {
            // Check for the desired data type.
            if (cevent.DesiredType != typeof(Decimal))
            {
                return;
            }

            // Parsed in the OS culture so it reads back the text DecimalToText produced.
            cevent.Value = Convert.ToDecimal(cevent.Value, Constants.OSCultureInfo);
        }

        protected void TextToDouble(object sender, ConvertEventArgs cevent)
        {
            // Check for the desired data type.
            if (cevent.DesiredType != typeof(Double))
            {
                return;
            }

            // Parsed in the OS culture, the same one DoubleToText and IsNumber use, so a value
            // that IsNumber accepted converts here.
            cevent.Value = Convert.ToDouble(cevent.Value, Constants.OSCultureInfo);
        }

        /// <summary>
        /// Shifts a control by the given offsets and keeps its width and height. Negative offsets
        /// move it left or up.
        /// </summary>
        protected void moveControl(Control control, int pXMovement, int pYMovement)
        {
            int nCurrentControlX = control.Bounds.X;
            int nCurrentControlY = control.Bounds.Y;
            int nCurrentControlHeight = control.Bounds.Height;
            int nCurrentControlWidth = control.Bounds.Width;

            control.SetBounds(nCurrentControlX + pXMovement, nCurrentControlY + pYMovement, nCurrentControlWidth, nCurrentControlHeight);
        }

        #endregion
    }
}
