#region Using directives

using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows.Forms;
using Utilities;
using Utilities.Properties;
using ParaLayer;

#endregion Using directives

namespace Wizard
{
    public class TrfSpectralScanCtrl : DialogCtrl
    {
        #region Definitions, Imports

        /// <summary>
        /// Converts seconds to microseconds: counting time is entered in s and cycle time in µs, so
        /// FlashesPerWell = CountingTime / CycleTime * FlashFactor.
        /// </summary>
        private const double FlashFactor = 1E6;
        #endregion

        #region Fields
        /// <summary>
        /// Set only when UpdateControl fills defaults for an empty object.
        /// </summary>
        private bool bNew;

        public TrfSpectralScanObj Obj;
        /// <summary>
        /// Holds the lamp energy to restore when leaving the xenon lamp.
        /// </summary>
        private int l_nLampEnergy = 0;

        #endregion Fields

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="TrfSpectralScanCtrl"/> class
        /// </summary>
        public TrfSpectralScanCtrl()
        {
            this.InitializeComponent();
            // All wavelength spinners share one Enter handler.
            this.numUpDownExcWavelengthFixed.Enter += new EventHandler(this.NumericUpDownEnter);
            this.numUpDownExcStartWavelength.Enter += new EventHandler(this.NumericUpDownEnter);
            this.numUpDownExcSlitWidth.Enter += new EventHandler(this.NumericUpDownEnter);
            this.numUpDownExcIncrement.Enter += new EventHandler(this.NumericUpDownEnter);
            this.numUpDownExcEndWavelength.Enter += new EventHandler(this.NumericUpDownEnter);
            this.numUpDownEmsWavelengthFixed.Enter += new EventHandler(this.NumericUpDownEnter);
            this.numUpDownEmsStartWavelength.Enter += new EventHandler(this.NumericUpDownEnter);
            this.numUpDownEmsSlitWidth.Enter += new EventHandler(this.NumericUpDownEnter);
            this.numUpDownEmsIncrement.Enter += new EventHandler(this.NumericUpDownEnter);
            this.numUpDownEmsEndWavelength.Enter += new EventHandler(this.NumericUpDownEnter);

            // The control starts with its own empty object. Callers may replace Obj before Load,
            // and a non-zero CountingTime then counts as loaded settings.
            this.Obj = new TrfSpectralScanObj("TRF", OperationTypes.MOT_TRFLUORO_SPECTRAL_SCAN, null);
        }

        #endregion Constructors
        #region  Control events

        /// <summary>
        /// Called after the control is loaded
        /// </summary>
        /// <param name="sender">Sender of the event</param>
        /// <param name="e">EventArgs, not used</param>
        private void TrfSpectralScanCtrl_Load(object sender, EventArgs e)
        {

            this.Ident = Constants.Ident;
            string strActiveDevice = AppConfiguration.Read("userSettings", "ActiveDevice");
            if (!string.IsNullOrEmpty(strActiveDevice))
            {
                this.ActiveDevice = Convert.ToInt32(strActiveDevice);
            }
            // ActiveDevice indexes DeviceNames. It stays at its prior value when the setting is
            // empty.
            this.Device = Constants.DeviceNames[this.ActiveDevice];
            // This ident overrides the device read from the settings.
            if (this.Ident == 56600)
            {
            this.Device = "Mithras2";
            this.ActiveDevice = (int) Utilities.Devices.Mithras2;
            }
            this.SetSlitWithLimits(this.numUpDownEmsSlitWidth, null, this.numUpDownExcSlitWidth, null);
            this.SetSlitWithUnits(this.lblEmsSlitWidthUnit, null, this.lblExcSlitWidthUnit, null);
            if (this.HasExtOptions)
            {
                // ExpertHv 2 shows a calibrated HV field. 0 and 1 show the sensitivity presets.
                // Both need a current-mode PMT.
                this.panelHv.Visible = (this.ExpertHv == 2) && (this.HasCurrentFilterPMT || this.HasCurrentMonoPMT);
                this.panelSensitivity.Visible = ((this.ExpertHv == 0) || (this.ExpertHv == 1)) && (this.HasCurrentFilterPMT || this.HasCurrentMonoPMT);
                if (this.ExpertHv == 2)
                {
                    this.lblHvRange.Text = Resources.strCalibrated + " -  - Protocol 1";
                    this.txtBoxHv.Enabled = false;
                    this.txtBoxHv2.Visible = false;
                }
                this.panelLamp.Enabled = this.HasIntegFilterPMT;
                this.panelCounter.Enabled = this.HasIntegFilterPMT || this.HasIntegMonoPMT;
                this.panelEms.Visible = this.HasEmsMono;
                this.panelExcWavelengthFixed.Visible = this.HasEmsMono;
                this.panelEmsFilter.Visible = !this.HasEmsMono;
                this.panelCounterPos.Visible = this.Ident != 61456 && this.Ident != 69173 && this.Ident != 69185 &&
                                               (this.HasCountingBelow ||  this.HasBottomReadingFilter || this.HasCountingBelowMono);
            }

            // On these idents the scan mode follows which monochromator exists. With both or
            // neither present, Use keeps its previous value.
            if (this.Ident == 61456 || this.Ident == 69173 || this.Ident == 69185)
            {
                    if (HasExcMono && !HasEmsMono)
                        Obj.Use = (uint)UseType.ExcMonoEmsFilter;
                    else if (!HasExcMono && HasEmsMono)
                        Obj.Use = (uint)UseType.ExcFilterEmsMono;
            }
            else
                {
                    // Every other device always uses mode 1.
                    Obj.Use = 1;
            }

            this.lblEmsOpt.Visible = this.HasEmiOpt;
            this.comboBoxEmsOptic.Visible = this.HasEmiOpt;
            this.panelBeamSize.Visible = this.HasBeamSize;
            // With a single detector mode, that mode is forced and the counter choice locked.
            if (this.HasOnlyIntegrator)
            {
                this.radioBtnCurrent.Checked = true;
                this.panelCounter.Enabled = false;
            }
            if (this.HasOnlyCounting || this.HasOnlyPulse)
            {
                this.radioBtnPhoton.Checked = true;
                this.panelCounter.Enabled = false;
            }
            this.ActiveControl = this.txtBoxName;

            this.HighVoltageMin = this.HvLowLimit;
            this.HighVoltageMax = this.HvHighLimit;

            this.radioBtnLow.Text = string.Format("Low ({0} V)", this.HvLow);
            this.radioBtnMedium.Text = string.Format("Medium ({0} V)", this.HvMedium);
            this.radioBtnHigh.Text = string.Format("High ({0} V)", this.HvHigh);
            this.radioBtnManual.Text = string.Format("Manual ({0} V ... {1} V)", this.HvLowLimit, this.HvHighLimit);
            this.ExcWavelengthMax = 850;
            this.ExcEndWavelength = this.ExcWavelengthMax;
            this.EmsEndWavelength = this.ExcWavelengthMax;
            // A non-zero counting time marks settings loaded from a protocol. UpdateControl treats
            // zero as a new object and fills in defaults, so the saved fixed wavelengths are
            // restored here first.
            if ( Obj.CountingTime != 0)
            {
                ExcWavelengthFixed = Obj.ExcWavelengthFixed;
                radioBtnExcNo.Checked = ExcWavelengthFixed == 0;
                radioBtnExcYes.Checked = ExcWavelengthFixed != 0;
                // An excitation fixed value of 0 marks excitation as the scanned side. 450 is only
                // the value shown in the disabled field, so switching to fixed starts from a
                // usable wavelength.
                if (ExcWavelengthFixed == 0) ExcWavelengthFixed = 450;

                // Below 215 the stored emission wavelength is not used as is. On a filter
                // instrument without an emission monochromator the slide and filter are restored
                // instead; otherwise a 0 falls back to 450.
                if (Obj.EmsWavelengthFixed < 215)
                {
                    if (!HasEmsMono && HasFilterPMT)
                    {
                        EmsSlide = Obj.EmsSlide;
                        EmsFilter = Obj.EmsFilter;
                    }
                    else
                    {
                        EmsWavelengthFixed = Obj.EmsWavelengthFixed;
                        if (EmsWavelengthFixed == 0) EmsWavelengthFixed = 450;
                    }
                }
                else
                {
                    EmsWavelengthFixed = Obj.EmsWavelengthFixed;
                }
            }
            // Step sizes for the fast and high qualities come from the device ini section. They
            // default to 10 nm and 1 nm when the key is missing.
            this.FastIncrement = Win32.GetPrivateProfileIntEx(this.DeviceName, "FastIncrement", 10, this.IniPath);
            this.HighIncrement = Win32.GetPrivateProfileIntEx(this.DeviceName, "HighIncrement", 1, this.IniPath);
            this.SpectralScanTime = 0.1;
            this.HasBottomReadingFilter = (Win32.GetPrivateProfileIntEx(this.DeviceName, "HasBottomReadingFilter", (int)NoYesEnum.No, this.IniPath) == (int)NoYesEnum.Yes);
            this.HasCountingBelowMono = (Win32.GetPrivateProfileIntEx(this.DeviceName, "HasCountingBelowMono", (int)NoYesEnum.No, this.IniPath) == (int)NoYesEnum.Yes);
            this.radioBtnBottom.Enabled = this.HasCountingBelowMono;
            // These idents use a 140 µs overhead and allow a zero delay. All others need 230 µs
            // overhead and at least 40 µs delay, which shrinks the delay and reading maxima.
            if (this.Ident == 56600 || this.Ident == 99991 || this.Ident == 61456 || this.Ident == 69173 || this.Ident == 69185)
            {
                this.OverHead = 140;
                this.TrfDelayTimeMin = 0;
            }
            else
            {
                this.OverHead = 230;
                this.TrfDelayTimeMin = 40;
            }
            // Fixed cycle range in µs. The delay and reading maxima are derived from the cycle
            // time afterwards.
            this.TrfCycleTimeMin = 2000;
            this.TrfCycleTimeMax = 10000;
            this.TrfReadingTimeMin = 20;
            // Bindings need Obj and the limits above in place. UpdateControl(false) then fills
            // defaults and loads values, and SetTimeLimits shows the maxima it computed.
            this.BindControls();
            this.UpdateControl(false);
            this.SetTimeLimits();
        }

