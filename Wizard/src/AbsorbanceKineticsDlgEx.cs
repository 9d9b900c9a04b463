/*
 * A modal dialog that hosts an AbsorbanceKineticsCtrl filling its window and hands it a protocol
 * object, its MainPara and the filter slides. The constructors that take an object cast it, pass
 * it to the control, then read it back from the control into Obj. When the form loads, the
 * control's OK and Cancel buttons become the form's accept and cancel buttons. OK closes the
 * dialog with DialogResult.OK unless the control's Cancel flag is set.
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
	public class AbsorbanceKineticsDlgEx : System.Windows.Forms.Form
	{
        protected MainPara mainPara;
        private ExtAbsorbanceKineticsObj obj;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
        private AbsorbanceKineticsCtrl absorbanceKineticsCtrl;

        public MainPara MainPara
        {
            get { return this.mainPara; }
            set { this.mainPara = value; }
        }
        public ExtAbsorbanceKineticsObj Obj
        {
            get { return this.obj; }
            set { this.obj = value; }
        }

		/// <summary>
		/// Leaves the control's Obj, MainPara and Filterslides at their designer values.
		/// </summary>
		public AbsorbanceKineticsDlgEx()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
        public AbsorbanceKineticsDlgEx(object o)
        {
            Init(o, default(FilterSlides));
        }
        public AbsorbanceKineticsDlgEx(object o, FilterSlides filterSlides)
        {
            Init(o, filterSlides);
        }

        private void Init(object o, FilterSlides filterSlides)
        {
            InitializeComponent();
            // Throws InvalidCastException if o is not an ExtAbsorbanceKineticsObj; if o is null,
            // the next line throws NullReferenceException.
            this.absorbanceKineticsCtrl.Obj = (ExtAbsorbanceKineticsObj)o;
            this.absorbanceKineticsCtrl.MainPara = ((ProtocolObj)this.absorbanceKineticsCtrl.Obj).MainPara;
            this.obj = this.absorbanceKineticsCtrl.Obj;
            // Set after InitializeComponent, so it replaces the slides the designer loaded from
            // resources.
            this.absorbanceKineticsCtrl.Filterslides = filterSlides;
        }
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AbsorbanceKineticsDlgEx));
            this.absorbanceKineticsCtrl = new Wizard.AbsorbanceKineticsCtrl();
            this.SuspendLayout();
            // 
            // absorbanceKineticsCtrl
            // 
            this.absorbanceKineticsCtrl.ActiveDevice = 0;
            this.absorbanceKineticsCtrl.ApertureExpert = null;
            this.absorbanceKineticsCtrl.ApertureUserAbsFilter = ((System.Collections.Hashtable)(resources.GetObject("absorbanceKineticsCtrl.ApertureUserAbsFilter")));
            this.absorbanceKineticsCtrl.ApertureUserAbsMono = null;
            this.absorbanceKineticsCtrl.ApertureUserFluoriFilter = null;
            this.absorbanceKineticsCtrl.ApertureUserFluoriMono = null;
            this.absorbanceKineticsCtrl.ApertureUserHiSense = null;
            this.absorbanceKineticsCtrl.ApertureUserLumiFilter = null;
            this.absorbanceKineticsCtrl.ApertureUserLumiMono = null;
            this.absorbanceKineticsCtrl.ApertureUserTrfFilter = null;
            this.absorbanceKineticsCtrl.ApertureUserTrfMono = null;
            this.absorbanceKineticsCtrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.absorbanceKineticsCtrl.Cancel = false;
            this.absorbanceKineticsCtrl.ConstantVoltage = false;
            this.absorbanceKineticsCtrl.CycleTime = 0;
            this.absorbanceKineticsCtrl.CycleTime1 = 0;
            this.absorbanceKineticsCtrl.CycleTime2 = 0;
            this.absorbanceKineticsCtrl.CycleTimeMax = 6000;
            this.absorbanceKineticsCtrl.CycleTimeMin = 0;
            this.absorbanceKineticsCtrl.Delay = 0;
            this.absorbanceKineticsCtrl.DelayMax = 600;
            this.absorbanceKineticsCtrl.DelayMin = 0;
            this.absorbanceKineticsCtrl.Device = "None";
            this.absorbanceKineticsCtrl.DeviceName = null;
            this.absorbanceKineticsCtrl.Diameter = 0.5;
            this.absorbanceKineticsCtrl.DiameterMax = 5;
            this.absorbanceKineticsCtrl.DiameterMin = 0.1;
            this.absorbanceKineticsCtrl.Digits = 2;
            this.absorbanceKineticsCtrl.Displacement = 1;
            this.absorbanceKineticsCtrl.DisplacementMax = 50;
            this.absorbanceKineticsCtrl.DisplacementMin = 0.09;
            this.absorbanceKineticsCtrl.DispShake = true;
            this.absorbanceKineticsCtrl.Distance = 0;
            this.absorbanceKineticsCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.absorbanceKineticsCtrl.Duration = 0.5;
            this.absorbanceKineticsCtrl.EmiOptExpert = null;
            this.absorbanceKineticsCtrl.EmiOptUser = null;
            this.absorbanceKineticsCtrl.EmsEndWavelength = 1000;
            this.absorbanceKineticsCtrl.EmsFilter = 0;
            this.absorbanceKineticsCtrl.EmsFilter2 = 0;
            this.absorbanceKineticsCtrl.EmsIncrement = 1;
            this.absorbanceKineticsCtrl.EmsSlide = 0;
            this.absorbanceKineticsCtrl.EmsSlide2 = 0;
            this.absorbanceKineticsCtrl.EmsSlitWidth = 15;
            this.absorbanceKineticsCtrl.EmsSlitWidth2 = 15;
            this.absorbanceKineticsCtrl.EmsStartWavelength = 380;
            this.absorbanceKineticsCtrl.EmsWavelength = 450;
            this.absorbanceKineticsCtrl.EmsWavelength2 = 450;
            this.absorbanceKineticsCtrl.EmsWavelengthFixed = 405;
            this.absorbanceKineticsCtrl.ExcEndWavelength = 1000;
            this.absorbanceKineticsCtrl.ExcFilter = 0;
            this.absorbanceKineticsCtrl.ExcFilter2 = 0;
            this.absorbanceKineticsCtrl.ExcIncrement = 1;
            this.absorbanceKineticsCtrl.ExcSlide = 0;
            this.absorbanceKineticsCtrl.ExcSlide2 = 0;
            this.absorbanceKineticsCtrl.ExcSlitWidth = 15;
            this.absorbanceKineticsCtrl.ExcSlitWidth2 = 15;
            this.absorbanceKineticsCtrl.ExcStartWavelength = 215;
            this.absorbanceKineticsCtrl.ExcWavelength = 450;
            this.absorbanceKineticsCtrl.ExcWavelength2 = 450;
            this.absorbanceKineticsCtrl.ExcWavelengthFixed = 405;
            this.absorbanceKineticsCtrl.ExcWavelengthHalogenMin = 340;
            this.absorbanceKineticsCtrl.ExcWavelengthMax = 999;
            this.absorbanceKineticsCtrl.ExcWavelengthMin = 340;
            this.absorbanceKineticsCtrl.ExcWavelengthXenonMin = 210;
            this.absorbanceKineticsCtrl.ExiOptExpert = null;
            this.absorbanceKineticsCtrl.ExiOptUserAbs = ((System.Collections.Hashtable)(resources.GetObject("absorbanceKineticsCtrl.ExiOptUserAbs")));
            this.absorbanceKineticsCtrl.ExiOptUserFluori = null;
            this.absorbanceKineticsCtrl.ExiOptUserTrf = null;
            this.absorbanceKineticsCtrl.ExpertHv = 1;
            this.absorbanceKineticsCtrl.FastIncrement = 50;
            this.absorbanceKineticsCtrl.Filterslides = ((Utilities.FilterSlides)(resources.GetObject("absorbanceKineticsCtrl.Filterslides")));
            this.absorbanceKineticsCtrl.GFactor = 1;
            this.absorbanceKineticsCtrl.GFactorMax = 10;
            this.absorbanceKineticsCtrl.GFactorMin = 0.1;
            this.absorbanceKineticsCtrl.HasAdjustableAperture = false;
            this.absorbanceKineticsCtrl.HasAdjustableBeamSize = false;
            this.absorbanceKineticsCtrl.HasAlphaScreen = false;
            this.absorbanceKineticsCtrl.HasAperture = false;
            this.absorbanceKineticsCtrl.HasBarCode = false;
            this.absorbanceKineticsCtrl.HasBarCode1 = false;
            this.absorbanceKineticsCtrl.HasBarCode2 = false;
            this.absorbanceKineticsCtrl.HasBarCode3 = false;
            this.absorbanceKineticsCtrl.HasBarCode4 = false;
            this.absorbanceKineticsCtrl.HasBarCodeFront = false;
            this.absorbanceKineticsCtrl.HasBarCodeRight = false;
            this.absorbanceKineticsCtrl.HasBeamSize = false;
            this.absorbanceKineticsCtrl.HasBottomReadingFilter = false;
            this.absorbanceKineticsCtrl.HasCanInjector = false;
            this.absorbanceKineticsCtrl.HasCooling = false;
            this.absorbanceKineticsCtrl.HasCoolingFilterPMT = false;
            this.absorbanceKineticsCtrl.HasCoolingHiSensePMT = false;
            this.absorbanceKineticsCtrl.HasCoolingMonoPMT = false;
            this.absorbanceKineticsCtrl.HasCountingBelow = false;
            this.absorbanceKineticsCtrl.HasCountingBelowMono = false;
            this.absorbanceKineticsCtrl.HasCPUCounter = false;
            this.absorbanceKineticsCtrl.HasCPUHallSensor = false;
            this.absorbanceKineticsCtrl.HasCurrentFilterPMT = false;
            this.absorbanceKineticsCtrl.HasCurrentMonoPMT = false;
            this.absorbanceKineticsCtrl.HasDelayBefore = false;
            this.absorbanceKineticsCtrl.HasDispenser = false;
            this.absorbanceKineticsCtrl.HasEmiFilter = false;
            this.absorbanceKineticsCtrl.HasEmiOpt = false;
            this.absorbanceKineticsCtrl.HasEmsMono = false;
            this.absorbanceKineticsCtrl.HasExcAperture = false;
            this.absorbanceKineticsCtrl.HasExcMono = false;
            this.absorbanceKineticsCtrl.HasExiFilter = false;
            this.absorbanceKineticsCtrl.HasExiOpt = false;
            this.absorbanceKineticsCtrl.HasExiOptic = true;
            this.absorbanceKineticsCtrl.HasExtOptions = false;
            this.absorbanceKineticsCtrl.HasFilter = false;
            this.absorbanceKineticsCtrl.HasFilterId = false;
            this.absorbanceKineticsCtrl.HasFilterPMT = false;
            this.absorbanceKineticsCtrl.HasFlashFilter = false;
            this.absorbanceKineticsCtrl.HasFlashFilterWheel = false;
            this.absorbanceKineticsCtrl.HasFlashLamp = false;
            this.absorbanceKineticsCtrl.HasFluorescence = false;
            this.absorbanceKineticsCtrl.HasFluorescencePolarisation = false;
            this.absorbanceKineticsCtrl.HasHalogenLamp = false;
            this.absorbanceKineticsCtrl.HasHiSense = false;
            this.absorbanceKineticsCtrl.HasIntegFilterPMT = false;
            this.absorbanceKineticsCtrl.HasIntegMonoPMT = false;
            this.absorbanceKineticsCtrl.HasLampSelection = false;
            this.absorbanceKineticsCtrl.HasLidSwitch = false;
            this.absorbanceKineticsCtrl.HasLifts = false;
            this.absorbanceKineticsCtrl.HasLuminescence = false;
            this.absorbanceKineticsCtrl.HasOnly = false;
            this.absorbanceKineticsCtrl.HasOnlyCounting = false;
            this.absorbanceKineticsCtrl.HasOnlyIntegrator = false;
            this.absorbanceKineticsCtrl.HasOnlyPulse = false;
            this.absorbanceKineticsCtrl.HasOsf = false;
            this.absorbanceKineticsCtrl.HasPercentHv = false;
            this.absorbanceKineticsCtrl.HasPhotometry = false;
            this.absorbanceKineticsCtrl.HasPlateSpeed = false;
            this.absorbanceKineticsCtrl.HasPmtMover = false;
            this.absorbanceKineticsCtrl.HasPulseFilter = false;
            this.absorbanceKineticsCtrl.HasPulseMono = false;
            this.absorbanceKineticsCtrl.HasQuickScan = false;
            this.absorbanceKineticsCtrl.HasRFID = false;
            this.absorbanceKineticsCtrl.HasStacker1 = false;
            this.absorbanceKineticsCtrl.HasStacker2 = false;
            this.absorbanceKineticsCtrl.HasTempControl = false;
            this.absorbanceKineticsCtrl.HasTRFluorescence = false;
            this.absorbanceKineticsCtrl.HasUvAbsorbance = false;
            this.absorbanceKineticsCtrl.HasWastePump = false;
            this.absorbanceKineticsCtrl.HasZMover = false;
            this.absorbanceKineticsCtrl.HighIncrement = 1;
            this.absorbanceKineticsCtrl.HighVoltage = 850;
            this.absorbanceKineticsCtrl.HighVoltageMax = 1200;
            this.absorbanceKineticsCtrl.HighVoltageMin = 300;
            this.absorbanceKineticsCtrl.HvHigh = 1000;
            this.absorbanceKineticsCtrl.HvHighLimit = 1200;
            this.absorbanceKineticsCtrl.HvLow = 500;
            this.absorbanceKineticsCtrl.HvLowLimit = 300;
            this.absorbanceKineticsCtrl.HvMedium = 700;
            this.absorbanceKineticsCtrl.Ident = 0;
            this.absorbanceKineticsCtrl.IniPath = null;
            this.absorbanceKineticsCtrl.IntervalTime = 0;
            this.absorbanceKineticsCtrl.IsCoolNoCool = false;
            this.absorbanceKineticsCtrl.IsFilterNotAllowed = false;
            this.absorbanceKineticsCtrl.IsHeatNoHeat = false;
            this.absorbanceKineticsCtrl.IsWellScanNotAllowed = false;
            this.absorbanceKineticsCtrl.LampSelection = false;
            this.absorbanceKineticsCtrl.Location = new System.Drawing.Point(0, 0);
            this.absorbanceKineticsCtrl.LValue = 27;
            this.absorbanceKineticsCtrl.LValueMax = 100;
            this.absorbanceKineticsCtrl.LValueMin = 1;
            this.absorbanceKineticsCtrl.MeasFilter = 0;
            this.absorbanceKineticsCtrl.MeasSlitWidth = 15;
            this.absorbanceKineticsCtrl.MeasWavelength = 450;
            this.absorbanceKineticsCtrl.Name = "absorbanceKineticsCtrl";
            this.absorbanceKineticsCtrl.OverHead = 230;
            this.absorbanceKineticsCtrl.RefFilter = 0;
            this.absorbanceKineticsCtrl.RefSlitWidth = 15;
            this.absorbanceKineticsCtrl.RefWavelength = 450;
            this.absorbanceKineticsCtrl.Repeats = 0;
            this.absorbanceKineticsCtrl.RepeatsMax = 50000;
            this.absorbanceKineticsCtrl.RepeatsMin = 1;
            this.absorbanceKineticsCtrl.ScanX = 10;
            this.absorbanceKineticsCtrl.ScanY = 10;
            this.absorbanceKineticsCtrl.ScreeningTime = 0;
            this.absorbanceKineticsCtrl.ScreeningTimeMax = 600;
            this.absorbanceKineticsCtrl.ScreeningTimeMin = 0.05;
            this.absorbanceKineticsCtrl.Size = new System.Drawing.Size(1027, 432);
            this.absorbanceKineticsCtrl.SpectralScanTime = 0.1;
            this.absorbanceKineticsCtrl.Speed = 2;
            this.absorbanceKineticsCtrl.StepsMax = 100;
            this.absorbanceKineticsCtrl.StepsMin = 1;
            this.absorbanceKineticsCtrl.TabIndex = 5;
            this.absorbanceKineticsCtrl.Test = false;
            this.absorbanceKineticsCtrl.Time = 0;
            this.absorbanceKineticsCtrl.TimeMax = 600;
            this.absorbanceKineticsCtrl.TimeMin = 0.05;
            this.absorbanceKineticsCtrl.TotalTime = 0;
            this.absorbanceKineticsCtrl.TotalTimeMax = 604800;
            this.absorbanceKineticsCtrl.TotalTimeMin = 1;
            this.absorbanceKineticsCtrl.TrfCycleTime = 2000;
            this.absorbanceKineticsCtrl.TrfCycleTimeMax = 10000;
            this.absorbanceKineticsCtrl.TrfCycleTimeMin = 2000;
            this.absorbanceKineticsCtrl.TrfDelayTime = 400;
            this.absorbanceKineticsCtrl.TrfDelayTimeMax = 5000;
            this.absorbanceKineticsCtrl.TrfDelayTimeMin = 0;
            this.absorbanceKineticsCtrl.TrfReadingTime = 0;
            this.absorbanceKineticsCtrl.TrfReadingTimeMax = 5000;
            this.absorbanceKineticsCtrl.TrfReadingTimeMin = 0;
            this.absorbanceKineticsCtrl.Type = 1;
            this.absorbanceKineticsCtrl.UseAbsSpectralScan = false;
            this.absorbanceKineticsCtrl.UseFluorSpectralScan = false;
            this.absorbanceKineticsCtrl.UseInjector1 = false;
            this.absorbanceKineticsCtrl.UseInjector2 = false;
            this.absorbanceKineticsCtrl.UseInjector3 = false;
            this.absorbanceKineticsCtrl.UseInjector4 = false;
            this.absorbanceKineticsCtrl.UseLumiSpectralScan = false;
            this.absorbanceKineticsCtrl.UseTrfSpectralScan = false;
            // 
            // AbsorbanceKineticsDlgEx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1027, 432);
            this.Controls.Add(this.absorbanceKineticsCtrl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AbsorbanceKineticsDlgEx";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Absorbance Kinetics";
            this.Load += new System.EventHandler(this.AbsorbanceKineticsDlgEx_Load);
            this.ResumeLayout(false);

        }
		#endregion

        private void AbsorbanceKineticsDlgEx_Load(object sender, System.EventArgs e)
        {
            this.absorbanceKineticsCtrl.btnOk.Click += new System.EventHandler(btnOk_Click);
            this.AcceptButton = this.absorbanceKineticsCtrl.btnOk;
            this.CancelButton = this.absorbanceKineticsCtrl.btnCancel;
        }
        private void btnOk_Click(object sender, System.EventArgs e)
        {
            // While the control reports Cancel, pressing OK leaves the dialog open.
            if (!this.absorbanceKineticsCtrl.Cancel)
            {
                this.DialogResult = DialogResult.OK;
                Close();
            }
        }

    }
}
