/*
 * A fixed-size modal dialog that hosts a FluorLabelCtrl filling its client area and edits a
 * fluorescence label object through it. The constructors that take an object cast it to
 * FluoroLabelObj and pass it to the control, along with its MainPara and the filter slides. The
 * dialog keeps the same reference in obj. Once the control loads, its OK button closes the dialog
 * with an OK result unless the control's Cancel flag is set.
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
	public class FluorLabelDlgEx : System.Windows.Forms.Form
	{
		private FluorLabelCtrl fluorLabelCtrl;
        protected MainPara mainPara;
        private FluoroLabelObj obj;
        private System.ComponentModel.IContainer components = null;

        public MainPara MainPara 
        {
            get { return mainPara; }
            set { mainPara = value; }
        }

        public FluoroLabelObj Obj
        {
            get { return obj; }
            set { obj = value; }
        }


		/// <summary>
		/// The control gets no object here, so Obj and MainPara stay unset until a caller assigns
		/// them.
		/// </summary>
		public FluorLabelDlgEx()
		{
			InitializeComponent();
		}

        public FluorLabelDlgEx(object o)
        {
            Init(o, default(FilterSlides));
        }

        public FluorLabelDlgEx(object o, FilterSlides filterSlides)
        {
            Init(o, filterSlides);
        }

        private void Init(object o, FilterSlides filterSlides)
        {
            InitializeComponent();

            // The object must be a FluoroLabelObj or this cast throws, and the next line reads
            // MainPara by casting it to ProtocolObj.
            fluorLabelCtrl.Obj = (FluoroLabelObj)o;
            fluorLabelCtrl.MainPara = ((ProtocolObj)fluorLabelCtrl.Obj).MainPara;
            obj = fluorLabelCtrl.Obj;
            fluorLabelCtrl.Filterslides = filterSlides;
        }

        private void fluorLabelCtrl_Load(object sender, System.EventArgs e)
        {
            // The OK button handler is added here, after the control has loaded. Enter triggers
            // the OK button and Esc closes the dialog with a Cancel result.
            this.fluorLabelCtrl.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.AcceptButton = this.fluorLabelCtrl.btnOk;
            this.CancelButton = this.fluorLabelCtrl.btnCancel;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // While the control's Cancel flag is set, clicking OK leaves the dialog open.
            if (!fluorLabelCtrl.Cancel)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }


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

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FluorLabelDlgEx));
            this.fluorLabelCtrl = new Wizard.FluorLabelCtrl();
            this.SuspendLayout();
            // 
            // fluorLabelCtrl
            // 
            this.fluorLabelCtrl.ActiveDevice = 0;
            this.fluorLabelCtrl.ApertureExpert = null;
            this.fluorLabelCtrl.ApertureUserAbsFilter = null;
            this.fluorLabelCtrl.ApertureUserAbsMono = null;
            this.fluorLabelCtrl.ApertureUserFluoriFilter = ((System.Collections.Hashtable)(resources.GetObject("fluorLabelCtrl.ApertureUserFluoriFilter")));
            this.fluorLabelCtrl.ApertureUserFluoriMono = null;
            this.fluorLabelCtrl.ApertureUserHiSense = null;
            this.fluorLabelCtrl.ApertureUserLumiFilter = null;
            this.fluorLabelCtrl.ApertureUserLumiMono = null;
            this.fluorLabelCtrl.ApertureUserTrfFilter = null;
            this.fluorLabelCtrl.ApertureUserTrfMono = null;
            this.fluorLabelCtrl.Cancel = false;
            this.fluorLabelCtrl.ConstantVoltage = false;
            this.fluorLabelCtrl.CycleTime = 0D;
            this.fluorLabelCtrl.CycleTime1 = 0D;
            this.fluorLabelCtrl.CycleTime2 = 0D;
            this.fluorLabelCtrl.CycleTimeMax = 6000D;
            this.fluorLabelCtrl.CycleTimeMin = 0D;
            this.fluorLabelCtrl.Delay = 0D;
            this.fluorLabelCtrl.DelayMax = 600D;
            this.fluorLabelCtrl.DelayMin = 0D;
            this.fluorLabelCtrl.Device = "None";
            this.fluorLabelCtrl.DeviceName = null;
            this.fluorLabelCtrl.Diameter = 0.1D;
            this.fluorLabelCtrl.DiameterMax = 5D;
            this.fluorLabelCtrl.DiameterMin = 0.1D;
            this.fluorLabelCtrl.Digits = 2;
            this.fluorLabelCtrl.Displacement = 1D;
            this.fluorLabelCtrl.DisplacementMax = 50D;
            this.fluorLabelCtrl.DisplacementMin = 0.09D;
            this.fluorLabelCtrl.DispShake = true;
            this.fluorLabelCtrl.Distance = 0D;
            this.fluorLabelCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fluorLabelCtrl.Duration = 1D;
            this.fluorLabelCtrl.EmiOptExpert = null;
            this.fluorLabelCtrl.EmiOptUser = ((System.Collections.Hashtable)(resources.GetObject("fluorLabelCtrl.EmiOptUser")));
            this.fluorLabelCtrl.EmsEndWavelength = 1000;
            this.fluorLabelCtrl.EmsFilter = 0;
            this.fluorLabelCtrl.EmsFilter2 = 0;
            this.fluorLabelCtrl.EmsIncrement = 1;
            this.fluorLabelCtrl.EmsSlide = 0;
            this.fluorLabelCtrl.EmsSlide2 = 0;
            this.fluorLabelCtrl.EmsSlitWidth = 15;
            this.fluorLabelCtrl.EmsSlitWidth2 = 15;
            this.fluorLabelCtrl.EmsStartWavelength = 380;
            this.fluorLabelCtrl.EmsWavelength = 450;
            this.fluorLabelCtrl.EmsWavelength2 = 450;
            this.fluorLabelCtrl.EmsWavelengthFixed = 405;
            this.fluorLabelCtrl.ExcEndWavelength = 1000;
            this.fluorLabelCtrl.ExcFilter = 0;
            this.fluorLabelCtrl.ExcFilter2 = 0;
            this.fluorLabelCtrl.ExcIncrement = 1;
            this.fluorLabelCtrl.ExcSlide = 0;
            this.fluorLabelCtrl.ExcSlide2 = 0;
            this.fluorLabelCtrl.ExcSlitWidth = 15;
            this.fluorLabelCtrl.ExcSlitWidth2 = 15;
            this.fluorLabelCtrl.ExcStartWavelength = 215;
            this.fluorLabelCtrl.ExcWavelength = 450;
            this.fluorLabelCtrl.ExcWavelength2 = 450;
            this.fluorLabelCtrl.ExcWavelengthFixed = 405;
            this.fluorLabelCtrl.ExcWavelengthHalogenMin = 340;
            this.fluorLabelCtrl.ExcWavelengthMax = 850;
            this.fluorLabelCtrl.ExcWavelengthMin = 340;
            this.fluorLabelCtrl.ExcWavelengthXenonMin = 200;
            this.fluorLabelCtrl.ExiOptExpert = null;
            this.fluorLabelCtrl.ExiOptUserAbs = null;
            this.fluorLabelCtrl.ExiOptUserFluori = ((System.Collections.Hashtable)(resources.GetObject("fluorLabelCtrl.ExiOptUserFluori")));
            this.fluorLabelCtrl.ExiOptUserTrf = null;
            this.fluorLabelCtrl.ExpertHv = 1;
            this.fluorLabelCtrl.FastIncrement = 50;
            this.fluorLabelCtrl.Filterslides = ((Utilities.FilterSlides)(resources.GetObject("fluorLabelCtrl.Filterslides")));
            this.fluorLabelCtrl.GFactor = 1D;
            this.fluorLabelCtrl.GFactorMax = 10D;
            this.fluorLabelCtrl.GFactorMin = 0.1D;
            this.fluorLabelCtrl.HasAdjustableAperture = false;
            this.fluorLabelCtrl.HasAdjustableBeamSize = false;
            this.fluorLabelCtrl.HasAlphaScreen = false;
            this.fluorLabelCtrl.HasAperture = false;
            this.fluorLabelCtrl.HasBarCode = false;
            this.fluorLabelCtrl.HasBarCode1 = false;
            this.fluorLabelCtrl.HasBarCode2 = false;
            this.fluorLabelCtrl.HasBarCode3 = false;
            this.fluorLabelCtrl.HasBarCode4 = false;
            this.fluorLabelCtrl.HasBarCodeFront = false;
            this.fluorLabelCtrl.HasBarCodeRight = false;
            this.fluorLabelCtrl.HasBeamSize = false;
            this.fluorLabelCtrl.HasBottomReadingFilter = false;
            this.fluorLabelCtrl.HasCanInjector = false;
            this.fluorLabelCtrl.HasCooling = false;
            this.fluorLabelCtrl.HasCoolingFilterPMT = false;
            this.fluorLabelCtrl.HasCoolingHiSensePMT = false;
            this.fluorLabelCtrl.HasCoolingMonoPMT = false;
            this.fluorLabelCtrl.HasCountingBelow = false;
            this.fluorLabelCtrl.HasCountingBelowMono = false;
            this.fluorLabelCtrl.HasCPUCounter = false;
            this.fluorLabelCtrl.HasCPUHallSensor = false;
            this.fluorLabelCtrl.HasCurrentFilterPMT = false;
            this.fluorLabelCtrl.HasCurrentMonoPMT = false;
            this.fluorLabelCtrl.HasDelayBefore = false;
            this.fluorLabelCtrl.HasDispenser = false;
            this.fluorLabelCtrl.HasEmiFilter = false;
            this.fluorLabelCtrl.HasEmiOpt = false;
            this.fluorLabelCtrl.HasEmsMono = false;
            this.fluorLabelCtrl.HasExcAperture = false;
            this.fluorLabelCtrl.HasExcMono = false;
            this.fluorLabelCtrl.HasExiFilter = false;
            this.fluorLabelCtrl.HasExiOpt = false;
            this.fluorLabelCtrl.HasExiOptic = true;
            this.fluorLabelCtrl.HasExtOptions = false;
            this.fluorLabelCtrl.HasFilter = false;
            this.fluorLabelCtrl.HasFilterId = false;
            this.fluorLabelCtrl.HasFilterPMT = false;
            this.fluorLabelCtrl.HasFlashFilter = false;
            this.fluorLabelCtrl.HasFlashFilterWheel = false;
            this.fluorLabelCtrl.HasFlashLamp = false;
            this.fluorLabelCtrl.HasFluorescence = false;
            this.fluorLabelCtrl.HasFluorescencePolarisation = false;
            this.fluorLabelCtrl.HasHalogenLamp = false;
            this.fluorLabelCtrl.HasHiSense = false;
            this.fluorLabelCtrl.HasIntegFilterPMT = false;
            this.fluorLabelCtrl.HasIntegMonoPMT = false;
            this.fluorLabelCtrl.HasLampSelection = false;
            this.fluorLabelCtrl.HasLidSwitch = false;
            this.fluorLabelCtrl.HasLifts = false;
            this.fluorLabelCtrl.HasLuminescence = false;
            this.fluorLabelCtrl.HasOnly = false;
            this.fluorLabelCtrl.HasOnlyCounting = false;
            this.fluorLabelCtrl.HasOnlyIntegrator = false;
            this.fluorLabelCtrl.HasOnlyPulse = false;
            this.fluorLabelCtrl.HasOsf = false;
            this.fluorLabelCtrl.HasPercentHv = false;
            this.fluorLabelCtrl.HasPhotometry = false;
            this.fluorLabelCtrl.HasPlateSpeed = false;
            this.fluorLabelCtrl.HasPmtMover = false;
            this.fluorLabelCtrl.HasPulseFilter = false;
            this.fluorLabelCtrl.HasPulseMono = false;
            this.fluorLabelCtrl.HasQuickScan = false;
            this.fluorLabelCtrl.HasRFID = false;
            this.fluorLabelCtrl.HasStacker1 = false;
            this.fluorLabelCtrl.HasStacker2 = false;
            this.fluorLabelCtrl.HasTempControl = false;
            this.fluorLabelCtrl.HasTRFluorescence = false;
            this.fluorLabelCtrl.HasUvAbsorbance = false;
            this.fluorLabelCtrl.HasWastePump = false;
            this.fluorLabelCtrl.HasZMover = false;
            this.fluorLabelCtrl.HighIncrement = 1;
            this.fluorLabelCtrl.HighVoltage = 850;
            this.fluorLabelCtrl.HighVoltageMax = 1200;
            this.fluorLabelCtrl.HighVoltageMin = 300;
            this.fluorLabelCtrl.HvHigh = 1000;
            this.fluorLabelCtrl.HvHighLimit = 1200;
            this.fluorLabelCtrl.HvLow = 500;
            this.fluorLabelCtrl.HvLowLimit = 300;
            this.fluorLabelCtrl.HvMedium = 700;
            this.fluorLabelCtrl.Ident = 0;
            this.fluorLabelCtrl.IniPath = null;
            this.fluorLabelCtrl.IntervalTime = 0D;
            this.fluorLabelCtrl.IsCoolNoCool = false;
            this.fluorLabelCtrl.IsFilterNotAllowed = false;
            this.fluorLabelCtrl.IsHeatNoHeat = false;
            this.fluorLabelCtrl.IsWellScanNotAllowed = false;
            this.fluorLabelCtrl.LampSelection = false;
            this.fluorLabelCtrl.Location = new System.Drawing.Point(0, 0);
            this.fluorLabelCtrl.LValue = 27D;
            this.fluorLabelCtrl.LValueMax = 100;
            this.fluorLabelCtrl.LValueMin = 1;
            this.fluorLabelCtrl.MeasFilter = 0;
            this.fluorLabelCtrl.MeasSlitWidth = 15;
            this.fluorLabelCtrl.MeasWavelength = 450;
            this.fluorLabelCtrl.Name = "fluorLabelCtrl";
            this.fluorLabelCtrl.OverHead = 230;
            this.fluorLabelCtrl.RefFilter = 0;
            this.fluorLabelCtrl.RefSlitWidth = 15;
            this.fluorLabelCtrl.RefWavelength = 450;
            this.fluorLabelCtrl.Repeats = 0;
            this.fluorLabelCtrl.RepeatsMax = 50000;
            this.fluorLabelCtrl.RepeatsMin = 1;
            this.fluorLabelCtrl.ScanX = 10;
            this.fluorLabelCtrl.ScanY = 10;
            this.fluorLabelCtrl.ScreeningTime = 0D;
            this.fluorLabelCtrl.ScreeningTimeMax = 600D;
            this.fluorLabelCtrl.ScreeningTimeMin = 0.05D;
            this.fluorLabelCtrl.Size = new System.Drawing.Size(1120, 625);
            this.fluorLabelCtrl.SpectralScanTime = 0.1D;
            this.fluorLabelCtrl.Speed = 1;
            this.fluorLabelCtrl.StepsMax = 100;
            this.fluorLabelCtrl.StepsMin = 1;
            this.fluorLabelCtrl.TabIndex = 0;
            this.fluorLabelCtrl.Test = false;
            this.fluorLabelCtrl.Time = 0D;
            this.fluorLabelCtrl.TimeMax = 600D;
            this.fluorLabelCtrl.TimeMin = 0.01D;
            this.fluorLabelCtrl.TotalTime = 0D;
            this.fluorLabelCtrl.TotalTimeMax = 604800D;
            this.fluorLabelCtrl.TotalTimeMin = 1D;
            this.fluorLabelCtrl.TrfCycleTime = 2000;
            this.fluorLabelCtrl.TrfCycleTimeMax = 10000;
            this.fluorLabelCtrl.TrfCycleTimeMin = 2000;
            this.fluorLabelCtrl.TrfDelayTime = 400;
            this.fluorLabelCtrl.TrfDelayTimeMax = 5000;
            this.fluorLabelCtrl.TrfDelayTimeMin = 0;
            this.fluorLabelCtrl.TrfReadingTime = 0;
            this.fluorLabelCtrl.TrfReadingTimeMax = 5000;
            this.fluorLabelCtrl.TrfReadingTimeMin = 0;
            this.fluorLabelCtrl.Type = 0;
            this.fluorLabelCtrl.UseAbsSpectralScan = false;
            this.fluorLabelCtrl.UseFluorSpectralScan = false;
            this.fluorLabelCtrl.UseInjector1 = false;
            this.fluorLabelCtrl.UseInjector2 = false;
            this.fluorLabelCtrl.UseInjector3 = false;
            this.fluorLabelCtrl.UseInjector4 = false;
            this.fluorLabelCtrl.UseLumiSpectralScan = false;
            this.fluorLabelCtrl.UseTrfSpectralScan = false;
            this.fluorLabelCtrl.Load += new System.EventHandler(this.fluorLabelCtrl_Load);
            // 
            // FluorLabelDlgEx
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1120, 625);
            this.Controls.Add(this.fluorLabelCtrl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FluorLabelDlgEx";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Fluorescence Intensity";
            this.ResumeLayout(false);

		}
		#endregion
	}
}
