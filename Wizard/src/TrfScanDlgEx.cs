/*
 * Shows a fixed-size modal dialog that hosts one TrfScanCtrl filling the whole form. The
 * object-taking constructors cast the argument to TrfScanObj and give it, its MainPara and the
 * filter slides to the control. The form's Obj refers to that same object. On load, OK closes the
 * form with DialogResult.OK unless the control has set its Cancel flag.
 */
using ParaLayer;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Utilities;
using Wizard;

namespace Wizard
{
    public class TrfScanDlgEx : Form
    {

        #region Properties

        /// <summary>
        /// Init never sets this field, so it holds a value only when the MainPara setter is called.
        /// </summary>
        protected MainPara mainPara;
        public MainPara MainPara
        {
            get { return mainPara; }
            set { mainPara = value; }
        }

        private TrfScanObj obj;
        public TrfScanObj Obj
        {
            get { return obj; }
            set { obj = value; }
        }

        private IContainer components;
        private TrfScanCtrl trfScanCtrl;

        #endregion Properties

        #region CTOR

        public TrfScanDlgEx()
        {
            InitializeComponent();
        }

        #endregion

        #region Methods

        public TrfScanDlgEx(object o)
        {
            // Passes the default value of FilterSlides in place of real filter information.
            Init(o, default(FilterSlides));
        }

        public TrfScanDlgEx(object o, FilterSlides filterSlides)
        {
            Init(o, filterSlides);
        }

        /// <summary>
        /// Dialog initialisation.
        /// </summary>
        /// <param name="o">Pointer to the parameter object.</param>
        /// <param name="filterSlides">Pointer to the informations about the filters in the active device.</param>
        private void Init(object o, FilterSlides filterSlides)
        {
            // Parameters
            InitializeComponent();

            // Must follow InitializeComponent, which creates trfScanCtrl; a non-TrfScanObj
            // argument throws on the cast.
            trfScanCtrl.Obj = (TrfScanObj)o;
            trfScanCtrl.MainPara = trfScanCtrl.Obj.MainPara;
            obj = trfScanCtrl.Obj;
            // Replaces the Filterslides value that InitializeComponent loaded from resources.
            trfScanCtrl.Filterslides = filterSlides;
        }

        #endregion

        private void TrfScanDlgEx_Load(object sender, EventArgs e)
        {
            // Events
            //
            trfScanCtrl.btnOk.Click += new System.EventHandler(this.btnOk_Click);

            // Buttons
            //
            AcceptButton = trfScanCtrl.btnOk;
            CancelButton = trfScanCtrl.btnCancel;
        }

