/*
 * Shows a fixed-size dialog that wraps an FpKineticsCtrl to edit an FpKineticsExObj. Init hands
 * the object, its MainPara and the filter slides to the control, then Load wires the control's OK
 * and Cancel buttons to the form, closing with OK only while the control's Cancel flag is false.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using ParaLayer;

namespace Wizard
{
	/// <summary>
	/// Summary description for FpKineticsDlgEx.
	/// </summary>
	public class FpKineticsDlgEx : System.Windows.Forms.Form
	{
		protected MainPara mainPara;
		private		FpKineticsExObj	obj;
		private		System.ComponentModel.IContainer components;
		private		FpKineticsCtrl	fpKineticsCtrl;
		public MainPara MainPara
		{
			get{ return mainPara;}
			set{ mainPara = value;}
		}

		public FpKineticsExObj Obj
		{
			get{ return obj;}
			set{ obj = value;}
		}
		public FpKineticsDlgEx()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		public FpKineticsDlgEx(System.Object o)
		{
			Init(o,default(Utilities.FilterSlides));
		}
		public FpKineticsDlgEx(System.Object o, Utilities.FilterSlides filterSlides)
		{
			Init(o,filterSlides);
		}
		private void Init(System.Object o, Utilities.FilterSlides filterSlides)
		{
			InitializeComponent();
			// The cast throws if o is not an FpKineticsExObj; a null object fails on the next line
			// instead.
			fpKineticsCtrl.Obj			= (FpKineticsExObj)o;
			fpKineticsCtrl.MainPara		= ((ProtocolObj)fpKineticsCtrl.Obj).MainPara;
			obj							= fpKineticsCtrl.Obj;
			// Runs after InitializeComponent, so it replaces the designer's resource-loaded filter
			// slides.
			fpKineticsCtrl.Filterslides	= filterSlides;
		}

		private void FpKineticsDlgEx_Load(object sender, System.EventArgs e)
		{
			fpKineticsCtrl.btnOk.Click+= new EventHandler(this.btnOk_Click);

			this.AcceptButton			= fpKineticsCtrl.btnOk;
			this.CancelButton			= fpKineticsCtrl.btnCancel;
		}
		private void btnOk_Click(object sender, System.EventArgs e)
		{		
			// If the control's Cancel flag is true, the dialog stays open and DialogResult is left
			// unchanged.
			if(fpKineticsCtrl.Cancel==false)
			{
			    this.DialogResult = DialogResult.OK;
			    Close();
			}
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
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

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FpKineticsDlgEx));
			this.fpKineticsCtrl = new Wizard.FpKineticsCtrl();
			this.SuspendLayout();
			// 
			// fpKineticsCtrl
			// 
			this.fpKineticsCtrl.ActiveDevice = 0;
			this.fpKineticsCtrl.ApertureExpert = null;
			this.fpKineticsCtrl.ApertureUserAbsFilter = null;
			this.fpKineticsCtrl.ApertureUserAbsMono = null;
			this.fpKineticsCtrl.ApertureUserFluoriFilter = ((System.Collections.Hashtable)(resources.GetObject("fpKineticsCtrl.ApertureUserFluoriFilter")));
			this.fpKineticsCtrl.ApertureUserFluoriMono = null;
			this.fpKineticsCtrl.ApertureUserHiSense = null;
			this.fpKineticsCtrl.ApertureUserLumiFilter = null;
			this.fpKineticsCtrl.ApertureUserLumiMono = null;
			this.fpKineticsCtrl.ApertureUserTrfFilter = null;
			this.fpKineticsCtrl.ApertureUserTrfMono = null;
			this.fpKineticsCtrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
			this.fpKineticsCtrl.Cancel = false;
			this.fpKineticsCtrl.ConstantVoltage = false;
			this.fpKineticsCtrl.CycleTime = 0;
			this.fpKineticsCtrl.CycleTime1 = 0;
			this.fpKineticsCtrl.CycleTime2 = 0;
			this.fpKineticsCtrl.CycleTimeMax = 6000D;
			this.fpKineticsCtrl.CycleTimeMin = 0;
			this.fpKineticsCtrl.Delay = 0;
			this.fpKineticsCtrl.DelayMax = 600D;
			this.fpKineticsCtrl.DelayMin = 0;
			this.fpKineticsCtrl.Device = "None";
			this.fpKineticsCtrl.DeviceName = null;
			this.fpKineticsCtrl.Diameter = 0.5;
			this.fpKineticsCtrl.DiameterMax = 5;
			this.fpKineticsCtrl.DiameterMin = 0.1;
			this.fpKineticsCtrl.Digits = 2;
			this.fpKineticsCtrl.Displacement = 1;
			this.fpKineticsCtrl.DisplacementMax = 50;
			this.fpKineticsCtrl.DisplacementMin = 0.089999999999999997;
			this.fpKineticsCtrl.DispShake = true;
			this.fpKineticsCtrl.Distance = 0;
			this.fpKineticsCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.fpKineticsCtrl.Duration = 0.5;
			this.fpKineticsCtrl.EmiOptExpert = null;
			this.fpKineticsCtrl.EmiOptUser = ((System.Collections.Hashtable)(resources.GetObject("fpKineticsCtrl.EmiOptUser")));
			this.fpKineticsCtrl.EmsEndWavelength = 1000;
			this.fpKineticsCtrl.EmsFilter = 0;
			this.fpKineticsCtrl.EmsFilter2 = 0;
			this.fpKineticsCtrl.EmsIncrement = 1;
			this.fpKineticsCtrl.EmsSlide = 0;
			this.fpKineticsCtrl.EmsSlide2 = 0;
			this.fpKineticsCtrl.EmsSlitWidth = 15;
			this.fpKineticsCtrl.EmsSlitWidth2 = 15;
			this.fpKineticsCtrl.EmsStartWavelength = 380;
			this.fpKineticsCtrl.EmsWavelength = 450;
			this.fpKineticsCtrl.EmsWavelength2 = 450;
			this.fpKineticsCtrl.EmsWavelengthFixed = 405;
			this.fpKineticsCtrl.ExcEndWavelength = 1000;
			this.fpKineticsCtrl.ExcFilter = 0;
			this.fpKineticsCtrl.ExcFilter2 = 0;
			this.fpKineticsCtrl.ExcIncrement = 1;
			this.fpKineticsCtrl.ExcSlide = 0;
			this.fpKineticsCtrl.ExcSlide2 = 0;
			this.fpKineticsCtrl.ExcSlitWidth = 15;
			this.fpKineticsCtrl.ExcSlitWidth2 = 10;
			this.fpKineticsCtrl.ExcStartWavelength = 215;
			this.fpKineticsCtrl.ExcWavelength = 450;
			this.fpKineticsCtrl.ExcWavelength2 = 405;
			this.fpKineticsCtrl.ExcWavelengthFixed = 405;
			this.fpKineticsCtrl.ExcWavelengthHalogenMin = 340;
			this.fpKineticsCtrl.ExcWavelengthMax = 850;
			this.fpKineticsCtrl.ExcWavelengthMin = 340;
			this.fpKineticsCtrl.ExcWavelengthXenonMin = 215;
			this.fpKineticsCtrl.ExiOptExpert = null;
			this.fpKineticsCtrl.ExiOptUserAbs = null;
			this.fpKineticsCtrl.ExiOptUserFluori = ((System.Collections.Hashtable)(resources.GetObject("fpKineticsCtrl.ExiOptUserFluori")));
			this.fpKineticsCtrl.ExiOptUserTrf = null;
			this.fpKineticsCtrl.ExpertHv = 1;
			this.fpKineticsCtrl.FastIncrement = 50;
			this.fpKineticsCtrl.Filterslides = ((Utilities.FilterSlides)(resources.GetObject("fpKineticsCtrl.Filterslides")));
			this.fpKineticsCtrl.GFactor = 1;
			this.fpKineticsCtrl.GFactorMax = 10;
			this.fpKineticsCtrl.GFactorMin = 0.1;
			this.fpKineticsCtrl.HasAdjustableAperture = false;
			this.fpKineticsCtrl.HasAdjustableBeamSize = false;
			this.fpKineticsCtrl.HasAlphaScreen = false;
			this.fpKineticsCtrl.HasAperture = false;
			this.fpKineticsCtrl.HasBarCode = false;
			this.fpKineticsCtrl.HasBarCode1 = false;
			this.fpKineticsCtrl.HasBarCode2 = false;
			this.fpKineticsCtrl.HasBarCode3 = false;
			this.fpKineticsCtrl.HasBarCode4 = false;
			this.fpKineticsCtrl.HasBarCodeFront = false;
			this.fpKineticsCtrl.HasBarCodeRight = false;
			this.fpKineticsCtrl.HasBeamSize = false;
			this.fpKineticsCtrl.HasBottomReadingFilter = false;
			this.fpKineticsCtrl.HasCanInjector = false;
			this.fpKineticsCtrl.HasCooling = false;
			this.fpKineticsCtrl.HasCoolingFilterPMT = false;
			this.fpKineticsCtrl.HasCoolingHiSensePMT = false;
			this.fpKineticsCtrl.HasCoolingMonoPMT = false;
			this.fpKineticsCtrl.HasCountingBelow = false;
			this.fpKineticsCtrl.HasCountingBelowMono = false;
			this.fpKineticsCtrl.HasCPUCounter = false;
			this.fpKineticsCtrl.HasCPUHallSensor = false;
			this.fpKineticsCtrl.HasCurrentFilterPMT = false;
			this.fpKineticsCtrl.HasCurrentMonoPMT = false;
			this.fpKineticsCtrl.HasDelayBefore = false;
			this.fpKineticsCtrl.HasDispenser = false;
			this.fpKineticsCtrl.HasEmiFilter = false;
			this.fpKineticsCtrl.HasEmiOpt = false;
			this.fpKineticsCtrl.HasEmsMono = false;
			this.fpKineticsCtrl.HasExcAperture = false;
			this.fpKineticsCtrl.HasExcMono = false;
			this.fpKineticsCtrl.HasExiFilter = false;
			this.fpKineticsCtrl.HasExiOpt = false;
			this.fpKineticsCtrl.HasExiOptic = true;
			this.fpKineticsCtrl.HasExtOptions = false;
			this.fpKineticsCtrl.HasFilter = false;
			this.fpKineticsCtrl.HasFilterId = false;
			this.fpKineticsCtrl.HasFilterPMT = false;
			this.fpKineticsCtrl.HasFlashFilter = false;
			this.fpKineticsCtrl.HasFlashFilterWheel = false;
			this.fpKineticsCtrl.HasFlashLamp = false;
			this.fpKineticsCtrl.HasFluorescence = false;
			this.fpKineticsCtrl.HasFluorescencePolarisation = false;
			this.fpKineticsCtrl.HasHalogenLamp = false;
			this.fpKineticsCtrl.HasHiSense = false;
			this.fpKineticsCtrl.HasIntegFilterPMT = false;
			this.fpKineticsCtrl.HasIntegMonoPMT = false;
			this.fpKineticsCtrl.HasLampSelection = false;
			this.fpKineticsCtrl.HasLidSwitch = false;
			this.fpKineticsCtrl.HasLifts = false;
			this.fpKineticsCtrl.HasLuminescence = false;
			this.fpKineticsCtrl.HasOnly = false;
			this.fpKineticsCtrl.HasOnlyCounting = false;
			this.fpKineticsCtrl.HasOnlyIntegrator = false;
			this.fpKineticsCtrl.HasOnlyPulse = false;
			this.fpKineticsCtrl.HasOsf = false;
			this.fpKineticsCtrl.HasPercentHv = false;
			this.fpKineticsCtrl.HasPhotometry = false;
			this.fpKineticsCtrl.HasPlateSpeed = false;
			this.fpKineticsCtrl.HasPmtMover = false;
			this.fpKineticsCtrl.HasPulseFilter = false;
			this.fpKineticsCtrl.HasPulseMono = false;
			this.fpKineticsCtrl.HasQuickScan = false;
			this.fpKineticsCtrl.HasRFID = false;
			this.fpKineticsCtrl.HasStacker1 = false;
			this.fpKineticsCtrl.HasStacker2 = false;
			this.fpKineticsCtrl.HasTempControl = false;
			this.fpKineticsCtrl.HasTRFluorescence = false;
			this.fpKineticsCtrl.HasUvAbsorbance = false;
			this.fpKineticsCtrl.HasWastePump = false;
			this.fpKineticsCtrl.HasZMover = false;
			this.fpKineticsCtrl.HighIncrement = 1;
			this.fpKineticsCtrl.HighVoltage = 850;
			this.fpKineticsCtrl.HighVoltageMax = 1200;
			this.fpKineticsCtrl.HighVoltageMin = 300;
			this.fpKineticsCtrl.HvHigh = 1000;
			this.fpKineticsCtrl.HvHighLimit = 1200;
			this.fpKineticsCtrl.HvLow = 500;
			this.fpKineticsCtrl.HvLowLimit = 300;
			this.fpKineticsCtrl.HvMedium = 700;
			this.fpKineticsCtrl.Ident = 0;
			this.fpKineticsCtrl.IniPath = null;
			this.fpKineticsCtrl.IntervalTime = 983.03999999999996;
			this.fpKineticsCtrl.IsCoolNoCool = false;
			this.fpKineticsCtrl.IsFilterNotAllowed = false;
			this.fpKineticsCtrl.IsHeatNoHeat = false;
			this.fpKineticsCtrl.IsWellScanNotAllowed = false;
			this.fpKineticsCtrl.LampSelection = false;
			this.fpKineticsCtrl.Location = new System.Drawing.Point(0, 0);
			this.fpKineticsCtrl.LValue = 27;
			this.fpKineticsCtrl.LValueMax = 100;
			this.fpKineticsCtrl.LValueMin = 1;
			this.fpKineticsCtrl.MeasFilter = 0;
			this.fpKineticsCtrl.MeasSlitWidth = 15;
			this.fpKineticsCtrl.MeasWavelength = 450;
			this.fpKineticsCtrl.Name = "fpKineticsCtrl";
			this.fpKineticsCtrl.OverHead = 230;
			this.fpKineticsCtrl.RefFilter = 0;
			this.fpKineticsCtrl.RefSlitWidth = 10;
			this.fpKineticsCtrl.RefWavelength = 405;
			this.fpKineticsCtrl.Repeats = 0;
			this.fpKineticsCtrl.RepeatsMax = 50000;
			this.fpKineticsCtrl.RepeatsMin = 1;
			this.fpKineticsCtrl.ScanX = 10;
			this.fpKineticsCtrl.ScanY = 10;
			this.fpKineticsCtrl.ScreeningTime = 0;
			this.fpKineticsCtrl.ScreeningTimeMax = 600D;
			this.fpKineticsCtrl.ScreeningTimeMin = 0.05;
			this.fpKineticsCtrl.Size = new System.Drawing.Size(1180, 546);
			this.fpKineticsCtrl.SpectralScanTime = 0.1;
			this.fpKineticsCtrl.Speed = 2;
			this.fpKineticsCtrl.StepsMax = 100;
			this.fpKineticsCtrl.StepsMin = 1;
			this.fpKineticsCtrl.TabIndex = 0;
			this.fpKineticsCtrl.Test = false;
			this.fpKineticsCtrl.Time = 0;
			this.fpKineticsCtrl.TimeMax = 600D;
			this.fpKineticsCtrl.TimeMin = 0.05;
			this.fpKineticsCtrl.TotalTime = 0;
			this.fpKineticsCtrl.TotalTimeMax = 604800D;
			this.fpKineticsCtrl.TotalTimeMin = 1;
			this.fpKineticsCtrl.TrfCycleTime = 2000;
			this.fpKineticsCtrl.TrfCycleTimeMax = 10000;
			this.fpKineticsCtrl.TrfCycleTimeMin = 2000;
			this.fpKineticsCtrl.TrfDelayTime = 400;
			this.fpKineticsCtrl.TrfDelayTimeMax = 5000;
			this.fpKineticsCtrl.TrfDelayTimeMin = 0;
			this.fpKineticsCtrl.TrfReadingTime = 0;
			this.fpKineticsCtrl.TrfReadingTimeMax = 5000;
			this.fpKineticsCtrl.TrfReadingTimeMin = 0;
			this.fpKineticsCtrl.Type = 1;
			this.fpKineticsCtrl.UseAbsSpectralScan = false;
			this.fpKineticsCtrl.UseFluorSpectralScan = false;
			this.fpKineticsCtrl.UseInjector1 = false;
			this.fpKineticsCtrl.UseInjector2 = false;
			this.fpKineticsCtrl.UseInjector3 = false;
			this.fpKineticsCtrl.UseInjector4 = false;
			this.fpKineticsCtrl.UseLumiSpectralScan = false;
			this.fpKineticsCtrl.UseTrfSpectralScan = false;
			// 
			// FpKineticsDlgEx
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1180, 546);
			this.Controls.Add(this.fpKineticsCtrl);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FpKineticsDlgEx";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "FP Kinetics";
			this.Load += new System.EventHandler(this.FpKineticsDlgEx_Load);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
