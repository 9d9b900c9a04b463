/*
 * Hosts an absorbance-scan settings control in a fixed-size dialog. The constructors that take an
 * object hand it and a FilterSlides value to the control, and the control's MainPara is read from
 * that same object. On load, the dialog subscribes to the control's OK button and makes it the
 * Enter button. OK closes the dialog with DialogResult.OK unless the control's Cancel flag is set.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using ParaLayer;
using Utilities;

namespace Wizard
{
    public class AbsorbanceScanDlgEx : Form
    {
        #region Declarations

        protected MainPara mainPara;
        private AbsorbanceScanObj obj;
        private System.ComponentModel.IContainer components;
        private AbsorbanceScanCtrl absorbanceScanCtrl;
        #endregion

        #region Property
        public MainPara MainPara
        {
            get { return mainPara; }
            set { mainPara = value; }
        }
        public AbsorbanceScanObj Obj
        {
            get { return obj; }
            set { obj = value; }
        }
        #endregion

        #region Constructor
        public AbsorbanceScanDlgEx()
        {
            // Only builds the layout, so Obj and the control's Obj stay unset.
            InitializeComponent();
        }

        public AbsorbanceScanDlgEx(Object o)
        {
            // Passes the default value of FilterSlides, which replaces the value
            // InitializeComponent loaded from resources.
            Init(o, default(FilterSlides));
        }

        public AbsorbanceScanDlgEx(Object o, FilterSlides filterSlides)
        {
            Init(o, filterSlides);
        }
        #endregion

        #region Functions
        private void Init(Object o, FilterSlides filterSlides)
        {
            InitializeComponent();

            this.absorbanceScanCtrl.Obj = (AbsorbanceScanObj)o;
            this.absorbanceScanCtrl.MainPara = ((ProtocolObj)this.absorbanceScanCtrl.Obj).MainPara;
            this.obj = this.absorbanceScanCtrl.Obj;
            this.absorbanceScanCtrl.Filterslides = filterSlides;
        }
        #endregion

        #region Events
        private void AbsorbanceScanDlgEx_Load(object sender, EventArgs e)
        {
            this.absorbanceScanCtrl.btnOk.Click += new EventHandler(btnOk_Click);

            this.AcceptButton = this.absorbanceScanCtrl.btnOk;
            this.CancelButton = this.absorbanceScanCtrl.btnCancel;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // While the control reports Cancel as true, the dialog stays open.
            if (!this.absorbanceScanCtrl.Cancel)
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }
        #endregion

        #region Overridden Members
        protected override void Dispose(bool disposing)
        {
            // The components field is never assigned in InitializeComponent, so it can be null
            // here.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AbsorbanceScanDlgEx));
            this.absorbanceScanCtrl = new Wizard.AbsorbanceScanCtrl();
            this.SuspendLayout();
            // 
            // absorbanceScanCtrl
            // 
            this.absorbanceScanCtrl.ActiveDevice = 0;
            this.absorbanceScanCtrl.ApertureExpert = null;
            this.absorbanceScanCtrl.ApertureUserAbsFilter = ((System.Collections.Hashtable)(resources.GetObject("absorbanceScanCtrl.ApertureUserAbsFilter")));
            this.absorbanceScanCtrl.ApertureUserAbsMono = null;
            this.absorbanceScanCtrl.ApertureUserFluoriFilter = null;
            this.absorbanceScanCtrl.ApertureUserFluoriMono = null;
            this.absorbanceScanCtrl.ApertureUserHiSense = null;
            this.absorbanceScanCtrl.ApertureUserLumiFilter = null;
            this.absorbanceScanCtrl.ApertureUserLumiMono = null;
            this.absorbanceScanCtrl.ApertureUserTrfFilter = null;
            this.absorbanceScanCtrl.ApertureUserTrfMono = null;
            this.absorbanceScanCtrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.absorbanceScanCtrl.Cancel = false;
            this.absorbanceScanCtrl.ConstantVoltage = false;
            this.absorbanceScanCtrl.CycleTime = 0D;
            this.absorbanceScanCtrl.CycleTime1 = 0D;
            this.absorbanceScanCtrl.CycleTime2 = 0D;
            this.absorbanceScanCtrl.CycleTimeMax = 6000D;
            this.absorbanceScanCtrl.CycleTimeMin = 0D;
            this.absorbanceScanCtrl.Delay = 0D;
            this.absorbanceScanCtrl.DelayMax = 600D;
            this.absorbanceScanCtrl.DelayMin = 0D;
            this.absorbanceScanCtrl.Device = "None";
            this.absorbanceScanCtrl.DeviceName = null;
            this.absorbanceScanCtrl.Diameter = 0.1D;
            this.absorbanceScanCtrl.DiameterMax = 5D;
            this.absorbanceScanCtrl.DiameterMin = 0.1D;
            this.absorbanceScanCtrl.Digits = 2;
            this.absorbanceScanCtrl.Displacement = 1D;
            this.absorbanceScanCtrl.DisplacementMax = 50D;
            this.absorbanceScanCtrl.DisplacementMin = 0.09D;
            this.absorbanceScanCtrl.DispShake = true;
            this.absorbanceScanCtrl.Distance = 0D;
            this.absorbanceScanCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.absorbanceScanCtrl.Duration = 1D;
            this.absorbanceScanCtrl.EmiOptExpert = null;
            this.absorbanceScanCtrl.EmiOptUser = null;
            this.absorbanceScanCtrl.EmsEndWavelength = 1000;
            this.absorbanceScanCtrl.EmsFilter = 0;
            this.absorbanceScanCtrl.EmsFilter2 = 0;
            this.absorbanceScanCtrl.EmsIncrement = 1;
            this.absorbanceScanCtrl.EmsSlide = 0;
            this.absorbanceScanCtrl.EmsSlide2 = 0;
            this.absorbanceScanCtrl.EmsSlitWidth = 15;
            this.absorbanceScanCtrl.EmsSlitWidth2 = 15;
            this.absorbanceScanCtrl.EmsStartWavelength = 380;
            this.absorbanceScanCtrl.EmsWavelength = 450;
            this.absorbanceScanCtrl.EmsWavelength2 = 450;
            this.absorbanceScanCtrl.EmsWavelengthFixed = 405;
            this.absorbanceScanCtrl.ExcEndWavelength = 1000;
            this.absorbanceScanCtrl.ExcFilter = 0;
            this.absorbanceScanCtrl.ExcFilter2 = 0;
            this.absorbanceScanCtrl.ExcIncrement = 1;
            this.absorbanceScanCtrl.ExcSlide = 0;
            this.absorbanceScanCtrl.ExcSlide2 = 0;
            this.absorbanceScanCtrl.ExcSlitWidth = 15;
            this.absorbanceScanCtrl.ExcSlitWidth2 = 15;
            this.absorbanceScanCtrl.ExcStartWavelength = 215;
            this.absorbanceScanCtrl.ExcWavelength = 450;
            this.absorbanceScanCtrl.ExcWavelength2 = 450;
            this.absorbanceScanCtrl.ExcWavelengthFixed = 405;
            this.absorbanceScanCtrl.ExcWavelengthHalogenMin = 340;
            this.absorbanceScanCtrl.ExcWavelengthMax = 999;
            this.absorbanceScanCtrl.ExcWavelengthMin = 340;
            this.absorbanceScanCtrl.ExcWavelengthXenonMin = 210;
            this.absorbanceScanCtrl.ExiOptExpert = null;
            this.absorbanceScanCtrl.ExiOptUserAbs = ((System.Collections.Hashtable)(resources.GetObject("absorbanceScanCtrl.ExiOptUserAbs")));
            this.absorbanceScanCtrl.ExiOptUserFluori = null;
            this.absorbanceScanCtrl.ExiOptUserTrf = null;
            this.absorbanceScanCtrl.ExpertHv = 1;
            this.absorbanceScanCtrl.FastIncrement = 50;
            this.absorbanceScanCtrl.Filterslides = ((Utilities.FilterSlides)(resources.GetObject("absorbanceScanCtrl.Filterslides")));
            this.absorbanceScanCtrl.GFactor = 1D;
            this.absorbanceScanCtrl.GFactorMax = 10D;
            this.absorbanceScanCtrl.GFactorMin = 0.1D;
            this.absorbanceScanCtrl.HasAdjustableAperture = false;
            this.absorbanceScanCtrl.HasAdjustableBeamSize = false;
            this.absorbanceScanCtrl.HasAlphaScreen = false;
            this.absorbanceScanCtrl.HasAperture = false;
            this.absorbanceScanCtrl.HasBarCode = false;
            this.absorbanceScanCtrl.HasBarCode1 = false;
            this.absorbanceScanCtrl.HasBarCode2 = false;
            this.absorbanceScanCtrl.HasBarCode3 = false;
            this.absorbanceScanCtrl.HasBarCode4 = false;
            this.absorbanceScanCtrl.HasBarCodeFront = false;
            this.absorbanceScanCtrl.HasBarCodeRight = false;
            this.absorbanceScanCtrl.HasBeamSize = false;
            this.absorbanceScanCtrl.HasBottomReadingFilter = false;
            this.absorbanceScanCtrl.HasCanInjector = false;
            this.absorbanceScanCtrl.HasCooling = false;
            this.absorbanceScanCtrl.HasCoolingFilterPMT = false;
            this.absorbanceScanCtrl.HasCoolingHiSensePMT = false;
            this.absorbanceScanCtrl.HasCoolingMonoPMT = false;
            this.absorbanceScanCtrl.HasCountingBelow = false;
            this.absorbanceScanCtrl.HasCountingBelowMono = false;
            this.absorbanceScanCtrl.HasCPUCounter = false;
            this.absorbanceScanCtrl.HasCPUHallSensor = false;
            this.absorbanceScanCtrl.HasCurrentFilterPMT = false;
            this.absorbanceScanCtrl.HasCurrentMonoPMT = false;
            this.absorbanceScanCtrl.HasDelayBefore = false;
            this.absorbanceScanCtrl.HasDispenser = false;
            this.absorbanceScanCtrl.HasEmiFilter = false;
            this.absorbanceScanCtrl.HasEmiOpt = false;
            this.absorbanceScanCtrl.HasEmsMono = false;
            this.absorbanceScanCtrl.HasExcAperture = false;
            this.absorbanceScanCtrl.HasExcMono = false;
            this.absorbanceScanCtrl.HasExiFilter = false;
            this.absorbanceScanCtrl.HasExiOpt = false;
            this.absorbanceScanCtrl.HasExiOptic = true;
            this.absorbanceScanCtrl.HasExtOptions = false;
            this.absorbanceScanCtrl.HasFilter = false;
            this.absorbanceScanCtrl.HasFilterId = false;
            this.absorbanceScanCtrl.HasFilterPMT = false;
            this.absorbanceScanCtrl.HasFlashFilter = false;
            this.absorbanceScanCtrl.HasFlashFilterWheel = false;
            this.absorbanceScanCtrl.HasFlashLamp = false;
            this.absorbanceScanCtrl.HasFluorescence = false;
            this.absorbanceScanCtrl.HasFluorescencePolarisation = false;
            this.absorbanceScanCtrl.HasHalogenLamp = false;
            this.absorbanceScanCtrl.HasHiSense = false;
            this.absorbanceScanCtrl.HasIntegFilterPMT = false;
            this.absorbanceScanCtrl.HasIntegMonoPMT = false;
            this.absorbanceScanCtrl.HasLampSelection = false;
            this.absorbanceScanCtrl.HasLidSwitch = false;
            this.absorbanceScanCtrl.HasLifts = false;
            this.absorbanceScanCtrl.HasLuminescence = false;
            this.absorbanceScanCtrl.HasOnly = false;
            this.absorbanceScanCtrl.HasOnlyCounting = false;
            this.absorbanceScanCtrl.HasOnlyIntegrator = false;
            this.absorbanceScanCtrl.HasOnlyPulse = false;
            this.absorbanceScanCtrl.HasOsf = false;
            this.absorbanceScanCtrl.HasPercentHv = false;
            this.absorbanceScanCtrl.HasPhotometry = false;
            this.absorbanceScanCtrl.HasPlateSpeed = false;
            this.absorbanceScanCtrl.HasPmtMover = false;
            this.absorbanceScanCtrl.HasPulseFilter = false;
            this.absorbanceScanCtrl.HasPulseMono = false;
            this.absorbanceScanCtrl.HasQuickScan = false;
            this.absorbanceScanCtrl.HasRFID = false;
            this.absorbanceScanCtrl.HasStacker1 = false;
            this.absorbanceScanCtrl.HasStacker2 = false;
            this.absorbanceScanCtrl.HasTempControl = false;
            this.absorbanceScanCtrl.HasTRFluorescence = false;
            this.absorbanceScanCtrl.HasUvAbsorbance = false;
            this.absorbanceScanCtrl.HasWastePump = false;
            this.absorbanceScanCtrl.HasZMover = false;
            this.absorbanceScanCtrl.HighIncrement = 1;
            this.absorbanceScanCtrl.HighVoltage = 850;
            this.absorbanceScanCtrl.HighVoltageMax = 1200;
            this.absorbanceScanCtrl.HighVoltageMin = 300;
            this.absorbanceScanCtrl.HvHigh = 1000;
            this.absorbanceScanCtrl.HvHighLimit = 1200;
            this.absorbanceScanCtrl.HvLow = 500;
            this.absorbanceScanCtrl.HvLowLimit = 300;
            this.absorbanceScanCtrl.HvMedium = 700;
            this.absorbanceScanCtrl.Ident = 0;
            this.absorbanceScanCtrl.IniPath = null;
            this.absorbanceScanCtrl.IntervalTime = 0D;
            this.absorbanceScanCtrl.IsCoolNoCool = false;
            this.absorbanceScanCtrl.IsFilterNotAllowed = false;
            this.absorbanceScanCtrl.IsHeatNoHeat = false;
            this.absorbanceScanCtrl.IsWellScanNotAllowed = false;
            this.absorbanceScanCtrl.LampSelection = false;
            this.absorbanceScanCtrl.Location = new System.Drawing.Point(0, 0);
            this.absorbanceScanCtrl.LValue = 27D;
            this.absorbanceScanCtrl.LValueMax = 100;
            this.absorbanceScanCtrl.LValueMin = 1;
            this.absorbanceScanCtrl.MeasFilter = 0;
            this.absorbanceScanCtrl.MeasSlitWidth = 15;
            this.absorbanceScanCtrl.MeasWavelength = 450;
            this.absorbanceScanCtrl.Name = "absorbanceScanCtrl";
            this.absorbanceScanCtrl.OverHead = 230;
            this.absorbanceScanCtrl.RefFilter = 0;
            this.absorbanceScanCtrl.RefSlitWidth = 15;
            this.absorbanceScanCtrl.RefWavelength = 450;
            this.absorbanceScanCtrl.Repeats = 0;
            this.absorbanceScanCtrl.RepeatsMax = 50000;
            this.absorbanceScanCtrl.RepeatsMin = 1;
            this.absorbanceScanCtrl.ScanX = 10;
            this.absorbanceScanCtrl.ScanY = 10;
            this.absorbanceScanCtrl.ScreeningTime = 0D;
            this.absorbanceScanCtrl.ScreeningTimeMax = 600D;
            this.absorbanceScanCtrl.ScreeningTimeMin = 0.05D;
            this.absorbanceScanCtrl.Size = new System.Drawing.Size(1037, 364);
            this.absorbanceScanCtrl.SpectralScanTime = 0.1D;
            this.absorbanceScanCtrl.Speed = 1;
            this.absorbanceScanCtrl.StepsMax = 100;
            this.absorbanceScanCtrl.StepsMin = 1;
            this.absorbanceScanCtrl.TabIndex = 7;
            this.absorbanceScanCtrl.Test = false;
            this.absorbanceScanCtrl.Time = 0D;
            this.absorbanceScanCtrl.TimeMax = 600D;
            this.absorbanceScanCtrl.TimeMin = 0.01D;
            this.absorbanceScanCtrl.TotalTime = 0D;
            this.absorbanceScanCtrl.TotalTimeMax = 604800D;
            this.absorbanceScanCtrl.TotalTimeMin = 1D;
            this.absorbanceScanCtrl.TrfCycleTime = 2000;
            this.absorbanceScanCtrl.TrfCycleTimeMax = 10000;
            this.absorbanceScanCtrl.TrfCycleTimeMin = 2000;
            this.absorbanceScanCtrl.TrfDelayTime = 400;
            this.absorbanceScanCtrl.TrfDelayTimeMax = 5000;
            this.absorbanceScanCtrl.TrfDelayTimeMin = 0;
            this.absorbanceScanCtrl.TrfReadingTime = 0;
            this.absorbanceScanCtrl.TrfReadingTimeMax = 5000;
            this.absorbanceScanCtrl.TrfReadingTimeMin = 0;
            this.absorbanceScanCtrl.Type = 0;
            this.absorbanceScanCtrl.UseAbsSpectralScan = false;
            this.absorbanceScanCtrl.UseFluorSpectralScan = false;
            this.absorbanceScanCtrl.UseInjector1 = false;
            this.absorbanceScanCtrl.UseInjector2 = false;
            this.absorbanceScanCtrl.UseInjector3 = false;
            this.absorbanceScanCtrl.UseInjector4 = false;
            this.absorbanceScanCtrl.UseLumiSpectralScan = false;
            this.absorbanceScanCtrl.UseTrfSpectralScan = false;
            // 
            // AbsorbanceScanDlgEx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1037, 364);
            this.Controls.Add(this.absorbanceScanCtrl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AbsorbanceScanDlgEx";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Absorbance Scanning";
            this.Load += new System.EventHandler(this.AbsorbanceScanDlgEx_Load);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
