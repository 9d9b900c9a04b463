/*
 * Shows an absorbance spectral scan editor as a fixed dialog that holds one
 * AbsorbanceSpectralScanCtrl filling the form. The constructors cast the passed object, then give
 * it, its MainPara and the filter slides to the control and keep the same object in obj. On load
 * the control's OK button is wired to close the dialog with DialogResult.OK.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ParaLayer;
using Utilities;
using Wizard.UI;

namespace Wizard
{
	public class AbsorbanceSpectralScanDlgEx : System.Windows.Forms.Form
	{
		protected MainPara mainPara;
		AbsorbanceSpectralScanObj obj = null;

		public ParaLayer.MainPara MainPara
		{
			get { return mainPara; }
			set
			{
				mainPara = value;
			}
		}

		public AbsorbanceSpectralScanObj Obj
		{
			get { return obj; }
			set
			{
				obj = value;
			}
		}

        /// <summary>
        /// Leaves obj and the control's Obj unset.
        /// </summary>
        public AbsorbanceSpectralScanDlgEx()
        {
            InitializeComponent();
        }

        public AbsorbanceSpectralScanDlgEx(object o)
        {
            Init(o, default(FilterSlides));
        }

        public AbsorbanceSpectralScanDlgEx(object o, FilterSlides filterSlides)
        {

            Init(o, filterSlides);

        }

        /// <summary>
        /// InitializeComponent must run first because it creates the control; the given
        /// filterSlides replace the designer's resource value.
        /// </summary>
        private void Init(object o, FilterSlides filterSlides)
        {
            InitializeComponent();

            // A non-null o of another type throws InvalidCastException; a null o fails on the next
            // line.
            absorbanceSpectralScanCtrl.Obj = (AbsorbanceSpectralScanObj)o;
            absorbanceSpectralScanCtrl.MainPara = absorbanceSpectralScanCtrl.Obj.MainPara;

            this.obj = absorbanceSpectralScanCtrl.Obj;
            absorbanceSpectralScanCtrl.Filterslides = filterSlides;
        }

		private void AbsorbanceSpectralScanDlgEx_Load(object sender, System.EventArgs e)
		{
			this.absorbanceSpectralScanCtrl.btnOk.Click += new System.EventHandler(this.btnOk_Click);

			this.AcceptButton = this.absorbanceSpectralScanCtrl.btnOk;
			this.CancelButton = this.absorbanceSpectralScanCtrl.btnCancel;
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			// The dialog stays open while the control's Cancel flag is true.
			if (!this.absorbanceSpectralScanCtrl.Cancel)
			{
				this.DialogResult = DialogResult.OK;
				this.Close();
			}
		}

		#region Windows Form Designer generated code

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		//
		// NOTE: The following procedure is required by the Windows Form Designer
		// It can be modified using the Windows Form Designer.  
		// Do not modify it using the code editor.
		//
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AbsorbanceSpectralScanDlgEx));
			this.absorbanceSpectralScanCtrl = new AbsorbanceSpectralScanCtrl();
			this.SuspendLayout();
			// 
			// absorbanceSpectralScanCtrl
			// 
			this.absorbanceSpectralScanCtrl.ActiveDevice = 0;
			this.absorbanceSpectralScanCtrl.ApertureExpert = null;
			this.absorbanceSpectralScanCtrl.ApertureUserAbsFilter = null;
			this.absorbanceSpectralScanCtrl.ApertureUserAbsMono = ((System.Collections.Hashtable)(resources.GetObject("absorbanceSpectralScanCtrl.ApertureUserAbsMono")));
			this.absorbanceSpectralScanCtrl.ApertureUserFluoriFilter = null;
			this.absorbanceSpectralScanCtrl.ApertureUserFluoriMono = ((System.Collections.Hashtable)(resources.GetObject("absorbanceSpectralScanCtrl.ApertureUserFluoriMono")));
			this.absorbanceSpectralScanCtrl.ApertureUserHiSense = null;
			this.absorbanceSpectralScanCtrl.ApertureUserLumiFilter = null;
			this.absorbanceSpectralScanCtrl.ApertureUserLumiMono = null;
			this.absorbanceSpectralScanCtrl.ApertureUserTrfFilter = null;
			this.absorbanceSpectralScanCtrl.ApertureUserTrfMono = null;
			this.absorbanceSpectralScanCtrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
			this.absorbanceSpectralScanCtrl.Cancel = false;
			this.absorbanceSpectralScanCtrl.ConstantVoltage = false;
			this.absorbanceSpectralScanCtrl.CycleTime = 0;
			this.absorbanceSpectralScanCtrl.CycleTime1 = 0;
			this.absorbanceSpectralScanCtrl.CycleTime2 = 0;
			this.absorbanceSpectralScanCtrl.CycleTimeMax = 6000;
			this.absorbanceSpectralScanCtrl.CycleTimeMin = 0;
			this.absorbanceSpectralScanCtrl.Delay = 0;
			this.absorbanceSpectralScanCtrl.DelayMax = 600;
			this.absorbanceSpectralScanCtrl.DelayMin = 0;
			this.absorbanceSpectralScanCtrl.Device = "None";
			this.absorbanceSpectralScanCtrl.DeviceName = null;
			this.absorbanceSpectralScanCtrl.Diameter = 0.1;
			this.absorbanceSpectralScanCtrl.DiameterMax = 5;
			this.absorbanceSpectralScanCtrl.DiameterMin = 0.1;
			this.absorbanceSpectralScanCtrl.Digits = 2;
			this.absorbanceSpectralScanCtrl.Displacement = 1;
			this.absorbanceSpectralScanCtrl.DisplacementMax = 50;
			this.absorbanceSpectralScanCtrl.DisplacementMin = 0.09D;
			this.absorbanceSpectralScanCtrl.DispShake = true;
			this.absorbanceSpectralScanCtrl.Distance = 0;
			this.absorbanceSpectralScanCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.absorbanceSpectralScanCtrl.Duration = 1;
			this.absorbanceSpectralScanCtrl.EmiOptExpert = null;
			this.absorbanceSpectralScanCtrl.EmiOptUser = null;
			this.absorbanceSpectralScanCtrl.EmsEndWavelength = 1000;
			this.absorbanceSpectralScanCtrl.EmsFilter = 0;
			this.absorbanceSpectralScanCtrl.EmsFilter2 = 0;
			this.absorbanceSpectralScanCtrl.EmsIncrement = 1;
			this.absorbanceSpectralScanCtrl.EmsSlide = 0;
			this.absorbanceSpectralScanCtrl.EmsSlide2 = 0;
			this.absorbanceSpectralScanCtrl.EmsSlitWidth = 15;
			this.absorbanceSpectralScanCtrl.EmsSlitWidth2 = 15;
			this.absorbanceSpectralScanCtrl.EmsStartWavelength = 380;
			this.absorbanceSpectralScanCtrl.EmsWavelength = 450;
			this.absorbanceSpectralScanCtrl.EmsWavelength2 = 450;
			this.absorbanceSpectralScanCtrl.EmsWavelengthFixed = 405;
			this.absorbanceSpectralScanCtrl.ExcEndWavelength = 1000;
			this.absorbanceSpectralScanCtrl.ExcFilter = 0;
			this.absorbanceSpectralScanCtrl.ExcFilter2 = 0;
			this.absorbanceSpectralScanCtrl.ExcIncrement = 1;
			this.absorbanceSpectralScanCtrl.ExcSlide = 0;
			this.absorbanceSpectralScanCtrl.ExcSlide2 = 0;
			this.absorbanceSpectralScanCtrl.ExcSlitWidth = 10;
			this.absorbanceSpectralScanCtrl.ExcSlitWidth2 = 10;
			this.absorbanceSpectralScanCtrl.ExcStartWavelength = 215;
			this.absorbanceSpectralScanCtrl.ExcWavelength = 405;
			this.absorbanceSpectralScanCtrl.ExcWavelength2 = 405;
			this.absorbanceSpectralScanCtrl.ExcWavelengthFixed = 405;
			this.absorbanceSpectralScanCtrl.ExcWavelengthHalogenMin = 340;
			this.absorbanceSpectralScanCtrl.ExcWavelengthMax = 999;
			this.absorbanceSpectralScanCtrl.ExcWavelengthMin = 340;
			this.absorbanceSpectralScanCtrl.ExcWavelengthXenonMin = 210;
			this.absorbanceSpectralScanCtrl.ExiOptExpert = null;
			this.absorbanceSpectralScanCtrl.ExiOptUserAbs = null;
			this.absorbanceSpectralScanCtrl.ExiOptUserFluori = null;
			this.absorbanceSpectralScanCtrl.ExiOptUserTrf = null;
			this.absorbanceSpectralScanCtrl.ExpertHv = 1;
			this.absorbanceSpectralScanCtrl.FastIncrement = 0;
            this.absorbanceSpectralScanCtrl.Filterslides = ((FilterSlides)(resources.GetObject("absorbanceSpectralScanCtrl.Filterslides")));
			this.absorbanceSpectralScanCtrl.GFactor = 1;
			this.absorbanceSpectralScanCtrl.GFactorMax = 10;
			this.absorbanceSpectralScanCtrl.GFactorMin = 0.1D;
			this.absorbanceSpectralScanCtrl.HasAdjustableAperture = false;
			this.absorbanceSpectralScanCtrl.HasAdjustableBeamSize = false;
			this.absorbanceSpectralScanCtrl.HasAlphaScreen = false;
			this.absorbanceSpectralScanCtrl.HasAperture = false;
			this.absorbanceSpectralScanCtrl.HasBarCode = false;
			this.absorbanceSpectralScanCtrl.HasBarCode1 = false;
			this.absorbanceSpectralScanCtrl.HasBarCode2 = false;
			this.absorbanceSpectralScanCtrl.HasBarCode3 = false;
			this.absorbanceSpectralScanCtrl.HasBarCode4 = false;
			this.absorbanceSpectralScanCtrl.HasBarCodeFront = false;
			this.absorbanceSpectralScanCtrl.HasBarCodeRight = false;
			this.absorbanceSpectralScanCtrl.HasBeamSize = false;
			this.absorbanceSpectralScanCtrl.HasBottomReadingFilter = false;
			this.absorbanceSpectralScanCtrl.HasCanInjector = false;
			this.absorbanceSpectralScanCtrl.HasCooling = false;
			this.absorbanceSpectralScanCtrl.HasCoolingFilterPMT = false;
			this.absorbanceSpectralScanCtrl.HasCoolingHiSensePMT = false;
			this.absorbanceSpectralScanCtrl.HasCoolingMonoPMT = false;
			this.absorbanceSpectralScanCtrl.HasCountingBelow = false;
			this.absorbanceSpectralScanCtrl.HasCountingBelowMono = false;
			this.absorbanceSpectralScanCtrl.HasCPUCounter = false;
			this.absorbanceSpectralScanCtrl.HasCPUHallSensor = false;
			this.absorbanceSpectralScanCtrl.HasCurrentFilterPMT = false;
			this.absorbanceSpectralScanCtrl.HasCurrentMonoPMT = false;
			this.absorbanceSpectralScanCtrl.HasDelayBefore = false;
			this.absorbanceSpectralScanCtrl.HasDispenser = false;
			this.absorbanceSpectralScanCtrl.HasEmiFilter = false;
			this.absorbanceSpectralScanCtrl.HasEmiOpt = false;
			this.absorbanceSpectralScanCtrl.HasEmsMono = false;
			this.absorbanceSpectralScanCtrl.HasExcAperture = false;
			this.absorbanceSpectralScanCtrl.HasExcMono = false;
			this.absorbanceSpectralScanCtrl.HasExiFilter = false;
			this.absorbanceSpectralScanCtrl.HasExiOpt = false;
			this.absorbanceSpectralScanCtrl.HasExiOptic = true;
			this.absorbanceSpectralScanCtrl.HasExtOptions = false;
			this.absorbanceSpectralScanCtrl.HasFilter = false;
			this.absorbanceSpectralScanCtrl.HasFilterId = false;
			this.absorbanceSpectralScanCtrl.HasFilterPMT = false;
			this.absorbanceSpectralScanCtrl.HasFlashFilter = false;
			this.absorbanceSpectralScanCtrl.HasFlashFilterWheel = false;
			this.absorbanceSpectralScanCtrl.HasFlashLamp = false;
			this.absorbanceSpectralScanCtrl.HasFluorescence = false;
			this.absorbanceSpectralScanCtrl.HasFluorescencePolarisation = false;
			this.absorbanceSpectralScanCtrl.HasHalogenLamp = false;
			this.absorbanceSpectralScanCtrl.HasHiSense = false;
			this.absorbanceSpectralScanCtrl.HasIntegFilterPMT = false;
			this.absorbanceSpectralScanCtrl.HasIntegMonoPMT = false;
			this.absorbanceSpectralScanCtrl.HasLampSelection = false;
			this.absorbanceSpectralScanCtrl.HasLidSwitch = false;
			this.absorbanceSpectralScanCtrl.HasLifts = false;
			this.absorbanceSpectralScanCtrl.HasLuminescence = false;
			this.absorbanceSpectralScanCtrl.HasOnly = false;
			this.absorbanceSpectralScanCtrl.HasOnlyCounting = false;
			this.absorbanceSpectralScanCtrl.HasOnlyIntegrator = false;
			this.absorbanceSpectralScanCtrl.HasOnlyPulse = false;
			this.absorbanceSpectralScanCtrl.HasOsf = false;
			this.absorbanceSpectralScanCtrl.HasPercentHv = false;
			this.absorbanceSpectralScanCtrl.HasPhotometry = false;
			this.absorbanceSpectralScanCtrl.HasPlateSpeed = false;
			this.absorbanceSpectralScanCtrl.HasPmtMover = false;
			this.absorbanceSpectralScanCtrl.HasPulseFilter = false;
			this.absorbanceSpectralScanCtrl.HasPulseMono = false;
			this.absorbanceSpectralScanCtrl.HasQuickScan = false;
			this.absorbanceSpectralScanCtrl.HasRFID = false;
			this.absorbanceSpectralScanCtrl.HasStacker1 = false;
			this.absorbanceSpectralScanCtrl.HasStacker2 = false;
			this.absorbanceSpectralScanCtrl.HasTempControl = false;
			this.absorbanceSpectralScanCtrl.HasTRFluorescence = false;
			this.absorbanceSpectralScanCtrl.HasUvAbsorbance = false;
			this.absorbanceSpectralScanCtrl.HasWastePump = false;
			this.absorbanceSpectralScanCtrl.HasZMover = false;
			this.absorbanceSpectralScanCtrl.HighIncrement = 0;
			this.absorbanceSpectralScanCtrl.HighVoltage = 850;
			this.absorbanceSpectralScanCtrl.HighVoltageMax = 1200;
			this.absorbanceSpectralScanCtrl.HighVoltageMin = 300;
			this.absorbanceSpectralScanCtrl.HvHigh = 1000;
			this.absorbanceSpectralScanCtrl.HvHighLimit = 1200;
			this.absorbanceSpectralScanCtrl.HvLow = 500;
			this.absorbanceSpectralScanCtrl.HvLowLimit = 300;
			this.absorbanceSpectralScanCtrl.HvMedium = 700;
			this.absorbanceSpectralScanCtrl.Ident = 0;
			this.absorbanceSpectralScanCtrl.IniPath = null;
			this.absorbanceSpectralScanCtrl.IntervalTime = 0;
			this.absorbanceSpectralScanCtrl.IsCoolNoCool = false;
			this.absorbanceSpectralScanCtrl.IsFilterNotAllowed = false;
			this.absorbanceSpectralScanCtrl.IsHeatNoHeat = false;
			this.absorbanceSpectralScanCtrl.IsWellScanNotAllowed = false;
			this.absorbanceSpectralScanCtrl.LampSelection = false;
			this.absorbanceSpectralScanCtrl.Location = new System.Drawing.Point(0, 0);
			this.absorbanceSpectralScanCtrl.LValue = 27;
			this.absorbanceSpectralScanCtrl.LValueMax = 100;
			this.absorbanceSpectralScanCtrl.LValueMin = 1;
			this.absorbanceSpectralScanCtrl.MeasFilter = 0;
			this.absorbanceSpectralScanCtrl.MeasSlitWidth = 10;
			this.absorbanceSpectralScanCtrl.MeasWavelength = 405;
			this.absorbanceSpectralScanCtrl.Name = "absorbanceSpectralScanCtrl";
			this.absorbanceSpectralScanCtrl.OverHead = 230;
			this.absorbanceSpectralScanCtrl.RefFilter = 0;
			this.absorbanceSpectralScanCtrl.RefSlitWidth = 10;
			this.absorbanceSpectralScanCtrl.RefWavelength = 405;
			this.absorbanceSpectralScanCtrl.Repeats = 0;
			this.absorbanceSpectralScanCtrl.RepeatsMax = 50000;
			this.absorbanceSpectralScanCtrl.RepeatsMin = 1;
			this.absorbanceSpectralScanCtrl.ScanX = 10;
			this.absorbanceSpectralScanCtrl.ScanY = 10;
			this.absorbanceSpectralScanCtrl.ScreeningTime = 0;
			this.absorbanceSpectralScanCtrl.ScreeningTimeMax = 600;
			this.absorbanceSpectralScanCtrl.ScreeningTimeMin = 0.05D;
			this.absorbanceSpectralScanCtrl.Size = new System.Drawing.Size(948, 401);
			this.absorbanceSpectralScanCtrl.SpectralScanTime = 0.1D;
			this.absorbanceSpectralScanCtrl.Speed = 1;
			this.absorbanceSpectralScanCtrl.StepsMax = 100;
			this.absorbanceSpectralScanCtrl.StepsMin = 1;
			this.absorbanceSpectralScanCtrl.TabIndex = 0;
			this.absorbanceSpectralScanCtrl.Test = false;
			this.absorbanceSpectralScanCtrl.Time = 0;
			this.absorbanceSpectralScanCtrl.TimeMax = 600;
			this.absorbanceSpectralScanCtrl.TimeMin = 0.01D;
			this.absorbanceSpectralScanCtrl.TotalTime = 0;
			this.absorbanceSpectralScanCtrl.TotalTimeMax = 604800;
			this.absorbanceSpectralScanCtrl.TotalTimeMin = 1;
			this.absorbanceSpectralScanCtrl.TrfCycleTime = 2000;
			this.absorbanceSpectralScanCtrl.TrfCycleTimeMax = 10000;
			this.absorbanceSpectralScanCtrl.TrfCycleTimeMin = 2000;
			this.absorbanceSpectralScanCtrl.TrfDelayTime = 400;
			this.absorbanceSpectralScanCtrl.TrfDelayTimeMax = 5000;
			this.absorbanceSpectralScanCtrl.TrfDelayTimeMin = 0;
			this.absorbanceSpectralScanCtrl.TrfReadingTime = 0;
			this.absorbanceSpectralScanCtrl.TrfReadingTimeMax = 5000;
			this.absorbanceSpectralScanCtrl.TrfReadingTimeMin = 0;
			this.absorbanceSpectralScanCtrl.Type = 0;
			this.absorbanceSpectralScanCtrl.UseAbsSpectralScan = false;
			this.absorbanceSpectralScanCtrl.UseFluorSpectralScan = false;
			this.absorbanceSpectralScanCtrl.UseInjector1 = false;
			this.absorbanceSpectralScanCtrl.UseInjector2 = false;
			this.absorbanceSpectralScanCtrl.UseInjector3 = false;
			this.absorbanceSpectralScanCtrl.UseInjector4 = false;
			this.absorbanceSpectralScanCtrl.UseLumiSpectralScan = false;
			this.absorbanceSpectralScanCtrl.UseTrfSpectralScan = false;
			// 
			// AbsorbanceSpectralScanDlgEx
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(948, 401);
			this.Controls.Add(this.absorbanceSpectralScanCtrl);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AbsorbanceSpectralScanDlgEx";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Absorbance Spectral Scanning";
			this.Load += new System.EventHandler(this.AbsorbanceSpectralScanDlgEx_Load);
			this.ResumeLayout(false);

		}
		#endregion

		private AbsorbanceSpectralScanCtrl absorbanceSpectralScanCtrl;
		
		private IContainer components;

	}
}
