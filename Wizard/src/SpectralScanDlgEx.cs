/*
 * A dialog that hosts a SpectralScanCtrl filling the whole form. The constructors that take an
 * object cast it to LumiSpectralScanObj and give it, its MainPara and a FilterSlides value to the
 * control. They also keep that object in obj. On load, the control's buttons become the form's
 * accept and cancel buttons.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.IO.Ports;
using Utilities;
using ParaLayer;

namespace Wizard
{
	public class SpectralScanDlgEx : System.Windows.Forms.Form
	{
		protected ParaLayer.MainPara mainPara;
		private ParaLayer.LumiSpectralScanObj obj;
		private System.ComponentModel.IContainer components = null;
		private SpectralScanCtrl spectralScanCtrl;
		public ParaLayer.MainPara MainPara
		{
			get { return mainPara; }
			set { mainPara = value; }
		}
		public ParaLayer.LumiSpectralScanObj Obj
		{
			get { return obj; }
			set { obj = value; }
		}

		/// <summary>
		/// Only builds the controls; Obj and the control's data stay unset.
		/// </summary>
		public SpectralScanDlgEx()
		{
			InitializeComponent();
		}

		public SpectralScanDlgEx(object o)
		{
			// Init runs after the designer has loaded Filterslides from resources, so this path
			// replaces that value with default(FilterSlides).
			Init(o, default(FilterSlides));
		}

		public SpectralScanDlgEx(object o, FilterSlides filterSlides)
		{
			Init(o, filterSlides); 
		}

		private void Init(object o, FilterSlides filterSlides)
		{
			InitializeComponent();
			// The argument must be a LumiSpectralScanObj, or the cast throws.
			spectralScanCtrl.Obj = (LumiSpectralScanObj)o;
			spectralScanCtrl.MainPara = spectralScanCtrl.Obj.MainPara;
			obj = spectralScanCtrl.Obj;
			spectralScanCtrl.Filterslides = filterSlides;
		}

		private void SpectralScanDlgEx_Load(object sender, EventArgs e)
		{
			spectralScanCtrl.btnOk.Click += new EventHandler(btnOk_Click);
			AcceptButton = spectralScanCtrl.btnOk;
			CancelButton = spectralScanCtrl.btnCancel;
		}

		private void btnOk_Click(object sender, System.EventArgs e)
		{
			// While the control's Cancel flag is true, OK leaves the form open and DialogResult
			// unchanged.
			if (spectralScanCtrl.Cancel == false)
			{
				this.DialogResult = (DialogResult.OK);
				Close();
			}
		}

		#region Vom Windows Form-Designer generierter Code
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(SpectralScanDlgEx));
            this.spectralScanCtrl = new Wizard.SpectralScanCtrl();
            this.SuspendLayout();
            // 
            // spectralScanCtrl
            // 
            this.spectralScanCtrl.ActiveDevice = ((byte)(0));
            this.spectralScanCtrl.ApertureExpert = null;
            this.spectralScanCtrl.ApertureUserAbsFilter = null;
            this.spectralScanCtrl.ApertureUserAbsMono = null;
            this.spectralScanCtrl.ApertureUserFluoriFilter = null;
            this.spectralScanCtrl.ApertureUserFluoriMono = null;
            this.spectralScanCtrl.ApertureUserHiSense = null;
            this.spectralScanCtrl.ApertureUserLumiFilter = null;
            this.spectralScanCtrl.ApertureUserLumiMono = ((System.Collections.Hashtable)(resources.GetObject("spectralScanCtrl.ApertureUserLumiMono")));
            this.spectralScanCtrl.ApertureUserTrfFilter = null;
            this.spectralScanCtrl.ApertureUserTrfMono = null;
            this.spectralScanCtrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.spectralScanCtrl.Cancel = false;
            this.spectralScanCtrl.ConstantVoltage = false;
            this.spectralScanCtrl.CycleTime = 0;
            this.spectralScanCtrl.CycleTime1 = 0;
            this.spectralScanCtrl.CycleTime2 = 0;
            this.spectralScanCtrl.CycleTimeMax = 6000;
            this.spectralScanCtrl.CycleTimeMin = 0;
            this.spectralScanCtrl.Delay = 0;
            this.spectralScanCtrl.DelayMax = 600;
            this.spectralScanCtrl.DelayMin = 0;
            this.spectralScanCtrl.Device = "None";
            this.spectralScanCtrl.DeviceName = null;
            this.spectralScanCtrl.Diameter = 0.1;
            this.spectralScanCtrl.DiameterMax = 5;
            this.spectralScanCtrl.DiameterMin = 0.1;
            this.spectralScanCtrl.Digits = 2;
            this.spectralScanCtrl.Displacement = 1;
            this.spectralScanCtrl.DisplacementMax = 50;
            this.spectralScanCtrl.DisplacementMin = 0.09;
            this.spectralScanCtrl.DispShake = true;
            this.spectralScanCtrl.Distance = 0;
            this.spectralScanCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spectralScanCtrl.Duration = 1;
            this.spectralScanCtrl.EmiOptExpert = null;
            this.spectralScanCtrl.EmiOptUser = null;
            this.spectralScanCtrl.EmsEndWavelength = 850;
            this.spectralScanCtrl.EmsFilter = ((byte)(0));
            this.spectralScanCtrl.EmsFilter2 = ((byte)(0));
            this.spectralScanCtrl.EmsIncrement = 1;
            this.spectralScanCtrl.EmsSlide = ((byte)(0));
            this.spectralScanCtrl.EmsSlide2 = ((byte)(0));
            this.spectralScanCtrl.EmsSlitWidth = ((byte)(15));
            this.spectralScanCtrl.EmsSlitWidth2 = ((byte)(15));
            this.spectralScanCtrl.EmsStartWavelength = 300;
            this.spectralScanCtrl.EmsWavelength = ((int)(450));
            this.spectralScanCtrl.EmsWavelength2 = ((int)(450));
            this.spectralScanCtrl.EmsWavelengthFixed = ((int)(405));
            this.spectralScanCtrl.ExcEndWavelength = 1000;
            this.spectralScanCtrl.ExcFilter = ((byte)(0));
            this.spectralScanCtrl.ExcFilter2 = ((byte)(0));
            this.spectralScanCtrl.ExcIncrement = 1;
            this.spectralScanCtrl.ExcSlide = ((byte)(0));
            this.spectralScanCtrl.ExcSlide2 = ((byte)(0));
            this.spectralScanCtrl.ExcSlitWidth = ((byte)(10));
            this.spectralScanCtrl.ExcSlitWidth2 = ((byte)(10));
            this.spectralScanCtrl.ExcStartWavelength = 215;
            this.spectralScanCtrl.ExcWavelength = ((int)(405));
            this.spectralScanCtrl.ExcWavelength2 = ((int)(405));
            this.spectralScanCtrl.ExcWavelengthFixed = ((int)(405));
            this.spectralScanCtrl.ExcWavelengthHalogenMin = ((int)(340));
            this.spectralScanCtrl.ExcWavelengthMax = ((int)(990));
            this.spectralScanCtrl.ExcWavelengthMin = ((int)(340));
            this.spectralScanCtrl.ExcWavelengthXenonMin = ((int)(215));
            this.spectralScanCtrl.ExiOptExpert = null;
            this.spectralScanCtrl.ExiOptUserAbs = null;
            this.spectralScanCtrl.ExiOptUserFluori = null;
            this.spectralScanCtrl.ExiOptUserTrf = null;
            this.spectralScanCtrl.ExpertHv = ((short)(1));
            this.spectralScanCtrl.FastIncrement = 0;
            this.spectralScanCtrl.Filterslides = ((Utilities.FilterSlides)(resources.GetObject("spectralScanCtrl.Filterslides")));
            this.spectralScanCtrl.GFactor = 1;
            this.spectralScanCtrl.GFactorMax = 10;
            this.spectralScanCtrl.GFactorMin = 0.1;
            this.spectralScanCtrl.HasAdjustableAperture = false;
            this.spectralScanCtrl.HasAdjustableBeamSize = false;
            this.spectralScanCtrl.HasAlphaScreen = false;
            this.spectralScanCtrl.HasAperture = false;
            this.spectralScanCtrl.HasBarCode = false;
            this.spectralScanCtrl.HasBarCode1 = false;
            this.spectralScanCtrl.HasBarCode2 = false;
            this.spectralScanCtrl.HasBarCode3 = false;
            this.spectralScanCtrl.HasBarCode4 = false;
            this.spectralScanCtrl.HasBarCodeFront = false;
            this.spectralScanCtrl.HasBarCodeRight = false;
            this.spectralScanCtrl.HasBeamSize = false;
            this.spectralScanCtrl.HasBottomReadingFilter = false;
            this.spectralScanCtrl.HasCanInjector = false;
            this.spectralScanCtrl.HasCooling = false;
            this.spectralScanCtrl.HasCoolingFilterPMT = false;
            this.spectralScanCtrl.HasCoolingHiSensePMT = false;
            this.spectralScanCtrl.HasCoolingMonoPMT = false;
            this.spectralScanCtrl.HasCountingBelow = false;
            this.spectralScanCtrl.HasCountingBelowMono = false;
            this.spectralScanCtrl.HasCPUCounter = false;
            this.spectralScanCtrl.HasCPUHallSensor = false;
            this.spectralScanCtrl.HasCurrentFilterPMT = false;
            this.spectralScanCtrl.HasCurrentMonoPMT = false;
            this.spectralScanCtrl.HasDelayBefore = false;
            this.spectralScanCtrl.HasDispenser = false;
            this.spectralScanCtrl.HasEmiFilter = false;
            this.spectralScanCtrl.HasEmiOpt = false;
            this.spectralScanCtrl.HasEmsMono = false;
            this.spectralScanCtrl.HasExcAperture = false;
            this.spectralScanCtrl.HasExcMono = false;
            this.spectralScanCtrl.HasExiFilter = false;
            this.spectralScanCtrl.HasExiOpt = false;
            this.spectralScanCtrl.HasExiOptic = true;
            this.spectralScanCtrl.HasExtOptions = false;
            this.spectralScanCtrl.HasFilter = false;
            this.spectralScanCtrl.HasFilterId = false;
            this.spectralScanCtrl.HasFilterPMT = false;
            this.spectralScanCtrl.HasFlashFilter = false;
            this.spectralScanCtrl.HasFlashFilterWheel = false;
            this.spectralScanCtrl.HasFlashLamp = false;
            this.spectralScanCtrl.HasFluorescence = false;
            this.spectralScanCtrl.HasFluorescencePolarisation = false;
            this.spectralScanCtrl.HasHalogenLamp = false;
            this.spectralScanCtrl.HasHiSense = false;
            this.spectralScanCtrl.HasIntegFilterPMT = false;
            this.spectralScanCtrl.HasIntegMonoPMT = false;
            this.spectralScanCtrl.HasLampSelection = false;
            this.spectralScanCtrl.HasLidSwitch = false;
            this.spectralScanCtrl.HasLifts = false;
            this.spectralScanCtrl.HasLuminescence = false;
            this.spectralScanCtrl.HasOnly = false;
            this.spectralScanCtrl.HasOnlyCounting = false;
            this.spectralScanCtrl.HasOnlyIntegrator = false;
            this.spectralScanCtrl.HasOnlyPulse = false;
            this.spectralScanCtrl.HasOsf = false;
            this.spectralScanCtrl.HasPercentHv = false;
            this.spectralScanCtrl.HasPhotometry = false;
            this.spectralScanCtrl.HasPlateSpeed = false;
            this.spectralScanCtrl.HasPmtMover = false;
            this.spectralScanCtrl.HasPulseFilter = false;
            this.spectralScanCtrl.HasPulseMono = false;
            this.spectralScanCtrl.HasQuickScan = false;
            this.spectralScanCtrl.HasRFID = false;
            this.spectralScanCtrl.HasStacker1 = false;
            this.spectralScanCtrl.HasStacker2 = false;
            this.spectralScanCtrl.HasTempControl = false;
            this.spectralScanCtrl.HasTRFluorescence = false;
            this.spectralScanCtrl.HasUvAbsorbance = false;
            this.spectralScanCtrl.HasWastePump = false;
            this.spectralScanCtrl.HasZMover = false;
            this.spectralScanCtrl.HighIncrement = 0;
            this.spectralScanCtrl.HighVoltage = 850;
            this.spectralScanCtrl.HighVoltageMax = ((short)(1200));
            this.spectralScanCtrl.HighVoltageMin = ((short)(300));
            this.spectralScanCtrl.HvHigh = ((short)(1000));
            this.spectralScanCtrl.HvHighLimit = ((short)(1200));
            this.spectralScanCtrl.HvLow = ((short)(500));
            this.spectralScanCtrl.HvLowLimit = ((short)(300));
            this.spectralScanCtrl.HvMedium = ((short)(700));
            this.spectralScanCtrl.Ident = 0;
            this.spectralScanCtrl.IniPath = null;
            this.spectralScanCtrl.IntervalTime = 0;
            this.spectralScanCtrl.IsCoolNoCool = false;
            this.spectralScanCtrl.IsFilterNotAllowed = false;
            this.spectralScanCtrl.IsHeatNoHeat = false;
            this.spectralScanCtrl.IsWellScanNotAllowed = false;
            this.spectralScanCtrl.LampSelection = false;
            this.spectralScanCtrl.Location = new System.Drawing.Point(0, 0);
            this.spectralScanCtrl.LValue = 27;
            this.spectralScanCtrl.LValueMax = ((short)(100));
            this.spectralScanCtrl.LValueMin = ((short)(1));
            this.spectralScanCtrl.MeasFilter = ((byte)(0));
            this.spectralScanCtrl.MeasSlitWidth = ((byte)(10));
            this.spectralScanCtrl.MeasWavelength = ((int)(405));
            this.spectralScanCtrl.Name = "spectralScanCtrl";
            this.spectralScanCtrl.OverHead = 230;
            this.spectralScanCtrl.RefFilter = ((byte)(0));
            this.spectralScanCtrl.RefSlitWidth = ((byte)(10));
            this.spectralScanCtrl.RefWavelength = ((int)(405));
            this.spectralScanCtrl.Repeats = ((ushort)(0));
            this.spectralScanCtrl.RepeatsMax = ((ushort)(50000));
            this.spectralScanCtrl.RepeatsMin = ((ushort)(1));
            this.spectralScanCtrl.ScanX = 10;
            this.spectralScanCtrl.ScanY = 10;
            this.spectralScanCtrl.ScreeningTime = 0;
            this.spectralScanCtrl.ScreeningTimeMax = 600;
            this.spectralScanCtrl.ScreeningTimeMin = 0.05;
            this.spectralScanCtrl.Size = new System.Drawing.Size(948, 345);
            this.spectralScanCtrl.SpectralScanTime = 0.1;
            this.spectralScanCtrl.Speed = 1;
            this.spectralScanCtrl.StepsMax = 100;
            this.spectralScanCtrl.StepsMin = 1;
            this.spectralScanCtrl.TabIndex = 0;
            this.spectralScanCtrl.Test = false;
            this.spectralScanCtrl.Time = 0;
            this.spectralScanCtrl.TimeMax = 600;
            this.spectralScanCtrl.TimeMin = 0.05;
            this.spectralScanCtrl.TotalTime = 0;
            this.spectralScanCtrl.TotalTimeMax = 604800;
            this.spectralScanCtrl.TotalTimeMin = 1;
            this.spectralScanCtrl.TrfCycleTime = ((int)(2000));
            this.spectralScanCtrl.TrfCycleTimeMax = ((int)(10000));
            this.spectralScanCtrl.TrfCycleTimeMin = ((int)(2000));
            this.spectralScanCtrl.TrfDelayTime = ((int)(400));
            this.spectralScanCtrl.TrfDelayTimeMax = ((int)(5000));
            this.spectralScanCtrl.TrfDelayTimeMin = ((int)(0));
            this.spectralScanCtrl.TrfReadingTime = ((int)(0));
            this.spectralScanCtrl.TrfReadingTimeMax = ((int)(5000));
            this.spectralScanCtrl.TrfReadingTimeMin = ((int)(0));
            this.spectralScanCtrl.Type = 0;
            this.spectralScanCtrl.UseAbsSpectralScan = false;
            this.spectralScanCtrl.UseFluorSpectralScan = false;
            this.spectralScanCtrl.UseInjector1 = false;
            this.spectralScanCtrl.UseInjector2 = false;
            this.spectralScanCtrl.UseInjector3 = false;
            this.spectralScanCtrl.UseInjector4 = false;
            this.spectralScanCtrl.UseLumiSpectralScan = false;
            this.spectralScanCtrl.UseTrfSpectralScan = false;
            // 
            // SpectralScanDlgEx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(948, 345);
            this.Controls.Add(this.spectralScanCtrl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SpectralScanDlgEx";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Luminescence Spectral Scanning";
            this.Load += new System.EventHandler(this.SpectralScanDlgEx_Load);
            this.ResumeLayout(false);

		}
		#endregion
	}
}
