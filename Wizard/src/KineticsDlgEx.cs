/*
 * Shows a kinetics settings control in a fixed-size dialog. The constructors that take an object
 * cast it to ExtKineticsObj and hand it, its MainPara and the filter slides to the embedded
 * control. On load, the control's OK button is wired to close the dialog with OK unless the
 * control reports Cancel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using ParaLayer;
using Utilities;

namespace Wizard
{
	public class KineticsDlgEx : System.Windows.Forms.Form
	{
		protected ParaLayer.MainPara mainPara;
		private ParaLayer.ExtKineticsObj obj;



// DECLARATIONS (Private):

		// Required designer variable.
		private System.ComponentModel.IContainer components;
		private KineticsCtrl kineticsCtrl;



		// *****************************************************************************
		#region Constructor Methods / Destructor Methods
		// *****************************************************************************

		public KineticsDlgEx()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}



		public KineticsDlgEx(object o)
		{
			// Without explicit filter slides, the control gets the type's default value in place
			// of the designer's resource value.
			Init(o, default(FilterSlides));
		}

		public KineticsDlgEx(object o, FilterSlides filterSlides)
		{
			Init(o, filterSlides);
		}

		private void Init(object o, FilterSlides filterSlides)
		{
			// This must run first, because kineticsCtrl is created inside InitializeComponent.
			InitializeComponent();

			// The cast throws InvalidCastException if o is not an ExtKineticsObj.
			this.kineticsCtrl.Obj = ((ExtKineticsObj)(o));
			this.kineticsCtrl.MainPara = this.kineticsCtrl.Obj.MainPara;
			// The form's own Obj is read back from the control, so both refer to what the control
			// holds.
			this.obj = this.kineticsCtrl.Obj;
			// This replaces the Filterslides value that InitializeComponent loaded from resources.
			this.kineticsCtrl.Filterslides = filterSlides;
		}


		#endregion		// Constructor Methods / Destructor Methods
		// *****************************************************************************



// PROPERTIES (Public):
		public ParaLayer.MainPara MainPara
		{
			get { return this.mainPara; }
			set { this.mainPara = value; }
		}

		public ParaLayer.ExtKineticsObj Obj
		{
			get { return this.obj; }
			set { this.obj = value; }
		}







		// *****************************************************************************
		#region Window Event Handler Methods
		// *****************************************************************************


		#region Form

		// __________________________________________________________________________
		private void KineticsDlgEx_Load(object sender, System.EventArgs e)
		{
			this.kineticsCtrl.btnOk.Click += new System.EventHandler(this.btnOk_Click);

			// Because of this, Enter also runs btnOk_Click and its Cancel check.
			this.AcceptButton = this.kineticsCtrl.btnOk;
			this.CancelButton = this.kineticsCtrl.btnCancel;
		}

		#endregion		// Form



		#region Buttons

		// __________________________________________________________________________
		private void btnOk_Click(object sender, System.EventArgs e)
		{
			// While the control's Cancel is true, the dialog stays open and DialogResult is left
			// unset.
			if (this.kineticsCtrl.Cancel == false)
			{
				this.DialogResult = DialogResult.OK;

				// Schlie▀en
				this.Close();
			}
		}

		#endregion		// Buttons


		#endregion		// Window Event Handler Methods
		// *****************************************************************************



		#region Dispose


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

		#endregion		// Dispose



	#region Component Designer generated code
	private void InitializeComponent()
	{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Wizard.KineticsDlgEx));
			this.kineticsCtrl = new Wizard.KineticsCtrl();
			this.SuspendLayout();
			// 
			// kineticsCtrl
			// 
			this.kineticsCtrl.ActiveDevice = 0;
			this.kineticsCtrl.ApertureExpert = null;
			this.kineticsCtrl.ApertureUserAbsFilter = null;
			this.kineticsCtrl.ApertureUserAbsMono = null;
			this.kineticsCtrl.ApertureUserFluoriFilter = null;
			this.kineticsCtrl.ApertureUserFluoriMono = null;
			this.kineticsCtrl.ApertureUserHiSense = null;
			this.kineticsCtrl.ApertureUserLumiFilter = ((System.Collections.Hashtable)(resources.GetObject("kineticsCtrl.ApertureUserLumiFilter")));
			this.kineticsCtrl.ApertureUserLumiMono = null;
			this.kineticsCtrl.ApertureUserTrfFilter = null;
			this.kineticsCtrl.ApertureUserTrfMono = null;
			this.kineticsCtrl.Cancel = false;
			this.kineticsCtrl.ConstantVoltage = false;
			this.kineticsCtrl.CycleTime = 0;
			this.kineticsCtrl.CycleTime1 = 0;
			this.kineticsCtrl.CycleTime2 = 0;
			this.kineticsCtrl.CycleTimeMax = 6000;
			this.kineticsCtrl.CycleTimeMin = 0;
			this.kineticsCtrl.Delay = 0;
			this.kineticsCtrl.DelayMax = 600;
			this.kineticsCtrl.DelayMin = 0;
			this.kineticsCtrl.Device = "None";
			this.kineticsCtrl.DeviceName = null;
			this.kineticsCtrl.Diameter = 0.5;
			this.kineticsCtrl.DiameterMax = 5;
			this.kineticsCtrl.DiameterMin = 0.1;
			this.kineticsCtrl.Digits = 2;
			this.kineticsCtrl.Displacement = 1;
			this.kineticsCtrl.DisplacementMax = 50;
			this.kineticsCtrl.DisplacementMin = 0.09;
			this.kineticsCtrl.DispShake = true;
			this.kineticsCtrl.Distance = 0;
			this.kineticsCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.kineticsCtrl.Duration = 0.5;
			this.kineticsCtrl.EmiOptExpert = null;
			this.kineticsCtrl.EmiOptUser = ((System.Collections.Hashtable)(resources.GetObject("kineticsCtrl.EmiOptUser")));
			this.kineticsCtrl.EmsEndWavelength = 1000;
			this.kineticsCtrl.EmsFilter = 0;
			this.kineticsCtrl.EmsFilter2 = 0;
			this.kineticsCtrl.EmsIncrement = 1;
			this.kineticsCtrl.EmsSlide = 0;
			this.kineticsCtrl.EmsSlide2 = 0;
			this.kineticsCtrl.EmsSlitWidth = 15;
			this.kineticsCtrl.EmsSlitWidth2 = 15;
			this.kineticsCtrl.EmsStartWavelength = 380;
			this.kineticsCtrl.EmsWavelength = 450;
			this.kineticsCtrl.EmsWavelength2 = 450;
			this.kineticsCtrl.EmsWavelengthFixed = 405;
			this.kineticsCtrl.ExcEndWavelength = 1000;
			this.kineticsCtrl.ExcFilter = 0;
			this.kineticsCtrl.ExcFilter2 = 0;
			this.kineticsCtrl.ExcIncrement = 1;
			this.kineticsCtrl.ExcSlide = 0;
			this.kineticsCtrl.ExcSlide2 = 0;
			this.kineticsCtrl.ExcSlitWidth = 10;
			this.kineticsCtrl.ExcSlitWidth2 = 10;
			this.kineticsCtrl.ExcStartWavelength = 215;
			this.kineticsCtrl.ExcWavelength = 405;
			this.kineticsCtrl.ExcWavelength2 = 405;
			this.kineticsCtrl.ExcWavelengthFixed = 405;
			this.kineticsCtrl.ExcWavelengthHalogenMin = 340;
			this.kineticsCtrl.ExcWavelengthMax = 990;
			this.kineticsCtrl.ExcWavelengthMin = 340;
			this.kineticsCtrl.ExcWavelengthXenonMin = 215;
			this.kineticsCtrl.ExiOptExpert = null;
			this.kineticsCtrl.ExiOptUserAbs = null;
			this.kineticsCtrl.ExiOptUserFluori = null;
			this.kineticsCtrl.ExiOptUserTrf = null;
			this.kineticsCtrl.ExpertHv = 1;
			this.kineticsCtrl.FastIncrement = 50;
			this.kineticsCtrl.Filterslides = ((Utilities.FilterSlides)(resources.GetObject("kineticsCtrl.Filterslides")));
			this.kineticsCtrl.GFactor = 1;
			this.kineticsCtrl.GFactorMax = 10;
			this.kineticsCtrl.GFactorMin = 0.1;
			this.kineticsCtrl.HasAdjustableAperture = false;
			this.kineticsCtrl.HasAdjustableBeamSize = false;
			this.kineticsCtrl.HasAlphaScreen = false;
			this.kineticsCtrl.HasAperture = false;
			this.kineticsCtrl.HasBarCode = false;
			this.kineticsCtrl.HasBarCode1 = false;
			this.kineticsCtrl.HasBarCode2 = false;
			this.kineticsCtrl.HasBarCode3 = false;
			this.kineticsCtrl.HasBarCode4 = false;
			this.kineticsCtrl.HasBarCodeFront = false;
			this.kineticsCtrl.HasBarCodeRight = false;
			this.kineticsCtrl.HasBeamSize = false;
			this.kineticsCtrl.HasBottomReadingFilter = false;
			this.kineticsCtrl.HasCanInjector = false;
			this.kineticsCtrl.HasCooling = false;
			this.kineticsCtrl.HasCoolingFilterPMT = false;
			this.kineticsCtrl.HasCoolingHiSensePMT = false;
			this.kineticsCtrl.HasCoolingMonoPMT = false;
			this.kineticsCtrl.HasCountingBelow = false;
			this.kineticsCtrl.HasCountingBelowMono = false;
			this.kineticsCtrl.HasCPUCounter = false;
			this.kineticsCtrl.HasCPUHallSensor = false;
			this.kineticsCtrl.HasCurrentFilterPMT = false;
			this.kineticsCtrl.HasCurrentMonoPMT = false;
			this.kineticsCtrl.HasDelayBefore = false;
			this.kineticsCtrl.HasDispenser = false;
			this.kineticsCtrl.HasEmiFilter = false;
			this.kineticsCtrl.HasEmiOpt = false;
			this.kineticsCtrl.HasEmsMono = false;
			this.kineticsCtrl.HasExcAperture = false;
			this.kineticsCtrl.HasExcMono = false;
			this.kineticsCtrl.HasExiFilter = false;
			this.kineticsCtrl.HasExiOpt = false;
			this.kineticsCtrl.HasExiOptic = true;
			this.kineticsCtrl.HasExtOptions = false;
			this.kineticsCtrl.HasFilter = false;
			this.kineticsCtrl.HasFilterId = false;
			this.kineticsCtrl.HasFilterPMT = false;
			this.kineticsCtrl.HasFlashFilter = false;
			this.kineticsCtrl.HasFlashFilterWheel = false;
			this.kineticsCtrl.HasFlashLamp = false;
			this.kineticsCtrl.HasFluorescence = false;
			this.kineticsCtrl.HasFluorescencePolarisation = false;
			this.kineticsCtrl.HasHalogenLamp = false;
			this.kineticsCtrl.HasHiSense = false;
			this.kineticsCtrl.HasIntegFilterPMT = false;
			this.kineticsCtrl.HasIntegMonoPMT = false;
			this.kineticsCtrl.HasLampSelection = false;
			this.kineticsCtrl.HasLidSwitch = false;
			this.kineticsCtrl.HasLifts = false;
			this.kineticsCtrl.HasLuminescence = false;
			this.kineticsCtrl.HasOnly = false;
			this.kineticsCtrl.HasOnlyCounting = false;
			this.kineticsCtrl.HasOnlyIntegrator = false;
			this.kineticsCtrl.HasOnlyPulse = false;
			this.kineticsCtrl.HasOsf = false;
			this.kineticsCtrl.HasPercentHv = false;
			this.kineticsCtrl.HasPhotometry = false;
			this.kineticsCtrl.HasPlateSpeed = false;
			this.kineticsCtrl.HasPmtMover = false;
			this.kineticsCtrl.HasPulseFilter = false;
			this.kineticsCtrl.HasPulseMono = false;
			this.kineticsCtrl.HasQuickScan = false;
			this.kineticsCtrl.HasRFID = false;
			this.kineticsCtrl.HasStacker1 = false;
			this.kineticsCtrl.HasStacker2 = false;
			this.kineticsCtrl.HasTempControl = false;
			this.kineticsCtrl.HasTRFluorescence = false;
			this.kineticsCtrl.HasUvAbsorbance = false;
			this.kineticsCtrl.HasWastePump = false;
			this.kineticsCtrl.HasZMover = false;
			this.kineticsCtrl.HighIncrement = 1;
			this.kineticsCtrl.HighVoltage = 850;
			this.kineticsCtrl.HighVoltageMax = 1200;
			this.kineticsCtrl.HighVoltageMin = 300;
			this.kineticsCtrl.HvHigh = 1000;
			this.kineticsCtrl.HvHighLimit = 1200;
			this.kineticsCtrl.HvLow = 500;
			this.kineticsCtrl.HvLowLimit = 300;
			this.kineticsCtrl.HvMedium = 700;
			this.kineticsCtrl.Ident = 0;
			this.kineticsCtrl.IniPath = null;
			this.kineticsCtrl.IntervalTime = 0.1;
			this.kineticsCtrl.IsCoolNoCool = false;
			this.kineticsCtrl.IsFilterNotAllowed = false;
			this.kineticsCtrl.IsHeatNoHeat = false;
			this.kineticsCtrl.IsWellScanNotAllowed = false;
			this.kineticsCtrl.LampSelection = false;
			this.kineticsCtrl.Location = new System.Drawing.Point(0, 0);
			this.kineticsCtrl.LValue = 27;
			this.kineticsCtrl.LValueMax = 100;
			this.kineticsCtrl.LValueMin = 1;
			this.kineticsCtrl.MeasFilter = 0;
			this.kineticsCtrl.MeasSlitWidth = 10;
			this.kineticsCtrl.MeasWavelength = 405;
			this.kineticsCtrl.Name = "kineticsCtrl";
			this.kineticsCtrl.OverHead = 230;
			this.kineticsCtrl.RefFilter = 0;
			this.kineticsCtrl.RefSlitWidth = 10;
			this.kineticsCtrl.RefWavelength = 405;
			this.kineticsCtrl.Repeats = 11;
			this.kineticsCtrl.RepeatsMax = 50000;
			this.kineticsCtrl.RepeatsMin = 1;
			this.kineticsCtrl.ScanX = 10;
			this.kineticsCtrl.ScanY = 10;
			this.kineticsCtrl.ScreeningTime = 0;
			this.kineticsCtrl.ScreeningTimeMax = 600;
			this.kineticsCtrl.ScreeningTimeMin = 0.05;
			this.kineticsCtrl.Size = new System.Drawing.Size(1010, 421);
			this.kineticsCtrl.SpectralScanTime = 0.1;
			this.kineticsCtrl.Speed = 2;
			this.kineticsCtrl.StepsMax = 100;
			this.kineticsCtrl.StepsMin = 1;
			this.kineticsCtrl.TabIndex = 5;
			this.kineticsCtrl.Test = false;
			this.kineticsCtrl.Time = 0;
			this.kineticsCtrl.TimeMax = 600;
			this.kineticsCtrl.TimeMin = 0.05;
			this.kineticsCtrl.TotalTime = 0;
			this.kineticsCtrl.TotalTimeMax = 604800;
			this.kineticsCtrl.TotalTimeMin = 1;
			this.kineticsCtrl.TrfCycleTime = 2000;
			this.kineticsCtrl.TrfCycleTimeMax = 10000;
			this.kineticsCtrl.TrfCycleTimeMin = 2000;
			this.kineticsCtrl.TrfDelayTime = 400;
			this.kineticsCtrl.TrfDelayTimeMax = 5000;
			this.kineticsCtrl.TrfDelayTimeMin = 0;
			this.kineticsCtrl.TrfReadingTime = 0;
			this.kineticsCtrl.TrfReadingTimeMax = 5000;
			this.kineticsCtrl.TrfReadingTimeMin = 0;
			this.kineticsCtrl.Type = 1;
			this.kineticsCtrl.UseAbsSpectralScan = false;
			this.kineticsCtrl.UseFluorSpectralScan = false;
			this.kineticsCtrl.UseInjector1 = false;
			this.kineticsCtrl.UseInjector2 = false;
			this.kineticsCtrl.UseInjector3 = false;
			this.kineticsCtrl.UseInjector4 = false;
			this.kineticsCtrl.UseLumiSpectralScan = false;
			this.kineticsCtrl.UseTrfSpectralScan = false;
			// 
			// KineticsDlgEx
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1010, 421);
			this.Controls.Add(this.kineticsCtrl);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "KineticsDlgEx";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Kinetics";
			this.Load += new System.EventHandler(this.KineticsDlgEx_Load);
			this.ResumeLayout(false);

		}
	#endregion
}
}
