using System;
using System.Collections;
using System.Windows.Forms;
using Utilities;
using ParaLayer;

namespace Wizard
{
	/// <summary>
	/// Base for the setup panels. Device capability properties read through to DeviceOptions, and
	/// their setters discard the value so the designer can serialize them. Measurement settings are
	/// plain fields that derived dialogs bind and range-check.
	/// </summary>
	public class DialogCtrl : UserControl
	{
		#region Member Variable Declaration
		#region Member Using ObjectList Dialogs 
		protected BindingSource bs = new BindingSource();
		protected IntPtr PtrPara = System.IntPtr.Zero;
		#endregion //Member Using ObjectList Dialogs 
		#region Member Using Any Dialogs 
		private int m_nDigits = 2;
		#endregion
		#region Member Using Options Dialogs 
		protected bool m_bDispShake = true;
		#endregion
		#endregion //Member Variable Declaration

		#region Sub Control
		private System.ComponentModel.IContainer components;
		public ErrorProvider errorProviderCountingTime;
		public ErrorProvider errorProviderDelayTime;
		public ErrorProvider errorProviderSteps;
		public ErrorProvider errorProviderDisplacement;
		public ErrorProvider errorProviderTotalTime;
		private ErrorProvider errorProviderDiameter;
		public ErrorProvider errorProviderInjectorCycle;
		public ErrorProvider errorProviderRepeats;
		public ErrorProvider errorProviderCycleTime;
		private ErrorProvider errorProviderReadingTime;
		private ErrorProvider errorProviderGFactor;
		private ErrorProvider errorProviderLValue;
		public ErrorProvider errorProviderHighVoltage;
		public MainPara MainPara;

		private int m_nIdent = 0;
		private string m_sDevice = "";
		private int m_nActiveDevice = 0;

		protected bool m_bCancel = false;
		protected bool m_bLampSelection = false;
		protected int m_nFastIncrement = 50;
		protected int m_nHighIncrement = 1;
		protected double m_dSpectralScanTime = 0.1;

		protected bool m_bConstantVoltage = false;

		protected int m_nExcFilter = 0;
		protected int m_nEmsFilter = 0;

		protected int m_nExcFilter2 = 0;
		protected int m_nEmsFilter2 = 0;

		protected int m_nExcSlide = 0;
		protected int m_nEmsSlide = 0;

		protected int m_nExcSlide2 = 0;
		protected int m_nEmsSlide2 = 0;

		protected double m_dTotalTime = 0.0;
		protected double m_dTime = 0.0;
		protected double m_dScreeningTime = 0.0;
		protected double m_dDelay = 0.0;
		protected double m_dDelayMin = 0.0;
		protected double m_dIntervalTime = 0.0;
		protected int m_nExcWavelengthXenonMin = 210;
		protected int m_nExcWavelengthHalogenMin = 340;
		protected int m_nExcWavelengthMin = 340;
		protected int m_nExcWavelengthMax = 990;
		protected int m_nExcWavelength = 405;
		protected int m_nExcWavelengthFixed = 405;
		protected int m_nExcStartWavelength = 215;
		protected int m_nExcEndWavelength = 1000;
		protected int m_nExcIncrement = 1;
		protected int m_nMeasFilter = 0;

		protected int m_nExcWavelength2 = 405;
		protected int m_nRefFilter = 0;

		protected int m_nExcSlitWidth = 10;
		protected int m_nExcSlitWidth2 = 10;

		protected int m_nEmsWavelength = 450;
		protected int m_nEmsWavelength2 = 450;

		protected int m_nEmsSlitWidth = 15;
		protected int m_nEmsSlitWidth2 = 15;

		protected int m_nEmsWavelengthFixed = 405;
		protected int m_nEmsStartWavelength = 380;
		protected int m_nEmsEndWavelength = 1000;
		protected int m_nEmsIncrement = 1;
		protected double m_dTotalTimeMin = 1;
		/// <summary>
		/// Seven days in seconds.
		/// </summary>
		protected double m_dTotalTimeMax = 604800.0; //7*24*60*60;
		protected double m_dTimeMin = 0.05;
		protected double m_dTimeMax = 600;
		protected double m_dScreeningTimeMin = 0.05;
		protected double m_dScreeningTimeMax = 600;
		protected double m_dDelayMax = 600;
		protected int m_nTrfDelayTimeMin = 0;
		protected int m_nTrfDelayTime = 400;
		protected int m_nTrfDelayTimeMax = 5000;
		protected int m_nTrfCycleTime = 2000;
		protected int m_nTrfCycleTimeMin = 2000;
		protected int m_nTrfCycleTimeMax = 10000;
		protected int m_nTrfReadingTime = 50;
		protected int m_nTrfReadingTimeMin = 50;
		protected int m_nTrfReadingTimeMax = 5000;
		protected int m_nOverHead = 230;
		protected int m_nHighVoltage = 850;
		protected int m_nHighVoltageMin = 300;
		protected int m_nHighVoltageMax = 1200;
		protected double m_dCycleTime = 0.0;
		protected double m_dCycleTime1 = 0.0;
		protected double m_dCycleTime2 = 0.0;
		protected double m_dCycleTimeMin = 0.0;
		protected double m_dCycleTimeMax = 6000.0;
		protected int m_nRepeats = 0;
		protected int m_nRepeatsMin = 1;
		protected int m_nRepeatsMax = Constants.RepeatMax;
		protected int m_nType = 0;

		protected double m_dDuration = 1.0;
		protected double m_dDiameter = 0.1;
		protected double m_dDiameterMin = 0.1;
		protected double m_dDiameterMax = 5.0;
		protected int m_nSpeed = 1;

		protected int m_nScanX = 10;
		protected int m_nScanY = 10;
		protected int m_nStepsMin = 1;
		protected int m_nStepsMax = 100;
		protected double m_dDisplacement = 1.0;
		protected double m_dDisplacementMin = 0.09;
		protected double m_dDisplacementMax = 50.0;
		protected double m_dDistance = 0.0;

		protected double m_dGFactor = 1.0;
		protected double m_dGFactorMin = 0.1;
		protected double m_dGFactorMax = 10.0;
		protected double m_dLValue = 27.0;
		protected int m_nLValueMin = 1;
		protected int m_nLValueMax = 100;

		protected bool m_bUseInjector1 = false;
		protected bool m_bUseInjector2 = false;
		protected bool m_bUseInjector3 = false;
		protected bool m_bUseInjector4 = false;

		private Utilities.FilterSlides m_FilterSlides;

		protected System.Collections.Hashtable m_htApertureExpert = null;

		protected System.Collections.Hashtable m_htApertureUserHiSense = null;
		protected System.Collections.Hashtable m_htApertureUserLumiMono = null;
		protected System.Collections.Hashtable m_htApertureUserLumiFilter = null;

		protected System.Collections.Hashtable m_htApertureUserFluoriMono = null;
		protected System.Collections.Hashtable m_htApertureUserFluoriFilter = null;

		protected System.Collections.Hashtable m_htApertureUserAbsMono = null;
		protected System.Collections.Hashtable m_htApertureUserAbsFilter = null;

		protected System.Collections.Hashtable m_htApertureUserTrfMono = null;
		protected System.Collections.Hashtable m_htApertureUserTrfFilter = null;

		protected System.Collections.Hashtable m_htExiOptExpert = null;

		protected System.Collections.Hashtable m_htExiOptUserFluori = null;

		protected System.Collections.Hashtable m_htExiOptUserAbs = null;

		protected System.Collections.Hashtable m_htExiOptUserTrf = null;

		protected System.Collections.Hashtable m_htEmiOptExpert = null;

		protected System.Collections.Hashtable m_htEmiOptUser = null;
		#endregion Sub Control

		#region C'Tors
		#region ''''''' Standard C'Tor '''''''
		public DialogCtrl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}
		#endregion
		#endregion

		#region Element Properties

