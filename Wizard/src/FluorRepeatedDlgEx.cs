/*
 * Shows a FluorRepeatedCtrl as a fixed-size modal dialog and routes its OK and Cancel buttons to
 * the form. The object-taking constructors cast the argument to FluoroRepeatedObj, give it and its
 * MainPara to the control, and expose the same object through Obj. The Load handler attaches the
 * OK click, which closes the dialog with DialogResult.OK unless the control's Cancel flag is set.
 */
#region

using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ParaLayer;
using Utilities;

#endregion

namespace Wizard
{
    public class FluorRepeatedDlgEx : Form
    {
        protected MainPara mainPara;
        private FluoroRepeatedObj obj;
        private IContainer components;
        private FluorRepeatedCtrl fluorRepeatedCtrl;

        public FluorRepeatedDlgEx()
        {
            InitializeComponent();
        }

        public FluorRepeatedDlgEx(object o)
        {
            Init(o, default(FilterSlides));
        }
 
        public FluorRepeatedDlgEx(object o, FilterSlides filterSlides)
        {
            Init(o, filterSlides);
        }

        private void Init(object o, FilterSlides filterSlides)
        {
            // This must come first, because it creates the control that the following lines assign
            // to.
            InitializeComponent();
            // Throws InvalidCastException when o is not a FluoroRepeatedObj.
            fluorRepeatedCtrl.Obj = (FluoroRepeatedObj) o;
            fluorRepeatedCtrl.MainPara = fluorRepeatedCtrl.Obj.MainPara;
            Obj = fluorRepeatedCtrl.Obj;
            // Replaces the FilterSlides value that InitializeComponent loaded from resources.
            fluorRepeatedCtrl.Filterslides = filterSlides;
        }