        /// <summary>
        /// Updates the control.
        /// </summary>
        /// <param name="bSaveAndValidate">
        /// <para>if set to <c>true</c> save and validate the data</para>
        /// <para>otherwise data transfer from the data layer to the dialog control is to be done</para>
        /// </param>
        public override void UpdateControl(bool bSaveAndValidate)
        {
            this.Cancel = false;
            // Validate commits the focused control's pending edit before values are read or
            // reloaded.
            this.Validate();

            if (!bSaveAndValidate)
            {
                // Zero counting time means the object has never been set up. Every field gets its
                // default here, and bNew tells OnFilterLoad to pick a default filter.
                if (this.Obj.CountingTime == 0)
                {
                    this.bNew = true;
                    this.Obj.CountingTime = this.SpectralScanTime;
                    this.Obj.MeasMode = (uint)ProtocolObj.MeasureMode.Fluorescence;
                    this.Obj.DelayBefore = 0;
                    this.Obj.HV = this.HvMedium;
                    this.Obj.FlashLamp = 1; // xenon
                    // The radio follows here, as in the fluorescence scan, so that its handler
                    // sets the wavelength limits before the defaults below reach the spinners.
                    // Later, the limits would clamp the spinners' old zeros and the binding would
                    // write those over the defaults.
                    this.radioBtnFlash.Checked = true;
                    this.Obj.LampEnergy = 100;
                    this.Obj.CounterPosition = 0; // top
                    this.Obj.Mono = true;
                    // The chained assignment keeps the control's fixed wavelength and the stored
                    // one equal, so later toggles between fixed and scanned restore 450.
                    this.Obj.ExcWavelengthFixed = this.ExcWavelengthFixed = 450;
                    // The start wavelength follows the lamp minimum. FlashLamp was set to 1 just
                    // above, so new protocols always start at the xenon minimum.
                    this.Obj.ExcStartWavelength = (this.Obj.FlashLamp == 1) ? this.ExcWavelengthXenonMin : this.ExcWavelengthHalogenMin;
                    this.Obj.ExcSlitWidth = 10;
                    this.Obj.ExcIncrement = 10;
                    this.Obj.ExcEndWavelength = this.ExcWavelengthMax;
                    this.Obj.EmsWavelengthFixed = this.EmsWavelengthFixed = 450;
                    this.Obj.EmsStartWavelength = (this.Obj.FlashLamp == 1) ? this.ExcWavelengthXenonMin : this.ExcWavelengthHalogenMin;
                    this.Obj.EmsSlitWidth = 10;
                    this.Obj.EmsIncrement = 1;
                    this.Obj.EmsEndWavelength = this.ExcWavelengthMax;
                    this.Obj.DelayTime = 400;
                    this.Obj.ReadingTime = 400;
                    this.Obj.CycleTime = 2000;
                    this.Obj.Aperture = 255;
                    this.radioBtnCurrent.Checked = this.HasOnlyIntegrator;
                }

                // Remembered so that a later lamp switch can restore this energy.
                this.l_nLampEnergy = this.Obj.LampEnergy;
                // The delay and reading windows share one cycle with the fixed overhead, so each
                // maximum is what the other leaves. Defaults on a 230 µs overhead device: 2000 -
                // 230 - 400 = 1370 µs for both.
                this.TrfDelayTimeMax = this.Obj.CycleTime - this.OverHead - this.Obj.ReadingTime;
                this.TrfReadingTimeMax = this.Obj.CycleTime - this.OverHead - this.Obj.DelayTime;

                // Flashes per well is the counting time divided by one flash cycle. With the
                // new-protocol defaults, 0.1 s / 2000 µs * 1E6 = 50. The int cast truncates, so
                // 0.105 s / 2000 µs gives 52, not 52.5.
                Obj.FlashesPerWell = (int)((Obj.CountingTime / Obj.CycleTime) * FlashFactor);

                if (!this.HasEmsMono)
                {
                    // Only instruments without an emission monochromator pick the emission filter
                    // from the list.
                    this.OnFilterLoad(this.bNew, this.Obj, this.Obj.EmsSlide, 0, this.Obj.EmsFilter, 0, this.comboBoxEmsFilter, null);
                }

                if (this.HasAdjustableAperture && this.HasAperture)
                {
                    this.OnApertureLoad(this.comboBoxAperture, this.Obj, this.Obj.Aperture);
                }
                this.comboBoxScanningQuality.SelectedIndex = this.Obj.ScanningQuality;
                
                this.txtBoxHv2.Enabled = this.Obj.Manual;
                this.bs.ResetBindings(false);
                // The handlers are called directly so the panel enabling and the fixed/scanned
                // state match the loaded values. Setting Checked to an unchanged value would not
                // raise the events.
                this.radioBtnCurrent_CheckedChanged(new object(), new EventArgs());
                this.radioBtnExcNo_CheckedChanged(new object(), new EventArgs());
                return;
            }
            

            // The quality is stored from the combo even if SelectedIndexChanged did not run.
            this.Obj.ScanningQuality = this.comboBoxScanningQuality.SelectedIndex;

            // Number of scan steps on the scanned side. Integer division drops a partial last
            // step, e.g. (850 - 300) / 10 = 55 and (855 - 300) / 10 = 55 as well. When emission is
            // fixed, the excitation range is the one counted.
            int l_nCount;
            if (this.radioBtnEmsNo.Checked)
                l_nCount = (this.Obj.EmsEndWavelength - this.Obj.EmsStartWavelength) / this.Obj.EmsIncrement;
            else
                l_nCount = (this.Obj.ExcEndWavelength - this.Obj.ExcStartWavelength) / this.Obj.ExcIncrement;
            if (!this.HasEmsMono && this.HasFilterPMT)
            {
                // OnFilterSave runs only when the list has entries. Otherwise the previous slide
                // and filter are stored as they stand.
                if (this.comboBoxEmsFilter.Items.Count > 0)
                {
                    this.OnFilterSave(this.comboBoxEmsFilter, null);
                }
                this.Obj.EmsSlide = this.EmsSlide;
                this.Obj.EmsFilter = this.EmsFilter;
            }
            if (this.HasAdjustableAperture && this.HasAperture)
            {
                this.Obj.Aperture = this.OnApertureSave(this.comboBoxAperture, this.Obj);
            }
            // Para is read, changed and written back as a whole. Changing the copy alone would not
            // reach Obj.
            var para = Obj.Para;
            // The kinetic measurement time scales with the step count, e.g. 55 steps of
            // integration time 20 give 1100. The product is truncated to uint.
            para.KinMeasTime = (uint) (para.KinInteTime*l_nCount);
            para.Repeats = l_nCount;
            Obj.Para = para;
            // Without the checkbox a typed delay is discarded, so it never reaches the protocol.
            if (!this.Obj.UseDelayBefore)
            {
                this.Obj.DelayBefore = 0.0;
            }
        }

        /// <summary>
        /// Binds all controls
        /// </summary>
        private void BindControls()
        {
            this.bs.DataSource = this.Obj;
            this.BindText(this.txtBoxName, "Name");
            this.BindChecked(this.checkBoxUseDelay, "UseDelayBefore");
            this.BindDouble(this.txtBoxDelayBefore, "DelayBefore");
            this.BindDouble(this.txtBoxCountingTime, "CountingTime");
            this.BindInt(this.txtBoxLampEnergy, "LampEnergy");

            this.BindChecked(this.radioBtnHalogen, "Halogen");
            this.BindChecked(this.radioBtnFlash, "Flash");
            this.BindChecked(this.radioBtnTop, "Top");
            this.BindChecked(this.radioBtnBottom, "Bottom");
            this.BindChecked(this.radioBtnLow, "Low");
            this.BindChecked(this.radioBtnMedium, "Medium");
            this.BindChecked(this.radioBtnHigh, "High");
            this.BindChecked(this.radioBtnManual, "Manual");
            if (this.HasBeamSize)
            {
                this.BindChecked(this.radioBtnBeamSizeDefault, "DefaultBeam");
                this.BindChecked(this.radioBtnBeamSizeNarrow, "NarrowBeam");
                this.BindChecked(this.radioBtnBeamSizeWide, "WideBeam");
            }
            this.BindValue(this.numUpDownExcWavelengthFixed, "ExcWavelengthFixed");
            this.BindValue(this.numUpDownExcStartWavelength, "ExcStartWavelength");
            this.BindValue(this.numUpDownExcSlitWidth, "ExcSlitWidth");
            this.BindValue(this.numUpDownExcIncrement, "ExcIncrement");
            this.BindValue(this.numUpDownExcEndWavelength, "ExcEndWavelength");
            this.BindValue(this.numUpDownEmsWavelengthFixed, "EmsWavelengthFixed");
            this.BindValue(this.numUpDownEmsStartWavelength, "EmsStartWavelength");
            this.BindValue(this.numUpDownEmsSlitWidth, "EmsSlitWidth");
            this.BindValue(this.numUpDownEmsIncrement, "EmsIncrement");
            this.BindValue(this.numUpDownEmsEndWavelength, "EmsEndWavelength");
            this.BindInt(this.txtBoxCycleTime, "CycleTime");
            this.BindInt(this.txtBoxDelayTime, "DelayTime");
            this.BindInt(this.txtBoxReadingTime, "ReadingTime");
            this.BindInt(this.txtBoxFlashesPerWell, "FlashesPerWell");
            
            // The Current radio is bound to Counter. Counter 1 means current mode, 0 photon
            // counting.
            this.BindChecked( this.radioBtnCurrent, "Counter");
            this.BindInt(this.txtBoxHv, "HV");
            // Both HV boxes bind to the same property. The calibrated field and the manual field
            // always show the same value.
            this.BindInt(this.txtBoxHv2, "HV");
        }

        /// <summary>
        /// Set limits of time intervals which are used in filters operations
        /// </summary>
        private void SetTimeLimits()
        {
            this.lblCycleTimeRange.Text = string.Format("({0} - {1} µs)", this.TrfCycleTimeMin, this.TrfCycleTimeMax);
            this.lblDelayTimeRange.Text = string.Format("({0} - {1} µs)", this.TrfDelayTimeMin, this.TrfDelayTimeMax);
            this.lblReadingTimeRange.Text = string.Format("({0} - {1} µs)", this.TrfReadingTimeMin, this.TrfReadingTimeMax);
        }

        /// <summary>
        /// Side effects of a click on button OK.
        /// </summary>
        /// <param name="sender">Sender of the event</param>
        /// <param name="e">EventArgs, not used</param>
        private void btnOk_Click(object sender, EventArgs e)
        {
            this.UpdateControl(true);
        }

        /// <summary>
        /// Side effects of a click on button Cancel. 
        /// </summary>
        /// <param name="sender">Sender of the event</param>
        /// <param name="e">EventArgs, not used</param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Cancel = false;
        }