        private void btnOk_Click(object sender, System.EventArgs e)
        {
            // While the control reports Cancel, clicking OK leaves the dialog open.
            if (!trfScanCtrl.Cancel)
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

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
            ComponentResourceManager resources = new ComponentResourceManager(typeof(TrfScanDlgEx));
            this.trfScanCtrl = new TrfScanCtrl();
            this.SuspendLayout();
            // 
            // trfScanCtrl
            // 
            this.trfScanCtrl.ActiveDevice = 0;
            this.trfScanCtrl.ApertureExpert = null;
            this.trfScanCtrl.ApertureUserAbsFilter = null;
            this.trfScanCtrl.ApertureUserAbsMono = null;
            this.trfScanCtrl.ApertureUserFluoriFilter = null;
            this.trfScanCtrl.ApertureUserFluoriMono = null;
            this.trfScanCtrl.ApertureUserHiSense = null;
            this.trfScanCtrl.ApertureUserLumiFilter = null;
            this.trfScanCtrl.ApertureUserLumiMono = null;
            this.trfScanCtrl.ApertureUserTrfFilter = null;
            this.trfScanCtrl.ApertureUserTrfMono = null;
            this.trfScanCtrl.BackColor = SystemColors.Control;
            this.trfScanCtrl.Cancel = false;
            this.trfScanCtrl.ConstantVoltage = false;
            this.trfScanCtrl.CycleTime = 0D;
            this.trfScanCtrl.CycleTime1 = 0D;
            this.trfScanCtrl.CycleTime2 = 0D;
            this.trfScanCtrl.CycleTimeMax = 6000D;
            this.trfScanCtrl.CycleTimeMin = 0D;
            this.trfScanCtrl.Delay = 0D;
            this.trfScanCtrl.DelayMax = 600D;
            this.trfScanCtrl.DelayMin = 0D;
            this.trfScanCtrl.Device = "None";
            this.trfScanCtrl.DeviceName = null;
            this.trfScanCtrl.Diameter = 0.1D;
            this.trfScanCtrl.DiameterMax = 5D;
            this.trfScanCtrl.DiameterMin = 0.1D;
            this.trfScanCtrl.Digits = 2;
            this.trfScanCtrl.Displacement = 1D;
            this.trfScanCtrl.DisplacementMax = 50D;
            this.trfScanCtrl.DisplacementMin = 0.09D;
            this.trfScanCtrl.DispShake = true;
            this.trfScanCtrl.Distance = 0D;
            this.trfScanCtrl.Dock = DockStyle.Fill;
            this.trfScanCtrl.Duration = 1D;
            this.trfScanCtrl.EmiOptExpert = null;
            this.trfScanCtrl.EmiOptUser = null;
            this.trfScanCtrl.EmsEndWavelength = 1000;
            this.trfScanCtrl.EmsFilter = 0;
            this.trfScanCtrl.EmsFilter2 = 0;
            this.trfScanCtrl.EmsIncrement = 1;
            this.trfScanCtrl.EmsSlide = 0;
            this.trfScanCtrl.EmsSlide2 = 0;
            this.trfScanCtrl.EmsSlitWidth = 15;
            this.trfScanCtrl.EmsSlitWidth2 = 15;
            this.trfScanCtrl.EmsStartWavelength = 380;
            this.trfScanCtrl.EmsWavelength = 615;
            this.trfScanCtrl.EmsWavelength2 = 450;
            this.trfScanCtrl.EmsWavelengthFixed = 405;
            this.trfScanCtrl.ExcEndWavelength = 1000;
            this.trfScanCtrl.ExcFilter = 0;
            this.trfScanCtrl.ExcFilter2 = 0;
            this.trfScanCtrl.ExcIncrement = 1;
            this.trfScanCtrl.ExcSlide = 0;
            this.trfScanCtrl.ExcSlide2 = 0;
            this.trfScanCtrl.ExcSlitWidth = 15;
            this.trfScanCtrl.ExcSlitWidth2 = 10;
            this.trfScanCtrl.ExcStartWavelength = 215;
            this.trfScanCtrl.ExcWavelength = 320;
            this.trfScanCtrl.ExcWavelength2 = 405;
            this.trfScanCtrl.ExcWavelengthFixed = 405;
            this.trfScanCtrl.ExcWavelengthHalogenMin = 340;
            this.trfScanCtrl.ExcWavelengthMax = 850;
            this.trfScanCtrl.ExcWavelengthMin = 340;
            this.trfScanCtrl.ExcWavelengthXenonMin = 215;
            this.trfScanCtrl.ExiOptExpert = null;
            this.trfScanCtrl.ExiOptUserAbs = null;
            this.trfScanCtrl.ExiOptUserFluori = null;
            this.trfScanCtrl.ExiOptUserTrf = null;
            this.trfScanCtrl.ExpertHv = 1;
            this.trfScanCtrl.FastIncrement = 50;
            this.trfScanCtrl.Filterslides = ((FilterSlides)(resources.GetObject("trfScanCtrl.Filterslides")));
            this.trfScanCtrl.GFactor = 1D;
            this.trfScanCtrl.GFactorMax = 10D;
            this.trfScanCtrl.GFactorMin = 0.1D;
            this.trfScanCtrl.HasAdjustableAperture = false;
            this.trfScanCtrl.HasAdjustableBeamSize = false;
            this.trfScanCtrl.HasAlphaScreen = false;
            this.trfScanCtrl.HasAperture = false;
            this.trfScanCtrl.HasBarCode = false;
            this.trfScanCtrl.HasBarCode1 = false;
            this.trfScanCtrl.HasBarCode2 = false;
            this.trfScanCtrl.HasBarCode3 = false;
            this.trfScanCtrl.HasBarCode4 = false;
            this.trfScanCtrl.HasBarCodeFront = false;
            this.trfScanCtrl.HasBarCodeRight = false;
            this.trfScanCtrl.HasBeamSize = false;
            this.trfScanCtrl.HasBottomReadingFilter = false;
            this.trfScanCtrl.HasCanInjector = false;
            this.trfScanCtrl.HasCooling = false;
            this.trfScanCtrl.HasCoolingFilterPMT = false;
            this.trfScanCtrl.HasCoolingHiSensePMT = false;
            this.trfScanCtrl.HasCoolingMonoPMT = false;
            this.trfScanCtrl.HasCountingBelow = false;
            this.trfScanCtrl.HasCountingBelowMono = false;
            this.trfScanCtrl.HasCPUCounter = false;
            this.trfScanCtrl.HasCPUHallSensor = false;
            this.trfScanCtrl.HasCurrentFilterPMT = false;
            this.trfScanCtrl.HasCurrentMonoPMT = false;
            this.trfScanCtrl.HasDelayBefore = false;
            this.trfScanCtrl.HasDispenser = false;
            this.trfScanCtrl.HasEmiFilter = false;
            this.trfScanCtrl.HasEmiOpt = false;
            this.trfScanCtrl.HasEmsMono = false;
            this.trfScanCtrl.HasExcAperture = false;
            this.trfScanCtrl.HasExcMono = false;
            this.trfScanCtrl.HasExiFilter = false;
            this.trfScanCtrl.HasExiOpt = false;
            this.trfScanCtrl.HasExiOptic = true;
            this.trfScanCtrl.HasExtOptions = false;
            this.trfScanCtrl.HasFilter = false;
            this.trfScanCtrl.HasFilterId = false;
            this.trfScanCtrl.HasFilterPMT = false;
            this.trfScanCtrl.HasFlashFilter = false;
            this.trfScanCtrl.HasFlashFilterWheel = false;
            this.trfScanCtrl.HasFlashLamp = false;
            this.trfScanCtrl.HasFluorescence = false;
            this.trfScanCtrl.HasFluorescencePolarisation = false;
            this.trfScanCtrl.HasHalogenLamp = false;
            this.trfScanCtrl.HasHiSense = false;
            this.trfScanCtrl.HasIntegFilterPMT = false;
            this.trfScanCtrl.HasIntegMonoPMT = false;
            this.trfScanCtrl.HasLampSelection = false;
            this.trfScanCtrl.HasLidSwitch = false;
            this.trfScanCtrl.HasLifts = false;
            this.trfScanCtrl.HasLuminescence = false;
            this.trfScanCtrl.HasOnly = false;
            this.trfScanCtrl.HasOnlyCounting = false;
            this.trfScanCtrl.HasOnlyIntegrator = false;
            this.trfScanCtrl.HasOnlyPulse = false;
            this.trfScanCtrl.HasOsf = false;
            this.trfScanCtrl.HasPercentHv = false;
            this.trfScanCtrl.HasPhotometry = false;
            this.trfScanCtrl.HasPlateSpeed = false;
            this.trfScanCtrl.HasPmtMover = false;
            this.trfScanCtrl.HasPulseFilter = false;
            this.trfScanCtrl.HasPulseMono = false;
            this.trfScanCtrl.HasQuickScan = false;
            this.trfScanCtrl.HasRFID = false;
            this.trfScanCtrl.HasStacker1 = false;
            this.trfScanCtrl.HasStacker2 = false;
            this.trfScanCtrl.HasTempControl = false;
            this.trfScanCtrl.HasTRFluorescence = false;
            this.trfScanCtrl.HasUvAbsorbance = false;
            this.trfScanCtrl.HasWastePump = false;
            this.trfScanCtrl.HasZMover = false;
            this.trfScanCtrl.HighIncrement = 1;
            this.trfScanCtrl.HighVoltage = 850;
            this.trfScanCtrl.HighVoltageMax = 1200;
            this.trfScanCtrl.HighVoltageMin = 300;
            this.trfScanCtrl.HvHigh = 1000;
            this.trfScanCtrl.HvHighLimit = 1200;
            this.trfScanCtrl.HvLow = 500;
            this.trfScanCtrl.HvLowLimit = 300;
            this.trfScanCtrl.HvMedium = 700;
            this.trfScanCtrl.Ident = 0;
            this.trfScanCtrl.IniPath = null;
            this.trfScanCtrl.IntervalTime = 0D;
            this.trfScanCtrl.IsCoolNoCool = false;
            this.trfScanCtrl.IsFilterNotAllowed = false;
            this.trfScanCtrl.IsHeatNoHeat = false;
            this.trfScanCtrl.IsWellScanNotAllowed = false;
            this.trfScanCtrl.LampSelection = false;
            this.trfScanCtrl.Location = new Point(0, 0);
            this.trfScanCtrl.LValue = 27D;
            this.trfScanCtrl.LValueMax = 100;
            this.trfScanCtrl.LValueMin = 1;
            this.trfScanCtrl.MeasFilter = 0;
            this.trfScanCtrl.MeasSlitWidth = 15;
            this.trfScanCtrl.MeasWavelength = 320;
            this.trfScanCtrl.Name = "trfScanCtrl";
            this.trfScanCtrl.OverHead = 230;
            this.trfScanCtrl.RefFilter = 0;
            this.trfScanCtrl.RefSlitWidth = 10;
            this.trfScanCtrl.RefWavelength = 405;
            this.trfScanCtrl.Repeats = 0;
            this.trfScanCtrl.RepeatsMax = 50000;
            this.trfScanCtrl.RepeatsMin = 1;
            this.trfScanCtrl.ScanX = 10;
            this.trfScanCtrl.ScanY = 10;
            this.trfScanCtrl.ScreeningTime = 0D;
            this.trfScanCtrl.ScreeningTimeMax = 600D;
            this.trfScanCtrl.ScreeningTimeMin = 0.05D;
            this.trfScanCtrl.Size = new Size(1087, 604);
            this.trfScanCtrl.SpectralScanTime = 0.1D;
            this.trfScanCtrl.Speed = 1;
            this.trfScanCtrl.StepsMax = 100;
            this.trfScanCtrl.StepsMin = 1;
            this.trfScanCtrl.TabIndex = 0;
            this.trfScanCtrl.Test = false;
            this.trfScanCtrl.Time = 0D;
            this.trfScanCtrl.TimeMax = 600D;
            this.trfScanCtrl.TimeMin = 0.05D;
            this.trfScanCtrl.TotalTime = 0D;
            this.trfScanCtrl.TotalTimeMax = 604800D;
            this.trfScanCtrl.TotalTimeMin = 1D;
            this.trfScanCtrl.TrfCycleTime = 2000;
            this.trfScanCtrl.TrfCycleTimeMax = 10000;
            this.trfScanCtrl.TrfCycleTimeMin = 2000;
            this.trfScanCtrl.TrfDelayTime = 400;
            this.trfScanCtrl.TrfDelayTimeMax = 1370;
            this.trfScanCtrl.TrfDelayTimeMin = 40;
            this.trfScanCtrl.TrfReadingTime = 0;
            this.trfScanCtrl.TrfReadingTimeMax = 1370;
            this.trfScanCtrl.TrfReadingTimeMin = 20;
            this.trfScanCtrl.Type = 0;
            this.trfScanCtrl.UseAbsSpectralScan = false;
            this.trfScanCtrl.UseFluorSpectralScan = false;
            this.trfScanCtrl.UseInjector1 = false;
            this.trfScanCtrl.UseInjector2 = false;
            this.trfScanCtrl.UseInjector3 = false;
            this.trfScanCtrl.UseInjector4 = false;
            this.trfScanCtrl.UseLumiSpectralScan = false;
            this.trfScanCtrl.UseTrfSpectralScan = false;
            // 
            // TrfScanDlgEx
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1087, 604);
            this.Controls.Add(this.trfScanCtrl);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TrfScanDlgEx";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "TRF Scanning";
            this.Load += new System.EventHandler(this.TrfScanDlgEx_Load);
            this.ResumeLayout(false);
        }
    }
}