		#region '''''''''' Both Options and ObjectList DialogBox Properties '''''''''''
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
			get
			{
				return m_nIdent;
			}
			set
			{
				// Known idents select a fixed ActiveDevice. Other values leave ActiveDevice
				// unchanged but are still stored.
				switch (value)
				{
					case 56600:
						ActiveDevice = 10;
						break;
					case 99991:
						ActiveDevice = 13;
						break;
					case 61456:
						ActiveDevice = 12;
						break;
					case 69173:
						ActiveDevice = 16;
						break;
					case 69185:
						ActiveDevice = 17;
						break;
                    default:
                        break;
				}

				m_nIdent = value;
			}
		}

		public string IniPath
		{
			get
			{
				return Utilities.DeviceOptions.IniPath;
			}
			set
			{
			}
		}

		public string DeviceName
		{
			get
			{
				return Utilities.DeviceOptions.DeviceName;
			}
			set
			{
			}
		}

		public bool HasBarCode
		{
			get
			{
				return Utilities.DeviceOptions.HasBarCode;
			}
			set
			{
			}
		}

		public bool HasBarCode1
		{
			get
			{
				return Utilities.DeviceOptions.HasBarCode1;
			}
			set
			{
			}
		}

		public bool HasLifts
		{
			get
			{
				return Utilities.DeviceOptions.HasLifts;
			}
			set
			{
			}
		}

		public bool HasStacker1
		{
			get
			{
				return Utilities.DeviceOptions.HasStacker1;
			}
			set
			{
			}
		}

		public bool HasTRFluorescence
		{
			get
			{
				return Utilities.DeviceOptions.HasTRFluorescence;
			}
			set
			{
			}
		}

		public bool HasFluorescence
		{
			get
			{
				return Utilities.DeviceOptions.HasFluorescence;
			}
			set
			{
			}
		}

		public bool HasPhotometry
		{
			get
			{
				return Utilities.DeviceOptions.HasPhotometry;
			}
			set
			{
			}
		}

		public bool HasLuminescence
		{
			get
			{
				return Utilities.DeviceOptions.HasLuminescence;
			}
			set
			{
			}
		}

		public bool HasZMover
		{
			get
			{
				return Utilities.DeviceOptions.HasZMover;
			}
			set
			{
			}
		}

		public bool HasAdjustableBeamSize
		{
			get
			{
				return Utilities.DeviceOptions.HasAdjustableBeamSize;
			}
			set
			{
			}
		}

		public bool HasCountingBelow
		{
			get
			{
				return Utilities.DeviceOptions.HasCountingBelow;
			}
			set
			{
			}
		}

		public bool HasBottomReadingFilter
		{
			get
			{
				return Utilities.DeviceOptions.HasBottomReadingFilter;
			}
			set
			{
			}
		}

		public bool HasTempControl
		{
			get
			{
				return Utilities.DeviceOptions.HasTempControl;
			}
			set
			{
			}
		}

		public bool HasDispenser
		{
			get
			{
				return Utilities.DeviceOptions.HasDispenser;
			}
			set
			{
			}
		}

		public bool HasWastePump
		{
			get
			{
				return Utilities.DeviceOptions.HasWastePump;
			}
			set
			{
			}
		}

		public bool HasAperture
		{
			get
			{
				return Utilities.DeviceOptions.HasAperture;
			}
			set
			{
			}
		}

		public bool HasCooling
		{
			get
			{
				return Utilities.DeviceOptions.HasCooling;
			}
			set
			{
			}
		}

		public bool HasCoolingFilterPMT
		{
			get
			{
				return Utilities.DeviceOptions.HasCoolingFilterPMT;
			}
			set
			{
			}
		}

		public bool HasFluorescencePolarisation
		{
			get
			{
				return Utilities.DeviceOptions.HasFluorescencePolarisation;
			}
			set
			{
			}
		}

		public bool HasAlphaScreen
		{
			get
			{
				return Utilities.DeviceOptions.HasAlphaScreen;
			}
			set
			{
			}
		}
		public bool HasLidSwitch
		{
			get
			{
				return Utilities.DeviceOptions.HasLidSwitch;
			}
			set
			{
			}
		}
		public bool HasBarCodeFront
		{
			get
			{
				return Utilities.DeviceOptions.HasBarCodeFront;
			}
			set
			{
			}
		}

		public bool HasBarCodeRight
		{
			get
			{
				return Utilities.DeviceOptions.HasBarCodeRight;
			}
			set
			{
			}
		}
		public bool HasBarCode2
		{
			get
			{
				return Utilities.DeviceOptions.HasBarCode2;
			}
			set
			{
			}
		}
		public bool HasBarCode3
		{
			get
			{
				return Utilities.DeviceOptions.HasBarCode3;
			}
			set
			{
			}
		}

		public bool HasPmtMover
		{
			get
			{
				return Utilities.DeviceOptions.HasPmtMover;
			}
			set
			{
			}
		}

		public bool HasFilterId
		{
			get
			{
				return Utilities.DeviceOptions.HasFilterId;
			}
			set
			{
			}
		}

		public bool HasRFID
		{
			get
			{
				return Utilities.DeviceOptions.HasRFID;
			}
			set
			{
			}
		}

		public bool HasUvAbsorbance
		{
			get
			{
				return Utilities.DeviceOptions.HasUvAbsorbance;
			}
			set
			{
			}
		}

		public bool HasFlashFilter
		{
			get
			{
				return Utilities.DeviceOptions.HasFlashFilter;
			}
			set
			{
			}
		}

		public bool HasFilterPMT
		{
			get
			{
				return Utilities.DeviceOptions.HasFilterPMT;
			}
			set
			{
			}
		}

		public bool HasFlashLamp
		{
			get
			{
				return Utilities.DeviceOptions.HasFlashLamp;
			}
			set
			{
			}
		}

		public bool HasHalogenLamp
		{
			get
			{
				return Utilities.DeviceOptions.HasHalogenLamp;
			}
			set
			{
			}
		}

		public bool HasExcMono
		{
			get
			{
				return Utilities.DeviceOptions.HasExcMono;
			}
			set
			{
			}
		}

		public bool HasEmsMono
		{
			get
			{
				return Utilities.DeviceOptions.HasEmsMono;
			}
			set
			{
			}
		}

		public bool HasCoolingMonoPMT
		{
			get
			{
				return Utilities.DeviceOptions.HasCoolingMonoPMT;
			}
			set
			{
			}
		}

		public bool HasHiSense
		{
			get
			{
				return Utilities.DeviceOptions.HasHiSense;
			}
			set
			{
			}
		}

		public bool HasCoolingHiSensePMT
		{
			get
			{
				return Utilities.DeviceOptions.HasCoolingHiSensePMT;
			}
			set
			{
			}
		}

		public bool HasStacker2
		{
			get
			{
				return Utilities.DeviceOptions.HasStacker2;
			}
			set
			{
			}
		}

		public bool HasBarCode4
		{
			get
			{
				return Utilities.DeviceOptions.HasBarCode4;
			}
			set
			{
			}
		}

		public bool HasCountingBelowMono
		{
			get
			{
				return Utilities.DeviceOptions.HasCountingBelowMono;
			}
			set
			{
			}
		}

		public bool HasPulseFilter
		{
			get
			{
				return Utilities.DeviceOptions.HasPulseFilter;
			}
			set
			{
			}
		}

		public bool HasPulseMono
		{
			get
			{
				return Utilities.DeviceOptions.HasPulseMono;
			}
			set
			{
			}
		}

		public bool HasOnlyIntegrator
		{
			get
			{
				return Utilities.DeviceOptions.HasOnlyIntegrator;
			}
			set
			{
			}
		}

		public bool HasOnlyCounting
		{
			get
			{
				return Utilities.DeviceOptions.HasOnlyCounting;
			}
			set
			{
			}
		}

		public bool HasOnlyPulse
		{
			get
			{
				return Utilities.DeviceOptions.HasOnlyPulse;
			}
			set
			{
			}
		}

		public bool HasIntegFilterPMT
		{
			get
			{
				return Utilities.DeviceOptions.HasIntegFilterPMT;
			}
			set
			{
			}
		}

		public bool HasIntegMonoPMT
		{
			get
			{
				return Utilities.DeviceOptions.HasIntegMonoPMT;
			}
			set
			{
			}
		}

		public bool IsFilterNotAllowed
		{
			get
			{
				return Utilities.DeviceOptions.IsFilterNotAllowed;
			}
			set
			{
			}
		}

		public bool HasExiFilter
		{
			get
			{
				return Utilities.DeviceOptions.HasExiFilter;
			}
			set
			{
			}
		}

		public bool HasEmiFilter
		{
			get
			{
				return Utilities.DeviceOptions.HasEmiFilter;
			}
			set
			{
			}
		}

		public bool IsWellScanNotAllowed
		{
			get
			{
				return Utilities.DeviceOptions.IsWellScanNotAllowed;
			}
			set
			{
			}
		}
		public bool IsCoolNoCool
		{
			get
			{
				return Utilities.DeviceOptions.IsCoolNoCool;
			}
			set
			{
			}
		}

		public bool IsHeatNoHeat
		{
			get
			{
				return Utilities.DeviceOptions.IsHeatNoHeat;
			}
			set
			{
			}
		}

		public bool HasCPUCounter
		{
			get
			{
				return Utilities.DeviceOptions.HasCPUCounter;
			}
			set
			{
			}
		}

		public bool HasCPUHallSensor
		{
			get
			{
				return Utilities.DeviceOptions.HasCPUHallSensor;
			}
			set
			{
			}
		}

		public bool HasExiOptic
		{
			get
			{
				return Utilities.DeviceOptions.HasExiOptic;
			}
			set
			{
			}
		}

		public bool HasCurrentFilterPMT
		{
			get
			{
				return Utilities.DeviceOptions.HasCurrentFilterPMT;
			}
			set
			{
			}
		}

		public bool HasCurrentMonoPMT
		{
			get
			{
				return Utilities.DeviceOptions.HasCurrentMonoPMT;
			}
			set
			{
			}
		}

		public int ExpertHv
		{
			get
			{
				return Utilities.DeviceOptions.ExpertHv;
			}
			set
			{
			}
		}

		public bool HasEmiOpt
		{
			get
			{
				return Utilities.DeviceOptions.HasEmiOpt;
			}
			set
			{
			}
		}

		public bool HasExiOpt
		{
			get
			{
				return Utilities.DeviceOptions.HasExiOpt;
			}
			set
			{
			}
		}
		public bool HasDelayBefore
		{
			get
			{
				return Utilities.DeviceOptions.HasDelayBefore;
			}
			set
			{
			}
		}

		public bool HasFilter
		{
			get
			{
				return Utilities.DeviceOptions.HasFilter;
			}
			set
			{
			}
		}

		public bool HasOnly
		{
			get
			{
				return Utilities.DeviceOptions.HasOnly;
			}
			set
			{
			}
		}

		public bool HasCanInjector
		{
			get
			{
				return Utilities.DeviceOptions.HasCanInjector;
			}
			set
			{
			}
		}

		public bool HasBeamSize
		{
			get
			{
				return Utilities.DeviceOptions.HasBeamSize;
			}
			set
			{
			}
		}

		public bool HasExtOptions
		{
			get
			{
				return Utilities.DeviceOptions.HasExtOptions;
			}
			set
			{
			}
		}

		public bool HasLampSelection
		{
			get
			{
				return Utilities.DeviceOptions.HasLampSelection;
			}
			set
			{
			}
		}

		public bool HasPercentHv
		{
			get
			{
				return Utilities.DeviceOptions.HasPercentHv;
			}
			set
			{
			}
		}

		public bool HasAdjustableAperture
		{
			get
			{
				return Utilities.DeviceOptions.HasAdjustableAperture;
			}
			set
			{
			}
		}

		public bool HasExcAperture
		{
			get
			{
				return Utilities.DeviceOptions.HasExcAperture;
			}
			set
			{
			}
		}

		public bool HasFlashFilterWheel
		{
			get
			{
				return Utilities.DeviceOptions.HasFlashFilterWheel;
			}
			set
			{
			}
		}

		public bool HasQuickScan
		{
			get
			{
				return Utilities.DeviceOptions.HasQuickScan;
			}
			set
			{
			}
		}

		public bool HasOsf
		{
			get
			{
				return Utilities.DeviceOptions.HasOsf;
			}
			set
			{
			}
		}

		public bool HasPlateSpeed
		{
			get
			{
				return Utilities.DeviceOptions.HasPlateSpeed;
			}
			set
			{
			}
		}

		public bool UseLumiSpectralScan
		{
			get
			{
				return Utilities.DeviceOptions.UseLumiSpectralScan;
			}
			set
			{
			}
		}

		public bool UseFluorSpectralScan
		{
			get
			{
				return Utilities.DeviceOptions.UseFluorSpectralScan;
			}
			set
			{
			}
		}

		public bool UseAbsSpectralScan
		{
			get
			{
				return Utilities.DeviceOptions.UseAbsSpectralScan;
			}
			set
			{
			}
		}

		public bool UseTrfSpectralScan
		{
			get
			{
				return Utilities.DeviceOptions.UseTrfSpectralScan;
			}
			set
			{
			}
		}

		public int HvLow
		{
			get
			{
				return Utilities.DeviceOptions.HvLow;
			}
			set
			{
			}
		}

		public int HvMedium
		{
			get
			{
				return Utilities.DeviceOptions.HvMedium;
			}
			set
			{
			}
		}

		public int HvHigh
		{
			get
			{
				return Utilities.DeviceOptions.HvHigh;
			}
			set
			{
			}
		}
		public int HvLowLimit
		{
			get
			{
				return Utilities.DeviceOptions.HvLowLimit;
			}
			set
			{
			}
		}

		public int HvHighLimit
		{
			get
			{
				return Utilities.DeviceOptions.HvHighLimit;
			}
			set
			{
			}
		}

		public bool Test
		{
			get
			{
				return Utilities.DeviceOptions.Test;
			}
			set
			{
			}
		}

		#endregion '''''''' Both Options and ObjectList DialogBox Properties '''''''''''

		#region ''''' Options DialogBox Properties '''''''
		public string Device
		{
			get
			{
				return m_sDevice ;
			}
			set
			{
				m_sDevice = value;
			}
		}

		public int ActiveDevice
		{
			get
			{
				return m_nActiveDevice;
			}
			set
			{
				m_nActiveDevice = value;
			}
		}

		public bool Cancel
		{
			get
			{
				return m_bCancel;
			}
			set
			{
				m_bCancel = value;
			}
		}

		public bool DispShake
		{
			get
			{
				return m_bDispShake;
			}
			set
			{
				m_bDispShake = value;
			}
		}

		public bool LampSelection
		{
			get
			{
				return m_bLampSelection;
			}
			set
			{
				m_bLampSelection = value;
			}
		}
		public int FastIncrement
		{
			get
			{
				return m_nFastIncrement;
			}
			set
			{
				m_nFastIncrement = value;
			}
		}

		public int HighIncrement
		{
			get
			{
				return m_nHighIncrement;
			}
			set
			{
				m_nHighIncrement = value;
			}
		}

		public double SpectralScanTime
		{
			get
			{
				return m_dSpectralScanTime;
			}
			set 
			{
				m_dSpectralScanTime = value;
			}
		}

		public bool ConstantVoltage
		{
			get
			{
				return m_bConstantVoltage;
			}
			set
			{
				m_bConstantVoltage = value;
			}
		}

		public int ExcFilter
		{
			get
			{
				return m_nExcFilter;
			}
			set
			{
				m_nExcFilter = value;
			}
		}

		public int EmsFilter
		{
			get
			{
				return m_nEmsFilter;
			}
			set
			{
				m_nEmsFilter = value;
			}
		}

		public int ExcFilter2
		{
			get
			{
				return m_nExcFilter2;
			}
			set
			{
				m_nExcFilter2 = value;
			}
		}

		public int EmsFilter2
		{
			get
			{
				return m_nEmsFilter2;
			}
			set
			{
				m_nEmsFilter2 = value;
			}
		}

		public int ExcSlide
		{
			get
			{
				return m_nExcSlide;
			}
			set
			{
				m_nExcSlide = value;
			}
		}

		public int EmsSlide
		{
			get
			{
				return m_nEmsSlide;
			}
			set
			{
				m_nEmsSlide = value;
			}
		}

		public int ExcSlide2
		{
			get
			{
				return m_nExcSlide2;
			}
			set
			{
				m_nExcSlide2 = value;
			}
		}

		public int EmsSlide2
		{
			get
			{
				return m_nEmsSlide2;
			}
			set
			{
				m_nEmsSlide2 = value;
			}
		}

		public int ExcWavelengthXenonMin
		{
			get
			{
				return m_nExcWavelengthXenonMin;
			}
			set
			{
				m_nExcWavelengthXenonMin = value;
			}
		}

		public int ExcWavelengthHalogenMin
		{
			get
			{
				return m_nExcWavelengthHalogenMin;
			}
			set
			{
				m_nExcWavelengthHalogenMin = value;
			}
		}

		public int ExcWavelengthMin
		{
			get
			{
				return m_nExcWavelengthMin;
			}
			set
			{
				m_nExcWavelengthMin = value;
			}
		}

		public int ExcWavelengthMax
		{
			get
			{
				return m_nExcWavelengthMax;
			}
			set
			{
				m_nExcWavelengthMax = value;
			}
		}

		public int ExcWavelength
		{
			get
			{
				return m_nExcWavelength;
			}
			set
			{
				m_nExcWavelength = value;
			}
		}

		public int ExcWavelengthFixed
		{
			get
			{
				return m_nExcWavelengthFixed;
			}
			set
			{
				m_nExcWavelengthFixed = value;
			}
		}

		public int ExcStartWavelength
		{
			get
			{
				return m_nExcStartWavelength;
			}
			set
			{
				m_nExcStartWavelength = value;
			}
		}


		public int ExcEndWavelength
		{
			get
			{
				return m_nExcEndWavelength;
			}
			set
			{
				m_nExcEndWavelength = value;
			}
		}


		public int ExcIncrement
		{
			get
			{
				return m_nExcIncrement;
			}
			set
			{
				m_nExcIncrement = value;
			}
		}

		/// <summary>
		/// Alias of ExcWavelength, so the measurement and excitation wavelengths are the same
		/// value.
		/// </summary>
		public int MeasWavelength
		{
			get
			{
				return m_nExcWavelength;
			}
			set
			{
				m_nExcWavelength = value;
			}
		}

		public int ExcWavelength2
		{
			get
			{
				return m_nExcWavelength2;
			}
			set
			{
				m_nExcWavelength2 = value;
			}
		}

		/// <summary>
		/// Alias of ExcWavelength2.
		/// </summary>
		public int RefWavelength
		{
			get
			{
				return m_nExcWavelength2;
			}
			set
			{
				m_nExcWavelength2 = value;
			}
		}

		public int ExcSlitWidth
		{
			get
			{
				return m_nExcSlitWidth;
			}
			set
			{
				m_nExcSlitWidth = value;
			}
		}

		public int MeasSlitWidth
		{
			get
			{
				return m_nExcSlitWidth;
			}
			set
			{
				m_nExcSlitWidth = value;
			}
		}

		public int ExcSlitWidth2
		{
			get
			{
				return m_nExcSlitWidth2;
			}
			set
			{
				m_nExcSlitWidth2 = value;
			}
		}

		public int RefSlitWidth
		{
			get
			{
				return m_nExcSlitWidth2;
			}
			set
			{
				m_nExcSlitWidth2 = value;
			}
		}

		public int EmsWavelength
		{
			get
			{
				return m_nEmsWavelength;
			}
			set
			{
				m_nEmsWavelength = value;
			}
		}

		public int EmsWavelength2
		{
			get
			{
				return m_nEmsWavelength2;
			}
			set
			{
				m_nEmsWavelength2 = value;
			}
		}

		public int EmsSlitWidth
		{
			get
			{
				return m_nEmsSlitWidth;
			}
			set
			{
				m_nEmsSlitWidth = value;
			}
		}

		public int EmsSlitWidth2
		{
			get
			{
				return m_nEmsSlitWidth2;
			}
			set
			{
				m_nEmsSlitWidth2 = value;
			}
		}

		public int EmsWavelengthFixed
		{
			get
			{
				return m_nEmsWavelengthFixed;
			}
			set
			{
				m_nEmsWavelengthFixed = value;
			}
		}

		public int EmsStartWavelength
		{
			get
			{
				return m_nEmsStartWavelength;
			}
			set
			{
				m_nEmsStartWavelength = value;
			}
		}


		public int EmsEndWavelength
		{
			get
			{
				return m_nEmsEndWavelength;
			}
			set
			{
				m_nEmsEndWavelength = value;
			}
		}


		public int EmsIncrement
		{
			get
			{
				return m_nEmsIncrement;
			}
			set
			{
				m_nEmsIncrement = value;
			}
		}


		public int MeasFilter
		{
			get
			{
				return m_nMeasFilter;
			}
			set
			{
				m_nMeasFilter = value;
			}
		}

		public int RefFilter
		{
			get
			{
				return m_nRefFilter;
			}
			set
			{
				m_nRefFilter = value;
			}
		}

		public double TotalTime
		{
			get
			{
				return m_dTotalTime;
			}
			set
			{
				m_dTotalTime = value;
			}
		}

		public double TotalTimeMin
		{
			get
			{
				return m_dTotalTimeMin;
			}
			set
			{
				m_dTotalTimeMin = value;
			}
		}


		public double TotalTimeMax
		{
			get
			{
				return m_dTotalTimeMax;
			}
			set
			{
				m_dTotalTimeMax = value;
			}
		}


		public double Time
		{
			get
			{
				return m_dTime;
			}
			set
			{
				m_dTime = value;
			}
		}

		public double TimeMin
		{
			get
			{
				return m_dTimeMin;
			}
			set
			{
				m_dTimeMin = value;
			}
		}


		public double TimeMax
		{
			get
			{
				return m_dTimeMax;
			}
			set
			{
				m_dTimeMax = value;
			}
		}


		public double ScreeningTime
		{
			get
			{
				return m_dScreeningTime;
			}
			set
			{
				m_dScreeningTime = value;
			}
		}

		public double ScreeningTimeMin
		{
			get
			{
				return m_dScreeningTimeMin;
			}
			set
			{
				m_dScreeningTimeMin = value;
			}
		}


		public double ScreeningTimeMax
		{
			get
			{
				return m_dScreeningTimeMax;
			}
			set
			{
				m_dScreeningTimeMax = value;
			}
		}


		public double Delay
		{
			get
			{
				return m_dDelay;
			}
			set
			{
				m_dDelay = value;
			}
		}


		public double DelayMin
		{
			get
			{
				return m_dDelayMin;
			}
			set
			{
				m_dDelayMin = value;
			}
		}

		public double DelayMax
		{
			get
			{
				return m_dDelayMax;
			}
			set
			{
				m_dDelayMax = value;
			}
		}

		public double IntervalTime
		{
			get
			{
				return m_dIntervalTime;
			}
			set
			{
				m_dIntervalTime = value;
			}
		}

		public int TrfDelayTime
		{
			get
			{
				return m_nTrfDelayTime;
			}
			set
			{
				m_nTrfDelayTime = value;
			}
		}

		public int TrfDelayTimeMin
		{
			get
			{
				return m_nTrfDelayTimeMin;
			}
			set
			{
				m_nTrfDelayTimeMin = value;
			}
		}

		public int TrfDelayTimeMax
		{
			get
			{
				return m_nTrfDelayTimeMax;
			}
			set
			{
				m_nTrfDelayTimeMax = value;
			}
		}

		public int TrfCycleTime
		{
			get
			{
				return m_nTrfCycleTime;
			}
			set
			{
				m_nTrfCycleTime = value;
			}
		}

		public int TrfCycleTimeMin
		{
			get
			{
				return m_nTrfCycleTimeMin;
			}
			set
			{
				m_nTrfCycleTimeMin = value;
			}
		}

		public int TrfCycleTimeMax
		{
			get
			{
				return m_nTrfCycleTimeMax;
			}
			set
			{
				m_nTrfCycleTimeMax = value;
			}
		}

		public int TrfReadingTime
		{
			get
			{
				return m_nTrfReadingTime;
			}
			set
			{
				m_nTrfReadingTime = value;
			}
		}

		public int TrfReadingTimeMin
		{
			get
			{
				return m_nTrfReadingTimeMin;
			}
			set
			{
				m_nTrfReadingTimeMin = value;
			}
		}

		public int TrfReadingTimeMax
		{
			get
			{
				return m_nTrfReadingTimeMax;
			}
			set
			{
				m_nTrfReadingTimeMax = value;
			}
		}

		public int OverHead
		{
			get
			{
				return m_nOverHead;
			}
			set
			{
				m_nOverHead = value;
			}
		}

		public int HighVoltage
		{
			get
			{
				return m_nHighVoltage;
			}
			set
			{
				m_nHighVoltage = value;
			}
		}

		public int HighVoltageMin
		{
			get
			{
				return m_nHighVoltageMin;
			}
			set
			{
				m_nHighVoltageMin = value;
			}
		}

		public int HighVoltageMax
		{
			get
			{
				return m_nHighVoltageMax;
			}
			set
			{
				m_nHighVoltageMax = value;
			}
		}

		public double CycleTime
		{
			get
			{
				return m_dCycleTime;
			}
			set
			{
				m_dCycleTime = value;
			}
		}

		public double CycleTime1
		{
			get
			{
				return m_dCycleTime1;
			}
			set
			{
				m_dCycleTime1 = value;
			}
		}

		public double CycleTime2
		{
			get
			{
				return m_dCycleTime2;
			}
			set
			{
				m_dCycleTime2 = value;
			}
		}


		public double CycleTimeMin
		{
			get
			{
				return m_dCycleTimeMin;
			}
			set
			{
				m_dCycleTimeMin = value;
			}
		}


		public double CycleTimeMax
		{
			get
			{
				return m_dCycleTimeMax;
			}
			set
			{
				m_dCycleTimeMax = value;
			}
		}


		public int Repeats
		{
			get
			{
				return m_nRepeats;
			}
			set
			{
				m_nRepeats = value;
			}
		}

		public int RepeatsMin
		{
			get
			{
				return m_nRepeatsMin;
			}
			set
			{
				m_nRepeatsMin = value;
			}
		}

		public int RepeatsMax
		{
			get
			{
				return m_nRepeatsMax;
			}
			set
			{
				m_nRepeatsMax = value;
			}
		}

		public double Duration
		{
			get
			{
				return m_dDuration;
			}
			set
			{
				m_dDuration = value;
			}
		}

		public double Diameter
		{
			get
			{
				return m_dDiameter;
			}
			set
			{
				m_dDiameter = value;
			}
		}

		public double DiameterMin
		{
			get
			{
				return m_dDiameterMin;
			}
			set
			{
				m_dDiameterMin = value;
			}
		}

		public double DiameterMax
		{
			get
			{
				return m_dDiameterMax;
			}
			set
			{
				m_dDiameterMax = value;
			}
		}

		public int Speed
		{
			get
			{
				return m_nSpeed;
			}
			set
			{
				m_nSpeed = value;
			}
		}

		public int Type
		{
			get
			{
				return m_nType;
			}
			set
			{
				m_nType = value;
			}
		}

		public int ScanX
		{
			get
			{
				return m_nScanX;
			}
			set
			{
				m_nScanX = value;
			}
		}

		public int ScanY
		{
			get
			{
				return m_nScanY;
			}
			set
			{
				m_nScanY = value;
			}
		}

		public int StepsMin
		{
			get
			{
				return m_nStepsMin;
			}
			set
			{
				m_nStepsMin = value;
			}
		}

		public int StepsMax
		{
			get
			{
				return m_nStepsMax;
			}
			set
			{
				m_nStepsMax = value;
			}
		}

		public double Displacement
		{
			get
			{
				return m_dDisplacement;
			}
			set
			{
				m_dDisplacement = value;
			}
		}

		public double DisplacementMin
		{
			get
			{
				return m_dDisplacementMin;
			}
			set
			{
				m_dDisplacementMin = value;
			}
		}

		public double DisplacementMax
		{
			get
			{
				return m_dDisplacementMax;
			}
			set
			{
				m_dDisplacementMax = value;
			}
		}

		public double Distance
		{
			get
			{
				return m_dDistance;
			}
			set
			{
				m_dDistance = value;
			}
		}

		public double GFactor
		{
			get
			{
				return m_dGFactor;
			}
			set
			{
				m_dGFactor = value;
			}
		}

		public double GFactorMin
		{
			get
			{
				return m_dGFactorMin;
			}
			set
			{
				m_dGFactorMin = value;
			}
		}

		public double GFactorMax
		{
			get
			{
				return m_dGFactorMax;
			}
			set
			{
				m_dGFactorMax = value;
			}
		}


		public double LValue
		{
			get
			{
				return m_dLValue;
			}
			set
			{
				m_dLValue = value;
			}
		}

		public int LValueMin
		{
			get
			{
				return m_nLValueMin;
			}
			set
			{
				m_nLValueMin = value;
			}
		}


		public int LValueMax
		{
			get
			{
				return m_nLValueMax;
			}
			set
			{
				m_nLValueMax = value;
			}
		}


		public bool UseInjector1
		{
			get 
			{
				return m_bUseInjector1;
			}
			set 
			{
				m_bUseInjector1 = value;
			}
		}

		public bool UseInjector2
		{
			get 
			{
				return m_bUseInjector2;
			}
			set 
			{
				m_bUseInjector2 = value;
			}
		}

		public bool UseInjector3
		{
			get 
			{
				return m_bUseInjector3;
			}
			set 
			{
				m_bUseInjector3 = value;
			}
		}

		public bool UseInjector4
		{
			get 
			{
				return m_bUseInjector4;
			}
			set 
			{
				m_bUseInjector4 = value;
			}
		}

		public Utilities.FilterSlides Filterslides
		{
			get
			{
				return m_FilterSlides;
			}
			set
			{
				m_FilterSlides = value;
			}
		}

		public Hashtable ApertureExpert
		{
			get 
			{
				return m_htApertureExpert;
			}
			set 
			{
				m_htApertureExpert = value;
			}
		}

		public Hashtable ApertureUserHiSense
		{
			get 
			{
				return m_htApertureUserHiSense;
			}
			set 
			{
				m_htApertureUserHiSense = value;
			}
		}

		public Hashtable ApertureUserLumiMono
		{
			get 
			{
				return m_htApertureUserLumiMono;
			}
			set 
			{
				m_htApertureUserLumiMono = value;
			}
		}

		public Hashtable ApertureUserLumiFilter
		{
			get 
			{
				return m_htApertureUserLumiFilter;
			}
			set 
			{
				m_htApertureUserLumiFilter = value;
			}
		}

		public Hashtable ApertureUserFluoriMono
		{
			get 
			{
				return m_htApertureUserFluoriMono;
			}
			set 
			{
				m_htApertureUserFluoriMono = value;
			}
		}

		public Hashtable ApertureUserFluoriFilter
		{
			get 
			{
				return m_htApertureUserFluoriFilter;
			}
			set 
			{
				m_htApertureUserFluoriFilter = value;
			}
		}

		public Hashtable ApertureUserAbsMono
		{
			get 
			{
				return m_htApertureUserAbsMono;
			}
			set 
			{
				m_htApertureUserAbsMono = value;
			}
		}

		public Hashtable ApertureUserAbsFilter
		{
			get 
			{
				return m_htApertureUserAbsFilter;
			}
			set 
			{
				m_htApertureUserAbsFilter = value;
			}
		}

		public Hashtable ApertureUserTrfMono
		{
			get 
			{
				return m_htApertureUserTrfMono;
			}
			set 
			{
				m_htApertureUserTrfMono = value;
			}
		}

		public Hashtable ApertureUserTrfFilter
		{
			get 
			{
				return m_htApertureUserTrfFilter;
			}
			set 
			{
				m_htApertureUserTrfFilter = value;
			}
		}

		public Hashtable ExiOptExpert
		{
			get 
			{
				return m_htExiOptExpert;
			}
			set 
			{
				m_htExiOptExpert = value;
			}
		}

		public Hashtable ExiOptUserFluori
		{
			get 
			{
				return m_htExiOptUserFluori;
			}
			set 
			{
				m_htExiOptUserFluori = value;
			}
		}

		public Hashtable ExiOptUserAbs
		{
			get 
			{
				return m_htExiOptUserAbs;
			}
			set 
			{
				m_htExiOptUserAbs = value;
			}
		}

		public Hashtable ExiOptUserTrf
		{
			get 
			{
				return m_htExiOptUserTrf;
			}
			set 
			{
				m_htExiOptUserTrf = value;
			}
		}

		public Hashtable EmiOptExpert
		{
			get 
			{
				return m_htEmiOptExpert;
			}
			set 
			{
				m_htEmiOptExpert = value;
			}
		}

		public Hashtable EmiOptUser
		{
			get 
			{
				return m_htEmiOptUser;
			}
			set 
			{
				m_htEmiOptUser = value;
			}
		}
		#endregion ''''' Options DialogBox Properties '''''''

		#endregion Element Properties

		#region Element Methods
		#region '''''''' Both Options and ObjectList DialogsBox Methods because Validaing '''''''

		public virtual void UpdateControl( bool bSaveAndValidate )
		{
			// Re-reads every bound property into the controls; the argument is ignored here.
			bs.ResetBindings(false);
		}

		public virtual void GetOptions()
		{
		}

		public virtual void TotalTime_Validated(Control obj)
		{
			// Leaving a field by pressing a Cancel button skips range checking and clears
			// m_bCancel, so the dialog can close with invalid values.
			if (ActiveControl is Button)
			{
				if ((ActiveControl as Button).DialogResult == DialogResult.Cancel)
				{
					m_bCancel = false;
					return;
				}
			}

			// m_bCancel is the result callers read. The focus is sent back to the offending
			// control while it is out of range.
			if (m_dTotalTime < m_dTotalTimeMin || m_dTotalTime > m_dTotalTimeMax)
			{
				string message = String.Format(Utilities.Properties.Resources.strRangeError,
					m_dTotalTimeMin.ToString("f" + Digits, Constants.OSCultureInfo), m_dTotalTimeMax.ToString("f0"));
				errorProviderTotalTime.SetError(obj, message);
				m_bCancel = true;
				ActiveControl = obj;
			}
			else
			{
				errorProviderTotalTime.SetError(obj, "");
				m_bCancel = false;
			}
		}
		public virtual void CountingTime_Validated(Control obj)
		{
			if (ActiveControl is Button)
			{
				if ((ActiveControl as Button).DialogResult == DialogResult.Cancel)
				{
					m_bCancel = false;
					return;
				}
			}

			if (m_dTime < m_dTimeMin || m_dTime > m_dTimeMax)
			{
				string message = String.Format(Utilities.Properties.Resources.strRangeError,
					m_dTimeMin.ToString("f" + Digits, Constants.OSCultureInfo), m_dTimeMax.ToString("f0"));
				errorProviderCountingTime.SetError(obj, message);
				m_bCancel = true;
				ActiveControl = obj;
			}
			else
			{
				errorProviderCountingTime.SetError(obj, "");
				m_bCancel = false;
			}
		}

		public virtual void ScreeningTime_Validated(Control obj)
		{
			if (ActiveControl is Button)
			{
				if ((ActiveControl as Button).DialogResult == DialogResult.Cancel)
				{
					m_bCancel = false;
					return;
				}
			}

			if (m_dScreeningTime < m_dScreeningTimeMin || m_dScreeningTime > m_dScreeningTimeMax)
			{
				string message = String.Format(Utilities.Properties.Resources.strRangeError,
					m_dScreeningTimeMin.ToString("f" + Digits, Constants.OSCultureInfo), m_dScreeningTimeMax.ToString("f0"));
				// Screening time shares the counting-time error provider, so an error on one
				// field's control is cleared by the other's validation only if both use the same
				// control.
				errorProviderCountingTime.SetError(obj, message);
				m_bCancel = true;
				ActiveControl = obj;
			}
			else
			{
				errorProviderCountingTime.SetError(obj, "");
				m_bCancel = false;
			}
		}

		public virtual void DelayTime_Validated(Control obj)
		{
			if (ActiveControl is Button)
			{
				if ((ActiveControl as Button).DialogResult == DialogResult.Cancel)
				{
					m_bCancel = false;
					return;
				}
			}

			// Zero means no delay and is accepted even though it is below DelayMin.
			if (m_dDelay == 0)
			{
				errorProviderDelayTime.SetError(obj, "");
				m_bCancel = false;
			}
			else if (m_dDelay < m_dDelayMin || m_dDelay > m_dDelayMax)
			{
				string message = String.Format(Utilities.Properties.Resources.strRangeError,
					m_dDelayMin.ToString("f" + Digits, Constants.OSCultureInfo), m_dDelayMax.ToString("f0"));
				errorProviderDelayTime.SetError(obj, message);
				m_bCancel = true;
				ActiveControl = obj;
			}
			else
			{
				errorProviderDelayTime.SetError(obj, "");
				m_bCancel = false;
			}
		}

		public virtual void CycleTime_Validated(Control obj)
		{
			if (ActiveControl is Button)
			{
				if ((ActiveControl as Button).DialogResult == DialogResult.Cancel)
				{
					m_bCancel = false;
					return;
				}
			}

			if (m_dCycleTime < m_dCycleTimeMin || m_dCycleTime > m_dCycleTimeMax)
			{
				string message = String.Format(Utilities.Properties.Resources.strRangeError,
					m_dCycleTimeMin.ToString("f" + Digits, Constants.OSCultureInfo), m_dCycleTimeMax.ToString("f0"));
				errorProviderCycleTime.SetError(obj, message);
				m_bCancel = true;
				ActiveControl = obj;
			}
			else
			{
				errorProviderCycleTime.SetError(obj, "");
				m_bCancel = false;
			}

		}

		public virtual void HighVoltage_Validated(Control obj)
		{
			if (ActiveControl is Button)
			{
				if ((ActiveControl as Button).DialogResult == DialogResult.Cancel)
				{
					m_bCancel = false;
					return;
				}
			}

			if (m_nHighVoltage < m_nHighVoltageMin || m_nHighVoltage > m_nHighVoltageMax)
			{
				string message = String.Format(Utilities.Properties.Resources.strRangeError,
					m_nHighVoltageMin.ToString(), m_nHighVoltageMax.ToString());
				errorProviderHighVoltage.SetError(obj, message);
				m_bCancel = true;
				ActiveControl = obj;
			}
			else
			{
				errorProviderHighVoltage.SetError(obj, "");
				m_bCancel = false;
			}
		}


		public virtual void TrfCycleTime_Validated(Control obj)
		{
			if (ActiveControl is Button)
			{
				if ((ActiveControl as Button).DialogResult == DialogResult.Cancel)
				{
					m_bCancel = false;
					return;
				}
			}

			if (m_nTrfCycleTime < m_nTrfCycleTimeMin || m_nTrfCycleTime > m_nTrfCycleTimeMax)
			{
				string message = String.Format(Utilities.Properties.Resources.strRangeError,
					m_nTrfCycleTimeMin.ToString(), m_nTrfCycleTimeMax.ToString());
				errorProviderCycleTime.SetError(obj, message);
				m_bCancel = true;
				ActiveControl = obj;
			}
			else
			{
				errorProviderCycleTime.SetError(obj, "");
				m_bCancel = false;
			}
		}

		public virtual void TrfDelayTime_Validated(Control obj)
		{
			if (ActiveControl is Button)
			{
				if ((ActiveControl as Button).DialogResult == DialogResult.Cancel)
				{
					m_bCancel = false;
					return;
				}
			}

			if (m_nTrfDelayTime < m_nTrfDelayTimeMin || m_nTrfDelayTime > m_nTrfDelayTimeMax)
			{
				string message = String.Format(Utilities.Properties.Resources.strRangeError,
					m_nTrfDelayTimeMin.ToString(), m_nTrfDelayTimeMax.ToString());
				errorProviderDelayTime.SetError(obj, message);
				m_bCancel = true;
				ActiveControl = obj;
			}
			else
			{
				errorProviderDelayTime.SetError(obj, "");
				m_bCancel = false;
			}
		}

		public virtual void TrfReadingTime_Validated(Control obj)
		{
			if (ActiveControl is Button)
			{
				if ((ActiveControl as Button).DialogResult == DialogResult.Cancel)
				{
					m_bCancel = false;
					return;
				}
			}

			if (m_nTrfReadingTime < m_nTrfReadingTimeMin || m_nTrfReadingTime > m_nTrfReadingTimeMax)
			{
				string message = String.Format(Utilities.Properties.Resources.strRangeError,
					m_nTrfReadingTimeMin.ToString(), m_nTrfReadingTimeMax.ToString());
				errorProviderReadingTime.SetError(obj, message);
				m_bCancel = true;
				ActiveControl = obj;
			}
			else
			{
				errorProviderReadingTime.SetError(obj, "");
				m_bCancel = false;
			} 
		}

		public virtual void GFactor_Validated(Control obj)
		{
			if (ActiveControl is Button)
			{
				if ((ActiveControl as Button).DialogResult == DialogResult.Cancel)
				{
					m_bCancel = false;
					return;
				}
			}

			if (m_dGFactor < m_dGFactorMin || m_dGFactor > m_dGFactorMax)
			{
				string message = String.Format(Utilities.Properties.Resources.strRangeError,
					m_dGFactorMin.ToString(), m_dGFactorMax.ToString());
				errorProviderGFactor.SetError(obj, message);
				m_bCancel = true;
				ActiveControl = obj;
			}
			else
			{
				errorProviderGFactor.SetError(obj, "");
				m_bCancel = false;
			} 
		}

		public virtual void LValue_Validated(Control obj)
		{
			if (ActiveControl is Button)
			{
				if ((ActiveControl as Button).DialogResult == DialogResult.Cancel)
				{
					m_bCancel = false;
					return;
				}
			}

			// The double LValue is compared against integer limits. 0.5 fails, while 1.0 to 100.0
			// pass.
			if (m_dLValue < m_nLValueMin || m_dLValue > m_nLValueMax)
			{
				string message = String.Format(Utilities.Properties.Resources.strRangeError,
					m_nLValueMin.ToString(), m_nLValueMax.ToString());
				errorProviderLValue.SetError(obj, message);
				m_bCancel = true;
				ActiveControl = obj;
			}
			else
			{
				errorProviderLValue.SetError(obj, "");
				m_bCancel = false;
			} 
		}

		public virtual void Steps_Validated(Control obj)
		{
			if (ActiveControl is Button)
			{
				if ((ActiveControl as Button).DialogResult == DialogResult.Cancel)
				{
					m_bCancel = false;
					return;
				}
			}

			if (m_nScanX < m_nStepsMin || m_nScanX > m_nStepsMax)
			{
				string message = String.Format(Utilities.Properties.Resources.strRangeError,
						m_nStepsMin.ToString(), m_nStepsMax.ToString());
				errorProviderSteps.SetError(obj, message);
				m_bCancel = true;
				ActiveControl = obj;
			}
			else
			{
				errorProviderSteps.SetError(obj, "");
				m_bCancel = false;
				// A valid step count is applied to both axes, and the displacement is recomputed
				// from the distance. For example, distance 5.0 over 10 steps gives 0.5, rounded to
				// 2 decimals.
				m_nScanY = m_nScanX;
				m_dDisplacement = Math.Round(m_dDistance / m_nScanX , 2);
			}
		}

		public virtual void PointDisplacement_Validated(Control obj)
		{
			if (ActiveControl is Button)
			{
				if ((ActiveControl as Button).DialogResult == DialogResult.Cancel)
				{
					m_bCancel = false;
					return;
				}
			}

			if (m_dDisplacement < m_dDisplacementMin || m_dDisplacement > m_dDisplacementMax)
			{
				string message = String.Format(Utilities.Properties.Resources.strRangeError,
					m_dDisplacementMin.ToString("f" + Digits, Constants.OSCultureInfo), m_dDisplacementMax.ToString("f0"));
				errorProviderDisplacement.SetError(obj, message);
				m_bCancel = true;
				ActiveControl = obj;
			}
			else
			{
				errorProviderDisplacement.SetError(obj, "");
				m_bCancel = false;
			}
		}

		public virtual void Repeats_Validated(Control obj)
		{
			if (ActiveControl is Button)
			{
				if ((ActiveControl as Button).DialogResult == DialogResult.Cancel)
				{
					m_bCancel = false;
					return;
				}
			}

			if (m_nRepeats < m_nRepeatsMin || m_nRepeats > m_nRepeatsMax)
			{
				string message = String.Format(Utilities.Properties.Resources.strRangeError,
					m_nRepeatsMin.ToString(), m_nRepeatsMax.ToString());
				errorProviderRepeats.SetError(obj, message);
				m_bCancel = true;
				ActiveControl = obj;
			}
			else
			{
				errorProviderRepeats.SetError(obj, "");
				m_bCancel = false;
			} 
		}

		public virtual void Diameter_Validated(Control obj)
		{
			if (ActiveControl is Button)
			{
				if ((ActiveControl as Button).DialogResult == DialogResult.Cancel)
				{
					m_bCancel = false;
					return;
				}
			}

			if (m_dDiameter < m_dDiameterMin || m_dDiameter > m_dDiameterMax)
			{
				string message = String.Format(Utilities.Properties.Resources.strRangeError,
					m_dDiameterMin.ToString("f" + Digits, Constants.OSCultureInfo), m_dDiameterMax.ToString("f0"));
				errorProviderDiameter.SetError(obj, message);
				m_bCancel = true;
				ActiveControl = obj;
			}
			else
			{
				errorProviderDiameter.SetError(obj, "");
				m_bCancel = false;
			}
		}

		public virtual void SetSlitWithLimits(object EmsSlitWidth, object EmsSlitWidth2 = null, object ExcSlitWidth = null)
		{
			SetSlitWithLimits(EmsSlitWidth, EmsSlitWidth2, ExcSlitWidth, null);
		}
		public virtual void SetSlitWithLimits(object EmsSlitWidth, object EmsSlitWidth2, object ExcSlitWidth, object ExcSlitWidth2)
		{
			int nMinSlitWithExc = 2;
			int nMinSlitWithEms = 2;
			int nMaxSlitWith = 22;
			// Slit limits come from the application settings and fall back to 2 to 22. An
			// unparsable value sets the limit to 0, because TryParse writes its out argument even
			// on failure.
			string sMinSlitWithExc = Utilities.AppConfiguration.Read("applicationSettings", "SlitWidthMinimumExc");
			// These idents read a separate excitation minimum key, and fall back to the generic
			// key's value only if that key is empty.
			if (Constants.Ident == 61456 || Constants.Ident == 69173 || Constants.Ident == 69185)
				sMinSlitWithExc = Utilities.AppConfiguration.Read("applicationSettings", "SlitWidthMinimumExcT2S");
			string sMinSlitWithEms = Utilities.AppConfiguration.Read("applicationSettings", "SlitWidthMinimumEms");
			string sMaxSlitWith = Utilities.AppConfiguration.Read("applicationSettings", "SlitWidthMaximum");
			if (!string.IsNullOrEmpty(sMinSlitWithExc))
				int.TryParse(sMinSlitWithExc, out nMinSlitWithExc);
			if (!string.IsNullOrEmpty(sMinSlitWithEms))
				int.TryParse(sMinSlitWithEms, out nMinSlitWithEms);
			if (!string.IsNullOrEmpty(sMaxSlitWith))
				int.TryParse(sMaxSlitWith, out nMaxSlitWith);
			if (EmsSlitWidth != null)
			{
				(EmsSlitWidth as NumericUpDown).Minimum = nMinSlitWithEms;
				(EmsSlitWidth as NumericUpDown).Maximum = nMaxSlitWith;
			}
			if (EmsSlitWidth2 != null)
			{
				(EmsSlitWidth2 as NumericUpDown).Minimum = nMinSlitWithEms;
				(EmsSlitWidth2 as NumericUpDown).Maximum = nMaxSlitWith;
			}
			if (ExcSlitWidth != null)
			{
				(ExcSlitWidth as NumericUpDown).Minimum = nMinSlitWithExc;
				(ExcSlitWidth as NumericUpDown).Maximum = nMaxSlitWith;
			}
			if (ExcSlitWidth2 != null)
			{
				(ExcSlitWidth2 as NumericUpDown).Minimum = nMinSlitWithExc;
				(ExcSlitWidth2 as NumericUpDown).Maximum = nMaxSlitWith;
			}
		}

		public virtual void SetSlitWithUnits(object EmsSlitWidth, object EmsSlitWidth2 = null, object ExcSlitWidth = null)
		{
			SetSlitWithUnits(EmsSlitWidth, EmsSlitWidth2, ExcSlitWidth, null);
		}
		public virtual void SetSlitWithUnits(object EmsSlitWidth, object EmsSlitWidth2, object ExcSlitWidth, object ExcSlitWidth2)
		{
			int nMinSlitWithExc = 2;
			int nMinSlitWithEms = 2;
			int nMaxSlitWith = 22;
			string sMinSlitWithExc = Utilities.AppConfiguration.Read("applicationSettings", "SlitWidthMinimumExc");
			if (Constants.Ident == 61456 || Constants.Ident == 69173 || Constants.Ident == 69185)
				sMinSlitWithExc = Utilities.AppConfiguration.Read("applicationSettings", "SlitWidthMinimumExcT2S");
			string sMinSlitWithEms = Utilities.AppConfiguration.Read("applicationSettings", "SlitWidthMinimumEms");
			string sMaxSlitWith = Utilities.AppConfiguration.Read("applicationSettings", "SlitWidthMaximum");
			if (!string.IsNullOrEmpty(sMinSlitWithExc))
				int.TryParse(sMinSlitWithExc, out nMinSlitWithExc);
			if (!string.IsNullOrEmpty(sMinSlitWithEms))
				int.TryParse(sMinSlitWithEms, out nMinSlitWithEms);
			if (!string.IsNullOrEmpty(sMaxSlitWith))
				int.TryParse(sMaxSlitWith, out nMaxSlitWith);
			// The label is expected to read "<name>  (<min> - <max> <unit>)". Splitting at spaces
			// and '(' puts the unit at index 6, so the label must keep that exact spacing or the
			// index fails.
			char[] separator = new char[2] { ' ', '('};
			string[] sText = null;
			if (EmsSlitWidth != null)
			{
				sText = (EmsSlitWidth as Label).Text.Split(separator);
				(EmsSlitWidth as Label).Text = String.Format("{0}  ({1} - {2} {3}", sText[0], nMinSlitWithEms, nMaxSlitWith, sText[6]);
			}
			if (EmsSlitWidth2 != null)
			{
				sText = (EmsSlitWidth2 as Label).Text.Split(separator);
				(EmsSlitWidth2 as Label).Text = String.Format("{0}  ({1} - {2} {3}", sText[0], nMinSlitWithEms, nMaxSlitWith, sText[6]);
			}
			if (ExcSlitWidth != null)
			{
				sText = (ExcSlitWidth as Label).Text.Split(separator);
				(ExcSlitWidth as Label).Text = String.Format("{0}  ({1} - {2} {3}", sText[0], nMinSlitWithExc, nMaxSlitWith, sText[6]);
			}
			if (ExcSlitWidth2 != null)
			{
				sText = (ExcSlitWidth2 as Label).Text.Split(separator);
				(ExcSlitWidth2 as Label).Text = String.Format("{0}  ({1} - {2} {3}", sText[0], nMinSlitWithExc, nMaxSlitWith, sText[6]);
			}
		}

		/// <summary>
		/// Reverse lookup from a device code to a combo index. Returns 0, the first entry, when the
		/// code is absent. Hashtable order is unspecified, so duplicate values would match an
		/// arbitrary key.
		/// </summary>
		private int GetIndex(Hashtable ht, int nVal)
		{
			int i = 0;
			foreach (System.Collections.DictionaryEntry de in ht)
			{
				if (nVal == (int)de.Value)
				{
					i = (int)de.Key;
					break;
				}
			}
			return i;
		}

		/// <summary>
		/// Spectral scans are always mono. Other objects report through their own Mono flag;
		/// unknown types give false.
		/// </summary>
		private bool IsMono(ProtocolObj obj)
		{
			bool bRet = false; 
			if (obj is TrfLabelObj || obj is TrfKineticsObj || obj is TrfScanObj || obj is TrfSpectralScanObj)
			{
				if (obj is TrfLabelObj)
				{
					if ((obj as TrfLabelObj).Mono)
						bRet = true;
				}
				else if (obj is TrfKineticsObj)
				{
					if ((obj as TrfKineticsObj).Mono)
						bRet = true;
				}
				else if (obj is TrfScanObj)
				{
					if ((obj as TrfScanObj).Mono)
						bRet = true;
				}
				else if (obj is TrfSpectralScanObj)
				{
					bRet = true;
				}
			}
			else if (obj is FluoroLabelObj || obj is FluoroKineticsObj || obj is FluoroRepeatedObj || obj is FluoroScanObj || obj is FluoroSpectralScanObj || obj is FpLabelObj || obj is FpKineticsExObj || obj is FpRepeatedExObj)
			{
				if (obj is FluoroLabelObj)
				{
					if ((obj as FluoroLabelObj).Mono)
						bRet = true;
				}
				else if (obj is FluoroKineticsObj)
				{
					if ((obj as FluoroKineticsObj).Mono)
						bRet = true;
				}
				else if (obj is FluoroRepeatedObj)
				{
					if ((obj as FluoroRepeatedObj).Mono)
						bRet = true;
				}
				else if (obj is FluoroScanObj)
				{
					if ((obj as FluoroScanObj).Mono)
						bRet = true;
				}
				else if (obj is FluoroSpectralScanObj)
				{
					bRet = true;
				}
				else if (obj is FpLabelObj)
				{
					if ((obj as FpLabelObj).Mono)
						bRet = true;
				}
				else if (obj is FpKineticsExObj)
				{
					// FpKineticsExObj is read through the FluoroKineticsObj cast, so this holds
					// only if the Ex type derives from it.
					if ((obj as FluoroKineticsObj).Mono)
						bRet = true;
				}
				else if (obj is FpRepeatedExObj)
				{
					if ((obj as FpRepeatedExObj).Mono)
						bRet = true;
				}
			}
			else if (obj is AbsorbanceObj || obj is AbsorbanceKineticsObj || obj is AbsorbanceRepeatedObj || obj is AbsorbanceScanObj || obj is AbsorbanceSpectralScanObj)
			{
				if (obj is AbsorbanceObj)
				{
					if ((obj as AbsorbanceObj).Mono)
						bRet = true;
				}
				else if (obj is AbsorbanceKineticsObj)
				{
					if ((obj as AbsorbanceKineticsObj).Mono)
						bRet = true;
				}
				else if (obj is AbsorbanceRepeatedObj)
				{
					if ((obj as AbsorbanceRepeatedObj).Mono)
						bRet = true;
				}
				else if (obj is AbsorbanceScanObj)
				{
					if ((obj as AbsorbanceScanObj).Mono)
						bRet = true;
				}
				else if (obj is AbsorbanceSpectralScanObj)
				{
					bRet = true;
				}
			}
			else if (obj is LabelObj || obj is KineticsObj || obj is RepeatedObj || obj is LumiScanObj || obj is LumiSpectralScanObj)
			{
				if (obj is LabelObj)
				{
					if ((obj as LabelObj).Mono)
						bRet = true;
				}
				else if (obj is KineticsObj)
				{
					if ((obj as KineticsObj).Mono)
						bRet = true;
				}
				else if (obj is RepeatedObj)
				{
					if ((obj as RepeatedObj).Mono)
						bRet = true;
				}
				else if (obj is LumiScanObj)
				{
					if ((obj as LumiScanObj).Mono)
						bRet = true;
				}
				else if (obj is LumiSpectralScanObj)
				{
					bRet = true;
				}
			}
			return bRet;
		}

		private bool IsHiSense(ProtocolObj obj)
		{
			bool bRet = false; 
			if (obj is LabelObj)
			{
				if ((obj as LabelObj).HiSense)
					bRet = true;
			}
			else if (obj is KineticsObj)
			{
				if ((obj as KineticsObj).HiSense)
					bRet = true;
			}
			else if (obj is RepeatedObj)
			{
				if ((obj as RepeatedObj).HiSense)
					bRet = true;
			}
			else if (obj is LumiScanObj)
			{
				if ((obj as LumiScanObj).HiSense)
					bRet = true;
			}
			return bRet;
		}

		public virtual void OnApertureLoad(ComboBox comboBoxAperture, ProtocolObj obj, int nAperture)
		{	
			// The "Expert" ini key defaults to 1, so a missing entry counts as expert mode.
			bool bExpert = (Win32.GetPrivateProfileIntEx(DeviceName, "Expert", 1, IniPath) == 1);
			// Only the Clear call is null-guarded; every branch below dereferences the combo box.
			if (comboBoxAperture != null)
				comboBoxAperture.Items.Clear();
			// These idents bypass the expert/user choice and always use this fixed four-aperture
			// list. 0xFF in the tables stands for the "Default" entry.
			if (Constants.Ident == 61456 || Constants.Ident == 69173 || Constants.Ident == 69185)
            {
                comboBoxAperture.Items.Add(Utilities.Properties.Resources.strDefault);
                comboBoxAperture.Items.Add("0 - Rd 6.7");
                comboBoxAperture.Items.Add("1 - Square 3.7");
                comboBoxAperture.Items.Add("2 - Rd 11");
                comboBoxAperture.Items.Add("3 - Rd 2");
				ApertureExpert = new System.Collections.Hashtable();
				ApertureExpert.Add(0, 0xFF);
				ApertureExpert.Add(1, 0);
				ApertureExpert.Add(2, 1);
				ApertureExpert.Add(3, 3);
				ApertureExpert.Add(4, 6);
				comboBoxAperture.SelectedIndex = GetIndex(ApertureExpert, nAperture);
				return;
			}
			if (bExpert)
			{
				comboBoxAperture.Items.Add(Utilities.Properties.Resources.strDefault);
				comboBoxAperture.Items.Add(Utilities.Properties.Resources.strApertueExpert0);
				comboBoxAperture.Items.Add(Utilities.Properties.Resources.strApertueExpert1);
				comboBoxAperture.Items.Add(Utilities.Properties.Resources.strApertueExpert2);
				comboBoxAperture.Items.Add(Utilities.Properties.Resources.strApertueExpert3);
				comboBoxAperture.Items.Add(Utilities.Properties.Resources.strApertueExpert4);
				comboBoxAperture.Items.Add(Utilities.Properties.Resources.strApertueExpert5);
				comboBoxAperture.Items.Add(Utilities.Properties.Resources.strApertueExpert6);
				comboBoxAperture.Items.Add(Utilities.Properties.Resources.strApertueExpert7);
				comboBoxAperture.Items.Add(Utilities.Properties.Resources.strApertueExpert8);
				comboBoxAperture.Items.Add(Utilities.Properties.Resources.strApertueExpert9);
				comboBoxAperture.Items.Add(Utilities.Properties.Resources.strApertueExpert10);
				ApertureExpert = new System.Collections.Hashtable();
				ApertureExpert.Add(0, 0xFF);
				// Expert mode maps combo index i+1 to aperture code i for codes 0 to 10, behind
				// the "Default" entry at index 0.
				for (int i = 0; i < 11; i++)
				{
					ApertureExpert.Add(i+1, i);
				}
				comboBoxAperture.SelectedIndex = GetIndex(ApertureExpert, nAperture);
			}
			else
			{	
				// Spectral-scan objects are tested before the generic technique groups, because
				// IsMono treats every spectral scan as mono.
				if (obj is AbsorbanceSpectralScanObj)
				{
					comboBoxAperture.Items.Add(Utilities.Properties.Resources.strApertueUserAbsMono0);
					ApertureUserAbsMono = new System.Collections.Hashtable();
					ApertureUserAbsMono.Add(0, 2);
					comboBoxAperture.SelectedIndex = GetIndex(ApertureUserAbsMono, nAperture);
				}
				else if (obj is TrfSpectralScanObj)
				{
					comboBoxAperture.Items.Add(Utilities.Properties.Resources.strDefault);
					comboBoxAperture.Items.Add(Utilities.Properties.Resources.strApertueUserTrfMono0);
					comboBoxAperture.Items.Add(Utilities.Properties.Resources.strApertueUserTrfMono1);
					comboBoxAperture.Items.Add(Utilities.Properties.Resources.strApertueUserTrfMono2);
					ApertureUserTrfMono = new System.Collections.Hashtable();
					ApertureUserTrfMono.Add(0, 0xFF);
					ApertureUserTrfMono.Add(1, 0);
					ApertureUserTrfMono.Add(2, 2);
					ApertureUserTrfMono.Add(3, 10);
					comboBoxAperture.SelectedIndex = GetIndex(ApertureUserTrfMono, nAperture);
				}
				else if (obj is LumiSpectralScanObj)
				{
					comboBoxAperture.Items.Add(Utilities.Properties.Resources.strDefault);
					comboBoxAperture.Items.Add(Utilities.Properties.Resources.strApertueUserLumiMono0);
					comboBoxAperture.Items.Add(Utilities.Properties.Resources.strApertueUserLumiMono1);
					ApertureUserLumiMono = new System.Collections.Hashtable();
					ApertureUserLumiMono.Add(0, 0xFF);
					ApertureUserLumiMono.Add(1, 2);
					ApertureUserLumiMono.Add(2, 3);
					comboBoxAperture.SelectedIndex = GetIndex(ApertureUserLumiMono, nAperture);
				}
				else if (obj is FluoroSpectralScanObj)
				{
					comboBoxAperture.Items.Add(Utilities.Properties.Resources.strDefault);
					comboBoxAperture.Items.Add(Utilities.Properties.Resources.strApertueUserFluoriMono0);
					comboBoxAperture.Items.Add(Utilities.Properties.Resources.strApertueUserFluoriMono1);
					comboBoxAperture.Items.Add(Utilities.Properties.Resources.strApertueUserFluoriMono2);
					ApertureUserFluoriMono = new System.Collections.Hashtable();
					ApertureUserFluoriMono.Add(0, 0xFF);
					ApertureUserFluoriMono.Add(1, 2);
					ApertureUserFluoriMono.Add(2, 9);
					ApertureUserFluoriMono.Add(3, 10);
					comboBoxAperture.SelectedIndex = GetIndex(ApertureUserFluoriMono, nAperture);
				}

				else if (obj is TrfLabelObj || obj is TrfKineticsObj || obj is TrfScanObj)
				{
					if (IsMono(obj))
					{
						comboBoxAperture.Items.Add(Utilities.Properties.Resources.strDefault);
						comboBoxAperture.Items.Add(Utilities.Properties.Resources.strApertueUserTrfMono0);
						comboBoxAperture.Items.Add(Utilities.Properties.Resources.strApertueUserTrfMono1);
						comboBoxAperture.Items.Add(Utilities.Properties.Resources.strApertueUserTrfMono2);
						ApertureUserTrfMono = new System.Collections.Hashtable();
						ApertureUserTrfMono.Add(0, 0xFF);
						ApertureUserTrfMono.Add(1, 0);
						ApertureUserTrfMono.Add(2, 2);
						ApertureUserTrfMono.Add(3, 10);
						comboBoxAperture.SelectedIndex = GetIndex(ApertureUserTrfMono, nAperture);
					}
					else
					{
						comboBoxAperture.Items.Add(Utilities.Properties.Resources.strDefault);
						comboBoxAperture.Items.Add(Utilities.Properties.Resources.strApertueUserTrfFilter0);
						comboBoxAperture.Items.Add(Utilities.Properties.Resources.strApertueUserTrfFilter1);
						comboBoxAperture.Items.Add(Utilities.Properties.Resources.strApertueUserTrfFilter2);
						ApertureUserTrfFilter = new System.Collections.Hashtable();
						ApertureUserTrfFilter.Add(0, 0xFF);
						ApertureUserTrfFilter.Add(1, 1);
						ApertureUserTrfFilter.Add(2, 8);
						ApertureUserTrfFilter.Add(3, 10);
						comboBoxAperture.SelectedIndex = GetIndex(ApertureUserTrfFilter, nAperture);
					}
				}
				else if (obj is FluoroLabelObj || obj is FluoroKineticsObj || obj is FluoroRepeatedObj || obj is FluoroScanObj || obj is FpLabelObj || obj is FpKineticsExObj || obj is FpRepeatedExObj)
				{
					if (IsMono(obj))
					{
						comboBoxAperture.Items.Add(Utilities.Properties.Resources.strDefault);
						comboBoxAperture.Items.Add(Utilities.Properties.Resources.strApertueUserFluoriMono0);
						comboBoxAperture.Items.Add(Utilities.Properties.Resources.strApertueUserFluoriMono1);
						comboBoxAperture.Items.Add(Utilities.Properties.Resources.strApertueUserFluoriMono2);
						ApertureUserFluoriMono = new System.Collections.Hashtable();
						ApertureUserFluoriMono.Add(0, 0xFF);
						ApertureUserFluoriMono.Add(1, 2);
						ApertureUserFluoriMono.Add(2, 9);
						ApertureUserFluoriMono.Add(3, 10);
						comboBoxAperture.SelectedIndex = GetIndex(ApertureUserFluoriMono, nAperture);
					}
					else
					{
						comboBoxAperture.Items.Add(Utilities.Properties.Resources.strDefault);
						comboBoxAperture.Items.Add(Utilities.Properties.Resources.strApertueUserFluoriFilter0);
						comboBoxAperture.Items.Add(Utilities.Properties.Resources.strApertueUserFluoriFilter1);
						comboBoxAperture.Items.Add(Utilities.Properties.Resources.strApertueUserFluoriFilter2);
						ApertureUserFluoriFilter = new System.Collections.Hashtable();
						ApertureUserFluoriFilter.Add(0, 0xFF);
						ApertureUserFluoriFilter.Add(1, 1);
						ApertureUserFluoriFilter.Add(2, 8);
						ApertureUserFluoriFilter.Add(3, 10);
						comboBoxAperture.SelectedIndex = GetIndex(ApertureUserFluoriFilter, nAperture);
					}
				}
				else if (obj is AbsorbanceObj || obj is AbsorbanceKineticsObj || obj is AbsorbanceRepeatedObj || obj is AbsorbanceScanObj)
				{
					if (IsMono(obj))
					{
						comboBoxAperture.Items.Add(Utilities.Properties.Resources.strApertueUserAbsMono0);
						ApertureUserAbsMono = new System.Collections.Hashtable();
						ApertureUserAbsMono.Add(0, 2);
						comboBoxAperture.SelectedIndex = GetIndex(ApertureUserAbsMono, nAperture);
					}
					else
					{
						comboBoxAperture.Items.Add(Utilities.Properties.Resources.strApertueUserAbsFilter0);
						ApertureUserAbsFilter = new System.Collections.Hashtable();
						ApertureUserAbsFilter.Add(0, 7);
						comboBoxAperture.SelectedIndex = GetIndex(ApertureUserAbsFilter, nAperture);
					}
				}
				else if (obj is LabelObj || obj is KineticsObj || obj is RepeatedObj || obj is LumiScanObj)
				{
					// HiSense takes precedence over Mono for luminescence, matching the order in
					// OnApertureSave.
					if (IsHiSense(obj))
					{
						comboBoxAperture.Items.Add(Utilities.Properties.Resources.strDefault);
						comboBoxAperture.Items.Add(Utilities.Properties.Resources.strApertueUserHisense0);
						comboBoxAperture.Items.Add(Utilities.Properties.Resources.strApertueUserHisense1);
						comboBoxAperture.Items.Add(Utilities.Properties.Resources.strApertueUserHisense2);
						ApertureUserHiSense = new System.Collections.Hashtable();
						ApertureUserHiSense.Add(0, 0xFF);
						ApertureUserHiSense.Add(1, 3);
						ApertureUserHiSense.Add(2, 4);
						ApertureUserHiSense.Add(3, 5);
						comboBoxAperture.SelectedIndex = GetIndex(ApertureUserHiSense, nAperture);
					}
					else
					{
						if (IsMono(obj))
						{
							comboBoxAperture.Items.Add(Utilities.Properties.Resources.strDefault);
							comboBoxAperture.Items.Add(Utilities.Properties.Resources.strApertueUserLumiMono0);
							comboBoxAperture.Items.Add(Utilities.Properties.Resources.strApertueUserLumiMono1);
							ApertureUserLumiMono = new System.Collections.Hashtable();
							ApertureUserLumiMono.Add(0, 0xFF);
							ApertureUserLumiMono.Add(1, 2);
							ApertureUserLumiMono.Add(2, 3);
							comboBoxAperture.SelectedIndex = GetIndex(ApertureUserLumiMono, nAperture);
						}
						else
						{
							comboBoxAperture.Items.Add(Utilities.Properties.Resources.strDefault);
							comboBoxAperture.Items.Add(Utilities.Properties.Resources.strApertueUserLumiFilter0);
							comboBoxAperture.Items.Add(Utilities.Properties.Resources.strApertueUserLumiFilter1);
							comboBoxAperture.Items.Add(Utilities.Properties.Resources.strApertueUserLumiFilter2);
							comboBoxAperture.Items.Add(Utilities.Properties.Resources.strApertueUserLumiFilter3);
							ApertureUserLumiFilter = new System.Collections.Hashtable();
							ApertureUserLumiFilter.Add(0, 0xFF);
							ApertureUserLumiFilter.Add(1, 6);
							ApertureUserLumiFilter.Add(2, 7);
							ApertureUserLumiFilter.Add(3, 8);
							ApertureUserLumiFilter.Add(4, 10);
							comboBoxAperture.SelectedIndex = GetIndex(ApertureUserLumiFilter, nAperture);
						}
					}
				}
			}
		}

		/// <summary>
		/// Must be called with the same object and mode as the matching OnApertureLoad. The index
		/// is looked up in the table that load built, and a table that was never built is null.
		/// </summary>
		public virtual int OnApertureSave(ComboBox comboBoxAperture, ProtocolObj obj)
		{
			int nAperture = 0xFF;
			bool bExpert = (Win32.GetPrivateProfileIntEx(DeviceName, "Expert", 1, IniPath) == 1);
			int nIndex = comboBoxAperture.SelectedIndex;
			if (Constants.Ident == 61456 || Constants.Ident == 69173 || Constants.Ident == 69185)
			{
				// Combo index maps back to a device code. A SelectedIndex of -1 finds no key, and
				// unboxing null to int throws.
				nAperture = (int)ApertureExpert[nIndex];
				return nAperture;
			}
			if (bExpert)
			{
				nAperture = (int)ApertureExpert[nIndex];
			}
			else
			{
				if (obj is AbsorbanceSpectralScanObj)
				{
					nAperture = (int)ApertureUserAbsMono[nIndex];
				}
				else if (obj is TrfSpectralScanObj)
				{
					nAperture = (int)ApertureUserTrfMono[nIndex];
				}
				else if (obj is LumiSpectralScanObj)
				{
					nAperture = (int)ApertureUserLumiMono[nIndex];
				}
				else if (obj is FluoroSpectralScanObj)
				{
					nAperture = (int)ApertureUserFluoriMono[nIndex];
				}
				else if (obj is TrfLabelObj || obj is TrfKineticsObj || obj is TrfScanObj || obj is TrfSpectralScanObj)
				{
					if (IsMono(obj))
					{
						nAperture = (int)ApertureUserTrfMono[nIndex];
					}
					else
					{
						nAperture = (int)ApertureUserTrfFilter[nIndex];
					}
				}
				else if (obj is FluoroLabelObj || obj is FluoroKineticsObj || obj is FluoroRepeatedObj || obj is FluoroScanObj || obj is FpLabelObj || obj is FpKineticsExObj || obj is FpRepeatedExObj)
				{
					if (IsMono(obj))
					{
						nAperture = (int)ApertureUserFluoriMono[nIndex];
					}
					else
					{
						nAperture = (int)ApertureUserFluoriFilter[nIndex];
					}
				}
				else if (obj is AbsorbanceObj || obj is AbsorbanceKineticsObj || obj is AbsorbanceRepeatedObj || obj is AbsorbanceScanObj)
				{
					if (IsMono(obj))
					{
						nAperture = (int)ApertureUserAbsMono[nIndex];
					}
					else
					{
						nAperture = (int)ApertureUserAbsFilter[nIndex];
					}
				}
				else if (obj is LabelObj || obj is KineticsObj || obj is RepeatedObj || obj is LumiScanObj)
				{
					if (IsHiSense(obj))
					{
						nAperture = (int)ApertureUserHiSense[nIndex];
					}
					else if (IsMono(obj))
					{
						nAperture = (int)ApertureUserLumiMono[nIndex];
					}
					else
					{
						nAperture = (int)ApertureUserLumiFilter[nIndex];
					}
				}
			}
			return nAperture;
		}

		public virtual void OnExiOptLoad(ComboBox comboBoxExcOptic, ProtocolObj obj, int nExiOpt)
		{	
			bool bExpert = (Win32.GetPrivateProfileIntEx(DeviceName, "Expert", 1, IniPath) == 1);
			if (comboBoxExcOptic != null)
				comboBoxExcOptic.Items.Clear();
			// For these idents, expert and user mode fill identical optic lists. Codes are not
			// sequential; index 6 is 20 and index 7 is 36.
			if (Constants.Ident == 61456 || Constants.Ident == 69173 || Constants.Ident == 69185)
			{
				if (bExpert)
				{
					comboBoxExcOptic.Items.Add(Utilities.Properties.Resources.strDefault);
					comboBoxExcOptic.Items.Add("0 - Open");
					comboBoxExcOptic.Items.Add("1 - Laser");
					comboBoxExcOptic.Items.Add("2 - Small Filter 0.25mm");
					comboBoxExcOptic.Items.Add("3 - Wide  Filter 0.45mm");
					comboBoxExcOptic.Items.Add("4 - Mono");
					comboBoxExcOptic.Items.Add("5 - Mono Order Sorting Filter 1");
					comboBoxExcOptic.Items.Add("6 - Mono Order Sorting Filter 2");
					comboBoxExcOptic.Items.Add("7 - Bottom Filter");
					ExiOptExpert = new System.Collections.Hashtable();
					ExiOptExpert.Add(0, 0xFF);
					ExiOptExpert.Add(1, 0);
					ExiOptExpert.Add(2, 1);
					ExiOptExpert.Add(3, 2);
					ExiOptExpert.Add(4, 3);
					ExiOptExpert.Add(5, 4);
					ExiOptExpert.Add(6, 20);
					ExiOptExpert.Add(7, 36);
					ExiOptExpert.Add(8, 5);
				}
				else
				{
					comboBoxExcOptic.Items.Add(Utilities.Properties.Resources.strDefault);
					comboBoxExcOptic.Items.Add("0 - Open");
					comboBoxExcOptic.Items.Add("1 - Laser");
					comboBoxExcOptic.Items.Add("2 - Small Filter 0.25mm");
					comboBoxExcOptic.Items.Add("3 - Wide  Filter 0.45mm");
					comboBoxExcOptic.Items.Add("4 - Mono");
					comboBoxExcOptic.Items.Add("5 - Mono Order Sorting Filter 1");
					comboBoxExcOptic.Items.Add("6 - Mono Order Sorting Filter 2");
					comboBoxExcOptic.Items.Add("7 - Bottom Filter");
					ExiOptExpert = new System.Collections.Hashtable();
					ExiOptExpert.Add(0, 0xFF);
					ExiOptExpert.Add(1, 0);
					ExiOptExpert.Add(2, 1);
					ExiOptExpert.Add(3, 2);
					ExiOptExpert.Add(4, 3);
					ExiOptExpert.Add(5, 4);
					ExiOptExpert.Add(6, 20);
					ExiOptExpert.Add(7, 36);
					ExiOptExpert.Add(8, 5);
				}
				comboBoxExcOptic.SelectedIndex = GetIndex(ExiOptExpert, nExiOpt);
				return;
			}
			if (bExpert)
			{
				comboBoxExcOptic.Items.Add(Utilities.Properties.Resources.strDefault);
				comboBoxExcOptic.Items.Add(Utilities.Properties.Resources.strExiOptExpert0);
				comboBoxExcOptic.Items.Add(Utilities.Properties.Resources.strExiOptExpert1);
				comboBoxExcOptic.Items.Add(Utilities.Properties.Resources.strExiOptExpert2);
				comboBoxExcOptic.Items.Add(Utilities.Properties.Resources.strExiOptExpert3);
				comboBoxExcOptic.Items.Add(Utilities.Properties.Resources.strExiOptExpert4);
				comboBoxExcOptic.Items.Add(Utilities.Properties.Resources.strExiOptExpert5);
				ExiOptExpert = new System.Collections.Hashtable();
				ExiOptExpert.Add(0, 0xFF);
				ExiOptExpert.Add(1, 1);
				ExiOptExpert.Add(2, 2);
				ExiOptExpert.Add(3, 3);
				ExiOptExpert.Add(4, 4);
				ExiOptExpert.Add(5, 5);
				ExiOptExpert.Add(6, 6);
				comboBoxExcOptic.SelectedIndex = GetIndex(ExiOptExpert, nExiOpt);
			}
			else
			{
				// Spectral-scan and luminescence objects match no branch in user mode and leave
				// the list empty.
				if (obj is TrfLabelObj || obj is TrfKineticsObj || obj is TrfScanObj)
				{
					comboBoxExcOptic.Items.Add(Utilities.Properties.Resources.strDefault);
					comboBoxExcOptic.Items.Add(Utilities.Properties.Resources.strExiOptUserTrf0);
					comboBoxExcOptic.Items.Add(Utilities.Properties.Resources.strExiOptUserTrf1);
					ExiOptUserTrf = new System.Collections.Hashtable();
					ExiOptUserTrf.Add(0, 0xFF);
					ExiOptUserTrf.Add(1, 3);
					ExiOptUserTrf.Add(2, 6);
					comboBoxExcOptic.SelectedIndex = GetIndex(ExiOptUserTrf, nExiOpt);
				}
				else if (obj is FluoroLabelObj || obj is FluoroKineticsObj || obj is FluoroRepeatedObj || obj is FluoroScanObj || obj is FpLabelObj || obj is FpKineticsExObj || obj is FpRepeatedExObj)
				{
					comboBoxExcOptic.Items.Add(Utilities.Properties.Resources.strDefault);
					comboBoxExcOptic.Items.Add(Utilities.Properties.Resources.strExiOptUserFluori0);
					comboBoxExcOptic.Items.Add(Utilities.Properties.Resources.strExiOptUserFluori1);
					ExiOptUserFluori = new System.Collections.Hashtable();
					ExiOptUserFluori.Add(0, 0xFF);
					ExiOptUserFluori.Add(1, 1);
					ExiOptUserFluori.Add(2, 2);
					comboBoxExcOptic.SelectedIndex = GetIndex(ExiOptUserFluori, nExiOpt);
				}
				else if (obj is AbsorbanceObj || obj is AbsorbanceKineticsObj || obj is AbsorbanceRepeatedObj || obj is AbsorbanceScanObj)
				{
					comboBoxExcOptic.Items.Add(Utilities.Properties.Resources.strExiOptUserAbs0);
					ExiOptUserAbs = new System.Collections.Hashtable();
					ExiOptUserAbs.Add(0, 1);
					comboBoxExcOptic.SelectedIndex = GetIndex(ExiOptUserAbs, nExiOpt);
				}
			}
		}

		public virtual int OnExiOptSave(ComboBox comboBoxExcOptic, ProtocolObj obj)
		{
			int nExiOpt = 0xFF;
			bool bExpert = (Win32.GetPrivateProfileIntEx(DeviceName, "Expert", 1, IniPath) == 1);
			int nIndex = comboBoxExcOptic.SelectedIndex;
			if (Constants.Ident == 61456 || Constants.Ident == 69173 || Constants.Ident == 69185)
			{
				nExiOpt = (int)ExiOptExpert[nIndex];
				return nExiOpt;
			}
			if (bExpert)
			{
				nExiOpt = (int)ExiOptExpert[nIndex];
			}
			else
			{
				if (obj is TrfLabelObj || obj is TrfKineticsObj || obj is TrfScanObj)
				{
					nExiOpt = (int)ExiOptUserTrf[nIndex];
				}
				else if (obj is FluoroLabelObj || obj is FluoroKineticsObj || obj is FluoroRepeatedObj || obj is FluoroScanObj || obj is FpLabelObj || obj is FpKineticsExObj || obj is FpRepeatedExObj)
				{
					nExiOpt = (int)ExiOptUserFluori[nIndex];
				}
				else if (obj is AbsorbanceObj || obj is AbsorbanceKineticsObj || obj is AbsorbanceRepeatedObj || obj is AbsorbanceScanObj)
				{
					nExiOpt = (int)ExiOptUserAbs[nIndex];
				}
			}
			return nExiOpt;
		}

		public virtual void OnEmiOptLoad(ComboBox comboBoxEmsOptic, ProtocolObj obj, int nEmiOpt)
		{
			int nExpert = Win32.GetPrivateProfileIntEx(DeviceName, "Expert", 1, IniPath);
			bool bExpert = (nExpert == 1);
			if (comboBoxEmsOptic != null)
				comboBoxEmsOptic.Items.Clear();
			// Expert and user emission tables are identical: Default is 0xFF, then codes 0 to 2.
			if (bExpert)
			{
				// Expert
				comboBoxEmsOptic.Items.Add(Utilities.Properties.Resources.strDefault);
				comboBoxEmsOptic.Items.Add(Utilities.Properties.Resources.strEmiOptExpert0);
				comboBoxEmsOptic.Items.Add(Utilities.Properties.Resources.strEmiOptExpert1);
				comboBoxEmsOptic.Items.Add(Utilities.Properties.Resources.strEmiOptExpert2);
				EmiOptExpert = new System.Collections.Hashtable();
				EmiOptExpert.Add(0, 0xFF);
				EmiOptExpert.Add(1, 0);
				EmiOptExpert.Add(2, 1);
				EmiOptExpert.Add(3, 2);
				comboBoxEmsOptic.SelectedIndex = GetIndex(EmiOptExpert, nEmiOpt);
			}
			else
			{
				// User
				comboBoxEmsOptic.Items.Add(Utilities.Properties.Resources.strDefault);
				comboBoxEmsOptic.Items.Add(Utilities.Properties.Resources.strEmiOptUser0);
				comboBoxEmsOptic.Items.Add(Utilities.Properties.Resources.strEmiOptUser1);
				comboBoxEmsOptic.Items.Add(Utilities.Properties.Resources.strEmiOptUser2);
				EmiOptUser = new System.Collections.Hashtable();
				EmiOptUser.Add(0, 0xFF);
				EmiOptUser.Add(1, 0);
				EmiOptUser.Add(2, 1);
				EmiOptUser.Add(3, 2);
				comboBoxEmsOptic.SelectedIndex = GetIndex(EmiOptUser, nEmiOpt);
			}
		}

		public virtual int OnEmiOptSave(ComboBox comboBoxEmsOptic, ProtocolObj obj)
		{
			int nEmiOpt = 0xFF;
			int nExpert = Win32.GetPrivateProfileIntEx(DeviceName, "Expert", 1, IniPath);
			bool bExpert = (nExpert == 1);
			int nIndex = comboBoxEmsOptic.SelectedIndex;

			if (bExpert)
			{
				nEmiOpt = (int)EmiOptExpert[nIndex];
			}
			else
			{
				nEmiOpt = (int)EmiOptUser[nIndex];
			}
			return nEmiOpt;
		}

		public virtual void OnFilterLoadEx(
			bool bNew,
			ProtocolObj obj,
			int EmsSlide, int EmsSlide2, int ExcSlide, int ExcSlide2,
			int EmsFilter, int EmsFilter2, int ExcFilter, int ExcFilter2,
			ComboBox comboBoxEmsFilter, ComboBox comboBoxEmsFilter2, ComboBox comboBoxExcFilter, ComboBox comboBoxExcFilter2)
		{
			// RFIDFilterの生成
			int bRFID = Win32.GetPrivateProfileIntEx(DeviceName, "HasRFID", 0, IniPath);
			bool bHasRFID = (bRFID == 1);
			Utilities.RFIDFilter filter = new Utilities.RFIDFilter(bHasRFID);

			if (comboBoxEmsFilter != null)
				comboBoxEmsFilter.Items.Clear();
			if (comboBoxEmsFilter2 != null)
				comboBoxEmsFilter2.Items.Clear();
			if (comboBoxExcFilter != null)
				comboBoxExcFilter.Items.Clear();
			if (comboBoxExcFilter2 != null)
				comboBoxExcFilter2.Items.Clear();
			string sName = "";
			string sShortName;
			int nId = 0;
			int nSlot = 0;
			bool bUse = false;
			int nEmsIndex = 0;
			int nEms2Index = 0;
			int nNomIndex = 0;
			// Under RFID, the five physical slide positions come first in the list, then the
			// remaining catalogue filters. nEmsIndex keeps counting across both loops, so list
			// positions continue without a gap.
			for (int i = 0; i < 5; i++)
			{
				sShortName = Filterslides.EmsFilterData[i].Name();
				nId = filter.GetIDFromName(sShortName);
				sName = filter.GetNameFromID(nId);
				nSlot = i + 1;
				bUse = UseWithTechnologie(obj, Filterslides.EmsFilterData[i]);
				string sText = "";
				if (bUse)
				{
					sText =  String.Format("{0} - Slot {1}", sName, nSlot);
					if (Filterslides.EmsFilterData[i].Emi && bUse)
					{
						if (comboBoxEmsFilter != null)
						{
							if (obj is FpLabelObj || obj is FpKineticsObj || obj is FpRepeatedObj)
							{
								if (Filterslides.EmsFilterData[i].FpS)
								{
									comboBoxEmsFilter.Items.Add(sText);
									// Under RFID, the saved value is a filter ID, not a slot. It
									// is matched against the ID resolved from the slide's short
									// name, and the slide is then stored as 1.
									if (nId == EmsFilter)
									{
										m_nEmsFilter = nEmsIndex;
										m_nEmsSlide = 1;
									}
									nEmsIndex++;
								}
							}
							else
							{
								comboBoxEmsFilter.Items.Add(sText);
								if (obj is AlphascreenObj || obj is AlphascreenKineticsObj || obj is AlphascreenRepeatedObj || obj is LabelObj || obj is KineticsObj || obj is LumiScanObj || obj is RepeatedObj)
								{
									if (!(obj is AbsorbanceRepeatedObj || obj is FluoroRepeatedObj || obj is FpRepeatedExObj))
									{
										// In luminescence and AlphaScreen objects, the slot
										// holding "NOm" becomes the default for a new protocol.
										if (sShortName == "NOm")
										{
											nNomIndex = nEmsIndex;
										}
									}
								}
								if (nId == EmsFilter)
								{
									m_nEmsFilter = nEmsIndex;
									m_nEmsSlide = 1;
								}
								nEmsIndex++;
							}
						}
						if (comboBoxEmsFilter2 != null)
						{
							if (obj is FpLabelObj || obj is FpKineticsObj || obj is FpRepeatedObj)
							{
								if (Filterslides.EmsFilterData[i].FpP)
								{
									comboBoxEmsFilter2.Items.Add(sText);
									if (nId == EmsFilter2)
									{
										m_nEmsFilter2 = nEms2Index;
										m_nEmsSlide2 = 1;
									}
									nEms2Index++;
								}
							}
							else
							{
								comboBoxEmsFilter2.Items.Add(sText);
								if (nId == EmsFilter2)
								{
									m_nEmsFilter2 = nEms2Index;
									m_nEmsSlide2 = 1;
								}
								nEms2Index++;
							}
						}
					}
				}
			}

			int i1 = 0;
			for (int i = 0; i < 5; i++)
			{
				sShortName = Filterslides.ExcFilterData[i].Name();
				nId = filter.GetIDFromName(sShortName);
				sName = filter.GetNameFromID(nId);
				nSlot = i + 1;
				bUse = UseWithTechnologie(obj, Filterslides.ExcFilterData[i]);
				string sText = "";
				if (bUse)
				{
					sText =  String.Format("{0} - Slot {1}", sName, nSlot);
					// Excitation filters marked Osf are left out of both excitation lists. i1 is
					// shared by the two lists, so they always have identical contents and order.
					if (Filterslides.ExcFilterData[i].Exi && bUse && !Filterslides.ExcFilterData[i].Osf)
					{
						if (comboBoxExcFilter != null)
						{
							comboBoxExcFilter.Items.Add(sText);
							if (nId == ExcFilter)
							{
								m_nExcFilter = i1;
								m_nExcSlide = 1;
							}
						}
						if (comboBoxExcFilter2 != null)
						{
							comboBoxExcFilter2.Items.Add(sText);
							if (nId == ExcFilter2)
							{
								m_nExcFilter2 = i1;
								m_nExcSlide2 = 1;
							}
						}
						i1++;
					}
				}
			}

			for (nId = 1; nId <= filter.Count; nId++)
			{
				sName = filter.GetNameFromID(nId);
				sShortName = filter.GetShortNameFromID(nId);
				// Suitability here comes from the filter object's current properties after the
				// name and short-name lookups for nId. It relies on those getters moving the
				// filter to that ID.
				bUse = UseWithTechnologie(obj, filter);
				// bInList is not reset before the excitation search, so an ID found among the
				// measurement slides is also skipped as an excitation filter.
				bool bInList = false;
				if (comboBoxEmsFilter != null)
				{
					if (filter.Ems && bUse)
					{
						for (int j = 0; j < 5; j++)
						{
							// A catalogue filter already fitted in one of the five slide positions
							// is not listed a second time. Matching is by ident number.
							if (Filterslides.EmsFilterData[j].uIdent == filter.GetIdentNoFromID(nId))
							{
								bInList = true;
								break;
							}
						}
						if (filter.Ems && bUse && !bInList)
						{
							if (obj is FpLabelObj || obj is FpKineticsObj || obj is FpRepeatedObj)
							{
								if (filter.FpS)
								{
									comboBoxEmsFilter.Items.Add(sName);
									if (nId == EmsFilter)
									{
										m_nEmsFilter = nEmsIndex;
										m_nEmsSlide = 1;
									}
									nEmsIndex++;
								}
							}
							else
							{
								comboBoxEmsFilter.Items.Add(sName);
								if (nId == EmsFilter)
								{
									m_nEmsFilter = nEmsIndex;
									m_nEmsSlide = 1;
								}
								nEmsIndex++;
							}
							if (comboBoxEmsFilter2 != null)
							{
								if (obj is FpLabelObj || obj is FpKineticsObj || obj is FpRepeatedObj)
								{
									if (filter.FpP)
									{
										comboBoxEmsFilter2.Items.Add(sName);
										if (nId == EmsFilter2)
										{
											m_nEmsFilter2 = nEms2Index;
											m_nEmsSlide2 = 1;
										}
										nEms2Index++;
									}
								}
								else
								{
									comboBoxEmsFilter2.Items.Add(sName);
									if (nId == EmsFilter2)
									{
										m_nEmsFilter2 = nEms2Index;
										m_nEmsSlide2 = 1;
									}
									nEms2Index++;
								}
							}
						}
					}
				}

				if (comboBoxExcFilter != null)
				{
					if (filter.Exc && bUse)
					{
						for (int j = 0; j < 5; j++)
						{
							if (Filterslides.ExcFilterData[j].uIdent == filter.GetIdentNoFromID(nId))
							{
								bInList = true;
								break;
							}
						}
						if (filter.Exc && bUse && !bInList && !filter.Osf)
						{
							comboBoxExcFilter.Items.Add(sName);
							if (nId == ExcFilter)
							{
								m_nExcFilter = i1;
								m_nExcSlide = 1;
							}
							if (comboBoxExcFilter2 != null)
							{
								comboBoxExcFilter2.Items.Add(sName);
								if (nId == ExcFilter2)
								{
									m_nExcFilter2 = i1;
									m_nExcSlide2 = 1;
								}
							}
							i1++;
						}
					}
				}
			}
			// For a new protocol both measurement lists fall back to the "NOm" index. It stays 0
			// if no such filter was found.
			if (bNew)
			{
				m_nEmsFilter = nNomIndex;
				m_nEmsFilter2 = nNomIndex;
			}
			if (comboBoxEmsFilter2 != null && m_nEmsFilter2 < comboBoxEmsFilter2.Items.Count)
				comboBoxEmsFilter2.SelectedIndex = m_nEmsFilter2;
			if (comboBoxExcFilter2 != null && m_nExcFilter2 < comboBoxExcFilter2.Items.Count)
				comboBoxExcFilter2.SelectedIndex = m_nExcFilter2;
			if (comboBoxEmsFilter != null && m_nEmsFilter < comboBoxEmsFilter.Items.Count)
				comboBoxEmsFilter.SelectedIndex = m_nEmsFilter;
			if (comboBoxExcFilter != null && m_nExcFilter < comboBoxExcFilter.Items.Count)
				comboBoxExcFilter.SelectedIndex = m_nExcFilter;
		}

		public virtual void OnFilterLoad(bool bNew, ProtocolObj obj, int EmsSlide, int EmsSlide2, int EmsFilter, int EmsFilter2, ComboBox comboBoxEmsFilter)
		{
			OnFilterLoad(bNew, obj, EmsSlide, EmsSlide2, EmsFilter, EmsFilter2, comboBoxEmsFilter, null);
		}
		public virtual void OnFilterLoad(
			bool bNew, 
			ProtocolObj obj, 
			int EmsSlide, int EmsSlide2, 
			int EmsFilter, int EmsFilter2,
			ComboBox comboBoxEmsFilter, ComboBox comboBoxEmsFilter2)
		{
			// The measurement-only overload passes null excitation lists, so only odd-slide
			// filters are listed.
			OnFilterLoad(bNew, obj, EmsSlide, EmsSlide2, 0, 0, EmsFilter, EmsFilter2, 0, 0, comboBoxEmsFilter, comboBoxEmsFilter2, null, null);
		}
		public virtual void OnFilterLoad(
			bool bNew, 
			ProtocolObj obj, 
			int EmsSlide, int EmsSlide2, int ExcSlide, int ExcSlide2,
			int EmsFilter, int EmsFilter2, int ExcFilter, int ExcFilter2,
			ComboBox comboBoxEmsFilter, ComboBox comboBoxEmsFilter2, ComboBox comboBoxExcFilter, ComboBox comboBoxExcFilter2)
		{
			int nRFID = Win32.GetPrivateProfileIntEx(DeviceName, "HasRFID", 0, IniPath);
			bool bHasRFID = (nRFID == 1);
			// With RFID enabled in the ini file, the filter lists are ID-based and built by
			// OnFilterLoadEx instead.
			if (bHasRFID)
			{
				OnFilterLoadEx(bNew, obj, EmsSlide, EmsSlide2, ExcSlide, ExcSlide2, EmsFilter, EmsFilter2, ExcFilter, ExcFilter2, 
					comboBoxEmsFilter, comboBoxEmsFilter2, comboBoxExcFilter, comboBoxExcFilter2);
				return;
			}
			int nEms = EmsSlide;
			// A stored slide of 0 means none was saved, so the first measurement slide is used.
			// 0*2+1 gives 1; excitation below gets 0*2+2, which is 2.
			if (nEms == 0)
				nEms = nEms * 2 + 1;

			int nEms2 = EmsSlide2;
			if (nEms2 == 0)
				nEms2 = nEms2 * 2 + 1;

			int nExc = ExcSlide;
			if (nExc == 0)
				nExc = nExc * 2 + 2;

			int nExc2 = ExcSlide2;
			if (nExc2 == 0)
				nExc2 = nExc2 * 2 + 2;

			Utilities.FilterSlide filterSlide = new Utilities.FilterSlide();
			Utilities.Filter filter = new Utilities.Filter();
			string sName, sShortName, sText;
			int nId, nSlide, nType, nSlot;
			bool bUse = false;
			int nIndex = 0;
			int nIndex2 = 0;
			int nDefaultIndex = 0;
			bool bT2SBottom = false;
			m_nEmsFilter = 0;
			m_nExcFilter = 0;
			m_nEmsFilter2 = 0;
			m_nExcFilter2 = 0;

			if (comboBoxEmsFilter != null)
				comboBoxEmsFilter.Items.Clear();
			if (comboBoxEmsFilter2 != null)
				comboBoxEmsFilter2.Items.Clear();
			if (comboBoxExcFilter != null)
				comboBoxExcFilter.Items.Clear();
			if (comboBoxExcFilter2 != null)
				comboBoxExcFilter2.Items.Clear();
			if (Ident == 61456 || Ident == 69173 || Ident == 69185)
			{
				bT2SBottom = IsT2SBottom(obj);
			}
			// The filter source is walked with FirstID/NextID until it returns -1. This walk is
			// repeated below for the second lists because the same enumerator state is reused.
			for (int i = 1; ; i++)
			{
				if (i == 1)
				{
					nId = filter.FirstID();
				}
				else
				{
					nId = filter.NextID();
				}
				if (nId == -1)
					break;

				sName = filter.GetNameFromID(nId);
				sShortName = filter.GetShortNameFromID(nId);
				nSlide = filter.GetSlideIDFromID(nId);
				nType = filter.GetFilterTypeFromID(nId);
				nSlot = filter.GetSlotNumberFromID(nId);
				if (obj is FpLabelObj || obj is FpKineticsObj || obj is FpRepeatedObj || obj is FpKineticsExObj || obj is FpRepeatedExObj)
				{
					// For ident 38099, fluorescence polarisation lists every filter usable for
					// fluorometry instead of only those flagged Fp. The second pass below uses Fp
					// alone.
					bUse = (Ident == 38099) ? filter.UseWithFluorometry : filter.Fp;
				}
				else if (obj is AlphascreenObj || obj is AlphascreenKineticsObj || obj is AlphascreenRepeatedObj)
				{
					bUse = filter.UseWithAlphaScreen;
				}
				else if (obj is TrfLabelObj || obj is TrfKineticsObj || obj is TrfScanObj || obj is TrfSpectralScanObj)
				{
					bUse = filter.UseWithTrFluorometry;
				}
				else if (obj is FluoroLabelObj || obj is FluoroKineticsObj || obj is FluoroScanObj || obj is FluoroRepeatedObj || obj is FluoroSpectralScanObj)
				{
					bUse = filter.UseWithFluorometry;
				}
				else if (obj is AbsorbanceObj || obj is AbsorbanceKineticsObj || obj is AbsorbanceScanObj || obj is AbsorbanceRepeatedObj)
				{
					bUse = filter.UseWithPhotometry;
				}
				else if (obj is LabelObj || obj is KineticsObj || obj is LumiScanObj || obj is RepeatedObj)
				{
					bUse = filter.UseWithLuminometry;
				}

				int nId1 = 1;
				bool bExc = false;
				// Odd slide numbers are measurement slides: 1, 3, 5, 7 normally, and up to 33 for
				// the 61456/69173/69185 idents. A filter on an odd slide goes to the measurement
				// list.
				do
				{
					if (nSlide == nId1)
					{
						bExc = true;
						break;
					}
					nId1 = nId1 + 2;
				} while (nId1 < ((Ident == 61456 || Ident == 69173 || Ident == 69185) ? 35 : 9));

				bool bEms = false;
				if (comboBoxExcFilter != null)
				{
					// Even slide numbers are excitation slides: 2, 4, 6, 8, or up to 34 for the
					// larger idents. This is only checked when an excitation list is given.
					nId1 = 2;
					do
					{
						if (nSlide == nId1)
						{
							bEms = true;
							break;
						}
						nId1 = nId1 + 2;
					} while (nId1 < ((Ident == 61456 || Ident == 69173 || Ident == 69185) ? 35 : 9));
				}

				if (bExc && bUse)
				{
					if (comboBoxEmsFilter != null)
					{
						if (Ident == 61456 || Ident == 69173 || Ident == 69185)
						{
							// The 'm' and 'x' prefixes are what OnFilterSave uses to tell
							// measurement from excitation entries and to find the letter position.
							// Changing this text breaks saving.
							sText = String.Format("{0} - Slot m{1}{2}", sName, Convert.ToChar(filterSlide.GetSlideIndexFromID(nSlide)), nSlot);
						}
						else
						{
							sText = String.Format("{0} - Slot {1}{2}", sName, Convert.ToChar(filterSlide.GetSlideIndexFromID(nSlide)), nSlot);
						}
						if (Ident == 61456 || Ident == 56550 || Ident == 69173 || Ident == 69185)
						{
							if (bT2SBottom)
							{
								// For bottom reading only slides 15 and 19 are offered, and only
								// their bottom-reading filters. `continue` skips nIndex++, so list
								// positions stay aligned with the items added.
								if (!(nSlide == Constants.T2SBottomSlide1 || nSlide == Constants.T2SBottomSlide2) || !filter.BottomReading)
									continue;
								comboBoxEmsFilter.Items.Add(sText);
							}
							else
							{
								// For top reading, slots 2 to 4 on slides 15 and 19 are hidden.
								// This is done by skipping them before they are added, not by
								// removing them afterwards.
								if ((nSlide == Constants.T2SBottomSlide1 || nSlide == Constants.T2SBottomSlide2) && (nSlot == 2 || nSlot == 3 || nSlot == 4))
									continue;
								if (obj is FpLabelObj || obj is FpKineticsObj || obj is FpRepeatedObj || obj is FpKineticsExObj || obj is FpRepeatedExObj)
								{
									if (!filter.FpS)
										continue;
									comboBoxEmsFilter.Items.Add(sText);
								}
								else
								{
									comboBoxEmsFilter.Items.Add(sText);
								}
							}
						}
						else
						{
							comboBoxEmsFilter.Items.Add(sText);
						}

						// The filter with short name "No" becomes the default selection when bNew
						// is set.
						if (sShortName == "No")
						{
							nDefaultIndex = nIndex;
						}
						// A saved selection matches on slot and slide together, because the same
						// slot number repeats on every slide.
						if (nSlot == EmsFilter && nSlide == nEms)
						{
							m_nEmsFilter = nIndex;
							m_nEmsSlide = nEms;
						}
						nIndex++;
					}
				}
				else if (bEms && bUse && comboBoxExcFilter != null)
				{
					if (Ident == 61456 || Ident == 69173 || Ident == 69185)
					{
						sText = String.Format("{0} - Slot x{1}{2}", sName, Convert.ToChar(filterSlide.GetSlideIndexFromID(nSlide)), nSlot);
					}
					else
					{
						sText = String.Format("{0} - Slot {1}{2}", sName, Convert.ToChar(filterSlide.GetSlideIndexFromID(nSlide)), nSlot);
					}
					comboBoxExcFilter.Items.Add(sText);
					if (nSlot == ExcFilter && nSlide == nExc)
					{
						m_nExcFilter = nIndex2;
						m_nExcSlide = nExc;
					}
					nIndex2++;
				}
			}
			// For a new protocol, any matched saved index is overwritten with the "No" filter. If
			// no "No" filter was listed, index 0 is used.
			if (bNew)
			{
				m_nEmsFilter = nDefaultIndex;
			}
			// Indices are checked against the item count because a stored selection may no longer
			// exist in the current list.
			if (comboBoxEmsFilter != null && m_nEmsFilter < comboBoxEmsFilter.Items.Count)
				comboBoxEmsFilter.SelectedIndex = m_nEmsFilter;
			if (comboBoxExcFilter != null && m_nExcFilter < comboBoxExcFilter.Items.Count)
				comboBoxExcFilter.SelectedIndex = m_nExcFilter;

			// The second lists are built from an independent walk with fresh counters.
			// nDefaultIndex is not reset here, so it keeps the first pass's value unless the
			// second pass also finds "No".
			nIndex = 0;
			nIndex2 = 0;

			for (int i = 1; ; i++)
			{
				if (i == 1)
				{
					nId = filter.FirstID();
				}
				else
				{
					nId = filter.NextID();
				}
				if (nId == -1)
					break;

				sName = filter.GetNameFromID(nId);
				sShortName = filter.GetShortNameFromID(nId);
				nSlide = filter.GetSlideIDFromID(nId);
				nType = filter.GetFilterTypeFromID(nId);
				nSlot = filter.GetSlotNumberFromID(nId);
				if (obj is FpLabelObj || obj is FpKineticsObj || obj is FpRepeatedObj || obj is FpKineticsExObj || obj is FpRepeatedExObj)
				{
					bUse = filter.Fp;
				}
				else if (obj is AlphascreenObj || obj is AlphascreenKineticsObj || obj is AlphascreenRepeatedObj)
				{
					bUse = filter.UseWithAlphaScreen;
				}
				else if (obj is TrfLabelObj || obj is TrfKineticsObj || obj is TrfScanObj || obj is TrfSpectralScanObj)
				{
					bUse = filter.UseWithTrFluorometry;
				}
				else if (obj is FluoroLabelObj || obj is FluoroKineticsObj || obj is FluoroScanObj || obj is FluoroRepeatedObj)
				{
					bUse = filter.UseWithFluorometry;
				}
				else if (obj is AbsorbanceObj || obj is AbsorbanceKineticsObj || obj is AbsorbanceScanObj || obj is AbsorbanceRepeatedObj)
				{
					bUse = filter.UseWithPhotometry;
				}
				else if (obj is LabelObj || obj is KineticsObj || obj is LumiScanObj || obj is RepeatedObj)
				{
					bUse = filter.UseWithLuminometry;
				}

				int nId1 = 1;
				bool bExc = false;
				do
				{
					if (nSlide == nId1)
					{
						bExc = true;
						break;
					}
					nId1 = nId1 + 2;
				} while (nId1 < ((Ident == 61456 || Ident == 69173 || Ident == 69185) ? 35 : 9));

				bool bEms = false;
				if (comboBoxExcFilter2 != null)
				{
					nId1 = 2;
					do
					{
						if (nSlide == nId1)
						{
							bEms = true;
							break;
						}
						nId1 = nId1 + 2;
					} while (nId1 < ((Ident == 61456 || Ident == 69173 || Ident == 69185) ? 35 : 9));
				}

				if (bExc && bUse)
				{
					if (comboBoxEmsFilter2 != null)
					{
						if (Ident == 61456 || Ident == 69173 || Ident == 69185)
						{
							sText = String.Format("{0} - Slot m{1}{2}", sName, Convert.ToChar(filterSlide.GetSlideIndexFromID(nSlide)), nSlot);
						}
						else
						{
							sText = String.Format("{0} - Slot {1}{2}", sName, Convert.ToChar(filterSlide.GetSlideIndexFromID(nSlide)), nSlot);
						}
						if (Ident == 61456 || Ident == 56550 || Ident == 69173 || Ident == 69185)
						{
							if (bT2SBottom)
							{
								if (!(nSlide == Constants.T2SBottomSlide1 || nSlide == Constants.T2SBottomSlide2) || !filter.BottomReading)
									continue;
								comboBoxEmsFilter2.Items.Add(sText);
							}
							else
							{
								if ((nSlide == Constants.T2SBottomSlide1 || nSlide == Constants.T2SBottomSlide2) && (nSlot == 2 || nSlot == 3 || nSlot == 4))
									continue;
								if (obj is FpLabelObj || obj is FpKineticsObj || obj is FpRepeatedObj || obj is FpKineticsExObj || obj is FpRepeatedExObj)
								{
									if (!filter.FpP)
										continue;
									comboBoxEmsFilter2.Items.Add(sText);
								}
								else
								{
									comboBoxEmsFilter2.Items.Add(sText);
								}
							}
						}
						else
						{
							comboBoxEmsFilter2.Items.Add(sText);
						}

						if (sShortName == "No")
						{
							nDefaultIndex = nIndex;
						}
						if (nSlot == EmsFilter2 && nSlide == nEms2)
						{
							m_nEmsFilter2 = nIndex;
							// Because nDefaultIndex carries over, a new protocol can get the first
							// list's default index on the second list.
							m_nEmsSlide2 = nEms2;
						}
						nIndex++;
					}
				}
				else if (bEms && bUse && comboBoxExcFilter2 != null)
				{
					if (Ident == 61456 || Ident == 69173 || Ident == 69185)
					{
						sText = String.Format("{0} - Slot x{1}{2}", sName, Convert.ToChar(filterSlide.GetSlideIndexFromID(nSlide)), nSlot);
					}
					else
					{
						sText = String.Format("{0} - Slot {1}{2}", sName, Convert.ToChar(filterSlide.GetSlideIndexFromID(nSlide)), nSlot);
					}
					comboBoxExcFilter2.Items.Add(sText);
					if (nSlot == ExcFilter2 && nSlide == nExc2)
					{
						m_nExcFilter2 = nIndex2;
						m_nExcSlide2 = nExc2;
					}
					nIndex2++;
				}
			}
			if (bNew)
			{
				m_nEmsFilter2 = nDefaultIndex;
			}
			if (comboBoxEmsFilter2 != null && m_nEmsFilter2 < comboBoxEmsFilter2.Items.Count)
				comboBoxEmsFilter2.SelectedIndex = m_nEmsFilter2;

			if (comboBoxExcFilter2 != null && m_nExcFilter2 < comboBoxExcFilter2.Items.Count)
				comboBoxExcFilter2.SelectedIndex = m_nExcFilter2;
		}

		public virtual void OnFilterSaveEx(ComboBox comboBoxEmsFilter, ComboBox comboBoxEmsFilter2, ComboBox comboBoxExcFilter, ComboBox comboBoxExcFilter2)
		{
			char[] separator2 = new char[] { ' ' };
			string sMess = "";

			// RFIDFilterの生成
			int bRFID = Win32.GetPrivateProfileIntEx(DeviceName, "HasRFID", 0, IniPath);
			bool bHasRFID = (bRFID == 1);
			Utilities.RFIDFilter filter = new Utilities.RFIDFilter(bHasRFID);

			if (comboBoxEmsFilter != null)
			{
				// Under RFID, the first space-separated word of the selected text is the filter
				// name, resolved back to an ID. An empty selection leaves the previous value
				// unchanged.
				sMess = comboBoxEmsFilter.Text.Split(separator2)[0];
				if (!String.IsNullOrEmpty(sMess))
				{
					m_nEmsFilter = filter.GetIDFromName(sMess);
					m_nEmsSlide = 1;
				}
			}
			if (comboBoxExcFilter != null)
			{
				sMess = comboBoxExcFilter.Text.Split(separator2)[0];
				if (!String.IsNullOrEmpty(sMess))
				{
					m_nExcFilter = filter.GetIDFromName(sMess);
					m_nExcSlide = 1;
				}
			}
			if (comboBoxEmsFilter2 != null)
			{
				sMess = comboBoxEmsFilter2.Text.Split(separator2)[0];
				if (!String.IsNullOrEmpty(sMess))
				{
					m_nEmsFilter2 = filter.GetIDFromName(sMess);
					m_nEmsSlide2 = 1;
				}
			}
			if (comboBoxExcFilter2 != null)
			{
				sMess = comboBoxExcFilter2.Text.Split(separator2)[0];
				if (!String.IsNullOrEmpty(sMess))
				{
					m_nExcFilter2 = filter.GetIDFromName(sMess);
					m_nExcSlide2 = 1;
				}
			}
		}

		public virtual void OnFilterSave(ComboBox comboBoxEmsFilter)
		{
			OnFilterSave(comboBoxEmsFilter, null, null, null);
		}
		public virtual void OnFilterSave(ComboBox comboBoxEmsFilter, ComboBox comboBoxEmsFilter2, ComboBox comboBoxExcFilter)
		{
			OnFilterSave(comboBoxEmsFilter, comboBoxEmsFilter2, comboBoxExcFilter, null);
		}
		public virtual void OnFilterSave(ComboBox comboBoxEmsFilter, ComboBox comboBoxEmsFilter2)
		{
			// The measurement-only overload passes null excitation lists, so excitation fields are
			// left untouched.
			OnFilterSave(comboBoxEmsFilter, comboBoxEmsFilter2, null, null);
		}
		public virtual void OnFilterSave(ComboBox comboBoxEmsFilter, ComboBox comboBoxEmsFilter2, ComboBox comboBoxExcFilter, ComboBox comboBoxExcFilter2)
		{
			int nRFID = Win32.GetPrivateProfileIntEx(DeviceName, "HasRFID", 0, IniPath);
			bool bHasRFID = (nRFID == 1);
			if (bHasRFID)
			{
				OnFilterSaveEx(comboBoxEmsFilter, comboBoxEmsFilter2, comboBoxExcFilter, comboBoxExcFilter2);
				return;
			}
			char[] separator = new char[] { '-' };
			char[] separator2 = new char[] { ' ' };
			string[] sText = null;
			string[] sSlot = null;

			int nSlide = 0;
			// Slide and filter start at 0, so when the list is empty or its text has no '-', the
			// measurement selection is saved as 0/0.
			m_nEmsSlide = nSlide;
			int nSlot = 0;
			m_nEmsFilter = nSlot;

			if (comboBoxEmsFilter != null && comboBoxEmsFilter.Items.Count > 0)
			{
				sText = comboBoxEmsFilter.Text.Split(separator);
				if (sText.Length > 1)
				{
					// Splitting "<name> - Slot B2" at '-' and then at spaces gives "", "Slot",
					// "B2", so sSlot[2] holds the slot letter and digit. This relies on the filter
					// name itself containing no '-'; a second hyphen would shift the pieces.
					sSlot = sText[1].Split(separator2);
					// A leading 'm' marks the three-character form written by OnFilterLoad for the
					// 61456/69173/69185 idents, so letter and digit sit one position further
					// right.
					if (sSlot[2][0] == 'm')
					{
						// Slide number from the slot letter of a measurement entry: letter index
						// times two plus one, so 'A' gives 1, 'B' gives 3, 'C' gives 5. The slot
						// digit after the letter becomes the filter number, so "Slot mB2" yields
						// slide 3, filter 2.
						nSlide = (Convert.ToInt32(sSlot[2][1] - 'A') * 2) + 1;
						m_nEmsSlide = nSlide;
						// Only one digit is read, so a slot number of 10 or more would be parsed
						// as its first digit.
						nSlot = Convert.ToInt32(sSlot[2][2] - '0');
						m_nEmsFilter = nSlot;
					}
					else
					{
						nSlide = (Convert.ToInt32(sSlot[2][0] - 'A') * 2) + 1;
						m_nEmsSlide = nSlide;
						nSlot = Convert.ToInt32(sSlot[2][1] - '0');
						m_nEmsFilter = nSlot;
					}
				}
			}
			if (comboBoxExcFilter != null && comboBoxExcFilter.Items.Count > 0)
			{
				sText = comboBoxExcFilter.Text.Split(separator);
				if (sText.Length > 1)
				{
					sSlot = sText[1].Split(separator2);
					if (sSlot[2][0] == 'x')
					{
						// Excitation slides use even numbers: letter index times two plus two, so
						// 'A' gives 2 and 'B' gives 4. "Slot xC1" yields slide 6, filter 1.
						nSlide = (Convert.ToInt32(sSlot[2][1] - 'A') * 2) + 2;
						m_nExcSlide = nSlide;
						nSlot = Convert.ToInt32(sSlot[2][2] - '0');
						m_nExcFilter = nSlot;
					}
					else
					{
						nSlide = (Convert.ToInt32(sSlot[2][0] - 'A') * 2) + 2;
						m_nExcSlide = nSlide;
						nSlot = Convert.ToInt32(sSlot[2][1] - '0');
						m_nExcFilter = nSlot;
					}
				}
			}
			if (comboBoxEmsFilter2 != null && comboBoxEmsFilter2.Items.Count > 0)
			{
				sText = comboBoxEmsFilter2.Text.Split(separator);
				if (sText.Length > 1)
				{
					sSlot = sText[1].Split(separator2);
					if (sSlot[2][0] == 'm')
					{
						nSlide = (Convert.ToInt32(sSlot[2][1] - 'A') * 2) + 1;
						m_nEmsSlide2 = nSlide;
						nSlot = Convert.ToInt32(sSlot[2][2] - '0');
						m_nEmsFilter2 = nSlot;
					}
					else
					{
						nSlide = (Convert.ToInt32(sSlot[2][0] - 'A') * 2) + 1;
						m_nEmsSlide2 = nSlide;
						nSlot = Convert.ToInt32(sSlot[2][1] - '0');
						m_nEmsFilter2 = nSlot;
					}
				}
			}
			if (comboBoxExcFilter2 != null && comboBoxExcFilter2.Items.Count > 0)
			{
				sText = comboBoxExcFilter2.Text.Split(separator);
				if (sText.Length > 1)
				{
					sSlot = sText[1].Split(separator2);
					if (sSlot[2][0] == 'x')
					{
						nSlide = (Convert.ToInt32(sSlot[2][1] - 'A') * 2) + 2;
						m_nExcSlide2 = nSlide;
						nSlot = Convert.ToInt32(sSlot[2][2] - '0');
						m_nExcFilter2 = nSlot;
					}
					else
					{
						nSlide = (Convert.ToInt32(sSlot[2][0] - 'A') * 2) + 2;
						m_nExcSlide2 = nSlide;
						nSlot = Convert.ToInt32(sSlot[2][1] - '0');
						m_nExcFilter2 = nSlot;
					}
				}
			}
		}

		public bool UseWithTechnologie(ProtocolObj obj, Utilities.RFIDFilter filter)
		{
			bool bRet = false;
			if (obj is FpLabelObj || obj is FpKineticsObj || obj is FpRepeatedObj || obj is FpKineticsExObj || obj is FpRepeatedExObj)
			{
				bRet = filter.Fp;
			}
			else if (obj is AlphascreenObj || obj is AlphascreenKineticsObj || obj is AlphascreenRepeatedObj)
			{
				bRet = filter.UseWithAlphaScreen;
			}
			else if (obj is TrfLabelObj || obj is TrfKineticsObj || obj is TrfScanObj)
			{
				bRet = filter.UseWithTrFluorometry;
			}
			else if (obj is FluoroLabelObj || obj is FluoroKineticsObj || obj is FluoroScanObj || obj is FluoroRepeatedObj)
			{
				bRet = filter.UseWithFluorometry;
			}
			else if (obj is AbsorbanceObj || obj is AbsorbanceKineticsObj || obj is AbsorbanceScanObj || obj is AbsorbanceRepeatedObj)
			{
				bRet = filter.UseWithPhotometry;
			}
			else if (obj is LabelObj || obj is KineticsObj || obj is LumiScanObj || obj is RepeatedObj)
			{
				bRet = filter.UseWithLuminometry;
			}
			return bRet;
		}

		public bool UseWithTechnologie(ProtocolObj obj, Utilities.FilterUse filterData)
		{
			bool bRet = false;
			if (obj is FpLabelObj || obj is FpKineticsObj || obj is FpRepeatedObj || obj is FpKineticsExObj || obj is FpRepeatedExObj)
			{
				bRet = filterData.Fp;
			}
			else if (obj is AlphascreenObj || obj is AlphascreenKineticsObj || obj is AlphascreenRepeatedObj)
			{
				bRet = filterData.AlphaScreen;
			}
			else if (obj is TrfLabelObj || obj is TrfKineticsObj || obj is TrfScanObj)
			{
				bRet = filterData.Trf;
			}
			else if (obj is FluoroLabelObj || obj is FluoroKineticsObj || obj is FluoroScanObj || obj is FluoroRepeatedObj)
			{
				bRet = filterData.Fluorescence;
			}
			else if (obj is AbsorbanceObj || obj is AbsorbanceKineticsObj || obj is AbsorbanceScanObj || obj is AbsorbanceRepeatedObj)
			{
				bRet = filterData.Absorbance;
			}
			else if (obj is LabelObj || obj is KineticsObj || obj is LumiScanObj || obj is RepeatedObj)
			{
				bRet = filterData.Luminescence;
			}
			return bRet;
		}

		protected void NumericUpDownEnter(System.Object sender, System.EventArgs e)
		{
			if (sender is NumericUpDown)
			{
				(sender as NumericUpDown).Select(0, Int32.MaxValue);
				(sender as NumericUpDown).Select();
			}
		}

		/// <summary>
		/// The ini entry Vol&lt;n&gt; selects the injector range. The default of 100 gives 10 to
		/// 100 in steps of 1; any other value gives 25 to 300 in steps of 5.
		/// </summary>
		protected void SelectVolumeRange(NumericUpDown ctrl, int nInj)
		{	
			string sName = String.Format("Vol{0}", nInj);
			int nVol = Win32.GetPrivateProfileIntEx(DeviceName, sName, 100, IniPath);
			ctrl.Increment = (nVol == 100) ? 1 : 5;
			ctrl.Minimum = (nVol == 100) ? 10 : 25;
			ctrl.Maximum = (nVol == 100) ? 100 : 300;
		}

		protected void BindChecked( Control ctrl, string dataMember)
		{
			ctrl.DataBindings.Add("Checked", bs, dataMember);
		}

		protected void BindText(Control ctrl, string dataMember)
		{
			ctrl.DataBindings.Add("Text", bs, dataMember);
		}

		protected void BindInt(Control ctrl, string dataMember)
		{
			ctrl.DataBindings.Add("Text", bs, dataMember);
			// DataBindings[0] is assumed to be the binding just added, so this must be the
			// control's first binding.
			ctrl.DataBindings[0].Format += new ConvertEventHandler(IntToText);
			ctrl.DataBindings[0].Parse += new ConvertEventHandler(TextToInt);
		}

		protected void BindDouble(Control ctrl, string dataMember)
		{
			ctrl.DataBindings.Add("Text", bs, dataMember);
			ctrl.DataBindings[0].Format += new ConvertEventHandler(DoubleToText);
			ctrl.DataBindings[0].Parse += new ConvertEventHandler(TextToDouble);
		}

		protected void BindDecimal(Control ctrl, string dataMember)
		{
			ctrl.DataBindings.Add("Text", bs, dataMember);
			ctrl.DataBindings[0].Format += new ConvertEventHandler(DecimalToText);
			ctrl.DataBindings[0].Parse += new ConvertEventHandler(TextToDecimal);
		}

		protected void BindValue(Control ctrl, string dataMember)
		{
			try
			{
				// The binding uses formatting and pushes on every property change. A failure to
				// bind is only logged to the console.
				ctrl.DataBindings.Add("Value", bs, dataMember, true, DataSourceUpdateMode.OnPropertyChanged);
			}
			catch (System.Exception e)
			{
				System.Console.WriteLine("The process failed: {0}", e.ToString());
			}
		}

		protected virtual void IntToText(object sender, ConvertEventArgs cevent)
		{
			if (cevent.DesiredType != typeof(string)) return;
			cevent.Value = ((int)(cevent.Value)).ToString("0");
		}

		protected void FormatText(object sender, ConvertEventArgs cevent)
		{
			if (cevent.DesiredType != typeof(string)) return;
			cevent.Value = cevent.Value;
		}

		protected void ParseText(object sender, ConvertEventArgs cevent)
		{
			if (cevent.DesiredType != typeof(string)) return;
			cevent.Value = cevent.Value;
		}

		protected void DecimalToText(object sender, ConvertEventArgs cevent)
		{
			if (cevent.DesiredType != typeof(string)) return;
			cevent.Value = ((decimal)(cevent.Value)).ToString("f" + Digits, Constants.OSCultureInfo);
		}

		protected void DoubleToText(object sender, ConvertEventArgs cevent)
		{
			if (cevent.DesiredType != typeof(string)) return;
			// Digits is changed temporarily for "Delay" controls (1 decimal) and "LValue" controls
			// (0 decimals). It is then reset to 2, so any value set earlier through the Digits
			// property is lost after each format.
			if ((sender as Binding).Control.Name.Contains("Delay"))
				Digits = 1;
			if ((sender as Binding).Control.Name.Contains("LValue"))
				Digits = 0;
			cevent.Value = ((double)(cevent.Value)).ToString("f" + Digits, Constants.OSCultureInfo);
			Digits = 2;
		}

		protected void TextToInt(object sender, ConvertEventArgs cevent)
		{
			if (cevent.DesiredType != typeof(int)) return;
			// Parsing is culture-invariant to the OS; non-numeric text throws out of the Parse
			// handler.
			cevent.Value = Convert.ToInt32(cevent.Value.ToString());
		}

		protected void TextToDecimal(object sender, ConvertEventArgs cevent)
		{
			if (cevent.DesiredType != typeof(decimal)) return;
			cevent.Value = Convert.ToDecimal(cevent.Value, Constants.OSCultureInfo);
		}

		protected void TextToDouble(object sender, ConvertEventArgs cevent)
		{
			if (cevent.DesiredType != typeof(double)) return;
			cevent.Value = Convert.ToDouble(cevent.Value, Constants.OSCultureInfo);
		}

		private bool IsT2SBottom(ProtocolObj obj)
		{
			bool bRet = false;
			if (obj is FpKineticsObj)
			{
				bRet = (obj as FpKineticsObj).Bottom;
			}
			else if (obj is FpRepeatedObj)
			{
				bRet = (obj as FpRepeatedObj).Bottom;
			}
			else if (obj is FpKineticsExObj)
			{
				bRet = (obj as FpKineticsExObj).Bottom;
			}
			else if (obj is FpRepeatedExObj)
			{
				bRet = (obj as FpRepeatedExObj).Bottom;
			}
			else if (obj is AlphascreenObj)
			{
				bRet = (obj as AlphascreenObj).Bottom;
			}
			else if (obj is AlphascreenKineticsObj)
			{
				bRet = (obj as AlphascreenKineticsObj).Bottom;
			}
			else if (obj is AlphascreenRepeatedObj)
			{
				bRet = (obj as AlphascreenRepeatedObj).Bottom;
			}
			else if (obj is TrfLabelObj)
			{
				bRet = (obj as TrfLabelObj).Bottom;
			}
			else if (obj is TrfKineticsObj)
			{
				bRet = (obj as TrfKineticsObj).Bottom;
			}
			else if (obj is TrfScanObj)
			{
				bRet = (obj as TrfScanObj).Bottom;
			}
			else if (obj is FluoroLabelObj)
			{
				bRet = (obj as FluoroLabelObj).Bottom;
			}
			else if (obj is FluoroKineticsObj)
			{
				bRet = (obj as FluoroKineticsObj).Bottom;
			}
			else if (obj is FluoroScanObj)
			{
				bRet = (obj as FluoroScanObj).Bottom;
			}
			else if (obj is FluoroRepeatedObj)
			{
				bRet = (obj as FluoroRepeatedObj).Bottom;
			}
			else if (obj is LabelObj)
			{
				bRet = (obj as LabelObj).Bottom;
			}
			else if (obj is KineticsObj)
			{
				bRet = (obj as KineticsObj).Bottom;
			}
			else if (obj is LumiScanObj)
			{
				bRet = (obj as LumiScanObj).Bottom;
			}
			else if (obj is RepeatedObj)
			{
				bRet = (obj as RepeatedObj).Bottom;
			}
			return bRet;
		}

		#region Component Designer generated code
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary> 
		/// Required method for the Designer support.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.errorProviderCountingTime = new System.Windows.Forms.ErrorProvider(this.components);
			this.errorProviderDelayTime = new System.Windows.Forms.ErrorProvider(this.components);
			this.errorProviderSteps = new System.Windows.Forms.ErrorProvider(this.components);
			this.errorProviderDisplacement = new System.Windows.Forms.ErrorProvider(this.components);
			this.errorProviderTotalTime = new System.Windows.Forms.ErrorProvider(this.components);
			this.errorProviderDiameter = new System.Windows.Forms.ErrorProvider(this.components);
			this.errorProviderInjectorCycle = new System.Windows.Forms.ErrorProvider(this.components);
			this.errorProviderRepeats = new System.Windows.Forms.ErrorProvider(this.components);
			this.errorProviderCycleTime = new System.Windows.Forms.ErrorProvider(this.components);
			this.errorProviderReadingTime = new System.Windows.Forms.ErrorProvider(this.components);
			this.errorProviderGFactor = new System.Windows.Forms.ErrorProvider(this.components);
			this.errorProviderLValue = new System.Windows.Forms.ErrorProvider(this.components);
			this.errorProviderHighVoltage = new System.Windows.Forms.ErrorProvider(this.components);
			((System.ComponentModel.ISupportInitialize)(this.errorProviderCountingTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProviderDelayTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProviderSteps)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProviderDisplacement)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProviderTotalTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProviderDiameter)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProviderInjectorCycle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProviderRepeats)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProviderCycleTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProviderReadingTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProviderGFactor)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProviderLValue)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProviderHighVoltage)).BeginInit();
			this.SuspendLayout();
			//
			// errorProviderCountingTime
			// 
			this.errorProviderCountingTime.ContainerControl = this;
			//
			// errorProviderDelayTime
			// 
			this.errorProviderDelayTime.ContainerControl = this;
			//
			// errorProviderSteps
			// 
			this.errorProviderSteps.ContainerControl = this;
			//
			// errorProviderDisplacement
			// 
			this.errorProviderDisplacement.ContainerControl = this;
			//
			// errorProviderTotalTime
			// 
			this.errorProviderTotalTime.ContainerControl = this;
			//
			// errorProviderDiameter
			// 
			this.errorProviderDiameter.ContainerControl = this;
			//
			// errorProviderInjectorCycle
			// 
			this.errorProviderInjectorCycle.ContainerControl = this;
			//
			// errorProviderRepeats
			// 
			this.errorProviderRepeats.ContainerControl = this;
			//
			// errorProviderCycleTime
			// 
			this.errorProviderCycleTime.ContainerControl = this;
			//
			// errorProviderReadingTime
			// 
			this.errorProviderReadingTime.ContainerControl = this;
			//
			// errorProviderGFactor
			// 
			this.errorProviderGFactor.ContainerControl = this;
			//
			// errorProviderLValue
			// 
			this.errorProviderLValue.ContainerControl = this;
			//
			// errorProviderHighVoltage
			// 
			this.errorProviderHighVoltage.ContainerControl = this;
			//
			// DialogCtrl
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(239)), ((System.Byte)(244)), ((System.Byte)(249)));
			this.Name = "DialogCtrl";
			((System.ComponentModel.ISupportInitialize)(this.errorProviderCountingTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProviderDelayTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProviderSteps)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProviderDisplacement)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProviderTotalTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProviderDiameter)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProviderInjectorCycle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProviderRepeats)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProviderCycleTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProviderReadingTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProviderGFactor)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProviderLValue)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProviderHighVoltage)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion Component Designer generated code

		#endregion '''''''' Both Options and ObjectList DialogsBox Methods because Validaing '''''''

		#endregion Element Methods
	}
}