        /// <summary>
        /// Handles ScanningQuality changings.
        /// </summary>
        /// <param name="sender">Sender of the event</param>
        /// <param name="e">EventArgs, not used</param>
        private void comboBoxScanningQuality_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Indexes follow the combo items: 0 fast, 1 customized, 2 high. Fast and high
            // overwrite both increments and lock them.
            this.Obj.ScanningQuality = this.comboBoxScanningQuality.SelectedIndex;
            if (this.Obj.ScanningQuality == 0)
            {
                this.numUpDownExcIncrement.Enabled = false;
                this.numUpDownEmsIncrement.Enabled = false;
                this.Obj.ExcIncrement = this.FastIncrement;
                this.Obj.EmsIncrement = this.FastIncrement;
            }
            else if (this.Obj.ScanningQuality == 1)
            {
                // Customized mode reapplies the fixed/scanned enabling so that only the scanned
                // side's increment becomes editable.
                this.radioBtnExcNo_CheckedChanged(new object(), new EventArgs());
            }
            else if (this.Obj.ScanningQuality == 2)
            {
                this.numUpDownExcIncrement.Enabled = false;
                this.numUpDownEmsIncrement.Enabled = false;
                this.Obj.ExcIncrement = this.HighIncrement;
                this.Obj.EmsIncrement = this.HighIncrement;
            }
            this.bs.ResetBindings(false);
        }

        /// <summary>
        /// Changes data associated with the lamp type.
        /// </summary>
        /// <param name="sender">Sender of the event</param>
        /// <param name="e">EventArgs, not used</param>
        private void radioBtnFlash_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioBtnFlash.Checked)
            {
                this.Obj.FlashLamp = 1; // xenon
                // Xenon always runs at full energy. The previous value is kept so that going back
                // to halogen restores it.
                this.l_nLampEnergy = this.Obj.LampEnergy;
                this.Obj.LampEnergy = 100;
                // The displayed upper bound is one below the current end wavelength, while the
                // Maximum set further down is ExcWavelengthMax.
                this.lblExcStartWavelengthUnit.Text = string.Format("nm ({0} - {1} nm)", this.ExcWavelengthXenonMin, this.m_nExcEndWavelength - 1);
                this.numUpDownExcStartWavelength.Minimum = this.ExcWavelengthXenonMin;
                this.lblExcEndWavelengthUnit.Text = string.Format("nm ({0} - {1} nm)", this.ExcWavelengthXenonMin, this.m_nExcEndWavelength - 1);
                this.numUpDownExcEndWavelength.Minimum = this.ExcWavelengthXenonMin;
                this.lblEmsStartWavelengthUnit.Text = string.Format("nm ({0} - {1} nm)", this.ExcWavelengthXenonMin, this.m_nExcEndWavelength - 1);
                this.numUpDownEmsStartWavelength.Minimum = this.ExcWavelengthXenonMin;
                this.lblEmsEndWavelengthUnit.Text = string.Format("nm ({0} - {1} nm)", this.ExcWavelengthXenonMin, this.m_nExcEndWavelength - 1);
                this.numUpDownEmsEndWavelength.Minimum = this.ExcWavelengthXenonMin;
                this.numUpDownExcWavelengthFixed.Minimum = this.ExcWavelengthXenonMin;
                this.numUpDownEmsWavelengthFixed.Minimum = this.ExcWavelengthXenonMin;
                this.panelHv.Enabled = this.HasCurrentFilterPMT && this.radioBtnFlash.Checked;
            }
            else
            {
                this.Obj.FlashLamp = 0; // halogen
                // Restores the energy that was in use before xenon was chosen.
                this.Obj.LampEnergy = this.l_nLampEnergy;
                this.lblExcStartWavelengthUnit.Text = string.Format("nm ({0} - {1} nm)", this.ExcWavelengthHalogenMin, this.m_nExcEndWavelength - 1);
                this.numUpDownExcStartWavelength.Minimum = this.ExcWavelengthHalogenMin;
                this.lblExcEndWavelengthUnit.Text = string.Format("nm ({0} - {1} nm)", this.ExcWavelengthHalogenMin, this.m_nExcEndWavelength - 1);
                this.numUpDownExcEndWavelength.Minimum = this.ExcWavelengthHalogenMin;
                this.lblEmsStartWavelengthUnit.Text = string.Format("nm ({0} - {1} nm)", this.ExcWavelengthHalogenMin, this.m_nExcEndWavelength - 1);
                this.numUpDownEmsStartWavelength.Minimum = this.ExcWavelengthHalogenMin;
                this.lblEmsEndWavelengthUnit.Text = string.Format("nm ({0} - {1} nm)", this.ExcWavelengthHalogenMin, this.m_nExcEndWavelength - 1);
                this.numUpDownEmsEndWavelength.Minimum = this.ExcWavelengthHalogenMin;
                this.numUpDownExcWavelengthFixed.Minimum = this.ExcWavelengthHalogenMin;
                this.numUpDownEmsWavelengthFixed.Minimum = this.ExcWavelengthHalogenMin;
                this.panelHv.Enabled = this.HasCurrentFilterPMT && this.radioBtnFlash.Checked;
            }
            this.txtBoxLampEnergy.Enabled = !this.radioBtnFlash.Checked;
            this.trackBarLampEnergy.Enabled = !this.radioBtnFlash.Checked;
            // Maxima are set after the minima in both branches so every range stays within the
            // lamp minimum and ExcWavelengthMax (850 after load).
            this.numUpDownExcStartWavelength.Maximum = this.ExcWavelengthMax;
            this.numUpDownExcEndWavelength.Maximum = this.ExcWavelengthMax;
            this.numUpDownEmsStartWavelength.Maximum = this.ExcWavelengthMax;
            this.numUpDownEmsEndWavelength.Maximum = this.ExcWavelengthMax;
            this.bs.ResetBindings(false);
        }
        
        /// <summary>
        /// Do some side effects for the text changing of the TextBox' 'txtBoxLampEnergy'.
        /// </summary>
        /// <param name="sender">Sender of the event</param>
        /// <param name="e">EventArgs, not used</param>
        private void txtBoxLampEnergy_TextChanged(object sender, EventArgs e)
        {
            // TryParse writes 0 on failure, so empty or non-numeric text becomes 0 rather than the
            // -1 set here. The result is clamped to 0..100 to match the track bar Maximum of 100,
            // because setting Value outside the bar's range throws.
            int nTmp = -1;
            int.TryParse(this.txtBoxLampEnergy.Text, out nTmp);
            if (nTmp < 0)
            {
                nTmp = 0;
            }
            else if (nTmp > 100)
            {
                nTmp = 100;
            }
            this.Obj.LampEnergy = nTmp;

            this.trackBarLampEnergy.Value = this.Obj.LampEnergy;
            this.bs.ResetBindings(false);
        }

        /// <summary>
        /// Handle the scroll event of the TrackBar 'trackBarLampEnergy'.
        /// </summary>
        /// <param name="sender">Sender of the event</param>
        /// <param name="e">EventArgs, not used</param>
        private void trackBarLampEnergy_Scroll(object sender, EventArgs e)
        {
            this.Obj.LampEnergy = this.trackBarLampEnergy.Value;
            this.bs.ResetBindings(false);
        }

        /// <summary>
        /// Do some side effects for the check changing of the RadioButton 'radioBtnCurrent'.
        /// </summary>
        /// <param name="sender">Sender of the event</param>
        /// <param name="e">EventArgs, not used</param>
        private void radioBtnCurrent_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioBtnCurrent.Checked)
            {
                this.Obj.Counter = 1;
            }
            else
            {
                this.Obj.Counter = 0;
            }
            this.panelHv.Enabled = this.HasCurrentMonoPMT && this.radioBtnCurrent.Checked;
            this.panelSensitivity.Enabled = this.HasCurrentMonoPMT && this.radioBtnCurrent.Checked;
        }

        /// <summary>
        /// Do some side effects for the check changing of the RadioButton 'radioBtnTop'.
        /// </summary>
        /// <param name="sender">Sender of the event</param>
        /// <param name="e">EventArgs, not used</param>
        private void radioBtnTop_CheckedChanged(object sender, EventArgs e)
        {
            // CounterPosition 0 is top and 1 is bottom.
            this.Obj.CounterPosition = this.radioBtnTop.Checked ? 0 : 1;
            this.bs.ResetBindings(false);
        }

        /// <summary>
        /// Do some side effects for the check changing of the RadioButton 'radioBtnEmsNo'.
        /// </summary>
        /// <param name="sender">Sender of the event</param>
        /// <param name="e">EventArgs, not used</param>
        private void radioBtnEmsNo_CheckedChanged(object sender, EventArgs e)
        {
            // Exactly one side is scanned. Fixing emission switches excitation to scanned, and the
            // reverse.
            if (this.radioBtnEmsNo.Checked)
            {
                this.radioBtnExcNo.Checked = false;
                this.radioBtnExcYes.Checked = true;
            }
            else
            {
                this.radioBtnExcNo.Checked = true;
                this.radioBtnExcYes.Checked = false;
            }
        }

        /// <summary>
        /// Do some side effects for the check changing of the RadioButton 'radioBtnExcNo'.
        /// </summary>
        /// <param name="sender">Sender of the event</param>
        /// <param name="e">EventArgs, not used</param>
        private void radioBtnExcNo_CheckedChanged(object sender, EventArgs e)
        {
            // The side with fixed value 0 is the scanned one. Only its start, end and increment
            // fields are enabled. Its increment is editable only in "customized" quality (index
            // 1), since fast and high use fixed increments from the ini file.
            if (this.radioBtnExcNo.Checked)
            {
                // The other side takes its remembered fixed wavelength back from the control, so
                // toggling never loses the user's value.
                this.Obj.ExcWavelengthFixed = 0;
                this.Obj.EmsWavelengthFixed = this.EmsWavelengthFixed;
                this.radioBtnEmsNo.Checked = false;
                this.radioBtnEmsYes.Checked = true;
                this.numUpDownExcWavelengthFixed.Enabled = false;
                this.numUpDownExcStartWavelength.Enabled = true;
                this.numUpDownExcIncrement.Enabled = this.Obj.ScanningQuality == 1;
                this.numUpDownExcEndWavelength.Enabled = true;
                this.numUpDownEmsWavelengthFixed.Enabled = true;
                this.numUpDownEmsStartWavelength.Enabled = false;
                this.numUpDownEmsIncrement.Enabled = false;
                this.numUpDownEmsEndWavelength.Enabled = false;
            }
            else
            {
                this.Obj.ExcWavelengthFixed = this.ExcWavelengthFixed;
                this.Obj.EmsWavelengthFixed = 0;
                this.radioBtnEmsNo.Checked = true;
                this.radioBtnEmsYes.Checked = false;
                this.numUpDownEmsWavelengthFixed.Enabled = false;
                this.numUpDownEmsStartWavelength.Enabled = true;
                this.numUpDownEmsIncrement.Enabled = (this.Obj.ScanningQuality == 1);
                this.numUpDownEmsEndWavelength.Enabled = true;
                this.numUpDownExcWavelengthFixed.Enabled = true;
                this.numUpDownExcStartWavelength.Enabled = false;
                this.numUpDownExcIncrement.Enabled = false;
                this.numUpDownExcEndWavelength.Enabled = false;
            }
            this.bs.ResetBindings(false);
        }

        /// <summary>
        /// Do some side effects for the check changing of the CheckBox 'checkBoxUseDelay'.
        /// </summary>
        /// <param name="sender">Sender of the event</param>
        /// <param name="e">EventArgs, not used</param>
        private void checkBoxUseDelay_CheckedChanged(object sender, EventArgs e)
        {
            this.txtBoxDelayBefore.Enabled = this.checkBoxUseDelay.Checked;
        }

        /// <summary>
        /// Object m_dDelay gets txtBoxDelayBefore.Text; range is checked for legal values;
        /// </summary>
        /// <param name="sender">Sender of the event</param>
        /// <param name="e">EventArgs, not used</param>
        private void txtBoxDelayBefore_Validated(object sender, EventArgs e)
        {
            // The delay is parsed with the OS culture, so a decimal comma is accepted where the
            // system uses one.
            Double.TryParse(this.txtBoxDelayBefore.Text, NumberStyles.Float, Constants.OSCultureInfo, out this.m_dDelay);
            this.DelayTime_Validated(this.txtBoxDelayBefore);
            this.bs.ResetBindings(false);
        }

        /// <summary>
        /// Object m_nTrfCycleTime gets txtBoxCycleTime.Text; range is checked for legal values;
        /// object TrfDelayTimeMax is calculated and assigned; 
        /// object TrfReadingTimeMax is calculated and assigned; the textBoxes are updated; 
        /// </summary>
        /// <param name="sender">Sender of the event</param>
        /// <param name="e">EventArgs, not used</param>
        private void txtBoxCycleTime_Validated(object sender, EventArgs e)
        {
            // The parsed value goes to the base-class field that TrfCycleTime_Validated
            // range-checks. The maxima below are therefore computed from the checked Obj values.
            int.TryParse(this.txtBoxCycleTime.Text, out this.m_nTrfCycleTime);
            this.TrfCycleTime_Validated(this.txtBoxCycleTime);
            // Both maxima are rebuilt from the new cycle time. The branch only decides which one
            // is computed and pushed to the bindings first. The other one is shown after the final
            // ResetBindings.
            if (this.Obj.DelayTime > this.Obj.ReadingTime)
            {
                this.TrfDelayTimeMax = this.Obj.CycleTime - this.OverHead - this.Obj.ReadingTime;
                this.bs.ResetBindings(false);
                this.TrfReadingTimeMax = this.Obj.CycleTime - this.OverHead - this.Obj.DelayTime;
            }
            else
            {
                this.TrfReadingTimeMax = this.Obj.CycleTime - this.OverHead - this.Obj.DelayTime;
                this.bs.ResetBindings(false);
                this.TrfDelayTimeMax = this.Obj.CycleTime - this.OverHead - this.Obj.ReadingTime;
            }

            // The cycle time changes the flash count, so it is recomputed here. It is also
            // recomputed in the delay and reading handlers.
            this.Obj.FlashesPerWell = (int)((Obj.CountingTime / Obj.CycleTime) * FlashFactor);

            this.SetTimeLimits();
            this.bs.ResetBindings(false);
        }

        /// <summary>
        /// Object m_nTrfDelayTime gets txtBoxDelayTime.Text; range is checked for legal values;
        /// object TrfReadingTimeMax is calculated and assigned;
        /// </summary>
        /// <param name="sender">Sender of the event</param>
        /// <param name="e">EventArgs, not used</param>
        private void txtBoxDelayTime_Validated(object sender, EventArgs e)
        {
            int.TryParse(this.txtBoxDelayTime.Text, out this.m_nTrfDelayTime);
            this.TrfDelayTime_Validated(this.txtBoxDelayTime);
            // A new delay only moves the reading maximum. The delay's own maximum depends on the
            // reading time.
            this.TrfReadingTimeMax = this.Obj.CycleTime - this.OverHead - this.Obj.DelayTime;

            this.Obj.FlashesPerWell = (int)((Obj.CountingTime / Obj.CycleTime) * FlashFactor);

            this.SetTimeLimits();
            this.bs.ResetBindings(false);
        }

        /// <summary>
        /// Object m_nTrfReadingTime gets txtBoxReadingTime.Text; range is checked for legal values;
        /// object TrfDelayTimeMax is calculated and assigned;
        /// </summary>
        /// <param name="sender">Sender of the event</param>
        /// <param name="e">EventArgs, not used</param>
        private void txtBoxReadingTime_Validated(object sender, EventArgs e)
        {
            int.TryParse(this.txtBoxReadingTime.Text, out this.m_nTrfReadingTime);
            this.TrfReadingTime_Validated(this.txtBoxReadingTime);
            // A new reading time only moves the delay maximum.
            this.TrfDelayTimeMax = this.Obj.CycleTime - this.OverHead - this.Obj.ReadingTime;

            this.Obj.FlashesPerWell = (int)((Obj.CountingTime / Obj.CycleTime) * FlashFactor);

            this.SetTimeLimits();
            this.bs.ResetBindings(false);
        }       

        /// <summary>
        /// Object m_nHighVoltage is attached to txtBoxHv2.Text and HighVoltage_Validated is called;
        /// </summary>
        /// <param name="sender">Sender of the event</param>
        /// <param name="e">EventArgs, not used</param>
        private void txtBoxHv2_Validated(object sender, EventArgs e)
        {
            int.TryParse(this.txtBoxHv2.Text, out this.m_nHighVoltage);
            this.HighVoltage_Validated(this.txtBoxHv2);
            this.bs.ResetBindings(false);
        }

        /// <summary>
        /// Selects the low high voltage preset and disables manual input.
        /// </summary>
        /// <param name="sender">Sender of the event</param>
        /// <param name="e">EventArgs, not used</param>
        private void radioBtnLow_Click(object sender, EventArgs e)
        {
            // A preset clears manual mode and writes the preset voltage. The manual box is
            // disabled until Manual is clicked.
            this.Obj.HvManual = false;
            this.Obj.HV = this.HvLow;
            this.txtBoxHv2.Enabled = false;

            this.bs.ResetBindings(false);
        }

        /// <summary>
        /// Selects the medium high voltage preset and disables manual input.
        /// </summary>
        /// <param name="sender">Sender of the event</param>
        /// <param name="e">EventArgs, not used</param>
        private void radioBtnMedium_Click(object sender, EventArgs e)
        {
            this.Obj.HvManual = false;
            this.Obj.HV = this.HvMedium;
            this.txtBoxHv2.Enabled = false;

            this.bs.ResetBindings(false);
        }

        /// <summary>
        /// Selects the high high voltage preset and disables manual input.
        /// </summary>
        /// <param name="sender">Sender of the event</param>
        /// <param name="e">EventArgs, not used</param>
        private void radioBtnHigh_Click(object sender, EventArgs e)
        {
            this.Obj.HvManual = false;
            this.Obj.HV = this.HvHigh;
            this.txtBoxHv2.Enabled = false;

            this.bs.ResetBindings(false);
        }

        /// <summary>
        /// Enables manual input of the high voltage.
        /// </summary>
        /// <param name="sender">Sender of the event</param>
        /// <param name="e">EventArgs, not used</param>
        private void radioBtnManual_Click(object sender, EventArgs e)
        {
            // Manual keeps the current HV and hands focus to the box, whose Validated handler
            // range-checks the entry.
            this.Obj.HvManual = true;
            this.txtBoxHv2.Enabled = true;
            this.txtBoxHv2.Focus();
        }

        #endregion Control Events

        
        /// <summary>
        /// Clean up any resources being used
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Handles the components.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtBoxDelayBefore = new System.Windows.Forms.TextBox();
            this.checkBoxUseDelay = new System.Windows.Forms.CheckBox();
            this.panelEms = new System.Windows.Forms.Panel();
            this.lblEmsEndWavelengthUnit = new System.Windows.Forms.Label();
            this.lblEmsEndWavelength = new System.Windows.Forms.Label();
            this.numUpDownEmsEndWavelength = new System.Windows.Forms.NumericUpDown();
            this.lblEmsIncrementUnit = new System.Windows.Forms.Label();
            this.numUpDownEmsIncrement = new System.Windows.Forms.NumericUpDown();
            this.lblEmsSlitWidthUnit = new System.Windows.Forms.Label();
            this.lblEmsIncrement = new System.Windows.Forms.Label();
            this.lblEmsSlitWidth = new System.Windows.Forms.Label();
            this.numUpDownEmsSlitWidth = new System.Windows.Forms.NumericUpDown();
            this.lblEmsStartWavelengthUnit = new System.Windows.Forms.Label();
            this.lblEmsStartWavelength = new System.Windows.Forms.Label();
            this.numUpDownEmsStartWavelength = new System.Windows.Forms.NumericUpDown();
            this.lblEmission = new System.Windows.Forms.Label();
            this.panelEmsWavelengthFixed = new System.Windows.Forms.Panel();
            this.numUpDownEmsWavelengthFixed = new System.Windows.Forms.NumericUpDown();
            this.radioBtnEmsYes = new System.Windows.Forms.RadioButton();
            this.radioBtnEmsNo = new System.Windows.Forms.RadioButton();
            this.lblEmsWaveLengthFixed = new System.Windows.Forms.Label();
            this.panelExc = new System.Windows.Forms.Panel();
            this.lblExcEndWavelengthUnit = new System.Windows.Forms.Label();
            this.lblExcEndWavelength = new System.Windows.Forms.Label();
            this.numUpDownExcEndWavelength = new System.Windows.Forms.NumericUpDown();
            this.lblExcIncrementUnit = new System.Windows.Forms.Label();
            this.numUpDownExcIncrement = new System.Windows.Forms.NumericUpDown();
            this.lblExcSlitWidthUnit = new System.Windows.Forms.Label();
            this.lblExcIncrement = new System.Windows.Forms.Label();
            this.lblExcSlitWidth = new System.Windows.Forms.Label();
            this.numUpDownExcSlitWidth = new System.Windows.Forms.NumericUpDown();
            this.lblExcStartWavelengthUnit = new System.Windows.Forms.Label();
            this.lblExcStartWavelength = new System.Windows.Forms.Label();
            this.numUpDownExcStartWavelength = new System.Windows.Forms.NumericUpDown();
            this.lblExcitation = new System.Windows.Forms.Label();
            this.panelExcWavelengthFixed = new System.Windows.Forms.Panel();
            this.numUpDownExcWavelengthFixed = new System.Windows.Forms.NumericUpDown();
            this.radioBtnExcYes = new System.Windows.Forms.RadioButton();
            this.radioBtnExcNo = new System.Windows.Forms.RadioButton();
            this.lblExcWaveLengthFixed = new System.Windows.Forms.Label();
            this.panelCounterPos = new System.Windows.Forms.Panel();
            this.lblReadingPos = new System.Windows.Forms.Label();
            this.radioBtnBottom = new System.Windows.Forms.RadioButton();
            this.radioBtnTop = new System.Windows.Forms.RadioButton();
            this.comboBoxScanningQuality = new System.Windows.Forms.ComboBox();
            this.lblScanningQuality = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.panelLamp = new System.Windows.Forms.Panel();
            this.lblLamp = new System.Windows.Forms.Label();
            this.radioBtnHalogen = new System.Windows.Forms.RadioButton();
            this.radioBtnFlash = new System.Windows.Forms.RadioButton();
            this.trackBarLampEnergy = new System.Windows.Forms.TrackBar();
            this.txtBoxLampEnergy = new System.Windows.Forms.TextBox();
            this.lblLampEnergy = new System.Windows.Forms.Label();
            this.txtBoxName = new System.Windows.Forms.TextBox();
            this.lblName = new System.Windows.Forms.Label();
            this.panelTimes = new System.Windows.Forms.Panel();
            this.txtBoxFlashesPerWell = new System.Windows.Forms.TextBox();
            this.lblFlashesPerWell = new System.Windows.Forms.Label();
            this.lblReadingTimeRange = new System.Windows.Forms.Label();
            this.txtBoxReadingTime = new System.Windows.Forms.TextBox();
            this.lblReadingTime = new System.Windows.Forms.Label();
            this.lblDelayTimeRange = new System.Windows.Forms.Label();
            this.txtBoxDelayTime = new System.Windows.Forms.TextBox();
            this.lblDelayTime = new System.Windows.Forms.Label();
            this.lblCycleTimeRange = new System.Windows.Forms.Label();
            this.txtBoxCycleTime = new System.Windows.Forms.TextBox();
            this.lblCycleTime = new System.Windows.Forms.Label();
            this.lblCountingTimeRange = new System.Windows.Forms.Label();
            this.txtBoxCountingTime = new System.Windows.Forms.TextBox();
            this.lblCountingTime = new System.Windows.Forms.Label();
            this.panelAperture = new System.Windows.Forms.Panel();
            this.comboBoxAperture = new System.Windows.Forms.ComboBox();
            this.lblAperture = new System.Windows.Forms.Label();
            this.panelCounter = new System.Windows.Forms.Panel();
            this.lblCounter = new System.Windows.Forms.Label();
            this.radioBtnPhoton = new System.Windows.Forms.RadioButton();
            this.radioBtnCurrent = new System.Windows.Forms.RadioButton();
            this.panelEmsFilter = new System.Windows.Forms.Panel();
            this.lblEmsFilter = new System.Windows.Forms.Label();
            this.comboBoxEmsOptic = new System.Windows.Forms.ComboBox();
            this.comboBoxEmsFilter = new System.Windows.Forms.ComboBox();
            this.lblEmsOpt = new System.Windows.Forms.Label();
            this.panelBeamSize = new System.Windows.Forms.Panel();
            this.radioBtnBeamSizeDefault = new System.Windows.Forms.RadioButton();
            this.radioBtnBeamSizeWide = new System.Windows.Forms.RadioButton();
            this.radioBtnBeamSizeNarrow = new System.Windows.Forms.RadioButton();
            this.lblBeamSize = new System.Windows.Forms.Label();
            this.txtBoxHv2 = new System.Windows.Forms.TextBox();
            this.panelSensitivity = new System.Windows.Forms.Panel();
            this.radioBtnManual = new System.Windows.Forms.RadioButton();
            this.radioBtnHigh = new System.Windows.Forms.RadioButton();
            this.lblSensitivity = new System.Windows.Forms.Label();
            this.radioBtnMedium = new System.Windows.Forms.RadioButton();
            this.radioBtnLow = new System.Windows.Forms.RadioButton();
            this.panelHv = new System.Windows.Forms.Panel();
            this.lblHv = new System.Windows.Forms.Label();
            this.lblHvRange = new System.Windows.Forms.Label();
            this.txtBoxHv = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderCountingTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDelayTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderSteps)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDisplacement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderTotalTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderInjectorCycle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderRepeats)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderCycleTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderHighVoltage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs)).BeginInit();
            this.panelEms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownEmsEndWavelength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownEmsIncrement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownEmsSlitWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownEmsStartWavelength)).BeginInit();
            this.panelEmsWavelengthFixed.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownEmsWavelengthFixed)).BeginInit();
            this.panelExc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownExcEndWavelength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownExcIncrement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownExcSlitWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownExcStartWavelength)).BeginInit();
            this.panelExcWavelengthFixed.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownExcWavelengthFixed)).BeginInit();
            this.panelCounterPos.SuspendLayout();
            this.panelLamp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarLampEnergy)).BeginInit();
            this.panelTimes.SuspendLayout();
            this.panelAperture.SuspendLayout();
            this.panelCounter.SuspendLayout();
            this.panelEmsFilter.SuspendLayout();
            this.panelBeamSize.SuspendLayout();
            this.panelSensitivity.SuspendLayout();
            this.panelHv.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtBoxDelayBefore
            // 
            this.txtBoxDelayBefore.Enabled = false;
            this.txtBoxDelayBefore.Location = new System.Drawing.Point(250, 62);
            this.txtBoxDelayBefore.Name = "txtBoxDelayBefore";
            this.txtBoxDelayBefore.Size = new System.Drawing.Size(100, 20);
            this.txtBoxDelayBefore.TabIndex = 5;
            this.txtBoxDelayBefore.Validated += new System.EventHandler(this.txtBoxDelayBefore_Validated);
            // 
            // checkBoxUseDelay
            // 
            this.checkBoxUseDelay.AutoSize = true;
            this.checkBoxUseDelay.Location = new System.Drawing.Point(18, 65);
            this.checkBoxUseDelay.Name = "checkBoxUseDelay";
            this.checkBoxUseDelay.Size = new System.Drawing.Size(216, 17);
            this.checkBoxUseDelay.TabIndex = 4;
            this.checkBoxUseDelay.Text = "Use Delay before Reading   (0,1 - 600 s)";
            this.checkBoxUseDelay.UseVisualStyleBackColor = true;
            this.checkBoxUseDelay.CheckedChanged += new System.EventHandler(this.checkBoxUseDelay_CheckedChanged);
            // 
            // panelEms
            // 
            this.panelEms.Controls.Add(this.lblEmsEndWavelengthUnit);
            this.panelEms.Controls.Add(this.lblEmsEndWavelength);
            this.panelEms.Controls.Add(this.numUpDownEmsEndWavelength);
            this.panelEms.Controls.Add(this.lblEmsIncrementUnit);
            this.panelEms.Controls.Add(this.numUpDownEmsIncrement);
            this.panelEms.Controls.Add(this.lblEmsSlitWidthUnit);
            this.panelEms.Controls.Add(this.lblEmsIncrement);
            this.panelEms.Controls.Add(this.lblEmsSlitWidth);
            this.panelEms.Controls.Add(this.numUpDownEmsSlitWidth);
            this.panelEms.Controls.Add(this.lblEmsStartWavelengthUnit);
            this.panelEms.Controls.Add(this.lblEmsStartWavelength);
            this.panelEms.Controls.Add(this.numUpDownEmsStartWavelength);
            this.panelEms.Controls.Add(this.lblEmission);
            this.panelEms.Controls.Add(this.panelEmsWavelengthFixed);
            this.panelEms.Location = new System.Drawing.Point(0, 476);
            this.panelEms.Name = "panelEms";
            this.panelEms.Size = new System.Drawing.Size(500, 160);
            this.panelEms.TabIndex = 19;
            // 
            // lblEmsEndWavelengthUnit
            // 
            this.lblEmsEndWavelengthUnit.AutoSize = true;
            this.lblEmsEndWavelengthUnit.Location = new System.Drawing.Point(270, 130);
            this.lblEmsEndWavelengthUnit.Name = "lblEmsEndWavelengthUnit";
            this.lblEmsEndWavelengthUnit.Size = new System.Drawing.Size(21, 13);
            this.lblEmsEndWavelengthUnit.TabIndex = 13;
            this.lblEmsEndWavelengthUnit.Text = "nm";
            // 
            // lblEmsEndWavelength
            // 
            this.lblEmsEndWavelength.Location = new System.Drawing.Point(15, 130);
            this.lblEmsEndWavelength.Name = "lblEmsEndWavelength";
            this.lblEmsEndWavelength.Size = new System.Drawing.Size(99, 13);
            this.lblEmsEndWavelength.TabIndex = 11;
            this.lblEmsEndWavelength.Text = "End Wavelength:";
            // 
            // numUpDownEmsEndWavelength
            // 
            this.numUpDownEmsEndWavelength.Location = new System.Drawing.Point(145, 128);
            this.numUpDownEmsEndWavelength.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numUpDownEmsEndWavelength.Name = "numUpDownEmsEndWavelength";
            this.numUpDownEmsEndWavelength.Size = new System.Drawing.Size(117, 20);
            this.numUpDownEmsEndWavelength.TabIndex = 12;
            this.numUpDownEmsEndWavelength.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // lblEmsIncrementUnit
            // 
            this.lblEmsIncrementUnit.AutoSize = true;
            this.lblEmsIncrementUnit.Location = new System.Drawing.Point(270, 105);
            this.lblEmsIncrementUnit.Name = "lblEmsIncrementUnit";
            this.lblEmsIncrementUnit.Size = new System.Drawing.Size(21, 13);
            this.lblEmsIncrementUnit.TabIndex = 10;
            this.lblEmsIncrementUnit.Text = "nm";
            // 
            // numUpDownEmsIncrement
            // 
            this.numUpDownEmsIncrement.Location = new System.Drawing.Point(145, 103);
            this.numUpDownEmsIncrement.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numUpDownEmsIncrement.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUpDownEmsIncrement.Name = "numUpDownEmsIncrement";
            this.numUpDownEmsIncrement.Size = new System.Drawing.Size(117, 20);
            this.numUpDownEmsIncrement.TabIndex = 9;
            this.numUpDownEmsIncrement.Value = new decimal(new int[] {
            450,
            0,
            0,
            0});
            // 
            // lblEmsSlitWidthUnit
            // 
            this.lblEmsSlitWidthUnit.AutoSize = true;
            this.lblEmsSlitWidthUnit.Location = new System.Drawing.Point(270, 80);
            this.lblEmsSlitWidthUnit.Name = "lblEmsSlitWidthUnit";
            this.lblEmsSlitWidthUnit.Size = new System.Drawing.Size(77, 13);
            this.lblEmsSlitWidthUnit.TabIndex = 7;
            this.lblEmsSlitWidthUnit.Text = "nm  (2 - 22 nm)";
            // 
            // lblEmsIncrement
            // 
            this.lblEmsIncrement.Location = new System.Drawing.Point(15, 105);
            this.lblEmsIncrement.Name = "lblEmsIncrement";
            this.lblEmsIncrement.Size = new System.Drawing.Size(130, 13);
            this.lblEmsIncrement.TabIndex = 8;
            this.lblEmsIncrement.Text = "Increment:";
            // 
            // lblEmsSlitWidth
            // 
            this.lblEmsSlitWidth.Location = new System.Drawing.Point(15, 80);
            this.lblEmsSlitWidth.Name = "lblEmsSlitWidth";
            this.lblEmsSlitWidth.Size = new System.Drawing.Size(130, 13);
            this.lblEmsSlitWidth.TabIndex = 5;
            this.lblEmsSlitWidth.Text = "Slit Width:";
            // 
            // numUpDownEmsSlitWidth
            // 
            this.numUpDownEmsSlitWidth.Location = new System.Drawing.Point(145, 78);
            this.numUpDownEmsSlitWidth.Maximum = new decimal(new int[] {
            22,
            0,
            0,
            0});
            this.numUpDownEmsSlitWidth.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numUpDownEmsSlitWidth.Name = "numUpDownEmsSlitWidth";
            this.numUpDownEmsSlitWidth.Size = new System.Drawing.Size(117, 20);
            this.numUpDownEmsSlitWidth.TabIndex = 6;
            this.numUpDownEmsSlitWidth.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // lblEmsStartWavelengthUnit
            // 
            this.lblEmsStartWavelengthUnit.AutoSize = true;
            this.lblEmsStartWavelengthUnit.Location = new System.Drawing.Point(270, 54);
            this.lblEmsStartWavelengthUnit.Name = "lblEmsStartWavelengthUnit";
            this.lblEmsStartWavelengthUnit.Size = new System.Drawing.Size(21, 13);
            this.lblEmsStartWavelengthUnit.TabIndex = 4;
            this.lblEmsStartWavelengthUnit.Text = "nm";
            // 
            // lblEmsStartWavelength
            // 
            this.lblEmsStartWavelength.Location = new System.Drawing.Point(15, 54);
            this.lblEmsStartWavelength.Name = "lblEmsStartWavelength";
            this.lblEmsStartWavelength.Size = new System.Drawing.Size(130, 13);
            this.lblEmsStartWavelength.TabIndex = 2;
            this.lblEmsStartWavelength.Text = "Start Wavelength:";
            // 
            // numUpDownEmsStartWavelength
            // 
            this.numUpDownEmsStartWavelength.Location = new System.Drawing.Point(145, 52);
            this.numUpDownEmsStartWavelength.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numUpDownEmsStartWavelength.Name = "numUpDownEmsStartWavelength";
            this.numUpDownEmsStartWavelength.Size = new System.Drawing.Size(117, 20);
            this.numUpDownEmsStartWavelength.TabIndex = 3;
            this.numUpDownEmsStartWavelength.Value = new decimal(new int[] {
            405,
            0,
            0,
            0});
            // 
            // lblEmission
            // 
            this.lblEmission.AutoSize = true;
            this.lblEmission.Location = new System.Drawing.Point(15, 5);
            this.lblEmission.Name = "lblEmission";
            this.lblEmission.Size = new System.Drawing.Size(48, 13);
            this.lblEmission.TabIndex = 0;
            this.lblEmission.Text = "Emission";
            // 
            // panelEmsWavelengthFixed
            // 
            this.panelEmsWavelengthFixed.Controls.Add(this.numUpDownEmsWavelengthFixed);
            this.panelEmsWavelengthFixed.Controls.Add(this.radioBtnEmsYes);
            this.panelEmsWavelengthFixed.Controls.Add(this.radioBtnEmsNo);
            this.panelEmsWavelengthFixed.Controls.Add(this.lblEmsWaveLengthFixed);
            this.panelEmsWavelengthFixed.Location = new System.Drawing.Point(0, 20);
            this.panelEmsWavelengthFixed.Name = "panelEmsWavelengthFixed";
            this.panelEmsWavelengthFixed.Size = new System.Drawing.Size(420, 25);
            this.panelEmsWavelengthFixed.TabIndex = 1;
            // 
            // numUpDownEmsWavelengthFixed
            // 
            this.numUpDownEmsWavelengthFixed.Location = new System.Drawing.Point(323, 2);
            this.numUpDownEmsWavelengthFixed.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numUpDownEmsWavelengthFixed.Name = "numUpDownEmsWavelengthFixed";
            this.numUpDownEmsWavelengthFixed.Size = new System.Drawing.Size(63, 20);
            this.numUpDownEmsWavelengthFixed.TabIndex = 3;
            // 
            // radioBtnEmsYes
            // 
            this.radioBtnEmsYes.AutoSize = true;
            this.radioBtnEmsYes.Location = new System.Drawing.Point(250, 3);
            this.radioBtnEmsYes.Name = "radioBtnEmsYes";
            this.radioBtnEmsYes.Size = new System.Drawing.Size(43, 17);
            this.radioBtnEmsYes.TabIndex = 2;
            this.radioBtnEmsYes.Text = "Yes";
            this.radioBtnEmsYes.UseVisualStyleBackColor = true;
            // 
            // radioBtnEmsNo
            // 
            this.radioBtnEmsNo.AutoSize = true;
            this.radioBtnEmsNo.Checked = true;
            this.radioBtnEmsNo.Location = new System.Drawing.Point(145, 3);
            this.radioBtnEmsNo.Name = "radioBtnEmsNo";
            this.radioBtnEmsNo.Size = new System.Drawing.Size(39, 17);
            this.radioBtnEmsNo.TabIndex = 1;
            this.radioBtnEmsNo.TabStop = true;
            this.radioBtnEmsNo.Text = "No";
            this.radioBtnEmsNo.UseVisualStyleBackColor = true;
            this.radioBtnEmsNo.CheckedChanged += new System.EventHandler(this.radioBtnEmsNo_CheckedChanged);
            // 
            // lblEmsWaveLengthFixed
            // 
            this.lblEmsWaveLengthFixed.AutoSize = true;
            this.lblEmsWaveLengthFixed.Location = new System.Drawing.Point(15, 5);
            this.lblEmsWaveLengthFixed.Name = "lblEmsWaveLengthFixed";
            this.lblEmsWaveLengthFixed.Size = new System.Drawing.Size(93, 13);
            this.lblEmsWaveLengthFixed.TabIndex = 0;
            this.lblEmsWaveLengthFixed.Text = "Wavelength Fixed";
            // 
            // panelExc
            // 
            this.panelExc.Controls.Add(this.lblExcEndWavelengthUnit);
            this.panelExc.Controls.Add(this.lblExcEndWavelength);
            this.panelExc.Controls.Add(this.numUpDownExcEndWavelength);
            this.panelExc.Controls.Add(this.lblExcIncrementUnit);
            this.panelExc.Controls.Add(this.numUpDownExcIncrement);
            this.panelExc.Controls.Add(this.lblExcSlitWidthUnit);
            this.panelExc.Controls.Add(this.lblExcIncrement);
            this.panelExc.Controls.Add(this.lblExcSlitWidth);
            this.panelExc.Controls.Add(this.numUpDownExcSlitWidth);
            this.panelExc.Controls.Add(this.lblExcStartWavelengthUnit);
            this.panelExc.Controls.Add(this.lblExcStartWavelength);
            this.panelExc.Controls.Add(this.numUpDownExcStartWavelength);
            this.panelExc.Controls.Add(this.lblExcitation);
            this.panelExc.Controls.Add(this.panelExcWavelengthFixed);
            this.panelExc.Location = new System.Drawing.Point(0, 310);
            this.panelExc.Name = "panelExc";
            this.panelExc.Size = new System.Drawing.Size(500, 160);
            this.panelExc.TabIndex = 18;
            // 
            // lblExcEndWavelengthUnit
            // 
            this.lblExcEndWavelengthUnit.AutoSize = true;
            this.lblExcEndWavelengthUnit.Location = new System.Drawing.Point(270, 130);
            this.lblExcEndWavelengthUnit.Name = "lblExcEndWavelengthUnit";
            this.lblExcEndWavelengthUnit.Size = new System.Drawing.Size(21, 13);
            this.lblExcEndWavelengthUnit.TabIndex = 12;
            this.lblExcEndWavelengthUnit.Text = "nm";
            // 
            // lblExcEndWavelength
            // 
            this.lblExcEndWavelength.Location = new System.Drawing.Point(15, 130);
            this.lblExcEndWavelength.Name = "lblExcEndWavelength";
            this.lblExcEndWavelength.Size = new System.Drawing.Size(99, 13);
            this.lblExcEndWavelength.TabIndex = 10;
            this.lblExcEndWavelength.Text = "End Wavelength:";
            // 
            // numUpDownExcEndWavelength
            // 
            this.numUpDownExcEndWavelength.Location = new System.Drawing.Point(145, 128);
            this.numUpDownExcEndWavelength.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numUpDownExcEndWavelength.Name = "numUpDownExcEndWavelength";
            this.numUpDownExcEndWavelength.Size = new System.Drawing.Size(117, 20);
            this.numUpDownExcEndWavelength.TabIndex = 11;
            this.numUpDownExcEndWavelength.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // lblExcIncrementUnit
            // 
            this.lblExcIncrementUnit.AutoSize = true;
            this.lblExcIncrementUnit.Location = new System.Drawing.Point(270, 105);
            this.lblExcIncrementUnit.Name = "lblExcIncrementUnit";
            this.lblExcIncrementUnit.Size = new System.Drawing.Size(21, 13);
            this.lblExcIncrementUnit.TabIndex = 9;
            this.lblExcIncrementUnit.Text = "nm";
            // 
            // numUpDownExcIncrement
            // 
            this.numUpDownExcIncrement.Location = new System.Drawing.Point(145, 103);
            this.numUpDownExcIncrement.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numUpDownExcIncrement.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUpDownExcIncrement.Name = "numUpDownExcIncrement";
            this.numUpDownExcIncrement.Size = new System.Drawing.Size(117, 20);
            this.numUpDownExcIncrement.TabIndex = 8;
            this.numUpDownExcIncrement.Value = new decimal(new int[] {
            450,
            0,
            0,
            0});
            // 
            // lblExcSlitWidthUnit
            // 
            this.lblExcSlitWidthUnit.AutoSize = true;
            this.lblExcSlitWidthUnit.Location = new System.Drawing.Point(270, 80);
            this.lblExcSlitWidthUnit.Name = "lblExcSlitWidthUnit";
            this.lblExcSlitWidthUnit.Size = new System.Drawing.Size(77, 13);
            this.lblExcSlitWidthUnit.TabIndex = 6;
            this.lblExcSlitWidthUnit.Text = "nm  (2 - 22 nm)";
            // 
            // lblExcIncrement
            // 
            this.lblExcIncrement.Location = new System.Drawing.Point(15, 105);
            this.lblExcIncrement.Name = "lblExcIncrement";
            this.lblExcIncrement.Size = new System.Drawing.Size(130, 13);
            this.lblExcIncrement.TabIndex = 7;
            this.lblExcIncrement.Text = "Increment:";
            // 
            // lblExcSlitWidth
            // 
            this.lblExcSlitWidth.Location = new System.Drawing.Point(15, 80);
            this.lblExcSlitWidth.Name = "lblExcSlitWidth";
            this.lblExcSlitWidth.Size = new System.Drawing.Size(130, 13);
            this.lblExcSlitWidth.TabIndex = 4;
            this.lblExcSlitWidth.Text = "Slit Width:";
            // 
            // numUpDownExcSlitWidth
            // 
            this.numUpDownExcSlitWidth.Location = new System.Drawing.Point(145, 78);
            this.numUpDownExcSlitWidth.Maximum = new decimal(new int[] {
            22,
            0,
            0,
            0});
            this.numUpDownExcSlitWidth.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numUpDownExcSlitWidth.Name = "numUpDownExcSlitWidth";
            this.numUpDownExcSlitWidth.Size = new System.Drawing.Size(117, 20);
            this.numUpDownExcSlitWidth.TabIndex = 5;
            this.numUpDownExcSlitWidth.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // lblExcStartWavelengthUnit
            // 
            this.lblExcStartWavelengthUnit.AutoSize = true;
            this.lblExcStartWavelengthUnit.Location = new System.Drawing.Point(270, 55);
            this.lblExcStartWavelengthUnit.Name = "lblExcStartWavelengthUnit";
            this.lblExcStartWavelengthUnit.Size = new System.Drawing.Size(21, 13);
            this.lblExcStartWavelengthUnit.TabIndex = 3;
            this.lblExcStartWavelengthUnit.Text = "nm";
            // 
            // lblExcStartWavelength
            // 
            this.lblExcStartWavelength.Location = new System.Drawing.Point(15, 55);
            this.lblExcStartWavelength.Name = "lblExcStartWavelength";
            this.lblExcStartWavelength.Size = new System.Drawing.Size(130, 13);
            this.lblExcStartWavelength.TabIndex = 1;
            this.lblExcStartWavelength.Text = "Start Wavelength:";
            // 
            // numUpDownExcStartWavelength
            // 
            this.numUpDownExcStartWavelength.Location = new System.Drawing.Point(145, 53);
            this.numUpDownExcStartWavelength.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numUpDownExcStartWavelength.Name = "numUpDownExcStartWavelength";
            this.numUpDownExcStartWavelength.Size = new System.Drawing.Size(117, 20);
            this.numUpDownExcStartWavelength.TabIndex = 2;
            this.numUpDownExcStartWavelength.Value = new decimal(new int[] {
            405,
            0,
            0,
            0});
            // 
            // lblExcitation
            // 
            this.lblExcitation.AutoSize = true;
            this.lblExcitation.Location = new System.Drawing.Point(15, 5);
            this.lblExcitation.Name = "lblExcitation";
            this.lblExcitation.Size = new System.Drawing.Size(53, 13);
            this.lblExcitation.TabIndex = 0;
            this.lblExcitation.Text = "Excitation";
            // 
            // panelExcWavelengthFixed
            // 
            this.panelExcWavelengthFixed.Controls.Add(this.numUpDownExcWavelengthFixed);
            this.panelExcWavelengthFixed.Controls.Add(this.radioBtnExcYes);
            this.panelExcWavelengthFixed.Controls.Add(this.radioBtnExcNo);
            this.panelExcWavelengthFixed.Controls.Add(this.lblExcWaveLengthFixed);
            this.panelExcWavelengthFixed.Location = new System.Drawing.Point(0, 20);
            this.panelExcWavelengthFixed.Name = "panelExcWavelengthFixed";
            this.panelExcWavelengthFixed.Size = new System.Drawing.Size(420, 25);
            this.panelExcWavelengthFixed.TabIndex = 0;
            // 
            // numUpDownExcWavelengthFixed
            // 
            this.numUpDownExcWavelengthFixed.Location = new System.Drawing.Point(323, 2);
            this.numUpDownExcWavelengthFixed.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numUpDownExcWavelengthFixed.Name = "numUpDownExcWavelengthFixed";
            this.numUpDownExcWavelengthFixed.Size = new System.Drawing.Size(63, 20);
            this.numUpDownExcWavelengthFixed.TabIndex = 3;
            // 
            // radioBtnExcYes
            // 
            this.radioBtnExcYes.AutoSize = true;
            this.radioBtnExcYes.Location = new System.Drawing.Point(250, 3);
            this.radioBtnExcYes.Name = "radioBtnExcYes";
            this.radioBtnExcYes.Size = new System.Drawing.Size(43, 17);
            this.radioBtnExcYes.TabIndex = 2;
            this.radioBtnExcYes.Text = "Yes";
            this.radioBtnExcYes.UseVisualStyleBackColor = true;
            // 
            // radioBtnExcNo
            // 
            this.radioBtnExcNo.AutoSize = true;
            this.radioBtnExcNo.Checked = true;
            this.radioBtnExcNo.Location = new System.Drawing.Point(145, 3);
            this.radioBtnExcNo.Name = "radioBtnExcNo";
            this.radioBtnExcNo.Size = new System.Drawing.Size(39, 17);
            this.radioBtnExcNo.TabIndex = 1;
            this.radioBtnExcNo.TabStop = true;
            this.radioBtnExcNo.Text = "No";
            this.radioBtnExcNo.UseVisualStyleBackColor = true;
            this.radioBtnExcNo.CheckedChanged += new System.EventHandler(this.radioBtnExcNo_CheckedChanged);
            // 
            // lblExcWaveLengthFixed
            // 
            this.lblExcWaveLengthFixed.AutoSize = true;
            this.lblExcWaveLengthFixed.Location = new System.Drawing.Point(15, 5);
            this.lblExcWaveLengthFixed.Name = "lblExcWaveLengthFixed";
            this.lblExcWaveLengthFixed.Size = new System.Drawing.Size(93, 13);
            this.lblExcWaveLengthFixed.TabIndex = 0;
            this.lblExcWaveLengthFixed.Text = "Wavelength Fixed";
            // 
            // panelCounterPos
            // 
            this.panelCounterPos.Controls.Add(this.lblReadingPos);
            this.panelCounterPos.Controls.Add(this.radioBtnBottom);
            this.panelCounterPos.Controls.Add(this.radioBtnTop);
            this.panelCounterPos.Location = new System.Drawing.Point(0, 245);
            this.panelCounterPos.Name = "panelCounterPos";
            this.panelCounterPos.Size = new System.Drawing.Size(400, 20);
            this.panelCounterPos.TabIndex = 15;
            // 
            // lblReadingPos
            // 
            this.lblReadingPos.AutoSize = true;
            this.lblReadingPos.Location = new System.Drawing.Point(15, 3);
            this.lblReadingPos.Name = "lblReadingPos";
            this.lblReadingPos.Size = new System.Drawing.Size(90, 13);
            this.lblReadingPos.TabIndex = 0;
            this.lblReadingPos.Text = "Reading Position:";
            // 
            // radioBtnBottom
            // 
            this.radioBtnBottom.AutoSize = true;
            this.radioBtnBottom.Location = new System.Drawing.Point(250, 1);
            this.radioBtnBottom.Name = "radioBtnBottom";
            this.radioBtnBottom.Size = new System.Drawing.Size(58, 17);
            this.radioBtnBottom.TabIndex = 2;
            this.radioBtnBottom.Text = "Bottom";
            this.radioBtnBottom.UseVisualStyleBackColor = true;
            // 
            // radioBtnTop
            // 
            this.radioBtnTop.AutoSize = true;
            this.radioBtnTop.Checked = true;
            this.radioBtnTop.Location = new System.Drawing.Point(145, 1);
            this.radioBtnTop.Name = "radioBtnTop";
            this.radioBtnTop.Size = new System.Drawing.Size(44, 17);
            this.radioBtnTop.TabIndex = 1;
            this.radioBtnTop.TabStop = true;
            this.radioBtnTop.Text = "Top";
            this.radioBtnTop.UseVisualStyleBackColor = true;
            this.radioBtnTop.CheckedChanged += new System.EventHandler(this.radioBtnTop_CheckedChanged);
            // 
            // comboBoxScanningQuality
            // 
            this.comboBoxScanningQuality.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxScanningQuality.FormattingEnabled = true;
            this.comboBoxScanningQuality.Items.AddRange(new object[] {
            "fast",
            "customized",
            "high"});
            this.comboBoxScanningQuality.Location = new System.Drawing.Point(145, 37);
            this.comboBoxScanningQuality.Name = "comboBoxScanningQuality";
            this.comboBoxScanningQuality.Size = new System.Drawing.Size(169, 21);
            this.comboBoxScanningQuality.TabIndex = 3;
            this.comboBoxScanningQuality.SelectedIndexChanged += new System.EventHandler(this.comboBoxScanningQuality_SelectedIndexChanged);
            // 
            // lblScanningQuality
            // 
            this.lblScanningQuality.AutoSize = true;
            this.lblScanningQuality.Location = new System.Drawing.Point(15, 40);
            this.lblScanningQuality.Name = "lblScanningQuality";
            this.lblScanningQuality.Size = new System.Drawing.Size(90, 13);
            this.lblScanningQuality.TabIndex = 2;
            this.lblScanningQuality.Text = "Scanning Quality:";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(425, 45);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 22;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(425, 15);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 21;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // panelLamp
            // 
            this.panelLamp.Controls.Add(this.lblLamp);
            this.panelLamp.Controls.Add(this.radioBtnHalogen);
            this.panelLamp.Controls.Add(this.radioBtnFlash);
            this.panelLamp.Enabled = false;
            this.panelLamp.Location = new System.Drawing.Point(0, 115);
            this.panelLamp.Name = "panelLamp";
            this.panelLamp.Size = new System.Drawing.Size(500, 20);
            this.panelLamp.TabIndex = 10;
            this.panelLamp.Visible = false;
            // 
            // lblLamp
            // 
            this.lblLamp.AutoSize = true;
            this.lblLamp.Location = new System.Drawing.Point(15, 3);
            this.lblLamp.Name = "lblLamp";
            this.lblLamp.Size = new System.Drawing.Size(36, 13);
            this.lblLamp.TabIndex = 0;
            this.lblLamp.Text = "Lamp:";
            // 
            // radioBtnHalogen
            // 
            this.radioBtnHalogen.AutoSize = true;
            this.radioBtnHalogen.Checked = true;
            this.radioBtnHalogen.Location = new System.Drawing.Point(145, 1);
            this.radioBtnHalogen.Name = "radioBtnHalogen";
            this.radioBtnHalogen.Size = new System.Drawing.Size(65, 17);
            this.radioBtnHalogen.TabIndex = 1;
            this.radioBtnHalogen.TabStop = true;
            this.radioBtnHalogen.Text = "Halogen";
            this.radioBtnHalogen.UseVisualStyleBackColor = true;
            // 
            // radioBtnFlash
            // 
            this.radioBtnFlash.AutoSize = true;
            this.radioBtnFlash.Location = new System.Drawing.Point(250, 1);
            this.radioBtnFlash.Name = "radioBtnFlash";
            this.radioBtnFlash.Size = new System.Drawing.Size(84, 17);
            this.radioBtnFlash.TabIndex = 2;
            this.radioBtnFlash.Text = "Xenon Flash";
            this.radioBtnFlash.UseVisualStyleBackColor = true;
            this.radioBtnFlash.CheckedChanged += new System.EventHandler(this.radioBtnFlash_CheckedChanged);
            // 
            // trackBarLampEnergy
            // 
            this.trackBarLampEnergy.Enabled = false;
            this.trackBarLampEnergy.LargeChange = 10;
            this.trackBarLampEnergy.Location = new System.Drawing.Point(240, 195);
            this.trackBarLampEnergy.Maximum = 100;
            this.trackBarLampEnergy.Name = "trackBarLampEnergy";
            this.trackBarLampEnergy.Size = new System.Drawing.Size(180, 45);
            this.trackBarLampEnergy.SmallChange = 10;
            this.trackBarLampEnergy.TabIndex = 15;
            this.trackBarLampEnergy.TickFrequency = 10;
            this.trackBarLampEnergy.Value = 50;
            this.trackBarLampEnergy.Scroll += new System.EventHandler(this.trackBarLampEnergy_Scroll);
            // 
            // txtBoxLampEnergy
            // 
            this.txtBoxLampEnergy.Enabled = false;
            this.txtBoxLampEnergy.Location = new System.Drawing.Point(145, 197);
            this.txtBoxLampEnergy.Name = "txtBoxLampEnergy";
            this.txtBoxLampEnergy.Size = new System.Drawing.Size(60, 20);
            this.txtBoxLampEnergy.TabIndex = 14;
            this.txtBoxLampEnergy.Text = "50";
            this.txtBoxLampEnergy.TextChanged += new System.EventHandler(this.txtBoxLampEnergy_TextChanged);
            // 
            // lblLampEnergy
            // 
            this.lblLampEnergy.AutoSize = true;
            this.lblLampEnergy.Location = new System.Drawing.Point(15, 200);
            this.lblLampEnergy.Name = "lblLampEnergy";
            this.lblLampEnergy.Size = new System.Drawing.Size(72, 13);
            this.lblLampEnergy.TabIndex = 13;
            this.lblLampEnergy.Text = "Lamp Energy:";
            // 
            // txtBoxName
            // 
            this.txtBoxName.Location = new System.Drawing.Point(145, 12);
            this.txtBoxName.Name = "txtBoxName";
            this.txtBoxName.Size = new System.Drawing.Size(169, 20);
            this.txtBoxName.TabIndex = 1;
            this.txtBoxName.Text = "Fluorescence Intensity";
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(15, 15);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(38, 13);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "Name:";
            // 
            // panelTimes
            // 
            this.panelTimes.Controls.Add(this.txtBoxFlashesPerWell);
            this.panelTimes.Controls.Add(this.lblFlashesPerWell);
            this.panelTimes.Controls.Add(this.lblReadingTimeRange);
            this.panelTimes.Controls.Add(this.txtBoxReadingTime);
            this.panelTimes.Controls.Add(this.lblReadingTime);
            this.panelTimes.Controls.Add(this.lblDelayTimeRange);
            this.panelTimes.Controls.Add(this.txtBoxDelayTime);
            this.panelTimes.Controls.Add(this.lblDelayTime);
            this.panelTimes.Controls.Add(this.lblCycleTimeRange);
            this.panelTimes.Controls.Add(this.txtBoxCycleTime);
            this.panelTimes.Controls.Add(this.lblCycleTime);
            this.panelTimes.Location = new System.Drawing.Point(0, 642);
            this.panelTimes.Name = "panelTimes";
            this.panelTimes.Size = new System.Drawing.Size(500, 107);
            this.panelTimes.TabIndex = 20;
            // 
            // txtBoxFlashesPerWell
            // 
            this.txtBoxFlashesPerWell.Enabled = false;
            this.txtBoxFlashesPerWell.Location = new System.Drawing.Point(145, 77);
            this.txtBoxFlashesPerWell.Name = "txtBoxFlashesPerWell";
            this.txtBoxFlashesPerWell.Size = new System.Drawing.Size(60, 20);
            this.txtBoxFlashesPerWell.TabIndex = 10;
            // 
            // lblFlashesPerWell
            // 
            this.lblFlashesPerWell.AutoSize = true;
            this.lblFlashesPerWell.Location = new System.Drawing.Point(15, 80);
            this.lblFlashesPerWell.Name = "lblFlashesPerWell";
            this.lblFlashesPerWell.Size = new System.Drawing.Size(88, 13);
            this.lblFlashesPerWell.TabIndex = 9;
            this.lblFlashesPerWell.Text = "Flashes per well::";
            // 
            // lblReadingTimeRange
            // 
            this.lblReadingTimeRange.AutoSize = true;
            this.lblReadingTimeRange.Location = new System.Drawing.Point(247, 55);
            this.lblReadingTimeRange.Name = "lblReadingTimeRange";
            this.lblReadingTimeRange.Size = new System.Drawing.Size(66, 13);
            this.lblReadingTimeRange.TabIndex = 8;
            this.lblReadingTimeRange.Text = "(0 - 5000 µs)";
            // 
            // txtBoxReadingTime
            // 
            this.txtBoxReadingTime.Location = new System.Drawing.Point(145, 52);
            this.txtBoxReadingTime.Name = "txtBoxReadingTime";
            this.txtBoxReadingTime.Size = new System.Drawing.Size(60, 20);
            this.txtBoxReadingTime.TabIndex = 7;
            this.txtBoxReadingTime.Validated += new System.EventHandler(this.txtBoxReadingTime_Validated);
            // 
            // lblReadingTime
            // 
            this.lblReadingTime.AutoSize = true;
            this.lblReadingTime.Location = new System.Drawing.Point(15, 55);
            this.lblReadingTime.Name = "lblReadingTime";
            this.lblReadingTime.Size = new System.Drawing.Size(76, 13);
            this.lblReadingTime.TabIndex = 6;
            this.lblReadingTime.Text = "Reading Time:";
            // 
            // lblDelayTimeRange
            // 
            this.lblDelayTimeRange.AutoSize = true;
            this.lblDelayTimeRange.Location = new System.Drawing.Point(247, 30);
            this.lblDelayTimeRange.Name = "lblDelayTimeRange";
            this.lblDelayTimeRange.Size = new System.Drawing.Size(66, 13);
            this.lblDelayTimeRange.TabIndex = 5;
            this.lblDelayTimeRange.Text = "(0 - 5000 µs)";
            // 
            // txtBoxDelayTime
            // 
            this.txtBoxDelayTime.Location = new System.Drawing.Point(145, 27);
            this.txtBoxDelayTime.Name = "txtBoxDelayTime";
            this.txtBoxDelayTime.Size = new System.Drawing.Size(60, 20);
            this.txtBoxDelayTime.TabIndex = 4;
            this.txtBoxDelayTime.Validated += new System.EventHandler(this.txtBoxDelayTime_Validated);
            // 
            // lblDelayTime
            // 
            this.lblDelayTime.AutoSize = true;
            this.lblDelayTime.Location = new System.Drawing.Point(15, 30);
            this.lblDelayTime.Name = "lblDelayTime";
            this.lblDelayTime.Size = new System.Drawing.Size(63, 13);
            this.lblDelayTime.TabIndex = 3;
            this.lblDelayTime.Text = "Delay Time:";
            // 
            // lblCycleTimeRange
            // 
            this.lblCycleTimeRange.AutoSize = true;
            this.lblCycleTimeRange.Location = new System.Drawing.Point(247, 5);
            this.lblCycleTimeRange.Name = "lblCycleTimeRange";
            this.lblCycleTimeRange.Size = new System.Drawing.Size(90, 13);
            this.lblCycleTimeRange.TabIndex = 2;
            this.lblCycleTimeRange.Text = "(2000 - 10000 µs)";
            // 
            // txtBoxCycleTime
            // 
            this.txtBoxCycleTime.Location = new System.Drawing.Point(145, 2);
            this.txtBoxCycleTime.Name = "txtBoxCycleTime";
            this.txtBoxCycleTime.Size = new System.Drawing.Size(60, 20);
            this.txtBoxCycleTime.TabIndex = 1;
            this.txtBoxCycleTime.Validated += new System.EventHandler(this.txtBoxCycleTime_Validated);
            // 
            // lblCycleTime
            // 
            this.lblCycleTime.AutoSize = true;
            this.lblCycleTime.Location = new System.Drawing.Point(15, 5);
            this.lblCycleTime.Name = "lblCycleTime";
            this.lblCycleTime.Size = new System.Drawing.Size(62, 13);
            this.lblCycleTime.TabIndex = 0;
            this.lblCycleTime.Text = "Cycle Time:";
            // 
            // lblCountingTimeRange
            // 
            this.lblCountingTimeRange.AutoSize = true;
            this.lblCountingTimeRange.Location = new System.Drawing.Point(247, 90);
            this.lblCountingTimeRange.Name = "lblCountingTimeRange";
            this.lblCountingTimeRange.Size = new System.Drawing.Size(69, 13);
            this.lblCountingTimeRange.TabIndex = 8;
            this.lblCountingTimeRange.Text = "(0.05 - 600 s)";
            // 
            // txtBoxCountingTime
            // 
            this.txtBoxCountingTime.Location = new System.Drawing.Point(145, 87);
            this.txtBoxCountingTime.Name = "txtBoxCountingTime";
            this.txtBoxCountingTime.Size = new System.Drawing.Size(60, 20);
            this.txtBoxCountingTime.TabIndex = 7;
            this.txtBoxCountingTime.Text = "0.1";
            // 
            // lblCountingTime
            // 
            this.lblCountingTime.AutoSize = true;
            this.lblCountingTime.Location = new System.Drawing.Point(15, 90);
            this.lblCountingTime.Name = "lblCountingTime";
            this.lblCountingTime.Size = new System.Drawing.Size(78, 13);
            this.lblCountingTime.TabIndex = 6;
            this.lblCountingTime.Text = "Counting Time:";
            // 
            // panelAperture
            // 
            this.panelAperture.Controls.Add(this.comboBoxAperture);
            this.panelAperture.Controls.Add(this.lblAperture);
            this.panelAperture.Location = new System.Drawing.Point(0, 279);
            this.panelAperture.Name = "panelAperture";
            this.panelAperture.Size = new System.Drawing.Size(500, 25);
            this.panelAperture.TabIndex = 17;
            // 
            // comboBoxAperture
            // 
            this.comboBoxAperture.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAperture.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBoxAperture.FormattingEnabled = true;
            this.comboBoxAperture.Location = new System.Drawing.Point(145, 0);
            this.comboBoxAperture.Name = "comboBoxAperture";
            this.comboBoxAperture.Size = new System.Drawing.Size(290, 21);
            this.comboBoxAperture.TabIndex = 1;
            // 
            // lblAperture
            // 
            this.lblAperture.AutoSize = true;
            this.lblAperture.Location = new System.Drawing.Point(15, 3);
            this.lblAperture.Name = "lblAperture";
            this.lblAperture.Size = new System.Drawing.Size(50, 13);
            this.lblAperture.TabIndex = 0;
            this.lblAperture.Text = "Aperture:";
            // 
            // panelCounter
            // 
            this.panelCounter.Controls.Add(this.lblCounter);
            this.panelCounter.Controls.Add(this.radioBtnPhoton);
            this.panelCounter.Controls.Add(this.radioBtnCurrent);
            this.panelCounter.Enabled = false;
            this.panelCounter.Location = new System.Drawing.Point(0, 115);
            this.panelCounter.Name = "panelCounter";
            this.panelCounter.Size = new System.Drawing.Size(460, 24);
            this.panelCounter.TabIndex = 9;
            // 
            // lblCounter
            // 
            this.lblCounter.AutoSize = true;
            this.lblCounter.Location = new System.Drawing.Point(15, 3);
            this.lblCounter.Name = "lblCounter";
            this.lblCounter.Size = new System.Drawing.Size(47, 13);
            this.lblCounter.TabIndex = 0;
            this.lblCounter.Text = "Counter:";
            // 
            // radioBtnPhoton
            // 
            this.radioBtnPhoton.AutoSize = true;
            this.radioBtnPhoton.Checked = true;
            this.radioBtnPhoton.Location = new System.Drawing.Point(145, 1);
            this.radioBtnPhoton.Name = "radioBtnPhoton";
            this.radioBtnPhoton.Size = new System.Drawing.Size(59, 17);
            this.radioBtnPhoton.TabIndex = 1;
            this.radioBtnPhoton.TabStop = true;
            this.radioBtnPhoton.Text = "Photon";
            this.radioBtnPhoton.UseVisualStyleBackColor = true;
            // 
            // radioBtnCurrent
            // 
            this.radioBtnCurrent.AutoSize = true;
            this.radioBtnCurrent.Location = new System.Drawing.Point(250, 1);
            this.radioBtnCurrent.Name = "radioBtnCurrent";
            this.radioBtnCurrent.Size = new System.Drawing.Size(59, 17);
            this.radioBtnCurrent.TabIndex = 2;
            this.radioBtnCurrent.Text = "Current";
            this.radioBtnCurrent.UseVisualStyleBackColor = true;
            this.radioBtnCurrent.CheckedChanged += new System.EventHandler(this.radioBtnCurrent_CheckedChanged);
            // 
            // panelEmsFilter
            // 
            this.panelEmsFilter.Controls.Add(this.lblEmsFilter);
            this.panelEmsFilter.Controls.Add(this.comboBoxEmsOptic);
            this.panelEmsFilter.Controls.Add(this.comboBoxEmsFilter);
            this.panelEmsFilter.Controls.Add(this.lblEmsOpt);
            this.panelEmsFilter.Location = new System.Drawing.Point(0, 476);
            this.panelEmsFilter.Name = "panelEmsFilter";
            this.panelEmsFilter.Size = new System.Drawing.Size(480, 55);
            this.panelEmsFilter.TabIndex = 19;
            // 
            // lblEmsFilter
            // 
            this.lblEmsFilter.AutoSize = true;
            this.lblEmsFilter.Location = new System.Drawing.Point(15, 5);
            this.lblEmsFilter.Name = "lblEmsFilter";
            this.lblEmsFilter.Size = new System.Drawing.Size(76, 13);
            this.lblEmsFilter.TabIndex = 0;
            this.lblEmsFilter.Text = "Emission Filter:";
            // 
            // comboBoxEmsOptic
            // 
            this.comboBoxEmsOptic.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEmsOptic.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBoxEmsOptic.FormattingEnabled = true;
            this.comboBoxEmsOptic.Location = new System.Drawing.Point(145, 27);
            this.comboBoxEmsOptic.Name = "comboBoxEmsOptic";
            this.comboBoxEmsOptic.Size = new System.Drawing.Size(290, 21);
            this.comboBoxEmsOptic.TabIndex = 3;
            // 
            // comboBoxEmsFilter
            // 
            this.comboBoxEmsFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxEmsFilter.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBoxEmsFilter.FormattingEnabled = true;
            this.comboBoxEmsFilter.Items.AddRange(new object[] {
            "F460 (Umbelliferone) - Slot A1",
            "F535 (FITC Fluorescein) - Slot A2"});
            this.comboBoxEmsFilter.Location = new System.Drawing.Point(145, 2);
            this.comboBoxEmsFilter.Name = "comboBoxEmsFilter";
            this.comboBoxEmsFilter.Size = new System.Drawing.Size(290, 21);
            this.comboBoxEmsFilter.TabIndex = 1;
            // 
            // lblEmsOpt
            // 
            this.lblEmsOpt.AutoSize = true;
            this.lblEmsOpt.Location = new System.Drawing.Point(15, 30);
            this.lblEmsOpt.Name = "lblEmsOpt";
            this.lblEmsOpt.Size = new System.Drawing.Size(79, 13);
            this.lblEmsOpt.TabIndex = 2;
            this.lblEmsOpt.Text = "Emission Optic:";
            // 
            // panelBeamSize
            // 
            this.panelBeamSize.Controls.Add(this.radioBtnBeamSizeDefault);
            this.panelBeamSize.Controls.Add(this.radioBtnBeamSizeWide);
            this.panelBeamSize.Controls.Add(this.radioBtnBeamSizeNarrow);
            this.panelBeamSize.Controls.Add(this.lblBeamSize);
            this.panelBeamSize.Location = new System.Drawing.Point(10, 245);
            this.panelBeamSize.Name = "panelBeamSize";
            this.panelBeamSize.Size = new System.Drawing.Size(470, 25);
            this.panelBeamSize.TabIndex = 16;
            // 
            // radioBtnBeamSizeDefault
            // 
            this.radioBtnBeamSizeDefault.AutoSize = true;
            this.radioBtnBeamSizeDefault.Checked = true;
            this.radioBtnBeamSizeDefault.Location = new System.Drawing.Point(135, 3);
            this.radioBtnBeamSizeDefault.Name = "radioBtnBeamSizeDefault";
            this.radioBtnBeamSizeDefault.Size = new System.Drawing.Size(59, 17);
            this.radioBtnBeamSizeDefault.TabIndex = 3;
            this.radioBtnBeamSizeDefault.TabStop = true;
            this.radioBtnBeamSizeDefault.Text = "Default";
            this.radioBtnBeamSizeDefault.UseVisualStyleBackColor = true;
            // 
            // radioBtnBeamSizeWide
            // 
            this.radioBtnBeamSizeWide.AutoSize = true;
            this.radioBtnBeamSizeWide.Location = new System.Drawing.Point(350, 3);
            this.radioBtnBeamSizeWide.Name = "radioBtnBeamSizeWide";
            this.radioBtnBeamSizeWide.Size = new System.Drawing.Size(50, 17);
            this.radioBtnBeamSizeWide.TabIndex = 2;
            this.radioBtnBeamSizeWide.Text = "Wide";
            this.radioBtnBeamSizeWide.UseVisualStyleBackColor = true;
            // 
            // radioBtnBeamSizeNarrow
            // 
            this.radioBtnBeamSizeNarrow.AutoSize = true;
            this.radioBtnBeamSizeNarrow.Location = new System.Drawing.Point(240, 3);
            this.radioBtnBeamSizeNarrow.Name = "radioBtnBeamSizeNarrow";
            this.radioBtnBeamSizeNarrow.Size = new System.Drawing.Size(59, 17);
            this.radioBtnBeamSizeNarrow.TabIndex = 1;
            this.radioBtnBeamSizeNarrow.Text = "Narrow";
            this.radioBtnBeamSizeNarrow.UseVisualStyleBackColor = true;
            // 
            // lblBeamSize
            // 
            this.lblBeamSize.AutoSize = true;
            this.lblBeamSize.Location = new System.Drawing.Point(5, 5);
            this.lblBeamSize.Name = "lblBeamSize";
            this.lblBeamSize.Size = new System.Drawing.Size(60, 13);
            this.lblBeamSize.TabIndex = 0;
            this.lblBeamSize.Text = "Beam Size:";
            // 
            // txtBoxHv2
            // 
            this.txtBoxHv2.Location = new System.Drawing.Point(360, 168);
            this.txtBoxHv2.Name = "txtBoxHv2";
            this.txtBoxHv2.Size = new System.Drawing.Size(60, 20);
            this.txtBoxHv2.TabIndex = 13;
            this.txtBoxHv2.Text = "800";
            this.txtBoxHv2.Validated += new System.EventHandler(this.txtBoxHv2_Validated);
            // 
            // panelSensitivity
            // 
            this.panelSensitivity.Controls.Add(this.radioBtnManual);
            this.panelSensitivity.Controls.Add(this.radioBtnHigh);
            this.panelSensitivity.Controls.Add(this.lblSensitivity);
            this.panelSensitivity.Controls.Add(this.radioBtnMedium);
            this.panelSensitivity.Controls.Add(this.radioBtnLow);
            this.panelSensitivity.Location = new System.Drawing.Point(10, 140);
            this.panelSensitivity.Name = "panelSensitivity";
            this.panelSensitivity.Size = new System.Drawing.Size(490, 50);
            this.panelSensitivity.TabIndex = 12;
            // 
            // radioBtnManual
            // 
            this.radioBtnManual.AutoSize = true;
            this.radioBtnManual.Location = new System.Drawing.Point(135, 30);
            this.radioBtnManual.Name = "radioBtnManual";
            this.radioBtnManual.Size = new System.Drawing.Size(146, 17);
            this.radioBtnManual.TabIndex = 4;
            this.radioBtnManual.Text = "Manual (400 V ... 1050 V)";
            this.radioBtnManual.UseVisualStyleBackColor = true;
            this.radioBtnManual.Click += new System.EventHandler(this.radioBtnManual_Click);
            // 
            // radioBtnHigh
            // 
            this.radioBtnHigh.AutoSize = true;
            this.radioBtnHigh.Location = new System.Drawing.Point(350, 1);
            this.radioBtnHigh.Name = "radioBtnHigh";
            this.radioBtnHigh.Size = new System.Drawing.Size(84, 17);
            this.radioBtnHigh.TabIndex = 3;
            this.radioBtnHigh.Text = "High (950 V)";
            this.radioBtnHigh.UseVisualStyleBackColor = true;
            this.radioBtnHigh.Click += new System.EventHandler(this.radioBtnHigh_Click);
            // 
            // lblSensitivity
            // 
            this.lblSensitivity.AutoSize = true;
            this.lblSensitivity.Location = new System.Drawing.Point(5, 3);
            this.lblSensitivity.Name = "lblSensitivity";
            this.lblSensitivity.Size = new System.Drawing.Size(57, 13);
            this.lblSensitivity.TabIndex = 0;
            this.lblSensitivity.Text = "Sensitivity:";
            // 
            // radioBtnMedium
            // 
            this.radioBtnMedium.AutoSize = true;
            this.radioBtnMedium.Location = new System.Drawing.Point(240, 1);
            this.radioBtnMedium.Name = "radioBtnMedium";
            this.radioBtnMedium.Size = new System.Drawing.Size(99, 17);
            this.radioBtnMedium.TabIndex = 2;
            this.radioBtnMedium.Text = "Medium (700 V)";
            this.radioBtnMedium.UseVisualStyleBackColor = true;
            this.radioBtnMedium.Click += new System.EventHandler(this.radioBtnMedium_Click);
            // 
            // radioBtnLow
            // 
            this.radioBtnLow.AutoSize = true;
            this.radioBtnLow.Checked = true;
            this.radioBtnLow.Location = new System.Drawing.Point(135, 1);
            this.radioBtnLow.Name = "radioBtnLow";
            this.radioBtnLow.Size = new System.Drawing.Size(82, 17);
            this.radioBtnLow.TabIndex = 1;
            this.radioBtnLow.TabStop = true;
            this.radioBtnLow.Text = "Low (500 V)";
            this.radioBtnLow.UseVisualStyleBackColor = true;
            this.radioBtnLow.Click += new System.EventHandler(this.radioBtnLow_Click);
            // 
            // panelHv
            // 
            this.panelHv.Controls.Add(this.lblHv);
            this.panelHv.Controls.Add(this.lblHvRange);
            this.panelHv.Controls.Add(this.txtBoxHv);
            this.panelHv.Location = new System.Drawing.Point(0, 140);
            this.panelHv.Name = "panelHv";
            this.panelHv.Size = new System.Drawing.Size(480, 37);
            this.panelHv.TabIndex = 11;
            // 
            // lblHv
            // 
            this.lblHv.AutoSize = true;
            this.lblHv.Location = new System.Drawing.Point(15, 3);
            this.lblHv.Name = "lblHv";
            this.lblHv.Size = new System.Drawing.Size(51, 13);
            this.lblHv.TabIndex = 0;
            this.lblHv.Text = "PMT HV:";
            // 
            // lblHvRange
            // 
            this.lblHvRange.Location = new System.Drawing.Point(247, 3);
            this.lblHvRange.Name = "lblHvRange";
            this.lblHvRange.Size = new System.Drawing.Size(223, 13);
            this.lblHvRange.TabIndex = 2;
            this.lblHvRange.Text = "(300 - 1200 V)";
            // 
            // txtBoxHv
            // 
            this.txtBoxHv.Location = new System.Drawing.Point(145, 0);
            this.txtBoxHv.Name = "txtBoxHv";
            this.txtBoxHv.Size = new System.Drawing.Size(60, 20);
            this.txtBoxHv.TabIndex = 1;
            this.txtBoxHv.Text = "800";
            // 
            // TrfSpectralScanCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.Controls.Add(this.txtBoxHv2);
            this.Controls.Add(this.panelSensitivity);
            this.Controls.Add(this.panelHv);
            this.Controls.Add(this.panelEmsFilter);
            this.Controls.Add(this.panelCounter);
            this.Controls.Add(this.panelAperture);
            this.Controls.Add(this.lblCountingTimeRange);
            this.Controls.Add(this.txtBoxCountingTime);
            this.Controls.Add(this.lblCountingTime);
            this.Controls.Add(this.panelTimes);
            this.Controls.Add(this.txtBoxDelayBefore);
            this.Controls.Add(this.checkBoxUseDelay);
            this.Controls.Add(this.panelEms);
            this.Controls.Add(this.panelExc);
            this.Controls.Add(this.panelCounterPos);
            this.Controls.Add(this.comboBoxScanningQuality);
            this.Controls.Add(this.lblScanningQuality);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.panelLamp);
            this.Controls.Add(this.trackBarLampEnergy);
            this.Controls.Add(this.txtBoxLampEnergy);
            this.Controls.Add(this.lblLampEnergy);
            this.Controls.Add(this.txtBoxName);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.panelBeamSize);
            this.Name = "TrfSpectralScanCtrl";
            this.Size = new System.Drawing.Size(515, 755);
            this.Load += new System.EventHandler(this.TrfSpectralScanCtrl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderCountingTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDelayTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderSteps)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDisplacement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderTotalTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderInjectorCycle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderRepeats)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderCycleTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderHighVoltage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs)).EndInit();
            this.panelEms.ResumeLayout(false);
            this.panelEms.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownEmsEndWavelength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownEmsIncrement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownEmsSlitWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownEmsStartWavelength)).EndInit();
            this.panelEmsWavelengthFixed.ResumeLayout(false);
            this.panelEmsWavelengthFixed.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownEmsWavelengthFixed)).EndInit();
            this.panelExc.ResumeLayout(false);
            this.panelExc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownExcEndWavelength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownExcIncrement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownExcSlitWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownExcStartWavelength)).EndInit();
            this.panelExcWavelengthFixed.ResumeLayout(false);
            this.panelExcWavelengthFixed.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownExcWavelengthFixed)).EndInit();
            this.panelCounterPos.ResumeLayout(false);
            this.panelCounterPos.PerformLayout();
            this.panelLamp.ResumeLayout(false);
            this.panelLamp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarLampEnergy)).EndInit();
            this.panelTimes.ResumeLayout(false);
            this.panelTimes.PerformLayout();
            this.panelAperture.ResumeLayout(false);
            this.panelAperture.PerformLayout();
            this.panelCounter.ResumeLayout(false);
            this.panelCounter.PerformLayout();
            this.panelEmsFilter.ResumeLayout(false);
            this.panelEmsFilter.PerformLayout();
            this.panelBeamSize.ResumeLayout(false);
            this.panelBeamSize.PerformLayout();
            this.panelSensitivity.ResumeLayout(false);
            this.panelSensitivity.PerformLayout();
            this.panelHv.ResumeLayout(false);
            this.panelHv.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #region Properties

        #region Fields

        //  Control variables
        private IContainer components;
        private TextBox txtBoxDelayBefore;
        private CheckBox checkBoxUseDelay;
        private Panel panelEms;
        private Label lblEmsEndWavelengthUnit;
        private Label lblEmsEndWavelength;
        private NumericUpDown numUpDownEmsEndWavelength;
        private Label lblEmsIncrementUnit;
        private NumericUpDown numUpDownEmsIncrement;
        private Label lblEmsSlitWidthUnit;
        private Label lblEmsIncrement;
        private Label lblEmsSlitWidth;
        private NumericUpDown numUpDownEmsSlitWidth;
        private Label lblEmsStartWavelengthUnit;
        private Label lblEmsStartWavelength;
        private NumericUpDown numUpDownEmsStartWavelength;
        private Label lblEmission;
        private Panel panelEmsWavelengthFixed;
        private NumericUpDown numUpDownEmsWavelengthFixed;
        private RadioButton radioBtnEmsYes;
        private RadioButton radioBtnEmsNo;
        private Label lblEmsWaveLengthFixed;
        private Panel panelExc;
        private Label lblExcEndWavelengthUnit;
        private Label lblExcEndWavelength;
        private NumericUpDown numUpDownExcEndWavelength;
        private Label lblExcIncrementUnit;
        private NumericUpDown numUpDownExcIncrement;
        private Label lblExcSlitWidthUnit;
        private Label lblExcIncrement;
        private Label lblExcSlitWidth;
        private NumericUpDown numUpDownExcSlitWidth;
        private Label lblExcStartWavelengthUnit;
        private Label lblExcStartWavelength;
        private NumericUpDown numUpDownExcStartWavelength;
        private Label lblExcitation;
        private Panel panelExcWavelengthFixed;
        private NumericUpDown numUpDownExcWavelengthFixed;
        private RadioButton radioBtnExcYes;
        private RadioButton radioBtnExcNo;
        private Label lblExcWaveLengthFixed;
        private Panel panelCounterPos;
        private Label lblReadingPos;
        private RadioButton radioBtnBottom;
        private RadioButton radioBtnTop;
        private ComboBox comboBoxScanningQuality;
        private Label lblScanningQuality;
        public Button btnCancel;
        public Button btnOk;
        private Panel panelLamp;
        private Label lblLamp;
        private RadioButton radioBtnHalogen;
        private RadioButton radioBtnFlash;
        private TrackBar trackBarLampEnergy;
        private TextBox txtBoxLampEnergy;
        private Label lblLampEnergy;
        public TextBox txtBoxName;
        private Label lblName;
        private Panel panelTimes;
        private TextBox txtBoxFlashesPerWell;
        private Label lblFlashesPerWell;
        private Label lblReadingTimeRange;
        private TextBox txtBoxReadingTime;
        private Label lblReadingTime;
        private Label lblDelayTimeRange;
        private TextBox txtBoxDelayTime;
        private Label lblDelayTime;
        private Label lblCycleTimeRange;
        private TextBox txtBoxCycleTime;
        private Label lblCycleTime;
        private Label lblCountingTimeRange;
        public TextBox txtBoxCountingTime;
        private Label lblCountingTime;
        private Panel panelAperture;
        private ComboBox comboBoxAperture;
        private Label lblAperture;
        private Panel panelCounter;
        private Label lblCounter;
        private RadioButton radioBtnPhoton;
        private RadioButton radioBtnCurrent;
        private Panel panelEmsFilter;
        private Label lblEmsFilter;
        private ComboBox comboBoxEmsOptic;
        private ComboBox comboBoxEmsFilter;
        private Label lblEmsOpt;
        private Panel panelBeamSize;
        private RadioButton radioBtnBeamSizeDefault;
        private RadioButton radioBtnBeamSizeWide;
        private RadioButton radioBtnBeamSizeNarrow;
        private Label lblBeamSize;
        public TextBox txtBoxHv2;
        private Panel panelSensitivity;
        private RadioButton radioBtnManual;
        private RadioButton radioBtnHigh;
        private Label lblSensitivity;
        private RadioButton radioBtnMedium;
        private RadioButton radioBtnLow;
        private Panel panelHv;
        private Label lblHv;
        private Label lblHvRange;
        public TextBox txtBoxHv;

        #endregion Fields
        #endregion Properties

        // Ini flag values: a missing key reads as 0, a set one as 1.
        private enum NoYesEnum { No = 0, Yes = 1 }
    }
}
