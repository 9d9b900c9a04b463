/*
 * Hosts a FluorKineticsCtrl that fills a fixed dialog and edits a kinetics parameter object
 * supplied by the caller. The object constructors cast the argument to ExtFluoroKineticsObj and
 * hand it and its MainPara to the control. The same reference is kept in Obj, so the caller can
 * read the edited values. On Load the dialog takes the control's buttons as its accept and cancel
 * buttons.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace Wizard
{
	public class FluorKineticsDlgEx : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private FluorKineticsCtrl fluorKineticsCtrl;
		protected ParaLayer.MainPara mainPara;
		ParaLayer.ExtFluoroKineticsObj obj;

		public ParaLayer.MainPara MainPara
		{
			get
			{
				return mainPara;
			}
			set
			{
				mainPara = value;
			}
		}

		public ParaLayer.ExtFluoroKineticsObj Obj
		{
			get
			{
				return obj;
			}
			set
			{
				obj = value;
			}
		}

		/// <summary>
		/// Leaves Obj and the control's object unset.
		/// </summary>
		public FluorKineticsDlgEx()
		{
			InitializeComponent();
		
			return;
		}

		public FluorKineticsDlgEx(object o)
		{
			Init(o, default(Utilities.FilterSlides));
		}

		public FluorKineticsDlgEx(object o, Utilities.FilterSlides filterSlides)
		{
			Init(o, filterSlides);
		}

		private void Init(object o, Utilities.FilterSlides filterSlides)
		{
			InitializeComponent();	
		
			// The cast throws InvalidCastException unless o is an ExtFluoroKineticsObj.
			fluorKineticsCtrl.Obj = (ParaLayer.ExtFluoroKineticsObj)o;
			// Must follow the assignment above, because MainPara is read from that object.
			fluorKineticsCtrl.MainPara = fluorKineticsCtrl.Obj.MainPara;
			this.obj = fluorKineticsCtrl.Obj;
			fluorKineticsCtrl.Filterslides = filterSlides;
		}

		private void FluorKineticsDlgEx_Load(object sender, System.EventArgs e)
		{
			this.fluorKineticsCtrl.btnOk.Click += new EventHandler(btnOk_Click);
			this.AcceptButton = this.fluorKineticsCtrl.btnOk;
			this.CancelButton = this.fluorKineticsCtrl.btnCancel;
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			// OK closes the dialog only while the control's Cancel flag is false.
			if(!fluorKineticsCtrl.Cancel)
			{
				this.DialogResult = DialogResult.OK;
				this.Close();
			}
		}

		protected override void Dispose( bool disposing )
		{
			if(disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FluorKineticsDlgEx));
			this.fluorKineticsCtrl = new Wizard.FluorKineticsCtrl();
			this.SuspendLayout();
			// 
			// fluorKineticsCtrl
			// 
			this.fluorKineticsCtrl.ActiveDevice = 0;
			this.fluorKineticsCtrl.ApertureExpert = null;
			this.fluorKineticsCtrl.ApertureUserAbsFilter = null;
			this.fluorKineticsCtrl.ApertureUserAbsMono = null;
			this.fluorKineticsCtrl.ApertureUserFluoriFilter = ((System.Collections.Hashtable)(resources.GetObject("fluorKineticsCtrl.ApertureUserFluoriFilter")));
			this.fluorKineticsCtrl.ApertureUserFluoriMono = null;
			this.fluorKineticsCtrl.ApertureUserHiSense = null;
			this.fluorKineticsCtrl.ApertureUserLumiFilter = null;
			this.fluorKineticsCtrl.ApertureUserLumiMono = null;
			this.fluorKineticsCtrl.ApertureUserTrfFilter = null;
			this.fluorKineticsCtrl.ApertureUserTrfMono = null;
			this.fluorKineticsCtrl.Cancel = false;
			this.fluorKineticsCtrl.ConstantVoltage = false;
			this.fluorKineticsCtrl.CycleTime = 0;
			this.fluorKineticsCtrl.CycleTime1 = 0;
			this.fluorKineticsCtrl.CycleTime2 = 0;
			this.fluorKineticsCtrl.CycleTimeMax = 6000;
			this.fluorKineticsCtrl.CycleTimeMin = 0;
			this.fluorKineticsCtrl.Delay = 0;
			this.fluorKineticsCtrl.DelayMax = 600;
			this.fluorKineticsCtrl.DelayMin = 0;
			this.fluorKineticsCtrl.Device = "None";
			this.fluorKineticsCtrl.DeviceName = null;
			this.fluorKineticsCtrl.Diameter = 0.5;
			this.fluorKineticsCtrl.DiameterMax = 5;
			this.fluorKineticsCtrl.DiameterMin = 0.1;
			this.fluorKineticsCtrl.Digits = 2;
			this.fluorKineticsCtrl.Displacement = 1;
			this.fluorKineticsCtrl.DisplacementMax = 50;
			this.fluorKineticsCtrl.DisplacementMin = 0.09;
			this.fluorKineticsCtrl.DispShake = true;
			this.fluorKineticsCtrl.Distance = 0;
			this.fluorKineticsCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.fluorKineticsCtrl.Duration = 0.5;
			this.fluorKineticsCtrl.EmiOptExpert = null;
			this.fluorKineticsCtrl.EmiOptUser = ((System.Collections.Hashtable)(resources.GetObject("fluorKineticsCtrl.EmiOptUser")));
			this.fluorKineticsCtrl.EmsEndWavelength = 1000;
			this.fluorKineticsCtrl.EmsFilter = 0;
			this.fluorKineticsCtrl.EmsFilter2 = 0;
			this.fluorKineticsCtrl.EmsIncrement = 1;
			this.fluorKineticsCtrl.EmsSlide = 0;
			this.fluorKineticsCtrl.EmsSlide2 = 0;
			this.fluorKineticsCtrl.EmsSlitWidth = 15;
			this.fluorKineticsCtrl.EmsSlitWidth2 = 15;
			this.fluorKineticsCtrl.EmsStartWavelength = 380;
			this.fluorKineticsCtrl.EmsWavelength = 450;
			this.fluorKineticsCtrl.EmsWavelength2 = 450;
			this.fluorKineticsCtrl.EmsWavelengthFixed = 405;
			this.fluorKineticsCtrl.ExcEndWavelength = 1000;
			this.fluorKineticsCtrl.ExcFilter = 0;
			this.fluorKineticsCtrl.ExcFilter2 = 0;
			this.fluorKineticsCtrl.ExcIncrement = 1;
			this.fluorKineticsCtrl.ExcSlide = 0;
			this.fluorKineticsCtrl.ExcSlide2 = 0;
			this.fluorKineticsCtrl.ExcSlitWidth = 15;
			this.fluorKineticsCtrl.ExcSlitWidth2 = 15;
			this.fluorKineticsCtrl.ExcStartWavelength = 215;
			this.fluorKineticsCtrl.ExcWavelength = 450;
			this.fluorKineticsCtrl.ExcWavelength2 = 450;
			this.fluorKineticsCtrl.ExcWavelengthFixed = 405;
			this.fluorKineticsCtrl.ExcWavelengthHalogenMin = 340;
			this.fluorKineticsCtrl.ExcWavelengthMax = 850;
			this.fluorKineticsCtrl.ExcWavelengthMin = 340;
			this.fluorKineticsCtrl.ExcWavelengthXenonMin = 200;
			this.fluorKineticsCtrl.ExiOptExpert = null;
			this.fluorKineticsCtrl.ExiOptUserAbs = null;
			this.fluorKineticsCtrl.ExiOptUserFluori = ((System.Collections.Hashtable)(resources.GetObject("fluorKineticsCtrl.ExiOptUserFluori")));
			this.fluorKineticsCtrl.ExiOptUserTrf = null;
			this.fluorKineticsCtrl.ExpertHv = 1;
			this.fluorKineticsCtrl.FastIncrement = 50;
			this.fluorKineticsCtrl.Filterslides = ((Utilities.FilterSlides)(resources.GetObject("fluorKineticsCtrl.Filterslides")));
			this.fluorKineticsCtrl.GFactor = 1;
			this.fluorKineticsCtrl.GFactorMax = 10;
			this.fluorKineticsCtrl.GFactorMin = 0.1;
			this.fluorKineticsCtrl.HasAdjustableAperture = false;
			this.fluorKineticsCtrl.HasAdjustableBeamSize = false;
			this.fluorKineticsCtrl.HasAlphaScreen = false;
			this.fluorKineticsCtrl.HasAperture = false;
			this.fluorKineticsCtrl.HasBarCode = false;
			this.fluorKineticsCtrl.HasBarCode1 = false;
			this.fluorKineticsCtrl.HasBarCode2 = false;
			this.fluorKineticsCtrl.HasBarCode3 = false;
			this.fluorKineticsCtrl.HasBarCode4 = false;
			this.fluorKineticsCtrl.HasBarCodeFront = false;
			this.fluorKineticsCtrl.HasBarCodeRight = false;
			this.fluorKineticsCtrl.HasBeamSize = false;
			this.fluorKineticsCtrl.HasBottomReadingFilter = false;
			this.fluorKineticsCtrl.HasCanInjector = false;
			this.fluorKineticsCtrl.HasCooling = false;
			this.fluorKineticsCtrl.HasCoolingFilterPMT = false;
			this.fluorKineticsCtrl.HasCoolingHiSensePMT = false;
			this.fluorKineticsCtrl.HasCoolingMonoPMT = false;
			this.fluorKineticsCtrl.HasCountingBelow = false;
			this.fluorKineticsCtrl.HasCountingBelowMono = false;
			this.fluorKineticsCtrl.HasCPUCounter = false;
			this.fluorKineticsCtrl.HasCPUHallSensor = false;
			this.fluorKineticsCtrl.HasCurrentFilterPMT = false;
			this.fluorKineticsCtrl.HasCurrentMonoPMT = false;
			this.fluorKineticsCtrl.HasDelayBefore = false;
			this.fluorKineticsCtrl.HasDispenser = false;
			this.fluorKineticsCtrl.HasEmiFilter = false;
			this.fluorKineticsCtrl.HasEmiOpt = false;
			this.fluorKineticsCtrl.HasEmsMono = false;
			this.fluorKineticsCtrl.HasExcAperture = false;
			this.fluorKineticsCtrl.HasExcMono = false;
			this.fluorKineticsCtrl.HasExiFilter = false;
			this.fluorKineticsCtrl.HasExiOpt = false;
			this.fluorKineticsCtrl.HasExiOptic = true;
			this.fluorKineticsCtrl.HasExtOptions = false;
			this.fluorKineticsCtrl.HasFilter = false;
			this.fluorKineticsCtrl.HasFilterId = false;
			this.fluorKineticsCtrl.HasFilterPMT = false;
			this.fluorKineticsCtrl.HasFlashFilter = false;
			this.fluorKineticsCtrl.HasFlashFilterWheel = false;
			this.fluorKineticsCtrl.HasFlashLamp = false;
			this.fluorKineticsCtrl.HasFluorescence = false;
			this.fluorKineticsCtrl.HasFluorescencePolarisation = false;
			this.fluorKineticsCtrl.HasHalogenLamp = false;
			this.fluorKineticsCtrl.HasHiSense = false;
			this.fluorKineticsCtrl.HasIntegFilterPMT = false;
			this.fluorKineticsCtrl.HasIntegMonoPMT = false;
			this.fluorKineticsCtrl.HasLampSelection = false;
			this.fluorKineticsCtrl.HasLidSwitch = false;
			this.fluorKineticsCtrl.HasLifts = false;
			this.fluorKineticsCtrl.HasLuminescence = false;
			this.fluorKineticsCtrl.HasOnly = false;
			this.fluorKineticsCtrl.HasOnlyCounting = false;
			this.fluorKineticsCtrl.HasOnlyIntegrator = false;
			this.fluorKineticsCtrl.HasOnlyPulse = false;
			this.fluorKineticsCtrl.HasOsf = false;
			this.fluorKineticsCtrl.HasPercentHv = false;
			this.fluorKineticsCtrl.HasPhotometry = false;
			this.fluorKineticsCtrl.HasPlateSpeed = false;
			this.fluorKineticsCtrl.HasPmtMover = false;
			this.fluorKineticsCtrl.HasPulseFilter = false;
			this.fluorKineticsCtrl.HasPulseMono = false;
			this.fluorKineticsCtrl.HasQuickScan = false;
			this.fluorKineticsCtrl.HasRFID = false;
			this.fluorKineticsCtrl.HasStacker1 = false;
			this.fluorKineticsCtrl.HasStacker2 = false;
			this.fluorKineticsCtrl.HasTempControl = false;
			this.fluorKineticsCtrl.HasTRFluorescence = false;
			this.fluorKineticsCtrl.HasUvAbsorbance = false;
			this.fluorKineticsCtrl.HasWastePump = false;
			this.fluorKineticsCtrl.HasZMover = false;
			this.fluorKineticsCtrl.HighIncrement = 1;
			this.fluorKineticsCtrl.HighVoltage = 850;
			this.fluorKineticsCtrl.HighVoltageMax = 1200;
			this.fluorKineticsCtrl.HighVoltageMin = 300;
			this.fluorKineticsCtrl.HvHigh = 1000;
			this.fluorKineticsCtrl.HvHighLimit = 1200;
			this.fluorKineticsCtrl.HvLow = 500;
			this.fluorKineticsCtrl.HvLowLimit = 300;
			this.fluorKineticsCtrl.HvMedium = 700;
			this.fluorKineticsCtrl.Ident = 0;
			this.fluorKineticsCtrl.IniPath = null;
			this.fluorKineticsCtrl.IntervalTime = 0.1;
			this.fluorKineticsCtrl.IsCoolNoCool = false;
			this.fluorKineticsCtrl.IsFilterNotAllowed = false;
			this.fluorKineticsCtrl.IsHeatNoHeat = false;
			this.fluorKineticsCtrl.IsWellScanNotAllowed = false;
			this.fluorKineticsCtrl.LampSelection = false;
			this.fluorKineticsCtrl.Location = new System.Drawing.Point(0, 0);
			this.fluorKineticsCtrl.LValue = 27;
			this.fluorKineticsCtrl.LValueMax = 100;
			this.fluorKineticsCtrl.LValueMin = 1;
			this.fluorKineticsCtrl.MeasFilter = 0;
			this.fluorKineticsCtrl.MeasSlitWidth = 15;
			this.fluorKineticsCtrl.MeasWavelength = 450;
			this.fluorKineticsCtrl.Name = "fluorKineticsCtrl";
			this.fluorKineticsCtrl.OverHead = 230;
			this.fluorKineticsCtrl.RefFilter = 0;
			this.fluorKineticsCtrl.RefSlitWidth = 15;
			this.fluorKineticsCtrl.RefWavelength = 450;
			this.fluorKineticsCtrl.Repeats = 11;
			this.fluorKineticsCtrl.RepeatsMax = 50000;
			this.fluorKineticsCtrl.RepeatsMin = 1;
			this.fluorKineticsCtrl.ScanX = 10;
			this.fluorKineticsCtrl.ScanY = 10;
			this.fluorKineticsCtrl.ScreeningTime = 0;
			this.fluorKineticsCtrl.ScreeningTimeMax = 600;
			this.fluorKineticsCtrl.ScreeningTimeMin = 0.05;
			this.fluorKineticsCtrl.Size = new System.Drawing.Size(1128, 552);
			this.fluorKineticsCtrl.SpectralScanTime = 0.1;
			this.fluorKineticsCtrl.Speed = 2;
			this.fluorKineticsCtrl.StepsMax = 100;
			this.fluorKineticsCtrl.StepsMin = 1;
			this.fluorKineticsCtrl.TabIndex = 0;
			this.fluorKineticsCtrl.Test = false;
			this.fluorKineticsCtrl.Time = 0;
			this.fluorKineticsCtrl.TimeMax = 600;
			this.fluorKineticsCtrl.TimeMin = 0.05;
			this.fluorKineticsCtrl.TotalTime = 0;
			this.fluorKineticsCtrl.TotalTimeMax = 604800;
			this.fluorKineticsCtrl.TotalTimeMin = 1;
			this.fluorKineticsCtrl.TrfCycleTime = 2000;
			this.fluorKineticsCtrl.TrfCycleTimeMax = 10000;
			this.fluorKineticsCtrl.TrfCycleTimeMin = 2000;
			this.fluorKineticsCtrl.TrfDelayTime = 400;
			this.fluorKineticsCtrl.TrfDelayTimeMax = 5000;
			this.fluorKineticsCtrl.TrfDelayTimeMin = 0;
			this.fluorKineticsCtrl.TrfReadingTime = 0;
			this.fluorKineticsCtrl.TrfReadingTimeMax = 5000;
			this.fluorKineticsCtrl.TrfReadingTimeMin = 0;
			this.fluorKineticsCtrl.Type = 1;
			this.fluorKineticsCtrl.UseAbsSpectralScan = false;
			this.fluorKineticsCtrl.UseFluorSpectralScan = false;
			this.fluorKineticsCtrl.UseInjector1 = false;
			this.fluorKineticsCtrl.UseInjector2 = false;
			this.fluorKineticsCtrl.UseInjector3 = false;
			this.fluorKineticsCtrl.UseInjector4 = false;
			this.fluorKineticsCtrl.UseLumiSpectralScan = false;
			this.fluorKineticsCtrl.UseTrfSpectralScan = false;
			// 
			// FluorKineticsDlgEx
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1128, 552);
			this.Controls.Add(this.fluorKineticsCtrl);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FluorKineticsDlgEx";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Fluorescence Kinetics";
			this.Load += new System.EventHandler(this.FluorKineticsDlgEx_Load);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