        private void FluorRepeatedDlgEx_Load(object sender, EventArgs e)
        {
            fluorRepeatedCtrl.btnOk.Click += btnOk_Click;
            AcceptButton = fluorRepeatedCtrl.btnOk;
            CancelButton = fluorRepeatedCtrl.btnCancel;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // While the control's Cancel flag is true, the dialog stays open.
            if (!fluorRepeatedCtrl.Cancel)
            {
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        public MainPara MainPara
        {
            get { return mainPara; }
            set { mainPara = value; }
        }

        public FluoroRepeatedObj Obj
        {
            get { return obj; }
            set { obj = value; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FluorRepeatedDlgEx));
            this.fluorRepeatedCtrl = new FluorRepeatedCtrl();
            this.SuspendLayout();
            // 
            // fluorRepeatedCtrl
            // 
            this.fluorRepeatedCtrl.ActiveDevice = 0;
            this.fluorRepeatedCtrl.ApertureExpert = null;
            this.fluorRepeatedCtrl.ApertureUserAbsFilter = null;
            this.fluorRepeatedCtrl.ApertureUserAbsMono = null;
            this.fluorRepeatedCtrl.ApertureUserFluoriFilter = (Hashtable) resources.GetObject("fluorRepeatedCtrl.ApertureUserFluoriFilter");
            this.fluorRepeatedCtrl.ApertureUserFluoriMono = null;
            this.fluorRepeatedCtrl.ApertureUserHiSense = null;
            this.fluorRepeatedCtrl.ApertureUserLumiFilter = null;
            this.fluorRepeatedCtrl.ApertureUserLumiMono = null;
            this.fluorRepeatedCtrl.ApertureUserTrfFilter = null;
            this.fluorRepeatedCtrl.ApertureUserTrfMono = null;
            this.fluorRepeatedCtrl.BackColor = Color.FromArgb(239, 244, 249);
            this.fluorRepeatedCtrl.Cancel = false;
            this.fluorRepeatedCtrl.ConstantVoltage = false;
            this.fluorRepeatedCtrl.CycleTime = 1D;
            this.fluorRepeatedCtrl.CycleTime1 = 0D;
            this.fluorRepeatedCtrl.CycleTime2 = 0D;
            this.fluorRepeatedCtrl.CycleTimeMax = 6000D;
            this.fluorRepeatedCtrl.CycleTimeMin = 1D;
            this.fluorRepeatedCtrl.Delay = 0D;
            this.fluorRepeatedCtrl.DelayMax = 600D;
            this.fluorRepeatedCtrl.DelayMin = 0D;
            this.fluorRepeatedCtrl.Device = "None";
            this.fluorRepeatedCtrl.DeviceName = null;
            this.fluorRepeatedCtrl.Diameter = 0.1D;
            this.fluorRepeatedCtrl.DiameterMax = 5D;
            this.fluorRepeatedCtrl.DiameterMin = 0.1D;
            this.fluorRepeatedCtrl.Digits = 2;
            this.fluorRepeatedCtrl.Displacement = 1D;
            this.fluorRepeatedCtrl.DisplacementMax = 50D;
            this.fluorRepeatedCtrl.DisplacementMin = 0.09D;
            this.fluorRepeatedCtrl.DispShake = true;
            this.fluorRepeatedCtrl.Distance = 0D;
            this.fluorRepeatedCtrl.Dock = DockStyle.Fill;
            this.fluorRepeatedCtrl.Duration = 1D;
            this.fluorRepeatedCtrl.EmiOptExpert = null;
            this.fluorRepeatedCtrl.EmiOptUser = (Hashtable) resources.GetObject("fluorRepeatedCtrl.EmiOptUser");
            this.fluorRepeatedCtrl.EmsEndWavelength = 1000;
            this.fluorRepeatedCtrl.EmsFilter = 0;
            this.fluorRepeatedCtrl.EmsFilter2 = 0;
            this.fluorRepeatedCtrl.EmsIncrement = 1;
            this.fluorRepeatedCtrl.EmsSlide = 0;
            this.fluorRepeatedCtrl.EmsSlide2 = 0;
            this.fluorRepeatedCtrl.EmsSlitWidth = 15;
            this.fluorRepeatedCtrl.EmsSlitWidth2 = 15;
            this.fluorRepeatedCtrl.EmsStartWavelength = 380;
            this.fluorRepeatedCtrl.EmsWavelength = 450;
            this.fluorRepeatedCtrl.EmsWavelength2 = 450;
            this.fluorRepeatedCtrl.EmsWavelengthFixed = 405;
            this.fluorRepeatedCtrl.ExcEndWavelength = 1000;
            this.fluorRepeatedCtrl.ExcFilter = 0;
            this.fluorRepeatedCtrl.ExcFilter2 = 0;
            this.fluorRepeatedCtrl.ExcIncrement = 1;
            this.fluorRepeatedCtrl.ExcSlide = 0;
            this.fluorRepeatedCtrl.ExcSlide2 = 0;
            this.fluorRepeatedCtrl.ExcSlitWidth = 15;
            this.fluorRepeatedCtrl.ExcSlitWidth2 = 15;
            this.fluorRepeatedCtrl.ExcStartWavelength = 215;
            this.fluorRepeatedCtrl.ExcWavelength = 450;
            this.fluorRepeatedCtrl.ExcWavelength2 = 450;
            this.fluorRepeatedCtrl.ExcWavelengthFixed = 405;
            this.fluorRepeatedCtrl.ExcWavelengthHalogenMin = 340;
            this.fluorRepeatedCtrl.ExcWavelengthMax = 850;
            this.fluorRepeatedCtrl.ExcWavelengthMin = 340;
            this.fluorRepeatedCtrl.ExcWavelengthXenonMin = 200;
            this.fluorRepeatedCtrl.ExiOptExpert = null;
            this.fluorRepeatedCtrl.ExiOptUserAbs = null;
            this.fluorRepeatedCtrl.ExiOptUserFluori = (Hashtable) resources.GetObject("fluorRepeatedCtrl.ExiOptUserFluori");
            this.fluorRepeatedCtrl.ExiOptUserTrf = null;
            this.fluorRepeatedCtrl.ExpertHv = 1;
            this.fluorRepeatedCtrl.FastIncrement = 50;
            this.fluorRepeatedCtrl.Filterslides = (FilterSlides) resources.GetObject("fluorRepeatedCtrl.Filterslides");
            this.fluorRepeatedCtrl.GFactor = 1D;
            this.fluorRepeatedCtrl.GFactorMax = 10D;
            this.fluorRepeatedCtrl.GFactorMin = 0.1D;
            this.fluorRepeatedCtrl.HasAdjustableAperture = false;
            this.fluorRepeatedCtrl.HasAdjustableBeamSize = false;
            this.fluorRepeatedCtrl.HasAlphaScreen = false;
            this.fluorRepeatedCtrl.HasAperture = false;
            this.fluorRepeatedCtrl.HasBarCode = false;
            this.fluorRepeatedCtrl.HasBarCode1 = false;
            this.fluorRepeatedCtrl.HasBarCode2 = false;
            this.fluorRepeatedCtrl.HasBarCode3 = false;
            this.fluorRepeatedCtrl.HasBarCode4 = false;
            this.fluorRepeatedCtrl.HasBarCodeFront = false;
            this.fluorRepeatedCtrl.HasBarCodeRight = false;
            this.fluorRepeatedCtrl.HasBeamSize = false;
            this.fluorRepeatedCtrl.HasBottomReadingFilter = false;
            this.fluorRepeatedCtrl.HasCanInjector = false;
            this.fluorRepeatedCtrl.HasCooling = false;
            this.fluorRepeatedCtrl.HasCoolingFilterPMT = false;
            this.fluorRepeatedCtrl.HasCoolingHiSensePMT = false;
            this.fluorRepeatedCtrl.HasCoolingMonoPMT = false;
            this.fluorRepeatedCtrl.HasCountingBelow = false;
            this.fluorRepeatedCtrl.HasCountingBelowMono = false;
            this.fluorRepeatedCtrl.HasCPUCounter = false;
            this.fluorRepeatedCtrl.HasCPUHallSensor = false;
            this.fluorRepeatedCtrl.HasCurrentFilterPMT = false;
            this.fluorRepeatedCtrl.HasCurrentMonoPMT = false;
            this.fluorRepeatedCtrl.HasDelayBefore = false;
            this.fluorRepeatedCtrl.HasDispenser = false;
            this.fluorRepeatedCtrl.HasEmiFilter = false;
            this.fluorRepeatedCtrl.HasEmiOpt = false;
            this.fluorRepeatedCtrl.HasEmsMono = false;
            this.fluorRepeatedCtrl.HasExcAperture = false;
            this.fluorRepeatedCtrl.HasExcMono = false;
            this.fluorRepeatedCtrl.HasExiFilter = false;
            this.fluorRepeatedCtrl.HasExiOpt = false;
            this.fluorRepeatedCtrl.HasExiOptic = true;
            this.fluorRepeatedCtrl.HasExtOptions = false;
            this.fluorRepeatedCtrl.HasFilter = false;
            this.fluorRepeatedCtrl.HasFilterId = false;
            this.fluorRepeatedCtrl.HasFilterPMT = false;
            this.fluorRepeatedCtrl.HasFlashFilter = false;
            this.fluorRepeatedCtrl.HasFlashFilterWheel = false;
            this.fluorRepeatedCtrl.HasFlashLamp = false;
            this.fluorRepeatedCtrl.HasFluorescence = false;
            this.fluorRepeatedCtrl.HasFluorescencePolarisation = false;
            this.fluorRepeatedCtrl.HasHalogenLamp = false;
            this.fluorRepeatedCtrl.HasHiSense = false;
            this.fluorRepeatedCtrl.HasIntegFilterPMT = false;
            this.fluorRepeatedCtrl.HasIntegMonoPMT = false;
            this.fluorRepeatedCtrl.HasLampSelection = false;
            this.fluorRepeatedCtrl.HasLidSwitch = false;
            this.fluorRepeatedCtrl.HasLifts = false;
            this.fluorRepeatedCtrl.HasLuminescence = false;
            this.fluorRepeatedCtrl.HasOnly = false;
            this.fluorRepeatedCtrl.HasOnlyCounting = false;
            this.fluorRepeatedCtrl.HasOnlyIntegrator = false;
            this.fluorRepeatedCtrl.HasOnlyPulse = false;
            this.fluorRepeatedCtrl.HasOsf = false;
            this.fluorRepeatedCtrl.HasPercentHv = false;
            this.fluorRepeatedCtrl.HasPhotometry = false;
            this.fluorRepeatedCtrl.HasPlateSpeed = false;
            this.fluorRepeatedCtrl.HasPmtMover = false;
            this.fluorRepeatedCtrl.HasPulseFilter = false;
            this.fluorRepeatedCtrl.HasPulseMono = false;
            this.fluorRepeatedCtrl.HasQuickScan = false;
            this.fluorRepeatedCtrl.HasRFID = false;
            this.fluorRepeatedCtrl.HasStacker1 = false;
            this.fluorRepeatedCtrl.HasStacker2 = false;
            this.fluorRepeatedCtrl.HasTempControl = false;
            this.fluorRepeatedCtrl.HasTRFluorescence = false;
            this.fluorRepeatedCtrl.HasUvAbsorbance = false;
            this.fluorRepeatedCtrl.HasWastePump = false;
            this.fluorRepeatedCtrl.HasZMover = false;
            this.fluorRepeatedCtrl.HighIncrement = 1;
            this.fluorRepeatedCtrl.HighVoltage = 850;
            this.fluorRepeatedCtrl.HighVoltageMax = 1200;
            this.fluorRepeatedCtrl.HighVoltageMin = 300;
            this.fluorRepeatedCtrl.HvHigh = 1000;
            this.fluorRepeatedCtrl.HvHighLimit = 1200;
            this.fluorRepeatedCtrl.HvLow = 500;
            this.fluorRepeatedCtrl.HvLowLimit = 300;
            this.fluorRepeatedCtrl.HvMedium = 700;
            this.fluorRepeatedCtrl.Ident = 0;
            this.fluorRepeatedCtrl.IniPath = null;
            this.fluorRepeatedCtrl.IntervalTime = 0D;
            this.fluorRepeatedCtrl.IsCoolNoCool = false;
            this.fluorRepeatedCtrl.IsFilterNotAllowed = false;
            this.fluorRepeatedCtrl.IsHeatNoHeat = false;
            this.fluorRepeatedCtrl.IsWellScanNotAllowed = false;
            this.fluorRepeatedCtrl.LampSelection = false;
            this.fluorRepeatedCtrl.Location = new Point(0, 0);
            this.fluorRepeatedCtrl.LValue = 27D;
            this.fluorRepeatedCtrl.LValueMax = 100;
            this.fluorRepeatedCtrl.LValueMin = 1;
            this.fluorRepeatedCtrl.MeasFilter = 0;
            this.fluorRepeatedCtrl.MeasSlitWidth = 15;
            this.fluorRepeatedCtrl.MeasWavelength = 450;
            this.fluorRepeatedCtrl.Name = "fluorRepeatedCtrl";
            this.fluorRepeatedCtrl.OverHead = 230;
            this.fluorRepeatedCtrl.RefFilter = 0;
            this.fluorRepeatedCtrl.RefSlitWidth = 15;
            this.fluorRepeatedCtrl.RefWavelength = 450;
            this.fluorRepeatedCtrl.Repeats = 1;
            this.fluorRepeatedCtrl.RepeatsMax = 50000;
            this.fluorRepeatedCtrl.RepeatsMin = 1;
            this.fluorRepeatedCtrl.ScanX = 10;
            this.fluorRepeatedCtrl.ScanY = 10;
            this.fluorRepeatedCtrl.ScreeningTime = 0D;
            this.fluorRepeatedCtrl.ScreeningTimeMax = 600D;
            this.fluorRepeatedCtrl.ScreeningTimeMin = 0.05D;
            this.fluorRepeatedCtrl.Size = new Size(1136, 600);
            this.fluorRepeatedCtrl.SpectralScanTime = 0.1D;
            this.fluorRepeatedCtrl.Speed = 1;
            this.fluorRepeatedCtrl.StepsMax = 100;
            this.fluorRepeatedCtrl.StepsMin = 1;
            this.fluorRepeatedCtrl.TabIndex = 0;
            this.fluorRepeatedCtrl.Test = false;
            this.fluorRepeatedCtrl.Time = 0D;
            this.fluorRepeatedCtrl.TimeMax = 600D;
            this.fluorRepeatedCtrl.TimeMin = 0.01D;
            this.fluorRepeatedCtrl.TotalTime = 0D;
            this.fluorRepeatedCtrl.TotalTimeMax = 604800D;
            this.fluorRepeatedCtrl.TotalTimeMin = 1D;
            this.fluorRepeatedCtrl.TrfCycleTime = 2000;
            this.fluorRepeatedCtrl.TrfCycleTimeMax = 10000;
            this.fluorRepeatedCtrl.TrfCycleTimeMin = 2000;
            this.fluorRepeatedCtrl.TrfDelayTime = 400;
            this.fluorRepeatedCtrl.TrfDelayTimeMax = 5000;
            this.fluorRepeatedCtrl.TrfDelayTimeMin = 0;
            this.fluorRepeatedCtrl.TrfReadingTime = 0;
            this.fluorRepeatedCtrl.TrfReadingTimeMax = 5000;
            this.fluorRepeatedCtrl.TrfReadingTimeMin = 0;
            this.fluorRepeatedCtrl.Type = 0;
            this.fluorRepeatedCtrl.UseAbsSpectralScan = false;
            this.fluorRepeatedCtrl.UseFluorSpectralScan = false;
            this.fluorRepeatedCtrl.UseInjector1 = false;
            this.fluorRepeatedCtrl.UseInjector2 = false;
            this.fluorRepeatedCtrl.UseInjector3 = false;
            this.fluorRepeatedCtrl.UseInjector4 = false;
            this.fluorRepeatedCtrl.UseLumiSpectralScan = false;
            this.fluorRepeatedCtrl.UseTrfSpectralScan = false;
            // 
            // FluorRepeatedDlgEx
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1136, 600);
            this.Controls.Add(this.fluorRepeatedCtrl);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FluorRepeatedDlgEx";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Fluorescence Repeated";
            this.Load += new EventHandler(this.FluorRepeatedDlgEx_Load);
            this.ResumeLayout(false);
        }
    }
}
