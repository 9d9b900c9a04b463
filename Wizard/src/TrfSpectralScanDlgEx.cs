/*
 * Shows a fixed-size dialog that hosts a TrfSpectralScanCtrl for editing TRF spectral scan
 * settings. The constructors that take an object cast it to TrfSpectralScanObj, pass it and its
 * MainPara to the control, and keep the same reference in obj. On load, the control's OK and
 * Cancel buttons become the form's accept and cancel buttons, and OK closes the dialog with
 * DialogResult.OK unless the control's Cancel flag is set.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ParaLayer;

namespace Wizard
{
	public class TrfSpectralScanDlgEx : System.Windows.Forms.Form
	{
		protected MainPara mainPara;
		private TrfSpectralScanObj obj;
		public MainPara MainPara{get{return mainPara;}set{mainPara=value;}}
		public TrfSpectralScanObj Obj{get{return obj;}set{obj=value;}}
		private System.ComponentModel.IContainer components;
		private TrfSpectralScanCtrl trfSpectralScanCtrl;

		public TrfSpectralScanDlgEx()
		{
			InitializeComponent();
		}

		public TrfSpectralScanDlgEx(object o)
		{
			// Uses the FilterSlides default value when the caller supplies none.
			Init(o,default(Utilities.FilterSlides));
		}

		public TrfSpectralScanDlgEx(object o, Utilities.FilterSlides filterSlides)
		{
			Init(o, filterSlides);
		}

		private void Init(object o, Utilities.FilterSlides filterSlides)
		{
			this.InitializeComponent();
			// InitializeComponent must run first so that the control exists, and the cast throws
			// if o is not a TrfSpectralScanObj.
			this.trfSpectralScanCtrl.Obj = (TrfSpectralScanObj) o;
			this.trfSpectralScanCtrl.MainPara=this.trfSpectralScanCtrl.Obj.MainPara;
			this.obj = this.trfSpectralScanCtrl.Obj;
			this.trfSpectralScanCtrl.Filterslides=filterSlides;
		}

		private void TrfSpectralScanDlgEx_Load(object sender, System.EventArgs e)
		{
			this.trfSpectralScanCtrl.btnOk.Click+=new EventHandler(this.btnOk_Click);
			this.AcceptButton=this.trfSpectralScanCtrl.btnOk;
			this.CancelButton=this.trfSpectralScanCtrl.btnCancel;
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			// While the control's Cancel is true, OK leaves the dialog open.
			if(!this.trfSpectralScanCtrl.Cancel)
			{
				this.DialogResult=DialogResult.OK;
				this.Close();
			}
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Vom Windows Form Designer generierter Code

		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung. 
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TrfSpectralScanDlgEx));
			this.trfSpectralScanCtrl = new Wizard.TrfSpectralScanCtrl();
			this.SuspendLayout();
			// 
			// trfSpectralScanCtrl
			// 
			this.trfSpectralScanCtrl.ActiveDevice = 0;
			this.trfSpectralScanCtrl.ApertureExpert = null;
			this.trfSpectralScanCtrl.ApertureUserAbsFilter = null;
			this.trfSpectralScanCtrl.ApertureUserAbsMono = null;
			this.trfSpectralScanCtrl.ApertureUserFluoriFilter = null;
			this.trfSpectralScanCtrl.ApertureUserFluoriMono = null;
			this.trfSpectralScanCtrl.ApertureUserHiSense = null;
			this.trfSpectralScanCtrl.ApertureUserLumiFilter = null;
			this.trfSpectralScanCtrl.ApertureUserLumiMono = null;
			this.trfSpectralScanCtrl.ApertureUserTrfFilter = null;
			this.trfSpectralScanCtrl.ApertureUserTrfMono = ((System.Collections.Hashtable)(resources.GetObject("trfSpectralScanCtrl.ApertureUserTrfMono")));
			this.trfSpectralScanCtrl.Cancel = false;
			this.trfSpectralScanCtrl.ConstantVoltage = false;
			this.trfSpectralScanCtrl.CycleTime = 0;
			this.trfSpectralScanCtrl.CycleTime1 = 0;
			this.trfSpectralScanCtrl.CycleTime2 = 0;
			this.trfSpectralScanCtrl.CycleTimeMax = 6000;
			this.trfSpectralScanCtrl.CycleTimeMin = 0;
			this.trfSpectralScanCtrl.Delay = 0;
			this.trfSpectralScanCtrl.DelayMax = 600;
			this.trfSpectralScanCtrl.DelayMin = 0;
			this.trfSpectralScanCtrl.Device = "None";
			this.trfSpectralScanCtrl.DeviceName = null;
			this.trfSpectralScanCtrl.Diameter = 0.1;
			this.trfSpectralScanCtrl.DiameterMax = 5;
			this.trfSpectralScanCtrl.DiameterMin = 0.1;
			this.trfSpectralScanCtrl.Digits = 2;
			this.trfSpectralScanCtrl.Displacement = 1;
			this.trfSpectralScanCtrl.DisplacementMax = 50;
			this.trfSpectralScanCtrl.DisplacementMin = 0.09;
			this.trfSpectralScanCtrl.DispShake = true;
			this.trfSpectralScanCtrl.Distance = 0;
			this.trfSpectralScanCtrl.Duration = 1;
			this.trfSpectralScanCtrl.EmiOptExpert = null;
			this.trfSpectralScanCtrl.EmiOptUser = null;
			this.trfSpectralScanCtrl.EmsEndWavelength = 850;
			this.trfSpectralScanCtrl.EmsFilter = 0;
			this.trfSpectralScanCtrl.EmsFilter2 = 0;
			this.trfSpectralScanCtrl.EmsIncrement = 1;
			this.trfSpectralScanCtrl.EmsSlide = 0;
			this.trfSpectralScanCtrl.EmsSlide2 = 0;
			this.trfSpectralScanCtrl.EmsSlitWidth = 15;
			this.trfSpectralScanCtrl.EmsSlitWidth2 = 15;
			this.trfSpectralScanCtrl.EmsStartWavelength = 380;
			this.trfSpectralScanCtrl.EmsWavelength = 450;
			this.trfSpectralScanCtrl.EmsWavelength2 = 450;
			this.trfSpectralScanCtrl.EmsWavelengthFixed = 450;
			this.trfSpectralScanCtrl.ExcEndWavelength = 850;
			this.trfSpectralScanCtrl.ExcFilter = 0;
			this.trfSpectralScanCtrl.ExcFilter2 = 0;
			this.trfSpectralScanCtrl.ExcIncrement = 1;
			this.trfSpectralScanCtrl.ExcSlide = 0;
			this.trfSpectralScanCtrl.ExcSlide2 = 0;
			this.trfSpectralScanCtrl.ExcSlitWidth = 10;
			this.trfSpectralScanCtrl.ExcSlitWidth2 = 10;
			this.trfSpectralScanCtrl.ExcStartWavelength = 215;
			this.trfSpectralScanCtrl.ExcWavelength = 405;
			this.trfSpectralScanCtrl.ExcWavelength2 = 405;
			this.trfSpectralScanCtrl.ExcWavelengthFixed = 450;
			this.trfSpectralScanCtrl.ExcWavelengthHalogenMin = 340;
			this.trfSpectralScanCtrl.ExcWavelengthMax = 850;
			this.trfSpectralScanCtrl.ExcWavelengthMin = 340;
			this.trfSpectralScanCtrl.ExcWavelengthXenonMin = 215;
			this.trfSpectralScanCtrl.ExiOptExpert = null;
			this.trfSpectralScanCtrl.ExiOptUserAbs = null;
			this.trfSpectralScanCtrl.ExiOptUserFluori = null;
			this.trfSpectralScanCtrl.ExiOptUserTrf = null;
			this.trfSpectralScanCtrl.ExpertHv = 1;
			this.trfSpectralScanCtrl.FastIncrement = 0;
			this.trfSpectralScanCtrl.Filterslides = ((Utilities.FilterSlides)(resources.GetObject("trfSpectralScanCtrl.Filterslides")));
			this.trfSpectralScanCtrl.GFactor = 1;
			this.trfSpectralScanCtrl.GFactorMax = 10;
			this.trfSpectralScanCtrl.GFactorMin = 0.1;
			this.trfSpectralScanCtrl.HasAdjustableAperture = false;
			this.trfSpectralScanCtrl.HasAdjustableBeamSize = false;
			this.trfSpectralScanCtrl.HasAlphaScreen = false;
			this.trfSpectralScanCtrl.HasAperture = false;
			this.trfSpectralScanCtrl.HasBarCode = false;
			this.trfSpectralScanCtrl.HasBarCode1 = false;
			this.trfSpectralScanCtrl.HasBarCode2 = false;
			this.trfSpectralScanCtrl.HasBarCode3 = false;
			this.trfSpectralScanCtrl.HasBarCode4 = false;
			this.trfSpectralScanCtrl.HasBarCodeFront = false;
			this.trfSpectralScanCtrl.HasBarCodeRight = false;
			this.trfSpectralScanCtrl.HasBeamSize = false;
			this.trfSpectralScanCtrl.HasBottomReadingFilter = false;
			this.trfSpectralScanCtrl.HasCanInjector = false;
			this.trfSpectralScanCtrl.HasCooling = false;
			this.trfSpectralScanCtrl.HasCoolingFilterPMT = false;
			this.trfSpectralScanCtrl.HasCoolingHiSensePMT = false;
			this.trfSpectralScanCtrl.HasCoolingMonoPMT = false;
			this.trfSpectralScanCtrl.HasCountingBelow = false;
			this.trfSpectralScanCtrl.HasCountingBelowMono = false;
			this.trfSpectralScanCtrl.HasCurrentFilterPMT = false;
			this.trfSpectralScanCtrl.HasCurrentMonoPMT = false;
			this.trfSpectralScanCtrl.HasDelayBefore = false;
			this.trfSpectralScanCtrl.HasDispenser = false;
			this.trfSpectralScanCtrl.HasEmiFilter = false;
			this.trfSpectralScanCtrl.HasEmiOpt = false;
			this.trfSpectralScanCtrl.HasEmsMono = false;
			this.trfSpectralScanCtrl.HasExcAperture = false;
			this.trfSpectralScanCtrl.HasExcMono = false;
			this.trfSpectralScanCtrl.HasExiFilter = false;
			this.trfSpectralScanCtrl.HasExiOpt = false;
			this.trfSpectralScanCtrl.HasExtOptions = false;
			this.trfSpectralScanCtrl.HasFilter = false;
			this.trfSpectralScanCtrl.HasFilterId = false;
			this.trfSpectralScanCtrl.HasFilterPMT = false;
			this.trfSpectralScanCtrl.HasFlashFilter = false;
			this.trfSpectralScanCtrl.HasFlashFilterWheel = false;
			this.trfSpectralScanCtrl.HasFlashLamp = false;
			this.trfSpectralScanCtrl.HasFluorescence = false;
			this.trfSpectralScanCtrl.HasFluorescencePolarisation = false;
			this.trfSpectralScanCtrl.HasHalogenLamp = false;
			this.trfSpectralScanCtrl.HasHiSense = false;
			this.trfSpectralScanCtrl.HasIntegFilterPMT = false;
			this.trfSpectralScanCtrl.HasIntegMonoPMT = false;
			this.trfSpectralScanCtrl.HasLampSelection = false;
			this.trfSpectralScanCtrl.HasLidSwitch = false;
			this.trfSpectralScanCtrl.HasLifts = false;
			this.trfSpectralScanCtrl.HasLuminescence = false;
			this.trfSpectralScanCtrl.HasOnly = false;
			this.trfSpectralScanCtrl.HasOnlyCounting = false;
			this.trfSpectralScanCtrl.HasOnlyIntegrator = false;
			this.trfSpectralScanCtrl.HasOnlyPulse = false;
			this.trfSpectralScanCtrl.HasOsf = false;
			this.trfSpectralScanCtrl.HasPercentHv = false;
			this.trfSpectralScanCtrl.HasPhotometry = false;
			this.trfSpectralScanCtrl.HasPlateSpeed = false;
			this.trfSpectralScanCtrl.HasPmtMover = false;
			this.trfSpectralScanCtrl.HasPulseFilter = false;
			this.trfSpectralScanCtrl.HasPulseMono = false;
			this.trfSpectralScanCtrl.HasQuickScan = false;
			this.trfSpectralScanCtrl.HasRFID = false;
			this.trfSpectralScanCtrl.HasStacker1 = false;
			this.trfSpectralScanCtrl.HasStacker2 = false;
			this.trfSpectralScanCtrl.HasTempControl = false;
			this.trfSpectralScanCtrl.HasTRFluorescence = false;
			this.trfSpectralScanCtrl.HasUvAbsorbance = false;
			this.trfSpectralScanCtrl.HasWastePump = false;
			this.trfSpectralScanCtrl.HasZMover = false;
			this.trfSpectralScanCtrl.HighIncrement = 0;
			this.trfSpectralScanCtrl.HighVoltage = 850;
			this.trfSpectralScanCtrl.HighVoltageMax = 1200;
			this.trfSpectralScanCtrl.HighVoltageMin = 300;
			this.trfSpectralScanCtrl.HvHigh = 1000;
			this.trfSpectralScanCtrl.HvHighLimit = 1200;
			this.trfSpectralScanCtrl.HvLow = 500;
			this.trfSpectralScanCtrl.HvLowLimit = 300;
			this.trfSpectralScanCtrl.HvMedium = 700;
			this.trfSpectralScanCtrl.Ident = 0;
			this.trfSpectralScanCtrl.IniPath = null;
			this.trfSpectralScanCtrl.IntervalTime = 0;
			this.trfSpectralScanCtrl.IsFilterNotAllowed = false;
			this.trfSpectralScanCtrl.IsWellScanNotAllowed = false;
			this.trfSpectralScanCtrl.LampSelection = false;
			this.trfSpectralScanCtrl.Location = new System.Drawing.Point(0, 1);
			this.trfSpectralScanCtrl.LValue = 27;
			this.trfSpectralScanCtrl.LValueMax = 100;
			this.trfSpectralScanCtrl.LValueMin = 1;
			this.trfSpectralScanCtrl.MeasFilter = 0;
			this.trfSpectralScanCtrl.MeasSlitWidth = 10;
			this.trfSpectralScanCtrl.MeasWavelength = 405;
			this.trfSpectralScanCtrl.Name = "trfSpectralScanCtrl";
			this.trfSpectralScanCtrl.OverHead = 230;
			this.trfSpectralScanCtrl.RefFilter = 0;
			this.trfSpectralScanCtrl.RefSlitWidth = 10;
			this.trfSpectralScanCtrl.RefWavelength = 405;
			this.trfSpectralScanCtrl.Repeats = 0;
			this.trfSpectralScanCtrl.RepeatsMax = 50000;
			this.trfSpectralScanCtrl.RepeatsMin = 1;
			this.trfSpectralScanCtrl.ScanX = 10;
			this.trfSpectralScanCtrl.ScanY = 10;
			this.trfSpectralScanCtrl.ScreeningTime = 0;
			this.trfSpectralScanCtrl.ScreeningTimeMax = 600;
			this.trfSpectralScanCtrl.ScreeningTimeMin = 0.05;
			this.trfSpectralScanCtrl.Size = new System.Drawing.Size(515, 755);
			this.trfSpectralScanCtrl.SpectralScanTime = 0.1;
			this.trfSpectralScanCtrl.Speed = 1;
			this.trfSpectralScanCtrl.StepsMax = 100;
			this.trfSpectralScanCtrl.StepsMin = 1;
			this.trfSpectralScanCtrl.TabIndex = 0;
			this.trfSpectralScanCtrl.Test = false;
			this.trfSpectralScanCtrl.Time = 0;
			this.trfSpectralScanCtrl.TimeMax = 600;
			this.trfSpectralScanCtrl.TimeMin = 0.05;
			this.trfSpectralScanCtrl.TotalTime = 0;
			this.trfSpectralScanCtrl.TotalTimeMax = 604800;
			this.trfSpectralScanCtrl.TotalTimeMin = 1;
			this.trfSpectralScanCtrl.TrfCycleTime = 2000;
			this.trfSpectralScanCtrl.TrfCycleTimeMax = 10000;
			this.trfSpectralScanCtrl.TrfCycleTimeMin = 2000;
			this.trfSpectralScanCtrl.TrfDelayTime = 400;
			this.trfSpectralScanCtrl.TrfDelayTimeMax = 1370;
			this.trfSpectralScanCtrl.TrfDelayTimeMin = 40;
			this.trfSpectralScanCtrl.TrfReadingTime = 0;
			this.trfSpectralScanCtrl.TrfReadingTimeMax = 1370;
			this.trfSpectralScanCtrl.TrfReadingTimeMin = 20;
			this.trfSpectralScanCtrl.Type = 0;
			this.trfSpectralScanCtrl.UseAbsSpectralScan = false;
			this.trfSpectralScanCtrl.UseFluorSpectralScan = false;
			this.trfSpectralScanCtrl.UseInjector1 = false;
			this.trfSpectralScanCtrl.UseInjector2 = false;
			this.trfSpectralScanCtrl.UseInjector3 = false;
			this.trfSpectralScanCtrl.UseInjector4 = false;
			this.trfSpectralScanCtrl.UseLumiSpectralScan = false;
			this.trfSpectralScanCtrl.UseTrfSpectralScan = false;
			// 
			// TrfSpectralScanDlgEx
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(514, 756);
			this.Controls.Add(this.trfSpectralScanCtrl);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "TrfSpectralScanDlgEx";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "TRF Spectral Scanning";
			this.Load += new System.EventHandler(this.TrfSpectralScanDlgEx_Load);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
