/*
 * Hosts a FluorScanCtrl in a fixed-size dialog. A constructor casts the passed object to
 * FluoroScanObj and hands it, its MainPara and the filter slides to the control. On load, the
 * control's OK and Cancel buttons become the form's accept and cancel buttons, and OK closes the
 * dialog with DialogResult.OK only while the control's Cancel flag is false.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

using ParaLayer;
using Utilities;
namespace Wizard
{
	public class FluorScanDlgEx:System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
        protected ParaLayer.MainPara mainPara = null;
        private FluoroScanObj obj = null;
		private FluorScanCtrl fluorScanCtrl;
		public MainPara MainPara { get { return mainPara; } set { mainPara = value; } }
		public FluoroScanObj Obj { get { return obj; } set { obj = value; } }
		public FluorScanDlgEx()		{
			InitializeComponent();
		}
		public FluorScanDlgEx(object o) {
			Init(o, default(FilterSlides));
		}
		public FluorScanDlgEx(object o, FilterSlides filterSlides) {
			Init(o, filterSlides);
		}
		private void Init(object o, FilterSlides filterSlides ) {
			// InitializeComponent must run first because it creates fluorScanCtrl; the
			// Filterslides it loads from resources is then overwritten below by the argument.
			InitializeComponent();
			// If o is not a FluoroScanObj the cast throws, and if o is null the MainPara read on
			// the next line throws.
			this.fluorScanCtrl.Obj				= (FluoroScanObj)o;
			this.fluorScanCtrl.MainPara			= this.fluorScanCtrl.Obj.MainPara;
			this.obj = this.fluorScanCtrl.Obj;
			this.fluorScanCtrl.Filterslides		= filterSlides;
		}
	
		private void FluorScanDlgEx_Load(object sender, System.EventArgs e) {
			this.fluorScanCtrl.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			this.AcceptButton = this.fluorScanCtrl.btnOk;
			this.CancelButton = this.fluorScanCtrl.btnCancel;
		}
		
		private void btnOk_Click(object sender, System.EventArgs e) {
			// While the control's Cancel flag is true, the dialog stays open and DialogResult is
			// left unchanged.
			if (this.fluorScanCtrl.Cancel == false) {
				this.DialogResult = DialogResult.OK;
				Close();
			}
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )  {
				if (components != null)  {
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FluorScanDlgEx));
            this.fluorScanCtrl = new Wizard.FluorScanCtrl();
            this.SuspendLayout();
            // 
            // fluorScanCtrl
            // 
            this.fluorScanCtrl.ActiveDevice = 0;
            this.fluorScanCtrl.ApertureExpert = null;
            this.fluorScanCtrl.ApertureUserAbsFilter = null;
            this.fluorScanCtrl.ApertureUserAbsMono = null;
            this.fluorScanCtrl.ApertureUserFluoriFilter = ((System.Collections.Hashtable)(resources.GetObject("fluorScanCtrl.ApertureUserFluoriFilter")));
            this.fluorScanCtrl.ApertureUserFluoriMono = null;
            this.fluorScanCtrl.ApertureUserHiSense = null;
            this.fluorScanCtrl.ApertureUserLumiFilter = null;
            this.fluorScanCtrl.ApertureUserLumiMono = null;
            this.fluorScanCtrl.ApertureUserTrfFilter = null;
            this.fluorScanCtrl.ApertureUserTrfMono = null;
            this.fluorScanCtrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.fluorScanCtrl.Cancel = false;
            this.fluorScanCtrl.ConstantVoltage = false;
            this.fluorScanCtrl.CycleTime = 0D;
            this.fluorScanCtrl.CycleTime1 = 0D;
            this.fluorScanCtrl.CycleTime2 = 0D;
            this.fluorScanCtrl.CycleTimeMax = 6000D;
            this.fluorScanCtrl.CycleTimeMin = 0D;
            this.fluorScanCtrl.Delay = 0D;
            this.fluorScanCtrl.DelayMax = 600D;
            this.fluorScanCtrl.DelayMin = 0D;
            this.fluorScanCtrl.Device = "None";
            this.fluorScanCtrl.DeviceName = null;
            this.fluorScanCtrl.Diameter = 0.1D;
            this.fluorScanCtrl.DiameterMax = 5D;
            this.fluorScanCtrl.DiameterMin = 0.1D;
            this.fluorScanCtrl.Digits = 2;
            this.fluorScanCtrl.Displacement = 1D;
            this.fluorScanCtrl.DisplacementMax = 50D;
            this.fluorScanCtrl.DisplacementMin = 0.09D;
            this.fluorScanCtrl.DispShake = true;
            this.fluorScanCtrl.Distance = 0D;
            this.fluorScanCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fluorScanCtrl.Duration = 1D;
            this.fluorScanCtrl.EmiOptExpert = null;
            this.fluorScanCtrl.EmiOptUser = ((System.Collections.Hashtable)(resources.GetObject("fluorScanCtrl.EmiOptUser")));
            this.fluorScanCtrl.EmsEndWavelength = 1000;
            this.fluorScanCtrl.EmsFilter = 0;
            this.fluorScanCtrl.EmsFilter2 = 0;
            this.fluorScanCtrl.EmsIncrement = 1;
            this.fluorScanCtrl.EmsSlide = 0;
            this.fluorScanCtrl.EmsSlide2 = 0;
            this.fluorScanCtrl.EmsSlitWidth = 15;
            this.fluorScanCtrl.EmsSlitWidth2 = 15;
            this.fluorScanCtrl.EmsStartWavelength = 380;
            this.fluorScanCtrl.EmsWavelength = 450;
            this.fluorScanCtrl.EmsWavelength2 = 450;
            this.fluorScanCtrl.EmsWavelengthFixed = 405;
            this.fluorScanCtrl.ExcEndWavelength = 1000;
            this.fluorScanCtrl.ExcFilter = 0;
            this.fluorScanCtrl.ExcFilter2 = 0;
            this.fluorScanCtrl.ExcIncrement = 1;
            this.fluorScanCtrl.ExcSlide = 0;
            this.fluorScanCtrl.ExcSlide2 = 0;
            this.fluorScanCtrl.ExcSlitWidth = 15;
            this.fluorScanCtrl.ExcSlitWidth2 = 10;
            this.fluorScanCtrl.ExcStartWavelength = 215;
            this.fluorScanCtrl.ExcWavelength = 450;
            this.fluorScanCtrl.ExcWavelength2 = 405;
            this.fluorScanCtrl.ExcWavelengthFixed = 405;
            this.fluorScanCtrl.ExcWavelengthHalogenMin = 340;
            this.fluorScanCtrl.ExcWavelengthMax = 850;
            this.fluorScanCtrl.ExcWavelengthMin = 340;
            this.fluorScanCtrl.ExcWavelengthXenonMin = 200;
            this.fluorScanCtrl.ExiOptExpert = null;
            this.fluorScanCtrl.ExiOptUserAbs = null;
            this.fluorScanCtrl.ExiOptUserFluori = ((System.Collections.Hashtable)(resources.GetObject("fluorScanCtrl.ExiOptUserFluori")));
            this.fluorScanCtrl.ExiOptUserTrf = null;
            this.fluorScanCtrl.ExpertHv = 1;
            this.fluorScanCtrl.FastIncrement = 50;
            this.fluorScanCtrl.Filterslides = ((Utilities.FilterSlides)(resources.GetObject("fluorScanCtrl.Filterslides")));
            this.fluorScanCtrl.GFactor = 1D;
            this.fluorScanCtrl.GFactorMax = 10D;
            this.fluorScanCtrl.GFactorMin = 0.1D;
            this.fluorScanCtrl.HasAdjustableAperture = false;
            this.fluorScanCtrl.HasAdjustableBeamSize = false;
            this.fluorScanCtrl.HasAlphaScreen = false;
            this.fluorScanCtrl.HasAperture = false;
            this.fluorScanCtrl.HasBarCode = false;
            this.fluorScanCtrl.HasBarCode1 = false;
            this.fluorScanCtrl.HasBarCode2 = false;
            this.fluorScanCtrl.HasBarCode3 = false;
            this.fluorScanCtrl.HasBarCode4 = false;
            this.fluorScanCtrl.HasBarCodeFront = false;
            this.fluorScanCtrl.HasBarCodeRight = false;
            this.fluorScanCtrl.HasBeamSize = false;
            this.fluorScanCtrl.HasBottomReadingFilter = false;
            this.fluorScanCtrl.HasCanInjector = false;
            this.fluorScanCtrl.HasCooling = false;
            this.fluorScanCtrl.HasCoolingFilterPMT = false;
            this.fluorScanCtrl.HasCoolingHiSensePMT = false;
            this.fluorScanCtrl.HasCoolingMonoPMT = false;
            this.fluorScanCtrl.HasCountingBelow = false;
            this.fluorScanCtrl.HasCountingBelowMono = false;
            this.fluorScanCtrl.HasCPUCounter = false;
            this.fluorScanCtrl.HasCPUHallSensor = false;
            this.fluorScanCtrl.HasCurrentFilterPMT = false;
            this.fluorScanCtrl.HasCurrentMonoPMT = false;
            this.fluorScanCtrl.HasDelayBefore = false;
            this.fluorScanCtrl.HasDispenser = false;
            this.fluorScanCtrl.HasEmiFilter = false;
            this.fluorScanCtrl.HasEmiOpt = false;
            this.fluorScanCtrl.HasEmsMono = false;
            this.fluorScanCtrl.HasExcAperture = false;
            this.fluorScanCtrl.HasExcMono = false;
            this.fluorScanCtrl.HasExiFilter = false;
            this.fluorScanCtrl.HasExiOpt = false;
            this.fluorScanCtrl.HasExiOptic = true;
            this.fluorScanCtrl.HasExtOptions = false;
            this.fluorScanCtrl.HasFilter = false;
            this.fluorScanCtrl.HasFilterId = false;
            this.fluorScanCtrl.HasFilterPMT = false;
            this.fluorScanCtrl.HasFlashFilter = false;
            this.fluorScanCtrl.HasFlashFilterWheel = false;
            this.fluorScanCtrl.HasFlashLamp = false;
            this.fluorScanCtrl.HasFluorescence = false;
            this.fluorScanCtrl.HasFluorescencePolarisation = false;
            this.fluorScanCtrl.HasHalogenLamp = false;
            this.fluorScanCtrl.HasHiSense = false;
            this.fluorScanCtrl.HasIntegFilterPMT = false;
            this.fluorScanCtrl.HasIntegMonoPMT = false;
            this.fluorScanCtrl.HasLampSelection = false;
            this.fluorScanCtrl.HasLidSwitch = false;
            this.fluorScanCtrl.HasLifts = false;
            this.fluorScanCtrl.HasLuminescence = false;
            this.fluorScanCtrl.HasOnly = false;
            this.fluorScanCtrl.HasOnlyCounting = false;
            this.fluorScanCtrl.HasOnlyIntegrator = false;
            this.fluorScanCtrl.HasOnlyPulse = false;
            this.fluorScanCtrl.HasOsf = false;
            this.fluorScanCtrl.HasPercentHv = false;
            this.fluorScanCtrl.HasPhotometry = false;
            this.fluorScanCtrl.HasPlateSpeed = false;
            this.fluorScanCtrl.HasPmtMover = false;
            this.fluorScanCtrl.HasPulseFilter = false;
            this.fluorScanCtrl.HasPulseMono = false;
            this.fluorScanCtrl.HasQuickScan = false;
            this.fluorScanCtrl.HasRFID = false;
            this.fluorScanCtrl.HasStacker1 = false;
            this.fluorScanCtrl.HasStacker2 = false;
            this.fluorScanCtrl.HasTempControl = false;
            this.fluorScanCtrl.HasTRFluorescence = false;
            this.fluorScanCtrl.HasUvAbsorbance = false;
            this.fluorScanCtrl.HasWastePump = false;
            this.fluorScanCtrl.HasZMover = false;
            this.fluorScanCtrl.HighIncrement = 1;
            this.fluorScanCtrl.HighVoltage = 850;
            this.fluorScanCtrl.HighVoltageMax = 1200;
            this.fluorScanCtrl.HighVoltageMin = 300;
            this.fluorScanCtrl.HvHigh = 1000;
            this.fluorScanCtrl.HvHighLimit = 1200;
            this.fluorScanCtrl.HvLow = 500;
            this.fluorScanCtrl.HvLowLimit = 300;
            this.fluorScanCtrl.HvMedium = 700;
            this.fluorScanCtrl.Ident = 0;
            this.fluorScanCtrl.IniPath = null;
            this.fluorScanCtrl.IntervalTime = 0D;
            this.fluorScanCtrl.IsCoolNoCool = false;
            this.fluorScanCtrl.IsFilterNotAllowed = false;
            this.fluorScanCtrl.IsHeatNoHeat = false;
            this.fluorScanCtrl.IsWellScanNotAllowed = false;
            this.fluorScanCtrl.LampSelection = false;
            this.fluorScanCtrl.Location = new System.Drawing.Point(0, 0);
            this.fluorScanCtrl.LValue = 27D;
            this.fluorScanCtrl.LValueMax = 100;
            this.fluorScanCtrl.LValueMin = 1;
            this.fluorScanCtrl.MeasFilter = 0;
            this.fluorScanCtrl.MeasSlitWidth = 15;
            this.fluorScanCtrl.MeasWavelength = 450;
            this.fluorScanCtrl.Name = "fluorScanCtrl";
            this.fluorScanCtrl.OverHead = 230;
            this.fluorScanCtrl.RefFilter = 0;
            this.fluorScanCtrl.RefSlitWidth = 10;
            this.fluorScanCtrl.RefWavelength = 405;
            this.fluorScanCtrl.Repeats = 0;
            this.fluorScanCtrl.RepeatsMax = 50000;
            this.fluorScanCtrl.RepeatsMin = 1;
            this.fluorScanCtrl.ScanX = 10;
            this.fluorScanCtrl.ScanY = 10;
            this.fluorScanCtrl.ScreeningTime = 0D;
            this.fluorScanCtrl.ScreeningTimeMax = 600D;
            this.fluorScanCtrl.ScreeningTimeMin = 0.05D;
            this.fluorScanCtrl.Size = new System.Drawing.Size(1097, 470);
            this.fluorScanCtrl.SpectralScanTime = 0.1D;
            this.fluorScanCtrl.Speed = 1;
            this.fluorScanCtrl.StepsMax = 100;
            this.fluorScanCtrl.StepsMin = 1;
            this.fluorScanCtrl.TabIndex = 0;
            this.fluorScanCtrl.Test = false;
            this.fluorScanCtrl.Time = 0D;
            this.fluorScanCtrl.TimeMax = 600D;
            this.fluorScanCtrl.TimeMin = 0.01D;
            this.fluorScanCtrl.TotalTime = 0D;
            this.fluorScanCtrl.TotalTimeMax = 604800D;
            this.fluorScanCtrl.TotalTimeMin = 1D;
            this.fluorScanCtrl.TrfCycleTime = 2000;
            this.fluorScanCtrl.TrfCycleTimeMax = 10000;
            this.fluorScanCtrl.TrfCycleTimeMin = 2000;
            this.fluorScanCtrl.TrfDelayTime = 400;
            this.fluorScanCtrl.TrfDelayTimeMax = 5000;
            this.fluorScanCtrl.TrfDelayTimeMin = 0;
            this.fluorScanCtrl.TrfReadingTime = 0;
            this.fluorScanCtrl.TrfReadingTimeMax = 5000;
            this.fluorScanCtrl.TrfReadingTimeMin = 0;
            this.fluorScanCtrl.Type = 0;
            this.fluorScanCtrl.UseAbsSpectralScan = false;
            this.fluorScanCtrl.UseFluorSpectralScan = false;
            this.fluorScanCtrl.UseInjector1 = false;
            this.fluorScanCtrl.UseInjector2 = false;
            this.fluorScanCtrl.UseInjector3 = false;
            this.fluorScanCtrl.UseInjector4 = false;
            this.fluorScanCtrl.UseLumiSpectralScan = false;
            this.fluorScanCtrl.UseTrfSpectralScan = false;
            // 
            // FluorScanDlgEx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1097, 470);
            this.Controls.Add(this.fluorScanCtrl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FluorScanDlgEx";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Fluorescence Scanning";
            this.Load += new System.EventHandler(this.FluorScanDlgEx_Load);
            this.ResumeLayout(false);

		}
	}
}
