/*
 * Shows a fixed-size modal dialog holding one FpLabelCtrl that fills the form. The object-taking
 * constructors cast the object to FpLabelObj and hand it, its MainPara and the filter slides to
 * the control. On load the dialog hooks the control's OK button and maps Enter and Escape to the
 * control's OK and Cancel buttons. Afterwards callers read the edited object through Obj.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using ParaLayer;
using Utilities;

namespace Wizard
{
	/// <summary>
	/// Summary description for FpLabelDlgEx.
	/// </summary>
	public class FpLabelDlgEx : System.Windows.Forms.Form
	{
        /// <summary>
        /// Only the MainPara property sets this field; Init gives the control its value from the
        /// object instead.
        /// </summary>
        protected MainPara mainPara;  //	Variables
        private FpLabelObj obj;       // ParaLayer
		private System.ComponentModel.IContainer components;
        private FpLabelCtrl fpLabelCtrl;

        public MainPara MainPara
        {
            set { mainPara = value; }
            get { return mainPara; }
        }

        public FpLabelObj Obj
        {
            get { return this.obj; }
            set { this.obj = value; }
        }

        public FpLabelDlgEx()
		{
			InitializeComponent();
        }

        //	Contructor if only Para object is used
        public FpLabelDlgEx(object o)
        {
            Init(o, default(FilterSlides));
        }

        //	Contructor if Para and Filter_And_Slides object are used
        public FpLabelDlgEx(object o, FilterSlides filterSlides)
        {
            Init(o, filterSlides);
        }

        //  Initialise control
        private void Init(object o, FilterSlides filterSlides)
        {
            InitializeComponent();

            // InitializeComponent must run first because it creates fpLabelCtrl. A non-FpLabelObj
            // argument throws InvalidCastException here.
            fpLabelCtrl.Obj = (FpLabelObj)o;

            // The value must also be a ProtocolObj, or this cast throws.
            fpLabelCtrl.MainPara = ((ProtocolObj)fpLabelCtrl.Obj).MainPara;
            this.obj = fpLabelCtrl.Obj;
            // This overrides the designer's resource value, so the caller's filter slides win.
            fpLabelCtrl.Filterslides = filterSlides;
        }

        #region Form control methods

        /// <summary>
        /// Load event handler - prepare form
        /// </summary>
        private void FpLabelDlgEx_Load(object sender, System.EventArgs e)
        {
            // Add OK Button event handler
            fpLabelCtrl.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // Set buttons
            this.AcceptButton = fpLabelCtrl.btnOk;
            this.CancelButton = fpLabelCtrl.btnCancel;
        }

        /// <summary>
        /// Close form on OK
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // While the control's Cancel flag is set, clicking OK leaves the dialog open and its
            // result unchanged.
            if (!fpLabelCtrl.Cancel)
            {
                this.DialogResult = DialogResult.OK;
                Close();
            }
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FpLabelDlgEx));
            this.fpLabelCtrl = new Wizard.FpLabelCtrl();
            this.SuspendLayout();
            this.fpLabelCtrl.ActiveDevice = 0;
            this.fpLabelCtrl.ApertureExpert = null;
            this.fpLabelCtrl.ApertureUserAbsFilter = null;
            this.fpLabelCtrl.ApertureUserAbsMono = null;
            this.fpLabelCtrl.ApertureUserFluoriFilter = ((System.Collections.Hashtable)(resources.GetObject("fpLabelCtrl.ApertureUserFluoriFilter")));
            this.fpLabelCtrl.ApertureUserFluoriMono = null;
            this.fpLabelCtrl.ApertureUserHiSense = null;
            this.fpLabelCtrl.ApertureUserLumiFilter = null;
            this.fpLabelCtrl.ApertureUserLumiMono = null;
            this.fpLabelCtrl.ApertureUserTrfFilter = null;
            this.fpLabelCtrl.ApertureUserTrfMono = null;
            this.fpLabelCtrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.fpLabelCtrl.Cancel = false;
            this.fpLabelCtrl.ConstantVoltage = false;
            this.fpLabelCtrl.CycleTime = 0;
            this.fpLabelCtrl.CycleTime1 = 0;
            this.fpLabelCtrl.CycleTime2 = 0;
            this.fpLabelCtrl.CycleTimeMax = 6000;
            this.fpLabelCtrl.CycleTimeMin = 0;
            this.fpLabelCtrl.Delay = 0;
            this.fpLabelCtrl.DelayMax = 600;
            this.fpLabelCtrl.DelayMin = 0;
            this.fpLabelCtrl.Device = "None";
            this.fpLabelCtrl.DeviceName = null;
            this.fpLabelCtrl.Diameter = 0.1;
            this.fpLabelCtrl.DiameterMax = ((double)(5));
            this.fpLabelCtrl.DiameterMin = 0.1;
            this.fpLabelCtrl.Digits = 2;
            this.fpLabelCtrl.Displacement = ((double)(1));
            this.fpLabelCtrl.DisplacementMax = ((double)(50));
            this.fpLabelCtrl.DisplacementMin = 0.09;
            this.fpLabelCtrl.DispShake = true;
            this.fpLabelCtrl.Distance = 0;
            this.fpLabelCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fpLabelCtrl.Duration = ((double)(1));
            this.fpLabelCtrl.EmiOptExpert = null;
            this.fpLabelCtrl.EmiOptUser = ((System.Collections.Hashtable)(resources.GetObject("fpLabelCtrl.EmiOptUser")));
            this.fpLabelCtrl.EmsEndWavelength = 1000;
            this.fpLabelCtrl.EmsFilter = 0;
            this.fpLabelCtrl.EmsFilter2 = 0;
            this.fpLabelCtrl.EmsIncrement = 1;
            this.fpLabelCtrl.EmsSlide = 0;
            this.fpLabelCtrl.EmsSlide2 = 0;
            this.fpLabelCtrl.EmsSlitWidth = 15;
            this.fpLabelCtrl.EmsSlitWidth2 = 15;
            this.fpLabelCtrl.EmsStartWavelength = 380;
            this.fpLabelCtrl.EmsWavelength = 450;
            this.fpLabelCtrl.EmsWavelength2 = 450;
            this.fpLabelCtrl.EmsWavelengthFixed = 405;
            this.fpLabelCtrl.ExcEndWavelength = 1000;
            this.fpLabelCtrl.ExcFilter = 0;
            this.fpLabelCtrl.ExcFilter2 = 0;
            this.fpLabelCtrl.ExcIncrement = 1;
            this.fpLabelCtrl.ExcSlide = 0;
            this.fpLabelCtrl.ExcSlide2 = 0;
            this.fpLabelCtrl.ExcSlitWidth = 15;
            this.fpLabelCtrl.ExcSlitWidth2 = 10;
            this.fpLabelCtrl.ExcStartWavelength = 215;
            this.fpLabelCtrl.ExcWavelength = 450;
            this.fpLabelCtrl.ExcWavelength2 = 405;
            this.fpLabelCtrl.ExcWavelengthFixed = 405;
            this.fpLabelCtrl.ExcWavelengthHalogenMin = 340;
            this.fpLabelCtrl.ExcWavelengthMax = 850;
            this.fpLabelCtrl.ExcWavelengthMin = 340;
            this.fpLabelCtrl.ExcWavelengthXenonMin = 215;
            this.fpLabelCtrl.ExiOptExpert = null;
            this.fpLabelCtrl.ExiOptUserAbs = null;
            this.fpLabelCtrl.ExiOptUserFluori = ((System.Collections.Hashtable)(resources.GetObject("fpLabelCtrl.ExiOptUserFluori")));
            this.fpLabelCtrl.ExiOptUserTrf = null;
            this.fpLabelCtrl.ExpertHv = 1;
            this.fpLabelCtrl.FastIncrement = 50;
            this.fpLabelCtrl.Filterslides = ((Utilities.FilterSlides)(resources.GetObject("fpLabelCtrl.Filterslides")));
            this.fpLabelCtrl.GFactor = 1;
            this.fpLabelCtrl.GFactorMax = ((double)(10));
            this.fpLabelCtrl.GFactorMin = 0.1;
            this.fpLabelCtrl.HasAdjustableAperture = false;
            this.fpLabelCtrl.HasAdjustableBeamSize = false;
            this.fpLabelCtrl.HasAlphaScreen = false;
            this.fpLabelCtrl.HasAperture = false;
            this.fpLabelCtrl.HasBarCode = false;
            this.fpLabelCtrl.HasBarCode1 = false;
            this.fpLabelCtrl.HasBarCode2 = false;
            this.fpLabelCtrl.HasBarCode3 = false;
            this.fpLabelCtrl.HasBarCode4 = false;
            this.fpLabelCtrl.HasBarCodeFront = false;
            this.fpLabelCtrl.HasBarCodeRight = false;
            this.fpLabelCtrl.HasBeamSize = false;
            this.fpLabelCtrl.HasBottomReadingFilter = false;
            this.fpLabelCtrl.HasCanInjector = false;
            this.fpLabelCtrl.HasCooling = false;
            this.fpLabelCtrl.HasCoolingFilterPMT = false;
            this.fpLabelCtrl.HasCoolingHiSensePMT = false;
            this.fpLabelCtrl.HasCoolingMonoPMT = false;
            this.fpLabelCtrl.HasCountingBelow = false;
            this.fpLabelCtrl.HasCountingBelowMono = false;
            this.fpLabelCtrl.HasCPUCounter = false;
            this.fpLabelCtrl.HasCPUHallSensor = false;
            this.fpLabelCtrl.HasCurrentFilterPMT = false;
            this.fpLabelCtrl.HasCurrentMonoPMT = false;
            this.fpLabelCtrl.HasDelayBefore = false;
            this.fpLabelCtrl.HasDispenser = false;
            this.fpLabelCtrl.HasEmiFilter = false;
            this.fpLabelCtrl.HasEmiOpt = false;
            this.fpLabelCtrl.HasEmsMono = false;
            this.fpLabelCtrl.HasExcAperture = false;
            this.fpLabelCtrl.HasExcMono = false;
            this.fpLabelCtrl.HasExiFilter = false;
            this.fpLabelCtrl.HasExiOpt = false;
            this.fpLabelCtrl.HasExiOptic = true;
            this.fpLabelCtrl.HasExtOptions = false;
            this.fpLabelCtrl.HasFilter = false;
            this.fpLabelCtrl.HasFilterId = false;
            this.fpLabelCtrl.HasFilterPMT = false;
            this.fpLabelCtrl.HasFlashFilter = false;
            this.fpLabelCtrl.HasFlashFilterWheel = false;
            this.fpLabelCtrl.HasFlashLamp = false;
            this.fpLabelCtrl.HasFluorescence = false;
            this.fpLabelCtrl.HasFluorescencePolarisation = false;
            this.fpLabelCtrl.HasHalogenLamp = false;
            this.fpLabelCtrl.HasHiSense = false;
            this.fpLabelCtrl.HasIntegFilterPMT = false;
            this.fpLabelCtrl.HasIntegMonoPMT = false;
            this.fpLabelCtrl.HasLampSelection = false;
            this.fpLabelCtrl.HasLidSwitch = false;
            this.fpLabelCtrl.HasLifts = false;
            this.fpLabelCtrl.HasLuminescence = false;
            this.fpLabelCtrl.HasOnly = false;
            this.fpLabelCtrl.HasOnlyCounting = false;
            this.fpLabelCtrl.HasOnlyIntegrator = false;
            this.fpLabelCtrl.HasOnlyPulse = false;
            this.fpLabelCtrl.HasOsf = false;
            this.fpLabelCtrl.HasPercentHv = false;
            this.fpLabelCtrl.HasPhotometry = false;
            this.fpLabelCtrl.HasPlateSpeed = false;
            this.fpLabelCtrl.HasPmtMover = false;
            this.fpLabelCtrl.HasPulseFilter = false;
            this.fpLabelCtrl.HasPulseMono = false;
            this.fpLabelCtrl.HasQuickScan = false;
            this.fpLabelCtrl.HasRFID = false;
            this.fpLabelCtrl.HasStacker1 = false;
            this.fpLabelCtrl.HasStacker2 = false;
            this.fpLabelCtrl.HasTempControl = false;
            this.fpLabelCtrl.HasTRFluorescence = false;
            this.fpLabelCtrl.HasUvAbsorbance = false;
            this.fpLabelCtrl.HasWastePump = false;
            this.fpLabelCtrl.HasZMover = false;
            this.fpLabelCtrl.HighIncrement = 1;
            this.fpLabelCtrl.HighVoltage = 850;
            this.fpLabelCtrl.HighVoltageMax = 1200;
            this.fpLabelCtrl.HighVoltageMin = 300;
            this.fpLabelCtrl.HvHigh = 1000;
            this.fpLabelCtrl.HvHighLimit = 1200;
            this.fpLabelCtrl.HvLow = 500;
            this.fpLabelCtrl.HvLowLimit = 300;
            this.fpLabelCtrl.HvMedium = 700;
            this.fpLabelCtrl.Ident = 0;
            this.fpLabelCtrl.IniPath = null;
            this.fpLabelCtrl.IntervalTime = 0;
            this.fpLabelCtrl.IsCoolNoCool = false;
            this.fpLabelCtrl.IsFilterNotAllowed = false;
            this.fpLabelCtrl.IsHeatNoHeat = false;
            this.fpLabelCtrl.IsWellScanNotAllowed = false;
            this.fpLabelCtrl.LampSelection = false;
            this.fpLabelCtrl.Location = new System.Drawing.Point(0, 0);
            this.fpLabelCtrl.LValue = 27;
            this.fpLabelCtrl.LValueMax = 100;
            this.fpLabelCtrl.LValueMin = 1;
            this.fpLabelCtrl.MeasFilter = 0;
            this.fpLabelCtrl.MeasSlitWidth = 15;
            this.fpLabelCtrl.MeasWavelength = 450;
            this.fpLabelCtrl.Name = "fpLabelCtrl";
            this.fpLabelCtrl.OverHead = 230;
            this.fpLabelCtrl.RefFilter = 0;
            this.fpLabelCtrl.RefSlitWidth = 10;
            this.fpLabelCtrl.RefWavelength = 405;
            this.fpLabelCtrl.Repeats = 0;
            this.fpLabelCtrl.RepeatsMax = 50000;
            this.fpLabelCtrl.RepeatsMin = 1;
            this.fpLabelCtrl.ScanX = 10;
            this.fpLabelCtrl.ScanY = 10;
            this.fpLabelCtrl.ScreeningTime = ((double)(0));
            this.fpLabelCtrl.ScreeningTimeMax = ((double)(600));
            this.fpLabelCtrl.ScreeningTimeMin = ((double)(0.05));
            this.fpLabelCtrl.Size = new System.Drawing.Size(1186, 445);
            this.fpLabelCtrl.SpectralScanTime = ((double)(0.1));
            this.fpLabelCtrl.Speed = 1;
            this.fpLabelCtrl.StepsMax = 100;
            this.fpLabelCtrl.StepsMin = 1;
            this.fpLabelCtrl.TabIndex = 0;
            this.fpLabelCtrl.Test = false;
            this.fpLabelCtrl.Time = 0;
            this.fpLabelCtrl.TimeMax = 600;
            this.fpLabelCtrl.TimeMin = 0.05;
            this.fpLabelCtrl.TotalTime = 0;
            this.fpLabelCtrl.TotalTimeMax = 604800;
            this.fpLabelCtrl.TotalTimeMin = 1;
            this.fpLabelCtrl.TrfCycleTime = 2000;
            this.fpLabelCtrl.TrfCycleTimeMax = 10000;
            this.fpLabelCtrl.TrfCycleTimeMin = 2000;
            this.fpLabelCtrl.TrfDelayTime = 400;
            this.fpLabelCtrl.TrfDelayTimeMax = 5000;
            this.fpLabelCtrl.TrfDelayTimeMin = 0;
            this.fpLabelCtrl.TrfReadingTime = 0;
            this.fpLabelCtrl.TrfReadingTimeMax = 5000;
            this.fpLabelCtrl.TrfReadingTimeMin = 0;
            this.fpLabelCtrl.Type = 0;
            this.fpLabelCtrl.UseAbsSpectralScan = false;
            this.fpLabelCtrl.UseFluorSpectralScan = false;
            this.fpLabelCtrl.UseInjector1 = false;
            this.fpLabelCtrl.UseInjector2 = false;
            this.fpLabelCtrl.UseInjector3 = false;
            this.fpLabelCtrl.UseInjector4 = false;
            this.fpLabelCtrl.UseLumiSpectralScan = false;
            this.fpLabelCtrl.UseTrfSpectralScan = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1186, 445);
            this.Controls.Add(this.fpLabelCtrl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FpLabelDlgEx";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FP Label";
            this.Load += new System.EventHandler(this.FpLabelDlgEx_Load);
            this.ResumeLayout(false);

		}
		#endregion
    }
}
