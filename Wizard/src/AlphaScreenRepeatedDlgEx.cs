/*
 * Modal dialog that hosts an AlphaScreenRepeatedCtrl filling the whole form. Init gives the
 * control the step object, its MainPara and the filter slides, and Load makes the control's OK and
 * Cancel buttons the form's accept and cancel buttons. The dialog closes with OK only if the
 * control's Cancel flag is false when OK is clicked.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ParaLayer;
using RenvaLin;
using Utilities;

namespace Wizard
{
    public class AlphaScreenRepeatedDlgEx : Form
    {
        protected MainPara mainPara = null;
        public MainPara MainPara
        {
            set { this.mainPara = value; }
            get { return this.mainPara; }
        }

        AlphascreenRepeatedObj obj = null;
        public AlphascreenRepeatedObj Obj
        {
            set { this.obj = value; }
            get { return this.obj; }
        }

        private System.ComponentModel.IContainer components = null;
        private AlphaScreenRepeatedCtrl alphaScreenRepeatedCtrl;

        /// <summary>
        /// This constructor sets no step object, so Obj stays null.
        /// </summary>
        public AlphaScreenRepeatedDlgEx()
        {
            InitializeComponent();
        }

        public AlphaScreenRepeatedDlgEx(Object o)
        {
            Init(o, default(FilterSlides));
        }

        public AlphaScreenRepeatedDlgEx(object o, FilterSlides filterSlides)
        {
            Init(o, filterSlides);
        }

        private void Init(Object o, FilterSlides filterSlides)
        {
            this.InitializeComponent();
            // The argument must be an AlphascreenRepeatedObj, and its MainPara is read through
            // ProtocolObj, so any other type throws here.
            this.alphaScreenRepeatedCtrl.Obj = (AlphascreenRepeatedObj)o;
            this.alphaScreenRepeatedCtrl.MainPara = ((ProtocolObj)this.alphaScreenRepeatedCtrl.Obj).MainPara;
            this.obj = alphaScreenRepeatedCtrl.Obj;
            this.alphaScreenRepeatedCtrl.Filterslides = filterSlides;
        }

        private void AlphaScreenRepeatedDlgEx_Load(object sender, EventArgs e)
        {
            this.alphaScreenRepeatedCtrl.btnOk.Click += new EventHandler(btnOk_Click);
            this.AcceptButton = this.alphaScreenRepeatedCtrl.btnOk;
            this.CancelButton = this.alphaScreenRepeatedCtrl.btnCancel;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Cancel is left as the control set it, so a failed check there keeps the dialog open.
            if (!this.alphaScreenRepeatedCtrl.Cancel)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AlphaScreenRepeatedDlgEx));
            this.alphaScreenRepeatedCtrl = new AlphaScreenRepeatedCtrl();
            this.SuspendLayout();
            // 
            // alphaScreenRepeatedCtrl
            // 
            this.alphaScreenRepeatedCtrl.ActiveDevice = 0;
            this.alphaScreenRepeatedCtrl.ApertureExpert = null;
            this.alphaScreenRepeatedCtrl.ApertureUserAbsFilter = null;
            this.alphaScreenRepeatedCtrl.ApertureUserAbsMono = null;
            this.alphaScreenRepeatedCtrl.ApertureUserFluoriFilter = null;
            this.alphaScreenRepeatedCtrl.ApertureUserFluoriMono = null;
            this.alphaScreenRepeatedCtrl.ApertureUserHiSense = null;
            this.alphaScreenRepeatedCtrl.ApertureUserLumiFilter = null;
            this.alphaScreenRepeatedCtrl.ApertureUserLumiMono = null;
            this.alphaScreenRepeatedCtrl.ApertureUserTrfFilter = null;
            this.alphaScreenRepeatedCtrl.ApertureUserTrfMono = null;
            this.alphaScreenRepeatedCtrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.alphaScreenRepeatedCtrl.Cancel = false;
            this.alphaScreenRepeatedCtrl.ConstantVoltage = false;
            this.alphaScreenRepeatedCtrl.CycleTime = 0D;
            this.alphaScreenRepeatedCtrl.CycleTime1 = 0D;
            this.alphaScreenRepeatedCtrl.CycleTime2 = 0D;
            this.alphaScreenRepeatedCtrl.CycleTimeMax = 6000D;
            this.alphaScreenRepeatedCtrl.CycleTimeMin = 0D;
            this.alphaScreenRepeatedCtrl.Delay = 0D;
            this.alphaScreenRepeatedCtrl.DelayMax = 600D;
            this.alphaScreenRepeatedCtrl.DelayMin = 0D;
            this.alphaScreenRepeatedCtrl.Device = "None";
            this.alphaScreenRepeatedCtrl.DeviceName = null;
            this.alphaScreenRepeatedCtrl.Diameter = 0.5D;
            this.alphaScreenRepeatedCtrl.DiameterMax = 5D;
            this.alphaScreenRepeatedCtrl.DiameterMin = 0.1D;
            this.alphaScreenRepeatedCtrl.Digits = 2;
            this.alphaScreenRepeatedCtrl.Displacement = 1D;
            this.alphaScreenRepeatedCtrl.DisplacementMax = 50D;
            this.alphaScreenRepeatedCtrl.DisplacementMin = 0.09D;
            this.alphaScreenRepeatedCtrl.DispShake = true;
            this.alphaScreenRepeatedCtrl.Distance = 0D;
            this.alphaScreenRepeatedCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.alphaScreenRepeatedCtrl.Duration = 0.5D;
            this.alphaScreenRepeatedCtrl.EmiOptExpert = null;
            this.alphaScreenRepeatedCtrl.EmiOptUser = null;
            this.alphaScreenRepeatedCtrl.EmsEndWavelength = 1000;
            this.alphaScreenRepeatedCtrl.EmsFilter = 0;
            this.alphaScreenRepeatedCtrl.EmsFilter2 = 0;
            this.alphaScreenRepeatedCtrl.EmsIncrement = 1;
            this.alphaScreenRepeatedCtrl.EmsSlide = 0;
            this.alphaScreenRepeatedCtrl.EmsSlide2 = 0;
            this.alphaScreenRepeatedCtrl.EmsSlitWidth = 15;
            this.alphaScreenRepeatedCtrl.EmsSlitWidth2 = 15;
            this.alphaScreenRepeatedCtrl.EmsStartWavelength = 380;
            this.alphaScreenRepeatedCtrl.EmsWavelength = 450;
            this.alphaScreenRepeatedCtrl.EmsWavelength2 = 450;
            this.alphaScreenRepeatedCtrl.EmsWavelengthFixed = 405;
            this.alphaScreenRepeatedCtrl.ExcEndWavelength = 1000;
            this.alphaScreenRepeatedCtrl.ExcFilter = 0;
            this.alphaScreenRepeatedCtrl.ExcFilter2 = 0;
            this.alphaScreenRepeatedCtrl.ExcIncrement = 1;
            this.alphaScreenRepeatedCtrl.ExcSlide = 0;
            this.alphaScreenRepeatedCtrl.ExcSlide2 = 0;
            this.alphaScreenRepeatedCtrl.ExcSlitWidth = 10;
            this.alphaScreenRepeatedCtrl.ExcSlitWidth2 = 10;
            this.alphaScreenRepeatedCtrl.ExcStartWavelength = 215;
            this.alphaScreenRepeatedCtrl.ExcWavelength = 405;
            this.alphaScreenRepeatedCtrl.ExcWavelength2 = 405;
            this.alphaScreenRepeatedCtrl.ExcWavelengthFixed = 405;
            this.alphaScreenRepeatedCtrl.ExcWavelengthHalogenMin = 340;
            this.alphaScreenRepeatedCtrl.ExcWavelengthMax = 990;
            this.alphaScreenRepeatedCtrl.ExcWavelengthMin = 340;
            this.alphaScreenRepeatedCtrl.ExcWavelengthXenonMin = 215;
            this.alphaScreenRepeatedCtrl.ExiOptExpert = null;
            this.alphaScreenRepeatedCtrl.ExiOptUserAbs = null;
            this.alphaScreenRepeatedCtrl.ExiOptUserFluori = null;
            this.alphaScreenRepeatedCtrl.ExiOptUserTrf = null;
            this.alphaScreenRepeatedCtrl.ExpertHv = 1;
            this.alphaScreenRepeatedCtrl.FastIncrement = 50;
            this.alphaScreenRepeatedCtrl.Filterslides = ((Utilities.FilterSlides)(resources.GetObject("alphaScreenRepeatedCtrl.Filterslides")));
            this.alphaScreenRepeatedCtrl.GFactor = 1D;
            this.alphaScreenRepeatedCtrl.GFactorMax = 10D;
            this.alphaScreenRepeatedCtrl.GFactorMin = 0.1D;
            this.alphaScreenRepeatedCtrl.HasAdjustableAperture = false;
            this.alphaScreenRepeatedCtrl.HasAdjustableBeamSize = false;
            this.alphaScreenRepeatedCtrl.HasAlphaScreen = false;
            this.alphaScreenRepeatedCtrl.HasAperture = false;
            this.alphaScreenRepeatedCtrl.HasBarCode = false;
            this.alphaScreenRepeatedCtrl.HasBarCode1 = false;
            this.alphaScreenRepeatedCtrl.HasBarCode2 = false;
            this.alphaScreenRepeatedCtrl.HasBarCode3 = false;
            this.alphaScreenRepeatedCtrl.HasBarCode4 = false;
            this.alphaScreenRepeatedCtrl.HasBarCodeFront = false;
            this.alphaScreenRepeatedCtrl.HasBarCodeRight = false;
            this.alphaScreenRepeatedCtrl.HasBeamSize = false;
            this.alphaScreenRepeatedCtrl.HasBottomReadingFilter = false;
            this.alphaScreenRepeatedCtrl.HasCanInjector = false;
            this.alphaScreenRepeatedCtrl.HasCooling = false;
            this.alphaScreenRepeatedCtrl.HasCoolingFilterPMT = false;
            this.alphaScreenRepeatedCtrl.HasCoolingHiSensePMT = false;
            this.alphaScreenRepeatedCtrl.HasCoolingMonoPMT = false;
            this.alphaScreenRepeatedCtrl.HasCountingBelow = false;
            this.alphaScreenRepeatedCtrl.HasCountingBelowMono = false;
            this.alphaScreenRepeatedCtrl.HasCPUCounter = false;
            this.alphaScreenRepeatedCtrl.HasCPUHallSensor = false;
            this.alphaScreenRepeatedCtrl.HasCurrentFilterPMT = false;
            this.alphaScreenRepeatedCtrl.HasCurrentMonoPMT = false;
            this.alphaScreenRepeatedCtrl.HasDelayBefore = false;
            this.alphaScreenRepeatedCtrl.HasDispenser = false;
            this.alphaScreenRepeatedCtrl.HasEmiFilter = false;
            this.alphaScreenRepeatedCtrl.HasEmiOpt = false;
            this.alphaScreenRepeatedCtrl.HasEmsMono = false;
            this.alphaScreenRepeatedCtrl.HasExcAperture = false;
            this.alphaScreenRepeatedCtrl.HasExcMono = false;
            this.alphaScreenRepeatedCtrl.HasExiFilter = false;
            this.alphaScreenRepeatedCtrl.HasExiOpt = false;
            this.alphaScreenRepeatedCtrl.HasExiOptic = true;
            this.alphaScreenRepeatedCtrl.HasExtOptions = false;
            this.alphaScreenRepeatedCtrl.HasFilter = false;
            this.alphaScreenRepeatedCtrl.HasFilterId = false;
            this.alphaScreenRepeatedCtrl.HasFilterPMT = false;
            this.alphaScreenRepeatedCtrl.HasFlashFilter = false;
            this.alphaScreenRepeatedCtrl.HasFlashFilterWheel = false;
            this.alphaScreenRepeatedCtrl.HasFlashLamp = false;
            this.alphaScreenRepeatedCtrl.HasFluorescence = false;
            this.alphaScreenRepeatedCtrl.HasFluorescencePolarisation = false;
            this.alphaScreenRepeatedCtrl.HasHalogenLamp = false;
            this.alphaScreenRepeatedCtrl.HasHiSense = false;
            this.alphaScreenRepeatedCtrl.HasIntegFilterPMT = false;
            this.alphaScreenRepeatedCtrl.HasIntegMonoPMT = false;
            this.alphaScreenRepeatedCtrl.HasLampSelection = false;
            this.alphaScreenRepeatedCtrl.HasLidSwitch = false;
            this.alphaScreenRepeatedCtrl.HasLifts = false;
            this.alphaScreenRepeatedCtrl.HasLuminescence = false;
            this.alphaScreenRepeatedCtrl.HasOnly = false;
            this.alphaScreenRepeatedCtrl.HasOnlyCounting = false;
            this.alphaScreenRepeatedCtrl.HasOnlyIntegrator = false;
            this.alphaScreenRepeatedCtrl.HasOnlyPulse = false;
            this.alphaScreenRepeatedCtrl.HasOsf = false;
            this.alphaScreenRepeatedCtrl.HasPercentHv = false;
            this.alphaScreenRepeatedCtrl.HasPhotometry = false;
            this.alphaScreenRepeatedCtrl.HasPlateSpeed = false;
            this.alphaScreenRepeatedCtrl.HasPmtMover = false;
            this.alphaScreenRepeatedCtrl.HasPulseFilter = false;
            this.alphaScreenRepeatedCtrl.HasPulseMono = false;
            this.alphaScreenRepeatedCtrl.HasQuickScan = false;
            this.alphaScreenRepeatedCtrl.HasRFID = false;
            this.alphaScreenRepeatedCtrl.HasStacker1 = false;
            this.alphaScreenRepeatedCtrl.HasStacker2 = false;
            this.alphaScreenRepeatedCtrl.HasTempControl = false;
            this.alphaScreenRepeatedCtrl.HasTRFluorescence = false;
            this.alphaScreenRepeatedCtrl.HasUvAbsorbance = false;
            this.alphaScreenRepeatedCtrl.HasWastePump = false;
            this.alphaScreenRepeatedCtrl.HasZMover = false;
            this.alphaScreenRepeatedCtrl.HighIncrement = 1;
            this.alphaScreenRepeatedCtrl.HighVoltage = 850;
            this.alphaScreenRepeatedCtrl.HighVoltageMax = 1200;
            this.alphaScreenRepeatedCtrl.HighVoltageMin = 300;
            this.alphaScreenRepeatedCtrl.HvHigh = 1000;
            this.alphaScreenRepeatedCtrl.HvHighLimit = 1200;
            this.alphaScreenRepeatedCtrl.HvLow = 500;
            this.alphaScreenRepeatedCtrl.HvLowLimit = 300;
            this.alphaScreenRepeatedCtrl.HvMedium = 700;
            this.alphaScreenRepeatedCtrl.Ident = 0;
            this.alphaScreenRepeatedCtrl.IniPath = null;
            this.alphaScreenRepeatedCtrl.IntervalTime = 0D;
            this.alphaScreenRepeatedCtrl.IsCoolNoCool = false;
            this.alphaScreenRepeatedCtrl.IsFilterNotAllowed = false;
            this.alphaScreenRepeatedCtrl.IsHeatNoHeat = false;
            this.alphaScreenRepeatedCtrl.IsWellScanNotAllowed = false;
            this.alphaScreenRepeatedCtrl.LampSelection = false;
            this.alphaScreenRepeatedCtrl.Location = new System.Drawing.Point(0, 0);
            this.alphaScreenRepeatedCtrl.LValue = 27D;
            this.alphaScreenRepeatedCtrl.LValueMax = 100;
            this.alphaScreenRepeatedCtrl.LValueMin = 1;
            this.alphaScreenRepeatedCtrl.MeasFilter = 0;
            this.alphaScreenRepeatedCtrl.MeasSlitWidth = 10;
            this.alphaScreenRepeatedCtrl.MeasWavelength = 405;
            this.alphaScreenRepeatedCtrl.Name = "alphaScreenRepeatedCtrl";
            this.alphaScreenRepeatedCtrl.OverHead = 230;
            this.alphaScreenRepeatedCtrl.RefFilter = 0;
            this.alphaScreenRepeatedCtrl.RefSlitWidth = 10;
            this.alphaScreenRepeatedCtrl.RefWavelength = 405;
            this.alphaScreenRepeatedCtrl.Repeats = 0;
            this.alphaScreenRepeatedCtrl.RepeatsMax = 50000;
            this.alphaScreenRepeatedCtrl.RepeatsMin = 1;
            this.alphaScreenRepeatedCtrl.ScanX = 10;
            this.alphaScreenRepeatedCtrl.ScanY = 10;
            this.alphaScreenRepeatedCtrl.ScreeningTime = 0D;
            this.alphaScreenRepeatedCtrl.ScreeningTimeMax = 600D;
            this.alphaScreenRepeatedCtrl.ScreeningTimeMin = 0.05D;
            this.alphaScreenRepeatedCtrl.Size = new System.Drawing.Size(593, 710);
            this.alphaScreenRepeatedCtrl.SpectralScanTime = 0.1D;
            this.alphaScreenRepeatedCtrl.Speed = 2;
            this.alphaScreenRepeatedCtrl.StepsMax = 100;
            this.alphaScreenRepeatedCtrl.StepsMin = 1;
            this.alphaScreenRepeatedCtrl.TabIndex = 0;
            this.alphaScreenRepeatedCtrl.Test = false;
            this.alphaScreenRepeatedCtrl.Time = 0D;
            this.alphaScreenRepeatedCtrl.TimeMax = 600D;
            this.alphaScreenRepeatedCtrl.TimeMin = 0.05D;
            this.alphaScreenRepeatedCtrl.TotalTime = 0D;
            this.alphaScreenRepeatedCtrl.TotalTimeMax = 604800D;
            this.alphaScreenRepeatedCtrl.TotalTimeMin = 1D;
            this.alphaScreenRepeatedCtrl.TrfCycleTime = 2000;
            this.alphaScreenRepeatedCtrl.TrfCycleTimeMax = 10000;
            this.alphaScreenRepeatedCtrl.TrfCycleTimeMin = 2000;
            this.alphaScreenRepeatedCtrl.TrfDelayTime = 400;
            this.alphaScreenRepeatedCtrl.TrfDelayTimeMax = 5000;
            this.alphaScreenRepeatedCtrl.TrfDelayTimeMin = 0;
            this.alphaScreenRepeatedCtrl.TrfReadingTime = 0;
            this.alphaScreenRepeatedCtrl.TrfReadingTimeMax = 5000;
            this.alphaScreenRepeatedCtrl.TrfReadingTimeMin = 0;
            this.alphaScreenRepeatedCtrl.Type = 1;
            this.alphaScreenRepeatedCtrl.UseAbsSpectralScan = false;
            this.alphaScreenRepeatedCtrl.UseFluorSpectralScan = false;
            this.alphaScreenRepeatedCtrl.UseInjector1 = false;
            this.alphaScreenRepeatedCtrl.UseInjector2 = false;
            this.alphaScreenRepeatedCtrl.UseInjector3 = false;
            this.alphaScreenRepeatedCtrl.UseInjector4 = false;
            this.alphaScreenRepeatedCtrl.UseLumiSpectralScan = false;
            this.alphaScreenRepeatedCtrl.UseTrfSpectralScan = false;
            // 
            // AlphaScreenRepeatedDlgEx
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F,13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(593, 710);
            this.Controls.Add(this.alphaScreenRepeatedCtrl);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AlphaScreenRepeatedDlgEx";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "AlphaScreen Repeated";
            this.Load += new System.EventHandler(this.AlphaScreenRepeatedDlgEx_Load);
            this.ResumeLayout(false);
        }
    }
}
