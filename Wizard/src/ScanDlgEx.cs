/*
 * Hosts one ScanCtrl, filling a fixed-size dialog, and hands it a LumiScanObj and a FilterSlides
 * value to edit. Init casts the given object, gives it and its MainPara to the control, and keeps
 * it in obj so the caller can read it back through Obj. On Load the control's own OK and Cancel
 * buttons become the form's accept and cancel buttons. OK closes the form with DialogResult.OK
 * only while the control's Cancel flag is false.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using Wizard.UI;

namespace Wizard
{
    public class ScanDlgEx : Form
    {
        protected ParaLayer.MainPara mainPara;
        private ParaLayer.LumiScanObj obj;
        private ScanCtrl scanCtrl;
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region "Properties"
        public ParaLayer.MainPara MainPara
        {
            get { return this.mainPara; }
            set { this.mainPara = value; }
        }

        public ParaLayer.LumiScanObj Obj
        {
            get { return this.obj; }
            set { this.obj = value; }
        }
        #endregion

        /// <summary>
        /// Leaves Obj null and the control without an object.
        /// </summary>
        public ScanDlgEx()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The default FilterSlides replaces the value the designer code loaded from resources into
        /// the control.
        /// </summary>
        public ScanDlgEx(object o)
        {
            Init(o, default(Utilities.FilterSlides));
        }

        public ScanDlgEx(object o, Utilities.FilterSlides filterSlides)
        {
            Init(o, filterSlides);
        }

        private void Init(object o, Utilities.FilterSlides filterSlides)
        {
            InitializeComponent();

            // Must follow InitializeComponent, which creates scanCtrl; a non-LumiScanObj argument
            // throws InvalidCastException here.
            this.scanCtrl.Obj = (ParaLayer.LumiScanObj)o;
            this.scanCtrl.MainPara = this.scanCtrl.Obj.MainPara;
            this.obj = this.scanCtrl.Obj;

            this.scanCtrl.Filterslides = filterSlides;
        }

        private void ScanDlgEx_Load(object sender, EventArgs e)
        {
            this.scanCtrl.btnOk.Click += new EventHandler(btnOk_Click);
            // Enter and Escape then click these control buttons.
            this.AcceptButton = this.scanCtrl.btnOk;
            this.CancelButton = this.scanCtrl.btnCancel;
        }
        private void btnOk_Click(object sender, System.EventArgs e)
        {
            // While the control's Cancel is true, the dialog stays open.
            if (!this.scanCtrl.Cancel)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Vom Designer generierter Code
        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ScanDlgEx));
            this.scanCtrl = new ScanCtrl();
            this.SuspendLayout();
            // 
            // scanCtrl
            // 
            this.scanCtrl.ActiveDevice = 0;
            this.scanCtrl.ApertureExpert = null;
            this.scanCtrl.ApertureUserAbsFilter = null;
            this.scanCtrl.ApertureUserAbsMono = null;
            this.scanCtrl.ApertureUserFluoriFilter = null;
            this.scanCtrl.ApertureUserFluoriMono = null;
            this.scanCtrl.ApertureUserHiSense = null;
            this.scanCtrl.ApertureUserLumiFilter = ((System.Collections.Hashtable)(resources.GetObject("scanCtrl.ApertureUserLumiFilter")));
            this.scanCtrl.ApertureUserLumiMono = null;
            this.scanCtrl.ApertureUserTrfFilter = null;
            this.scanCtrl.ApertureUserTrfMono = null;
            this.scanCtrl.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.scanCtrl.Cancel = false;
            this.scanCtrl.ConstantVoltage = false;
            this.scanCtrl.CycleTime = ((double)(0));
            this.scanCtrl.CycleTime1 = ((double)(0));
            this.scanCtrl.CycleTime2 = ((double)(0));
            this.scanCtrl.CycleTimeMax = ((double)(6000));
            this.scanCtrl.CycleTimeMin = ((double)(0));
            this.scanCtrl.Delay = ((double)(0));
            this.scanCtrl.DelayMax = ((double)(600));
            this.scanCtrl.DelayMin = ((double)(0));
            this.scanCtrl.Device = "None";
            this.scanCtrl.DeviceName = null;
            this.scanCtrl.Diameter = 0.1D;
            this.scanCtrl.DiameterMax = ((double)(5));
            this.scanCtrl.DiameterMin = 0.1D;
            this.scanCtrl.Digits = 2;
            this.scanCtrl.Displacement = ((double)(1));
            this.scanCtrl.DisplacementMax = ((double)(50));
            this.scanCtrl.DisplacementMin = 0.09D;
            this.scanCtrl.DispShake = true;
            this.scanCtrl.Distance = ((double)(0));
            this.scanCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scanCtrl.Duration = ((double)(1));
            this.scanCtrl.EmiOptExpert = null;
            this.scanCtrl.EmiOptUser = ((System.Collections.Hashtable)(resources.GetObject("scanCtrl.EmiOptUser")));
            this.scanCtrl.EmsEndWavelength = 1000;
            this.scanCtrl.EmsFilter = 0;
            this.scanCtrl.EmsFilter2 = 0;
            this.scanCtrl.EmsIncrement = 1;
            this.scanCtrl.EmsSlide = 0;
            this.scanCtrl.EmsSlide2 = 0;
            this.scanCtrl.EmsSlitWidth = 15;
            this.scanCtrl.EmsSlitWidth2 = 15;
            this.scanCtrl.EmsStartWavelength = 380;
            this.scanCtrl.EmsWavelength = 450;
            this.scanCtrl.EmsWavelength2 = 450;
            this.scanCtrl.EmsWavelengthFixed = 405;
            this.scanCtrl.ExcEndWavelength = 1000;
            this.scanCtrl.ExcFilter = 0;
            this.scanCtrl.ExcFilter2 = 0;
            this.scanCtrl.ExcIncrement = 1;
            this.scanCtrl.ExcSlide = 0;
            this.scanCtrl.ExcSlide2 = 0;
            this.scanCtrl.ExcSlitWidth = 10;
            this.scanCtrl.ExcSlitWidth2 = 10;
            this.scanCtrl.ExcStartWavelength = 215;
            this.scanCtrl.ExcWavelength = 405;
            this.scanCtrl.ExcWavelength2 = 405;
            this.scanCtrl.ExcWavelengthFixed = 405;
            this.scanCtrl.ExcWavelengthHalogenMin = 340;
            this.scanCtrl.ExcWavelengthMax = 990;
            this.scanCtrl.ExcWavelengthMin = 340;
            this.scanCtrl.ExcWavelengthXenonMin = 215;
            this.scanCtrl.ExiOptExpert = null;
            this.scanCtrl.ExiOptUserAbs = null;
            this.scanCtrl.ExiOptUserFluori = null;
            this.scanCtrl.ExiOptUserTrf = null;
            this.scanCtrl.ExpertHv = 1;
            this.scanCtrl.FastIncrement = 50;
            this.scanCtrl.Filterslides = ((Utilities.FilterSlides)(resources.GetObject("scanCtrl.Filterslides")));
            this.scanCtrl.GFactor = ((double)(1));
            this.scanCtrl.GFactorMax = ((double)(10));
            this.scanCtrl.GFactorMin = 0.1D;
            this.scanCtrl.HasAdjustableAperture = false;
            this.scanCtrl.HasAdjustableBeamSize = false;
            this.scanCtrl.HasAlphaScreen = false;
            this.scanCtrl.HasAperture = false;
            this.scanCtrl.HasBarCode = false;
            this.scanCtrl.HasBarCode1 = false;
            this.scanCtrl.HasBarCode2 = false;
            this.scanCtrl.HasBarCode3 = false;
            this.scanCtrl.HasBarCode4 = false;
            this.scanCtrl.HasBarCodeFront = false;
            this.scanCtrl.HasBarCodeRight = false;
            this.scanCtrl.HasBeamSize = false;
            this.scanCtrl.HasBottomReadingFilter = false;
            this.scanCtrl.HasCanInjector = false;
            this.scanCtrl.HasCooling = false;
            this.scanCtrl.HasCoolingFilterPMT = false;
            this.scanCtrl.HasCoolingHiSensePMT = false;
            this.scanCtrl.HasCoolingMonoPMT = false;
            this.scanCtrl.HasCountingBelow = false;
            this.scanCtrl.HasCountingBelowMono = false;
            this.scanCtrl.HasCPUCounter = false;
            this.scanCtrl.HasCPUHallSensor = false;
            this.scanCtrl.HasCurrentFilterPMT = false;
            this.scanCtrl.HasCurrentMonoPMT = false;
            this.scanCtrl.HasDelayBefore = false;
            this.scanCtrl.HasDispenser = false;
            this.scanCtrl.HasEmiFilter = false;
            this.scanCtrl.HasEmiOpt = false;
            this.scanCtrl.HasEmsMono = false;
            this.scanCtrl.HasExcAperture = false;
            this.scanCtrl.HasExcMono = false;
            this.scanCtrl.HasExiFilter = false;
            this.scanCtrl.HasExiOpt = false;
            this.scanCtrl.HasExiOptic = true;
            this.scanCtrl.HasExtOptions = false;
            this.scanCtrl.HasFilter = false;
            this.scanCtrl.HasFilterId = false;
            this.scanCtrl.HasFilterPMT = false;
            this.scanCtrl.HasFlashFilter = false;
            this.scanCtrl.HasFlashFilterWheel = false;
            this.scanCtrl.HasFlashLamp = false;
            this.scanCtrl.HasFluorescence = false;
            this.scanCtrl.HasFluorescencePolarisation = false;
            this.scanCtrl.HasHalogenLamp = false;
            this.scanCtrl.HasHiSense = false;
            this.scanCtrl.HasIntegFilterPMT = false;
            this.scanCtrl.HasIntegMonoPMT = false;
            this.scanCtrl.HasLampSelection = false;
            this.scanCtrl.HasLidSwitch = false;
            this.scanCtrl.HasLifts = false;
            this.scanCtrl.HasLuminescence = false;
            this.scanCtrl.HasOnly = false;
            this.scanCtrl.HasOnlyCounting = false;
            this.scanCtrl.HasOnlyIntegrator = false;
            this.scanCtrl.HasOnlyPulse = false;
            this.scanCtrl.HasOsf = false;
            this.scanCtrl.HasPercentHv = false;
            this.scanCtrl.HasPhotometry = false;
            this.scanCtrl.HasPlateSpeed = false;
            this.scanCtrl.HasPmtMover = false;
            this.scanCtrl.HasPulseFilter = false;
            this.scanCtrl.HasPulseMono = false;
            this.scanCtrl.HasQuickScan = false;
            this.scanCtrl.HasRFID = false;
            this.scanCtrl.HasStacker1 = false;
            this.scanCtrl.HasStacker2 = false;
            this.scanCtrl.HasTempControl = false;
            this.scanCtrl.HasTRFluorescence = false;
            this.scanCtrl.HasUvAbsorbance = false;
            this.scanCtrl.HasWastePump = false;
            this.scanCtrl.HasZMover = false;
            this.scanCtrl.HighIncrement = 1;
            this.scanCtrl.HighVoltage = 850;
            this.scanCtrl.HighVoltageMax = 1200;
            this.scanCtrl.HighVoltageMin = 300;
            this.scanCtrl.HvHigh = 1000;
            this.scanCtrl.HvHighLimit = 1200;
            this.scanCtrl.HvLow = 500;
            this.scanCtrl.HvLowLimit = 300;
            this.scanCtrl.HvMedium = 700;
            this.scanCtrl.Ident = 0;
            this.scanCtrl.IniPath = null;
            this.scanCtrl.IntervalTime = ((double)(0));
            this.scanCtrl.IsCoolNoCool = false;
            this.scanCtrl.IsFilterNotAllowed = false;
            this.scanCtrl.IsHeatNoHeat = false;
            this.scanCtrl.IsWellScanNotAllowed = false;
            this.scanCtrl.LampSelection = false;
            this.scanCtrl.Location = new System.Drawing.Point(0, 0);
            this.scanCtrl.LValue = ((double)(27));
            this.scanCtrl.LValueMax = 100;
            this.scanCtrl.LValueMin = 1;
            this.scanCtrl.MeasFilter = 0;
            this.scanCtrl.MeasSlitWidth = 10;
            this.scanCtrl.MeasWavelength = 405;
            this.scanCtrl.Name = "scanCtrl";
            this.scanCtrl.OverHead = 230;
            this.scanCtrl.RefFilter = 0;
            this.scanCtrl.RefSlitWidth = 10;
            this.scanCtrl.RefWavelength = 405;
            this.scanCtrl.Repeats = 0;
            this.scanCtrl.RepeatsMax = 50000;
            this.scanCtrl.RepeatsMin = 1;
            this.scanCtrl.ScanX = 10;
            this.scanCtrl.ScanY = 10;
            this.scanCtrl.ScreeningTime = ((double)(0));
            this.scanCtrl.ScreeningTimeMax = ((double)(600));
            this.scanCtrl.ScreeningTimeMin = 0.05D;
            this.scanCtrl.Size = new System.Drawing.Size(1060, 381);
            this.scanCtrl.SpectralScanTime = 0.1D;
            this.scanCtrl.Speed = 1;
            this.scanCtrl.StepsMax = 100;
            this.scanCtrl.StepsMin = 1;
            this.scanCtrl.TabIndex = 0;
            this.scanCtrl.Test = false;
            this.scanCtrl.Time = ((double)(0));
            this.scanCtrl.TimeMax = ((double)(600));
            this.scanCtrl.TimeMin = 0.05D;
            this.scanCtrl.TotalTime = ((double)(0));
            this.scanCtrl.TotalTimeMax = ((double)(604800));
            this.scanCtrl.TotalTimeMin = ((double)(1));
            this.scanCtrl.TrfCycleTime = 2000;
            this.scanCtrl.TrfCycleTimeMax = 10000;
            this.scanCtrl.TrfCycleTimeMin = 2000;
            this.scanCtrl.TrfDelayTime = 400;
            this.scanCtrl.TrfDelayTimeMax = 5000;
            this.scanCtrl.TrfDelayTimeMin = 0;
            this.scanCtrl.TrfReadingTime = 0;
            this.scanCtrl.TrfReadingTimeMax = 5000;
            this.scanCtrl.TrfReadingTimeMin = 0;
            this.scanCtrl.Type = 0;
            this.scanCtrl.UseAbsSpectralScan = false;
            this.scanCtrl.UseFluorSpectralScan = false;
            this.scanCtrl.UseInjector1 = false;
            this.scanCtrl.UseInjector2 = false;
            this.scanCtrl.UseInjector3 = false;
            this.scanCtrl.UseInjector4 = false;
            this.scanCtrl.UseLumiSpectralScan = false;
            this.scanCtrl.UseTrfSpectralScan = false;
            // 
            // ScanDlgEx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1060, 381);
            this.Controls.Add(this.scanCtrl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ScanDlgEx";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Scanning";
            this.Load += new System.EventHandler(this.ScanDlgEx_Load);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
