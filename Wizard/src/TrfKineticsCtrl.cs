/*
 * A WinForms dialog control for editing the settings of a TRF kinetics measurement held in the
 * public Obj field. The constructor builds the designer controls, attaches one shared Enter
 * handler to all eight numeric up-down controls and creates a default TrfKineticsObj. The Load
 * handler then works in a fixed order. It resolves the active device, shows or enables panels by
 * hardware capability flags and fills the range labels and HV texts. It seeds wavelengths, slit
 * widths and filters from Obj according to its Use mode and sets timing limits by instrument
 * ident. Only after all of that does it call BindControls, UpdateControl(false) and SetTimeLimits.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using RenvaLin;
using Utilities;
using ParaLayer;
using Wizard.UI;

namespace Wizard
{
    public partial class TrfKineticsCtrl : DialogCtrl
    {
        private const double FlashFactor = 1e+06;
        /// <summary>
        /// Cleared at the end of Load.
        /// </summary>
        private bool bNew;
        /// <summary>
        /// Public so a caller can replace it before the control loads; Load reads its fields to
        /// seed the dialog.
        /// </summary>
        public TrfKineticsObj Obj;
        private int l_nLampEnergy;
        /// <summary>
        /// True when the device's "Expert" profile entry is 1, which is also the default when the
        /// entry is absent.
        /// </summary>
        private bool bExpert;
        /// <summary>
        /// Designer-owned container for the control's components.
        /// </summary>
        private IContainer components;
        private BtTextBox txtBoxDelayBefore;
        private BtCheckBox checkBoxUseDelay;
        private Panel panelCounterPos;
        private BtLabel lblReadingPos;
        private BtRadioButton radioBtnBottom;
        private BtRadioButton radioBtnTop;
        private Panel panelUse;
        private BtLabel lblUse;
        private BtRadioButton radioBtnFilters;
        private BtRadioButton radioBtnMono;
        private TrackBar trackBarLampEnergy;
        private BtTextBox txtBoxLampEnergy;
        private BtLabel lblLampEnergy;
        private Panel panelLamp;
        private BtLabel lblLamp;
        private BtRadioButton radioBtnHalogen;
        private BtRadioButton radioBtnFlash;
        private BtLabel lblDelayRange;
        public BtTextBox txtBoxDelay;
        private BtLabel lblDelay;
        private BtLabel lblRepeatsRange;
        public BtTextBox txtBoxRepeats;
        private BtCheckBox checkBoxUseShake;
        private BtLabel lblTotalTimeRange;
        public BtTextBox txtBoxTotalTime;
        private BtLabel lblTotalTime;
        private BtLabel lblCountingTimeRange;
        public BtTextBox txtBoxCountingTime;
        private BtLabel lblCountingTime;
        private BtLabel lblRepeats;
        public BtButton btnCancel;
        public BtButton btnOk;
        public BtTextBox txtBoxName;
        private BtLabel lblName;
        private Panel panelTimes;
        private BtTextBox txtBoxFlashesPerWell;
        private BtLabel lblFlashesPerWell;
        private BtLabel lblReadingTimeRange;
        private BtTextBox txtBoxReadingTime;
        private BtLabel lblReadingTime;
        private BtLabel lblDelayTimeRange;
        private BtTextBox txtBoxDelayTime;
        private BtLabel lblDelayTime;
        private BtLabel lblCycleTimeRange;
        private BtTextBox txtBoxCycleTime;
        private BtLabel lblCycleTime;
        private Panel panelAperture;
        private BtComboBox comboBoxAperture;
        private BtLabel lblAperture;
        private Panel panelCounter;
        private BtLabel lblCounter;
        private BtRadioButton radioBtnPhoton;
        private BtRadioButton radioBtnCurrent;
        private Panel panelEmsFilter;
        private BtLabel lblEmsFilter;
        private BtComboBox comboBoxEmsOptic;
        private BtComboBox comboBoxEmsFilter;
        private BtLabel lblEmsOpt;
        private Panel panelExcFilter;
        private Panel panelExcOptic;
        private BtComboBox comboBoxExcOptic;
        private BtLabel lblExcOpt;
        private Panel panelExcAperture;
        private BtRadioButton radioBtnApertureWide;
        private BtRadioButton radioBtnApertureSmall;
        private BtLabel lblExcAperture;
        private BtLabel lblExcFilter;
        private BtComboBox comboBoxExcFilter;
        private Panel panelExcWavelength;
        private BtLabel lblExcWavelength;
        private BtNumericUpDown numUpDownExcWavelength;
        private BtLabel lblExcWavelengthUnit;
        private BtNumericUpDown numUpDownExcSlitWidth;
        private BtLabel lblExcSlitWidth;
        private BtLabel lblExcSlitWidthUnit;
        private Panel panelEmsWavelength;
        private BtLabel lblEmsSlitWidthUnit;
        private BtLabel lblEmsWavelength;
        private BtNumericUpDown numUpDownEmsWavelength;
        private BtLabel lblEmsSlitWidth;
        private BtLabel lblEmsWavelengthUnit;
        private BtNumericUpDown numUpDownEmsSlitWidth;
        private Panel panelSecondMeasurement;
        private BtCheckBox checkBoxSecondMeasurement;
        private Panel panelEmsFilter2;
        private BtComboBox comboBoxEmsFilter2;
        private BtLabel lblEmsFilter2;
        private Panel panelExcFilter2;
        private BtLabel lblExcFilter2;
        private BtComboBox comboBoxExcFilter2;
        private Panel panelExcWavelength2;
        private BtLabel lblExcWavelength2;
        private BtNumericUpDown numUpDownExcWavelength2;
        private BtLabel lblExcWavelengthUnit2;
        private BtNumericUpDown numUpDownExcSlitWidth2;
        private BtLabel lblExcSlitWidthUnit2;
        private BtLabel lblExcSlitWidth2;
        private Panel panelEmsWavelength2;
        private BtLabel lblEmsSlitWidthUnit2;
        private BtLabel lblEmsWavelength2;
        private BtLabel lblEmsSlitWidth2;
        private BtNumericUpDown numUpDownEmsWavelength2;
        private BtNumericUpDown numUpDownEmsSlitWidth2;
        private BtLabel lblEmsWavelengthUnit2;
        private Panel panelBeamSize;
        private BtRadioButton radioBtnBeamSizeDefault;
        private BtRadioButton radioBtnBeamSizeWide;
        private BtRadioButton radioBtnBeamSizeNarrow;
        private BtLabel lblBeamSize;
        public BtTextBox txtBoxHv2;
        private Panel panelSensitivity;
        private BtRadioButton radioBtnManual;
        private BtRadioButton radioBtnHigh;
        private BtLabel lblSensitivity;
        private BtRadioButton radioBtnMedium;
        private BtRadioButton radioBtnLow;
        private Panel panelHv;
        private BtLabel lblHv;
        private BtLabel lblHvRange;
        public BtTextBox txtBoxHv;
        private Panel panelUseMixed;
        private BtComboBox comboBoxUse;
        private BtLabel lblUseMixed;
        private Panel panel1;

        /// <summary>
        /// Sets up the controls and a default measurement object; nothing device-specific happens
        /// here, since that waits for the Load handler.
        /// </summary>
        public TrfKineticsCtrl()
        {
            InitializeComponent();
            // The same handler is attached to the wavelength and slit-width controls for emission
            // and excitation, for both the first and second measurement.
            numUpDownEmsWavelength.Enter += NumericUpDownEnter;
            numUpDownEmsSlitWidth.Enter += NumericUpDownEnter;

            numUpDownEmsWavelength2.Enter += NumericUpDownEnter;
            numUpDownEmsSlitWidth2.Enter += NumericUpDownEnter;

            numUpDownExcWavelength.Enter += NumericUpDownEnter;
            numUpDownExcSlitWidth.Enter += NumericUpDownEnter;

            numUpDownExcWavelength2.Enter += NumericUpDownEnter;
            numUpDownExcSlitWidth2.Enter += NumericUpDownEnter;

            // Gives Load a non-null Obj to read even when no caller assigns one, using the TRF
            // fluorescence kinetic operation type.
            Obj = new TrfKineticsObj("TRF Kinetics", OperationTypes.MOT_TRFLUORO_KINETIC, null);
        }

        /// <summary>
        /// Runs once when the control loads. Device and capability values must be settled before
        /// panel visibility is decided, and Obj-derived values must be set before BindControls and
        /// UpdateControl.
        /// </summary>
        private void TrfKineticsCtrl_Load(object sender, EventArgs e)
        {
            Ident = Constants.Ident;
            // A missing or empty setting leaves ActiveDevice unchanged; a non-numeric value makes
            // Convert.ToInt32 throw.
            string strValue = AppConfiguration.Read("userSettings", "ActiveDevice");
            if (!string.IsNullOrEmpty(strValue))
            {
                ActiveDevice = Convert.ToInt32(strValue);
            }
            // ActiveDevice indexes DeviceNames directly, so it must be within that array's bounds.
            Device = Constants.DeviceNames[ActiveDevice];
            // Ident 56600 overrides both the device name and index after the lookup, whatever the
            // stored setting says.
            if (Ident == 56600)
            {
                Device = "Mithras2";
                ActiveDevice = 10;
            }

            // Slit limits and units are applied before any slit width is assigned further down.
            SetSlitWithLimits(numUpDownEmsSlitWidth, numUpDownEmsSlitWidth2, numUpDownExcSlitWidth, numUpDownExcSlitWidth2);
            SetSlitWithUnits(lblEmsSlitWidthUnit, lblEmsSlitWidthUnit2, lblExcSlitWidthUnit, lblExcSlitWidthUnit2);

            // Any profile value other than 1 gives false.
            bExpert = (Win32.GetPrivateProfileIntEx(DeviceName, "Expert", 1, IniPath) == 1 ? true : false);

            // With extended options, each panel's visibility follows the matching hardware flag;
            // without them, a fixed set of controls is hidden.
            if (this.HasExtOptions)
            {
                panelUse.Visible = HasFilterPMT && true;
                // The HV text panel and the sensitivity radios are mutually exclusive: ExpertHv 2
                // shows the panel, 0 or 1 shows the radios; both need a current-mode PMT on the
                // filter or mono path.
                panelHv.Visible = ExpertHv == 2 && (HasCurrentFilterPMT || HasCurrentMonoPMT) && true;
                panelSensitivity.Visible = (ExpertHv == 0 || ExpertHv == 1) && (HasCurrentFilterPMT || HasCurrentMonoPMT) && true;
                txtBoxHv2.Visible = (ExpertHv == 0 || ExpertHv == 1) && (HasCurrentFilterPMT || HasCurrentMonoPMT) && true;
                // In ExpertHv mode 2 the voltage is shown as calibrated and cannot be typed.
                if (ExpertHv == 2)
                {
                    lblHvRange.Text = Utilities.Properties.Resources.strCalibrated + " -  - Protocol 1";
                    txtBoxHv.Enabled = false;
                    txtBoxHv2.Visible = false;
                }
                panelCounter.Enabled = (HasIntegFilterPMT || HasIntegMonoPMT) && true;
                panelExcWavelength.Visible = HasExcMono && true;
                panelExcWavelength2.Visible = HasExcMono && true;
                panelEmsWavelength.Visible = HasEmsMono && true;
                panelEmsWavelength2.Visible = HasEmsMono && true;
                panelExcFilter.Visible = HasFilterPMT && true;
                panelExcFilter2.Visible = HasFilterPMT && true;
                panelEmsFilter.Visible = HasFilterPMT && true;
                panelEmsFilter2.Visible = HasFilterPMT && true;
                // These three idents never show the counter position, even if the hardware
                // supports bottom reading.
                panelCounterPos.Visible = Ident != 61456 && Ident != 69173 && Ident != 69185 && (HasCountingBelow || HasBottomReadingFilter || HasCountingBelowMono) && true;
                lblEmsOpt.Visible = HasEmiOpt && true;
                comboBoxEmsOptic.Visible = HasEmiOpt && true;
                panelBeamSize.Visible = HasBeamSize && true;
                lblExcOpt.Enabled = HasExiOptic && true;
                comboBoxExcOptic.Enabled = HasExiOptic && true;
                radioBtnMono.Enabled = (HasEmsMono || HasExcMono) && true;
            }
            else
            {
                // Only these controls are changed; every other panel keeps its designer state.
                checkBoxUseDelay.Visible = false;
                txtBoxDelayBefore.Visible = false;
                panelLamp.Visible = false;
                panelHv.Visible = false;
                panelUse.Visible = false;
                panelCounterPos.Visible = false;
                panelAperture.Visible = false;
                panelExcOptic.Visible = false;
                lblEmsOpt.Visible = false;
                comboBoxEmsOptic.Visible = false;
                panelCounter.Enabled = false;
            }
            // The capability checks below run after the visibility block, so they override its
            // panelCounter.Enabled setting.
            if (HasOnlyIntegrator)
            {
                radioBtnCurrent.Checked = true;
                panelCounter.Enabled = false;
                if (HasExcMono)
                {
                    radioBtnFilters.Enabled = false;
                    radioBtnMono.Checked = true;
                }
            }
            // This runs after the integrator check, so a device reporting both integrator-only and
            // counting-only ends with photon counting selected.
            if (HasOnlyCounting || HasOnlyPulse)
            {
                radioBtnPhoton.Checked = true;
                panelCounter.Enabled = false;
            }
            // A pulse-only device with an excitation monochromator is locked to mono use, the same
            // as the integrator-only case.
            if (HasOnlyPulse && HasExcMono)
            {
                radioBtnFilters.Enabled = false;
                radioBtnMono.Checked = true;
            }

            this.ActiveControl = txtBoxName;
            // Only the counting-time minimum uses two decimals in the OS culture; the other bounds
            // use default formatting.
            lblTotalTimeRange.Text = string.Format("({0} - {1} s)",
                TotalTimeMin.ToString(), TotalTimeMax.ToString());
            lblCountingTimeRange.Text = string.Format("({0} - {1} s)",
                TimeMin.ToString("f2", Constants.OSCultureInfo),
                TimeMax.ToString());
            lblRepeatsRange.Text = string.Format("({0} - {1})",
                RepeatsMin.ToString(), RepeatsMax.ToString());
            lblDelayRange.Text = string.Format("({0} - {1} s)",
                DelayMin.ToString(), DelayMax.ToString());

            // The manual HV range equals the device's low and high limits, which the manual radio
            // text also shows.
            HighVoltageMin = HvLowLimit;
            HighVoltageMax = HvHighLimit;

            radioBtnLow.Text = string.Format("Low ({0} V)", HvLow.ToString());
            radioBtnMedium.Text = string.Format("Medium ({0} V)", HvMedium.ToString());
            radioBtnHigh.Text = string.Format("High ({0} V)", HvHigh.ToString());
            radioBtnManual.Text = string.Format("Manual ({0} V ... {1} V)", HvLowLimit.ToString(), HvHighLimit.ToString());

            // Set before Obj is read, so the excitation maximum is the same whatever the saved
            // values are.
            ExcWavelengthMax = 850;
            // A counting time of zero skips all Obj-based seeding, so every wavelength, slit and
            // filter property keeps its current value.
            if (Obj.CountingTime != 0)
            {
                // In FilterMono use, an excitation wavelength below the xenon minimum counts as
                // not usable. A filter-only device takes its saved excitation filters; otherwise
                // both measurements fall back to 320 and 15. For example, a saved excitation
                // wavelength of 0 gets these defaults, and the check at the FilterMono branch
                // below then skips copying that 0 back.
                if (Obj.Use == (uint)ParaLayer.UseTypes.FilterMono && Obj.ExcWavelength < ExcWavelengthXenonMin)
                {
                    if (!HasExcMono && HasFilterPMT)
                    {
                        ExcSlide = Obj.ExcSlide;
                        ExcFilter = Obj.ExcFilter;
                        ExcSlide2 = Obj.ExcSlide2;
                        ExcFilter2 = Obj.ExcFilter2;
                    }
                    else
                    {
                        ExcWavelength2 = ExcWavelength = 320;
                        ExcSlitWidth2 = ExcSlitWidth = 15;
                    }
                }
                // The emission side repeats the same rule, falling back to 615 and 15.
                if (Obj.Use == (uint)ParaLayer.UseTypes.FilterMono && Obj.EmsWavelength < ExcWavelengthXenonMin)
                {
                    if (!HasEmsMono && HasFilterPMT)
                    {
                        EmsSlide = Obj.EmsSlide;
                        EmsFilter = Obj.EmsFilter;
                        EmsSlide2 = Obj.EmsSlide2;
                        EmsFilter2 = Obj.EmsFilter2;
                    }
                    else
                    {
                        EmsWavelength2 = EmsWavelength = 615;
                        EmsSlitWidth2 = EmsSlitWidth = 15;
                    }
                }

                // Saved wavelengths are copied only for sides that have a monochromator, in FilterMono
                // use only where they are not below the xenon minimum. Other sides keep the values set above.
                if (Obj.Use == (uint)ParaLayer.UseTypes.FilterMono)
                {
                    if (HasExcMono && Obj.ExcWavelength >= ExcWavelengthXenonMin)
                    {
                        ExcWavelength = Obj.ExcWavelength;
                        ExcSlitWidth = Obj.ExcSlitWidth;
                        ExcWavelength2 = Obj.ExcWavelength2;
                        ExcSlitWidth2 = Obj.ExcSlitWidth2;
                    }
                    if (HasEmsMono && Obj.EmsWavelength >= ExcWavelengthXenonMin)
                    {
                        EmsWavelength = Obj.EmsWavelength;
                        EmsSlitWidth = Obj.EmsSlitWidth;
                        EmsWavelength2 = Obj.EmsWavelength2;
                        EmsSlitWidth2 = Obj.EmsSlitWidth2;
                    }
                }
                else if (Obj.Use == (uint)ParaLayer.UseTypes.Mono)
                {
                    if (HasEmsMono)
                    {
                        EmsWavelength = Obj.EmsWavelength;
                        EmsSlitWidth = Obj.EmsSlitWidth;
                        EmsWavelength2 = Obj.EmsWavelength2;
                        EmsSlitWidth2 = Obj.EmsSlitWidth2;
                    }
                }
                else if (Obj.Use == (uint)ParaLayer.UseTypes.MonoFilter)
                {
                    if (HasExcMono)
                    {
                        ExcWavelength = Obj.ExcWavelength;
                        ExcSlitWidth = Obj.ExcSlitWidth;
                        ExcWavelength2 = Obj.ExcWavelength2;
                        ExcSlitWidth2 = Obj.ExcSlitWidth2;
                    }
                }
                else
                {
                    // For any other Use value, both sides get the default wavelengths and slit
                    // widths, and all eight saved filter and slide selections are copied for both
                    // measurements.
                    ExcWavelength2 = ExcWavelength = 320;
                    ExcSlitWidth2 = ExcSlitWidth = 15;
                    EmsWavelength2 = EmsWavelength = 615;
                    EmsSlitWidth2 = EmsSlitWidth = 15;

                    ExcSlide = Obj.ExcSlide;
                    ExcFilter = Obj.ExcFilter;
                    EmsSlide = Obj.EmsSlide;
                    EmsFilter = Obj.EmsFilter;
                    ExcSlide2 = Obj.ExcSlide2;
                    ExcFilter2 = Obj.ExcFilter2;
                    EmsSlide2 = Obj.EmsSlide2;
                    EmsFilter2 = Obj.EmsFilter2;

                    // Lowering the Minimum of all eight wavelength and slit controls to 0 widens
                    // their accepted range, so a value down to zero no longer falls outside it.
                    numUpDownExcWavelength.Minimum = 0;
                    numUpDownExcSlitWidth.Minimum = 0;
                    numUpDownExcWavelength2.Minimum = 0;
                    numUpDownExcSlitWidth2.Minimum = 0;

                    numUpDownEmsWavelength.Minimum = 0;
                    numUpDownEmsSlitWidth.Minimum = 0;
                    numUpDownEmsWavelength2.Minimum = 0;
                    numUpDownEmsSlitWidth2.Minimum = 0;
                }
            }

            // These five idents get the smaller overhead and no minimum delay; all other devices
            // get 230 and 40.
            if (Ident == 56600 || Ident == 99991 || Ident == 61456 || Ident == 69173 || Ident == 69185)
            {
                OverHead = 140;
                TrfDelayTimeMin = 0;
            }
            else
            {
                OverHead = 230;
                TrfDelayTimeMin = 40;
            }
            // The cycle time range and reading time minimum do not depend on the device.
            TrfCycleTimeMin = 2000;
            TrfCycleTimeMax = 10000;
            TrfReadingTimeMin = 20;

            // The flash lamp is selected on every load, before the controls are bound.
            radioBtnFlash.Checked = true;

            // BindControls, UpdateControl(false) and SetTimeLimits run in this order after every
            // limit and default above is set, so they work with the final values.
            BindControls();

            UpdateControl(false);
            SetTimeLimits();

            // Cleared only after binding and updating, so it is still set while those calls run.
            bNew = false;
        }

    }
}
