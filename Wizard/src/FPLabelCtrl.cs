/*
 * Hosts the properties editor for one fluorescence polarization protocol step and keeps an
 * FpLabelObj in sync with its controls. Load reads the device identity and capability flags, then
 * shows, hides or enables panels per Ident. It converts a stored lamp energy to a percentage,
 * binds the controls to Obj through bs, and calls UpdateControl(false) to fill defaults and load
 * the filter and optic lists. OK calls UpdateControl(true), which converts the lamp energy back
 * and copies the filter, optic and aperture choices into Obj. Between the two, the event handlers
 * write edits straight into Obj and refresh the bindings.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using ParaLayer;
using Utilities;
using System.Linq;
using System.Drawing;
using System.Collections.Generic;
using RenvaLin;

namespace Wizard
{
    /// <summary>
    /// Properties control for a fluorescence polarization protocol step.
    /// </summary>
    public class FpLabelCtrl : DialogCtrl
    {
        /// <summary>
        /// Set to true by UpdateControl(false) when Obj looks unconfigured (CountingTime or GFactor
        /// zero), and cleared at the end of Load; it is passed to OnFilterLoad and gates the
        /// perpendicular-filter auto-match.
        /// </summary>
        private bool bNew;
        /// <summary>
        /// Load and UpdateControl work on whatever instance this field holds when they run, so a
        /// caller can assign a stored step here before the control loads.
        /// </summary>
        public FpLabelObj Obj;

        /// <summary>
        /// Holds the lamp energy while Xenon Flash forces Obj.LampEnergy to 100, so unchecking
        /// Flash can put the user's value back.
        /// </summary>
        private int l_nLampEnergy;

        private System.ComponentModel.IContainer components;
        private BtTextBox txtBoxDelayBefore;
        private BtCheckBox checkBoxUseDelay;
        public BtButton btnCancel;
        public BtButton btnOk;
        private BtLabel lblCountingTimeRange;
        public BtTextBox txtBoxCountingTime;
        private BtLabel lblCountingTime;
        public BtTextBox txtBoxName;
        private BtLabel lblName;
        private TrackBar trackBarLampEnergy;
        private BtTextBox txtBoxLampEnergy;
        private BtLabel lblLampEnergy;
        private Panel panelOperationMode;
        private BtLabel lblOperationMode;
        public BtRadioButton radioBtnByWell;
        public BtRadioButton radioBtnByPlate;
        private Panel panelFilters2;
        private BtComboBox comboBoxEmsFilter2;
        private BtLabel lblEmsFilter2;
        private Panel panelWavelength2;
        private BtLabel lblEmsSlitWidthUnit2;
        private BtLabel lblEmsSlitWidth2;
        private BtNumericUpDown numUpDownEmsSlitWidth2;
        private BtLabel lblEmsWavelength2;
        private BtNumericUpDown numUpDownEmsWavelength2;
        private BtLabel lblEmsWavelengthUnit2;
        private Panel panelCalculationMode;
        private BtLabel lblCalculationMode;
        public BtRadioButton radioBtnLValue;
        public BtRadioButton radioBtnGFactor;
        private Panel panelGFactor;
        private BtLabel lblGFactorRange;
        public BtTextBox txtBoxGFactor;
        private BtLabel lblGFactor;
        private Panel panelLValue;
        private BtLabel lblLValueRange;
        public BtTextBox txtBoxLValue;
        private BtLabel lblLValue;
        private Panel panelLamp;
        private BtLabel lblLamp;
        private BtRadioButton radioBtnHalogen;
        private BtRadioButton radioBtnFlash;
        private Panel panelAperture;
        private BtComboBox comboBoxAperture;
        private BtLabel lblAperture;
        private Panel panelFilters;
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
        private Panel panelEmsFilter;
        private BtLabel lblEmsFilter;
        private BtComboBox comboBoxEmsOptic;
        private BtComboBox comboBoxEmsFilter;
        private BtLabel lblEmsOpt;
        private Panel panelWavelength;
        private Panel panelEmsWavelength;
        private BtLabel lblEmsSlitWidthUnit;
        private BtLabel lblEmsWavelength;
        private BtNumericUpDown numUpDownEmsWavelength;
        private BtLabel lblEmsSlitWidth;
        private BtLabel lblEmsWavelengthUnit;
        private BtNumericUpDown numUpDownEmsSlitWidth;
        private Panel panelExcWavelength;
        private BtLabel lblExcWavelength;
        private BtNumericUpDown numUpDownExcWavelength;
        private BtLabel lblExcWavelengthUnit;
        private BtNumericUpDown numUpDownExcSlitWidth;
        private BtLabel lblExcSlitWidth;
        private BtLabel lblExcSlitWidthUnit;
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
        private Panel panel1;

        /// <summary>
        /// Stays true for the whole of Load, including the first UpdateControl(false), so handlers
        /// fired during setup can tell setup from user edits.
        /// </summary>
        private bool bInit = true;

        /// <summary>
        /// The constructor builds the controls and a default FP object; everything device-dependent
        /// waits for Load.
        /// </summary>
        public FpLabelCtrl()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();

            // Link the NumericUpDown controls to our new NumericUpDown Enter Event Handler
            numUpDownEmsWavelength.Enter += NumericUpDownEnter;
            // Every wavelength and slit spinner shares one Enter handler, including the ones on
            // panels that Load hides.
            numUpDownEmsSlitWidth.Enter += NumericUpDownEnter;
            numUpDownEmsWavelength2.Enter += NumericUpDownEnter;
            numUpDownEmsSlitWidth2.Enter += NumericUpDownEnter;
            numUpDownExcWavelength.Enter += NumericUpDownEnter;
            numUpDownExcSlitWidth.Enter += NumericUpDownEnter;

            // Default step object; it remains in use only if no other object is assigned to Obj
            // before Load.
            Obj = new ParaLayer.FpLabelObj("FP", ParaLayer.OperationTypes.MOT_FLUORO_POL, null);
        }

        /// <summary>
        /// Event-Handler for OnLoad-Event
        /// </summary>
        private void FpLabelCtrl_Load(object sender, System.EventArgs e)
        {
            // ActiveDevice comes from user settings when present and must be a valid index into
            // Constants.DeviceNames, or the lookup below throws.
            Ident = Constants.Ident;
            string strDevice = AppConfiguration.Read("userSettings", "ActiveDevice");
            if (!string.IsNullOrEmpty(strDevice)) ActiveDevice = Convert.ToInt32(strDevice);
            Device = Constants.DeviceNames[ActiveDevice];
            // For this Ident the device name and index are overwritten regardless of the stored
            // setting.
            if (Ident == 56600)
            {
                Device = "Mithras2";
                ActiveDevice = 10;
            }

            // Slit limits and unit labels are set before GetOptions; the capability flags tested
            // below are read only after that call.
            SetSlitWithLimits(numUpDownEmsSlitWidth, numUpDownEmsSlitWidth2, numUpDownExcSlitWidth, null);
            SetSlitWithUnits(lblEmsSlitWidthUnit, lblEmsSlitWidthUnit2, lblExcSlitWidthUnit, null);

            GetOptions();

            // Both monochromator wavelength panels are hidden for every device here, so this
            // dialog works through the filter combo boxes.
            panelWavelength.Visible = false;
            panelWavelength2.Visible = false;

            // In this Ident group, the HV panel appears only with a current-mode PMT. The lamp
            // choice is editable only if both lamps and an integrating filter PMT exist.
            if (Ident == 56600 || Ident == 99991 || Ident == 61456 || Ident == 69173 || Ident == 69185)
            {
                panelHv.Visible = HasCurrentFilterPMT || HasCurrentMonoPMT;
                panelLamp.Enabled = HasHalogenLamp && HasFlashLamp && HasIntegFilterPMT;
                lblExcOpt.Enabled = HasExiOptic;
                comboBoxExcOptic.Enabled = HasExiOptic;
                // For this subgroup, ExpertHv picks the HV UI: value 2 shows the direct HV box,
                // while 0 or 1 show the Low/Medium/High/Manual presets. Both need a current-mode
                // PMT.
                if (Ident == 61456 || Ident == 69173 || Ident == 69185)
                {
                    lblEmsOpt.Visible = false;
                    comboBoxEmsOptic.Visible = false;
                    // Read from the device's ini section with a default of 1, so a missing entry
                    // keeps the HV box enabled.
                    int iExpertMode = Win32.GetPrivateProfileIntEx(DeviceName, "ExpertHv", 1, IniPath);

                    panelLamp.Visible = false;
                    panelHv.Visible = (ExpertHv == 2) && (HasCurrentFilterPMT || HasCurrentMonoPMT);
                    panelSensitivity.Visible = ((ExpertHv == 0) || (ExpertHv == 1)) && (HasCurrentFilterPMT || HasCurrentMonoPMT);

                    // With expert mode 2 the HV text box is shown disabled and its range label is
                    // replaced by the calibrated text.
                    if (iExpertMode == 2)
                    {
                        lblHvRange.Text = Utilities.Properties.Resources.strCalibrated + " -  - Protocol 1";
                        txtBoxHv.Enabled = false;
                        txtBoxHv2.Visible = false;
                    }
                }
                else
                {
                    panelSensitivity.Visible = false;
                    txtBoxHv2.Visible = false;
                }
            }

            // This Ident strips the dialog to filters, counting time and beam size; the excitation
            // beam-size radios replace the optic and aperture panels.
            if (Ident == 38099)
            {
                checkBoxUseDelay.Visible = false;
                txtBoxDelayBefore.Visible = false;
                panelLamp.Visible = false;
                panelHv.Visible = false;
                txtBoxHv2.Visible = false;
                panelSensitivity.Visible = false;
                panelAperture.Visible = false;
                panelExcOptic.Visible = false;
                lblEmsOpt.Visible = false;
                comboBoxEmsOptic.Visible = false;
                panelFilters2.Visible = false;
                panelCalculationMode.Visible = false;

                panelExcAperture.Visible = true;
                panelExcAperture.Enabled = true;
            }

            // This Ident also hides delay, lamp and HV controls, but keeps the perpendicular
            // emission filter and the G-Factor/L-Value choice, and hides beam size.
            if (Ident == 56550)
            {
                checkBoxUseDelay.Visible = false;
                txtBoxDelayBefore.Visible = false;
                panelLamp.Visible = false;
                panelHv.Visible = false;
                txtBoxHv2.Visible = false;
                panelSensitivity.Visible = false;
                panelAperture.Visible = false;
                panelExcOptic.Visible = false;
                lblEmsOpt.Visible = false;
                comboBoxEmsOptic.Visible = false;
                panelFilters2.Visible = true;
                panelCalculationMode.Visible = true;

                panelExcAperture.Visible = false;
                panelExcAperture.Enabled = false;
            }

            this.ActiveControl = txtBoxName;

            // The lower bound uses two decimals in the OS culture, for example TimeMin 0.05 gives
            // "(0.05 - 600 s)" or "(0,05 - 600 s)"; the upper bound uses the current culture's
            // default format.
            lblCountingTimeRange.Text = string.Format("({0} - {1} s)", TimeMin.ToString("f2", Constants.OSCultureInfo), TimeMax.ToString());

            // The manual-range texts below show these same limits, so the preset labels always
            // match the values set here.
            HighVoltageMin = HvLowLimit;
            HighVoltageMax = HvHighLimit;

            radioBtnLow.Text = string.Format("Low ({0} V)", HvLow);
            radioBtnMedium.Text = string.Format("Medium ({0} V)", HvMedium);
            radioBtnHigh.Text = string.Format("High ({0} V)", HvHigh);
            radioBtnManual.Text = string.Format("Manual ({0} V ... {1} V)", HvLowLimit.ToString(), HvHighLimit.ToString());

            ExcWavelengthMax = 850;

            // A nonzero counting time marks a step that was already configured; new steps get
            // their defaults in UpdateControl(false) instead.
            if (Obj.CountingTime != 0)
            {
                // With Use 1, an emission wavelength below 215 is discarded and all wavelengths
                // and slits reset to 450 and 15. Otherwise the stored monochromator values are
                // copied. Any other Use restores the stored slide and filter indices.
                if (Obj.Use == 1 && Obj.EmsWavelength < 215)
                {
                    EmsWavelength2 = EmsWavelength = ExcWavelength2 = ExcWavelength = 450;
                    EmsSlitWidth2 = EmsSlitWidth = ExcSlitWidth2 = ExcSlitWidth = 15;
                }
                else if (Obj.Use == 1)
                {
                    ExcWavelength = Obj.ExcWavelength;
                    ExcSlitWidth = Obj.ExcSlitWidth;
                    EmsWavelength = Obj.EmsWavelength;
                    EmsSlitWidth = Obj.EmsSlitWidth;
                }
                else
                {
                    EmsWavelength2 = EmsWavelength = ExcWavelength2 = ExcWavelength = 450;
                    EmsSlitWidth2 = EmsSlitWidth = ExcSlitWidth2 = ExcSlitWidth = 15;
                    ExcSlide = Obj.ExcSlide;
                    ExcFilter = Obj.ExcFilter;
                    EmsSlide = Obj.EmsSlide;
                    EmsFilter = Obj.EmsFilter;
                }

                // Without percent HV support the lamp energy is stored on a 0..65535 scale; for
                // example 65000 becomes round(99.18) = 99. Save in UpdateControl(true) reverses
                // this.
                if (!HasPercentHv)
                {
                    Obj.LampEnergy = (int)Math.Round(Obj.LampEnergy * 100.0 / 65535);
                }
            }

            // Bindings must exist before UpdateControl, which refreshes bs and reads the combo
            // boxes filled through it.
            BindControls();

            UpdateControl(false);

            // Both flags are cleared only after the first UpdateControl, so the filter auto-match
            // there still sees the setup state.
            bNew = false;
            bInit = false;
        }


        /// <summary>
        /// With false, this fills Obj and the controls from Obj; with true, it writes the user's
        /// choices back into Obj. OK calls it with true, and Load calls it with false.
        /// </summary>
        public override void UpdateControl(bool bSaveAndValidate)
        {
            this.Cancel = false;

            // Validate runs the Validated handler of the focused text box first, so text typed but
            // not yet committed reaches Obj before it is read or saved.
            this.Validate();
            if (!bSaveAndValidate)
            {
                // A zero in either field marks an unconfigured step and triggers the full default
                // set, including HvMedium and a lamp energy of 100 or 65000 depending on
                // HasPercentHv.
                if (Obj.CountingTime == 0 || Obj.GFactor == 0)
                {
                    bNew = true;
                    Obj.CountingTime = 1;

                    Obj.GFactor = 1;
                    Obj.LValue = 27;

                    Obj.MeasMode = 0;
                    Obj.DelayBefore = 0;

                    Obj.HV = HvMedium;
                    // Flash is preselected only when no halogen lamp exists; the Flash handler
                    // called at the end of this branch then applies the forced energy.
                    radioBtnFlash.Checked = !HasHalogenLamp;

                    if (HasPercentHv) Obj.LampEnergy = 100;
                    else Obj.LampEnergy = 65000;

                    if (Ident == 38099)
                    {
                        // Plate orientation 4 selects aperture 1, any other value selects 2; in
                        // the designer the plate is not queried and 2 is used.
                        if (!DesignMode) Obj.ExcAperture = (Obj.PlateOrientation == 4) ? 1 : 2;
                        else Obj.ExcAperture = 2;
                    }

                    if (Ident == 56600 || Ident == 99991 || Ident == 61456 || Ident == 69173 || Ident == 69185)
                    {
                        // New steps in this Ident group start with 255 for aperture and both
                        // optics before the Load helpers below fill the combo boxes.
                        Obj.Aperture = 255;
                        Obj.ExiOpt = 255;
                        Obj.EmiOpt = 255;
                    }

                    ExcWavelength = 450;
                    ExcSlitWidth = 15;
                    EmsWavelength = 450;
                    EmsSlitWidth = 15;

                    EmsWavelength2 = 450;
                    EmsSlitWidth2 = 15;
                }

                // Captured before the Flash handler runs below, so unchecking Flash later restores
                // this value rather than the forced 100.
                l_nLampEnergy = Obj.LampEnergy;

                OnFilterLoad(bNew, Obj, Obj.EmsSlide, Obj.EmsSlide2, Obj.ExcSlide, 0, Obj.EmsFilter, Obj.EmsFilter2, Obj.ExcFilter, 0, comboBoxEmsFilter, comboBoxEmsFilter2, comboBoxExcFilter, null);

                // The manual HV box starts enabled only when the stored step is in manual mode;
                // the preset radio clicks toggle it afterwards.
                txtBoxHv2.Enabled = Obj.Manual;

                // Pushes the defaults and loaded values into every bound control before the
                // handlers below read the radio and combo states.
                bs.ResetBindings(false);

                if (Ident == 56600 || Ident == 99991 || Ident == 61456 || Ident == 69173 || Ident == 69185)
                {
                    OnApertureLoad(comboBoxAperture, Obj, Obj.Aperture);
                    OnExiOptLoad(comboBoxExcOptic, Obj, Obj.ExiOpt);

                    // Within the group, only the first two Ident values have a visible emission
                    // optic, so only they load its list.
                    if (Ident != 61456 && Ident != 69173 && Ident != 69185)
                        OnEmiOptLoad(comboBoxEmsOptic, Obj, Obj.EmiOpt);
                }

                // The handlers are called directly so that the panel visibility, lamp-energy
                // enablement and perpendicular filter match Obj even though no user event fired.
                radioBtnLValue_CheckedChanged(new object(), new System.EventArgs());
                radioBtnFlash_CheckedChanged(new object(), new System.EventArgs());
                comboBoxEmsFilter_SelectedIndexChanged(new object(), new System.EventArgs());
            }
            else
            {
                // Reverses the Load conversion, for example 99 percent becomes round(64879.65) =
                // 64880; Math.Round rounds exact halves to even.
                if (!HasPercentHv) Obj.LampEnergy = (int)Math.Round(Obj.LampEnergy * 65535.0 / 100);

                // An empty emission list means no filters were loaded, and the filter save is
                // skipped.
                if (comboBoxEmsFilter.Items.Count > 0)
                    OnFilterSave(comboBoxEmsFilter, comboBoxEmsFilter2, comboBoxExcFilter, null);

                // The slide and filter indices come from the base control's properties, which
                // OnFilterSave is expected to have updated from the combos.
                Obj.EmsSlide = EmsSlide;
                Obj.EmsFilter = EmsFilter;
                Obj.EmsSlide2 = EmsSlide2;
                Obj.EmsFilter2 = EmsFilter2;
                Obj.ExcSlide = ExcSlide;
                Obj.ExcFilter = ExcFilter;

                // Optics and aperture are saved for the same Ident group and subgroup rules used
                // when loading them.
                if (Ident == 56600 || Ident == 99991 || Ident == 61456 || Ident == 69173 || Ident == 69185)
                {
                    Obj.ExiOpt = OnExiOptSave(comboBoxExcOptic, Obj);

                    if (Ident != 61456 && Ident != 69173 && Ident != 69185)
                        Obj.EmiOpt = OnEmiOptSave(comboBoxEmsOptic, Obj);

                    Obj.Aperture = OnApertureSave(comboBoxAperture, Obj);
                }

                // Delay
                if (!Obj.UseDelayBefore)
                    Obj.DelayBefore = 0;

            }
        }

        /// <summary>
        /// This method establishes bindings for the GUI Controls
        /// </summary>
        private void BindControls()
        {
            // The data source must be set before any Bind call, since each binding attaches to bs.
            bs.DataSource = Obj;

            BindText(txtBoxName, "Name");

            BindChecked(checkBoxUseDelay, "UseDelayBefore");
            BindDouble(txtBoxDelayBefore, "DelayBefore");

            BindDouble(txtBoxCountingTime, "CountingTime");
            BindInt(txtBoxLampEnergy, "LampEnergy");

            BindDouble(txtBoxGFactor, "GFactor");
            BindDouble(txtBoxLValue, "LValue");

            BindValue(numUpDownExcWavelength, "ExcWavelength");
            BindValue(numUpDownExcSlitWidth, "ExcSlitWidth");

            BindValue(numUpDownEmsWavelength, "EmsWavelength");
            BindValue(numUpDownEmsSlitWidth, "EmsSlitWidth");

            BindValue(numUpDownEmsWavelength2, "EmsWavelength2");
            BindValue(numUpDownEmsSlitWidth2, "EmsSlitWidth2");

            BindChecked(radioBtnHalogen, "Halogen");
            BindChecked(radioBtnFlash, "Flash");

            // Both HV boxes bind to the same HV property, so a value entered in one appears in the
            // other after the next ResetBindings.
            if (Ident == 56600 || Ident == 99991 || Ident == 61456 || Ident == 69173 || Ident == 69185) //Mithras2 with monochromator option
            {
                BindInt(txtBoxHv, "HV");
                BindInt(txtBoxHv2, "HV");
            }

            // The sensitivity radios are bound only for the subgroup that can show them; elsewhere
            // they keep their designer state.
            if (Ident == 61456 || Ident == 69173 || Ident == 69185)
            {
                BindChecked(radioBtnLow, "Low");
                BindChecked(radioBtnMedium, "Medium");
                BindChecked(radioBtnHigh, "High");
                BindChecked(radioBtnManual, "Manual");
            }

            if (Ident == 38099)
            {
                BindChecked(radioBtnApertureSmall, "Small");
                BindChecked(radioBtnApertureWide, "Wide");
            }

            // Each mutually exclusive radio pair binds to two separate Obj properties, one per
            // button.
            BindChecked(radioBtnByPlate, "ByPlate");
            BindChecked(radioBtnByWell, "ByWell");

            BindChecked(radioBtnGFactor, "ModeG");
            BindChecked(radioBtnLValue, "ModeL");
        }

        /// <summary>
        /// Eventhandler for click-event from Ok-Button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOk_Click(object sender, System.EventArgs e)
        {
            // Saving happens only here; closing the dialog is left to the hosting form.
            UpdateControl(true);
        }

        /// <summary>
        /// Eventhandler for click-event from Cancel-Button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            // No save-side conversion or filter, optic and aperture copy-back runs here, although
            // bound fields may already hold edits.
            this.Cancel = false;
        }       

        #region radio buttons

        /// <summary>
        /// Event handler for Flash-Radiobutton
        /// </summary>
        private void radioBtnFlash_CheckedChanged(object sender, EventArgs e)
        {
            // Flash forces full lamp energy and locks the energy controls. Halogen restores the
            // energy saved in l_nLampEnergy and unlocks them.
            if (radioBtnFlash.Checked)
            {
                Obj.FlashLamp = 1;
                l_nLampEnergy = Obj.LampEnergy;
                Obj.LampEnergy = 100;

                txtBoxLampEnergy.Enabled = trackBarLampEnergy.Enabled = !radioBtnFlash.Checked;
            }
            else
            {
                Obj.FlashLamp = 0;
                Obj.LampEnergy = l_nLampEnergy;

                txtBoxLampEnergy.Enabled = trackBarLampEnergy.Enabled = !radioBtnFlash.Checked;
            }

            // The HV panel is usable only for Flash with a current-mode PMT; it is disabled under
            // Halogen.
            panelHv.Enabled = (HasCurrentFilterPMT || HasCurrentMonoPMT) && radioBtnFlash.Checked;

            bs.ResetBindings(false);
        }

        /// <summary>
        /// Event handler for validated txtBoxHv
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtBoxHv_Validated(object sender, EventArgs e)
        {
            // An unparsable entry leaves m_nHighVoltage at 0, which is what HighVoltage_Validated
            // then checks.
            Int32.TryParse(txtBoxHv.Text, out m_nHighVoltage);
            HighVoltage_Validated(txtBoxHv);
            // Unlike txtBoxHv2's handler this one does not reset the bindings: under Mono that crashes the
            // dialog when OK is clicked while the range check holds the focus here.
        }

        /// <summary>
        /// Event-Hanlder for TextChanged-Event in txtBoxLampEnergy
        /// </summary>
        private void txtBoxLampEnergy_TextChanged(object sender, EventArgs e)
        {
            // Unparsable text sets energy to 0 through TryParse, and values are clamped to 0..100;
            // for example "150" becomes 100. Without the clamp, the TrackBar assignment below
            // would throw outside its 0..100 range.
            int energy = -1;

            int.TryParse(txtBoxLampEnergy.Text, out energy);
            if (energy < 0) energy = 0;
            else if (energy > 100) energy = 100;

            Obj.LampEnergy = energy;

            trackBarLampEnergy.Value = Obj.LampEnergy;

            bs.ResetBindings(false);
        }

        /// <summary>
        /// Event-Handler for the Scroll-Event of the trackbar
        /// Changes the Value of txtBoxLampEnergy
        /// </summary>
        private void trackBarLampEnergy_Scroll(object sender, EventArgs e)
        {
            // After the binding refresh rewrites the text box, TextChanged runs again, but the
            // value is already in range and stays unchanged.
            Obj.LampEnergy = trackBarLampEnergy.Value;
            bs.ResetBindings(false);
        }

        /// <summary>
        /// Event handler for validated txtBoxCountingTime
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtBoxCountingTime_Validated(object sender, EventArgs e)
        {
            // Parsing uses the OS culture, so a comma decimal separator is accepted where that
            // culture uses one; failure yields 0 for the range check.
            double.TryParse(txtBoxCountingTime.Text, NumberStyles.Float, Constants.OSCultureInfo, out m_dTime);
            CountingTime_Validated(txtBoxCountingTime);
        }

        private void txtBoxLValue_Validated(object sender, EventArgs e)
        {
            // Like the counting time, the parsed L-value goes into a base field before the shared
            // range check runs; unparsable text gives 0.
            double.TryParse(txtBoxLValue.Text, NumberStyles.Float, Constants.OSCultureInfo, out m_dLValue);
            LValue_Validated(txtBoxLValue);
        }

        private void txtBoxGFactor_Validated(object sender, EventArgs e)
        {
            double.TryParse(txtBoxGFactor.Text, NumberStyles.Float, Constants.OSCultureInfo, out m_dGFactor);
            GFactor_Validated(txtBoxGFactor);
        }


        /// <summary>
        /// The delay box is only enabled by this checkbox; the value itself is zeroed on save when
        /// the box is unchecked.
        /// </summary>
        private void checkBoxUseDelay_CheckedChanged(object sender, EventArgs e)
        {
            txtBoxDelayBefore.Enabled = checkBoxUseDelay.Checked;
        }

        private void txtBoxDelayBefore_Validated(object sender, EventArgs e)
        {
            // Unlike the other numeric validators, this one also refreshes the bindings after the
            // check.
            double.TryParse(txtBoxDelayBefore.Text, NumberStyles.Float, Constants.OSCultureInfo, out m_dDelay);
            DelayTime_Validated(txtBoxDelayBefore);
            bs.ResetBindings(false);
        }

        private void radioBtnLValue_CheckedChanged(object sender, EventArgs e)
        {
            // The G-Factor and L-Value panels sit at almost the same place, so exactly one of them
            // is made visible.
            if (radioBtnLValue.Checked)
            {
                Obj.ModeL = true;
                panelGFactor.Visible = false;
                panelLValue.Visible = true;
            }
            else
            {
                Obj.ModeL = false;
                panelGFactor.Visible = true;
                panelLValue.Visible = false;
            }

            bs.ResetBindings(false);
        }

        private void comboBoxEmsFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            // During Load (bInit true) an existing step keeps its stored perpendicular filter. For
            // a new step, bNew is already true by the time the call in Load runs, so the
            // auto-match below does run.
            if (bInit && !bNew) return;

            // The first word minus its last character is the search key; for example "F535 (FITC
            // Fluorescein) - Slot A2" gives "F53", which selects "F535 ..." in the perpendicular
            // list.
            string strFilter1 = comboBoxEmsFilter.Text;
            string[] words = strFilter1.Split(' ');
            string strFilterPrefix = "";
            // Empty text or a one-character first word gives an empty key, and the perpendicular
            // selection is then left unchanged.
            if (words.Length > 0 && words[0].Length > 0)
                strFilterPrefix = words[0].Substring(0, words[0].Length - 1);

            if (!string.IsNullOrEmpty(strFilterPrefix))
            {

                // The loop does not stop at the first hit, so when several items contain the key,
                // the last one ends up selected.
                for (int i = 0; i < comboBoxEmsFilter2.Items.Count; i++)
                {
                    if (comboBoxEmsFilter2.Items[i].ToString().Contains(strFilterPrefix)) comboBoxEmsFilter2.SelectedIndex = i;
                }
            }
        }

        /// <summary>
        ///  Event handler for validated txtBoxHv2
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtBoxHv2_Validated(object sender, EventArgs e)
        {
            // Shares m_nHighVoltage and the range check with txtBoxHv; both boxes bind to the same
            // HV property.
            Int32.TryParse(txtBoxHv2.Text, out m_nHighVoltage);
            HighVoltage_Validated(txtBoxHv2);
            bs.ResetBindings(false);
        }

        /// <summary>
        /// Each preset leaves manual mode, writes its voltage into Obj.HV and locks the manual box;
        /// the refresh shows the new value in both HV boxes.
        /// </summary>
        private void radioBtnLow_Click(object sender, EventArgs e)
        {
            Obj.HvManual = false;
            Obj.HV = HvLow;
            txtBoxHv2.Enabled = false;
            bs.ResetBindings(false);
        }
        private void radioBtnMedium_Click(object sender, EventArgs e)
        {
            Obj.HvManual = false;
            Obj.HV = HvMedium;
            txtBoxHv2.Enabled = false;
            bs.ResetBindings(false);
        }
        private void radioBtnHigh_Click(object sender, EventArgs e)
        {
            Obj.HvManual = false;
            Obj.HV = HvHigh;
            txtBoxHv2.Enabled = false;
            bs.ResetBindings(false);
        }
        /// <summary>
        /// Manual mode keeps the current HV and focuses the box, so the value is checked through
        /// txtBoxHv2_Validated when focus leaves.
        /// </summary>
        private void radioBtnManual_Click(object sender, EventArgs e)
        {
            Obj.HvManual = true;
            txtBoxHv2.Enabled = true;
            txtBoxHv2.Focus();
        }

        #endregion


        #region Component Designer generated code

        /// <summary>
        /// Releases the designer component container along with the base control's resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null) components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout; several texts set here are replaced in Load, such as the counting-time
        /// range and sensitivity labels, and the handlers for Load, OK, Cancel and field validation
        /// are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            txtBoxDelayBefore = new BtTextBox();
            checkBoxUseDelay = new BtCheckBox();
            btnCancel = new BtButton();
            btnOk = new BtButton();
            lblCountingTimeRange = new BtLabel();
            txtBoxCountingTime = new BtTextBox();
            lblCountingTime = new BtLabel();
            txtBoxName = new BtTextBox();
            lblName = new BtLabel();
            trackBarLampEnergy = new TrackBar();
            txtBoxLampEnergy = new BtTextBox();
            lblLampEnergy = new BtLabel();
            panelOperationMode = new Panel();
            lblOperationMode = new BtLabel();
            radioBtnByWell = new BtRadioButton();
            radioBtnByPlate = new BtRadioButton();
            panelFilters2 = new Panel();
            comboBoxEmsFilter2 = new BtComboBox();
            lblEmsFilter2 = new BtLabel();
            panelWavelength2 = new Panel();
            lblEmsSlitWidthUnit2 = new BtLabel();
            lblEmsSlitWidth2 = new BtLabel();
            numUpDownEmsSlitWidth2 = new BtNumericUpDown();
            lblEmsWavelength2 = new BtLabel();
            numUpDownEmsWavelength2 = new BtNumericUpDown();
            lblEmsWavelengthUnit2 = new BtLabel();
            panelCalculationMode = new Panel();
            lblCalculationMode = new BtLabel();
            radioBtnLValue = new BtRadioButton();
            radioBtnGFactor = new BtRadioButton();
            panelGFactor = new Panel();
            lblGFactorRange = new BtLabel();
            txtBoxGFactor = new BtTextBox();
            lblGFactor = new BtLabel();
            panelLValue = new Panel();
            lblLValueRange = new BtLabel();
            txtBoxLValue = new BtTextBox();
            lblLValue = new BtLabel();
            panelLamp = new Panel();
            lblLamp = new BtLabel();
            radioBtnHalogen = new BtRadioButton();
            radioBtnFlash = new BtRadioButton();
            panelAperture = new Panel();
            comboBoxAperture = new BtComboBox();
            lblAperture = new BtLabel();
            panelFilters = new Panel();
            panelExcFilter = new Panel();
            panelExcOptic = new Panel();
            comboBoxExcOptic = new BtComboBox();
            lblExcOpt = new BtLabel();
            lblExcFilter = new BtLabel();
            comboBoxExcFilter = new BtComboBox();
            panelExcAperture = new Panel();
            radioBtnApertureWide = new BtRadioButton();
            radioBtnApertureSmall = new BtRadioButton();
            lblExcAperture = new BtLabel();
            panelEmsFilter = new Panel();
            lblEmsFilter = new BtLabel();
            comboBoxEmsOptic = new BtComboBox();
            comboBoxEmsFilter = new BtComboBox();
            lblEmsOpt = new BtLabel();
            panelWavelength = new Panel();
            panelEmsWavelength = new Panel();
            lblEmsSlitWidthUnit = new BtLabel();
            lblEmsWavelength = new BtLabel();
            numUpDownEmsWavelength = new BtNumericUpDown();
            lblEmsSlitWidth = new BtLabel();
            lblEmsWavelengthUnit = new BtLabel();
            numUpDownEmsSlitWidth = new BtNumericUpDown();
            panelExcWavelength = new Panel();
            lblExcWavelength = new BtLabel();
            numUpDownExcWavelength = new BtNumericUpDown();
            lblExcWavelengthUnit = new BtLabel();
            numUpDownExcSlitWidth = new BtNumericUpDown();
            lblExcSlitWidth = new BtLabel();
            lblExcSlitWidthUnit = new BtLabel();
            txtBoxHv2 = new BtTextBox();
            panelSensitivity = new Panel();
            radioBtnManual = new BtRadioButton();
            radioBtnHigh = new BtRadioButton();
            lblSensitivity = new BtLabel();
            radioBtnMedium = new BtRadioButton();
            radioBtnLow = new BtRadioButton();
            panelHv = new Panel();
            lblHv = new BtLabel();
            lblHvRange = new BtLabel();
            txtBoxHv = new BtTextBox();
            panel1 = new Panel();
            ((System.ComponentModel.ISupportInitialize)(errorProviderCountingTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(errorProviderDelayTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(errorProviderSteps)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(errorProviderDisplacement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(errorProviderTotalTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(errorProviderInjectorCycle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(errorProviderRepeats)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(errorProviderCycleTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(errorProviderHighVoltage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(bs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(trackBarLampEnergy)).BeginInit();
            panelOperationMode.SuspendLayout();
            panelFilters2.SuspendLayout();
            panelWavelength2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(numUpDownEmsSlitWidth2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(numUpDownEmsWavelength2)).BeginInit();
            panelCalculationMode.SuspendLayout();
            panelGFactor.SuspendLayout();
            panelLValue.SuspendLayout();
            panelLamp.SuspendLayout();
            panelAperture.SuspendLayout();
            panelFilters.SuspendLayout();
            panelExcFilter.SuspendLayout();
            panelExcOptic.SuspendLayout();
            panelExcAperture.SuspendLayout();
            panelEmsFilter.SuspendLayout();
            panelWavelength.SuspendLayout();
            panelEmsWavelength.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(numUpDownEmsWavelength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(numUpDownEmsSlitWidth)).BeginInit();
            panelExcWavelength.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(numUpDownExcWavelength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(numUpDownExcSlitWidth)).BeginInit();
            panelSensitivity.SuspendLayout();
            panelHv.SuspendLayout();
            panel1.SuspendLayout();
            SuspendLayout();
            // 
            // txtBoxDelayBefore
            // 
            txtBoxDelayBefore.Enabled = false;
            txtBoxDelayBefore.Font = new Font("Open Sans", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtBoxDelayBefore.FrameMouseOverColor = Color.Empty;
            txtBoxDelayBefore.LeftRightTextMargin = 5;
            txtBoxDelayBefore.Location = new Point(360, 48);
            txtBoxDelayBefore.Name = "txtBoxDelayBefore";
            txtBoxDelayBefore.SelectionBorderWidth = 1;
            txtBoxDelayBefore.Size = new Size(100, 28);
            txtBoxDelayBefore.TabIndex = 3;
            txtBoxDelayBefore.Watermark = null;
            txtBoxDelayBefore.Validated += new EventHandler(txtBoxDelayBefore_Validated);
            // 
            // checkBoxUseDelay
            // 
            checkBoxUseDelay.AutoSize = true;
            checkBoxUseDelay.BackColor = Color.Transparent;
            checkBoxUseDelay.BoxColor = Color.White;
            checkBoxUseDelay.BoxFrameColor = Color.FromArgb(218, 223, 229);
            checkBoxUseDelay.BoxMouseOverColor = Color.FromArgb(4, 81, 160);
            checkBoxUseDelay.DisabledBoxColor = Color.FromArgb(239, 244, 249);
            checkBoxUseDelay.DisabledTextColor = Color.FromArgb(170, 188, 211);
            checkBoxUseDelay.Font = new Font("Open Sans", 12F);
            checkBoxUseDelay.ForeColor = Color.FromArgb(34, 49, 70);
            checkBoxUseDelay.Location = new Point(18, 50);
            checkBoxUseDelay.Name = "checkBoxUseDelay";
            checkBoxUseDelay.Size = new Size(319, 26);
            checkBoxUseDelay.TabIndex = 2;
            checkBoxUseDelay.Text = "Use Delay before Reading   (0,1 - 600 s)";
            checkBoxUseDelay.TextOffset = new Size(0, 0);
            checkBoxUseDelay.UseVisualStyleBackColor = false;
            checkBoxUseDelay.CheckedChanged += new EventHandler(checkBoxUseDelay_CheckedChanged);
            // 
            // btnCancel
            // 
            btnCancel.BackColor = Color.FromArgb(4, 81, 160);
            btnCancel.FlatAppearance.BorderColor = Color.FromArgb(4, 81, 160);
            btnCancel.FlatAppearance.MouseOverBackColor = Color.FromArgb(4, 97, 193);
            btnCancel.FlatStyle = FlatStyle.Flat;
            btnCancel.Font = new Font("Open Sans", 12F);
            btnCancel.ForeColor = Color.White;
            btnCancel.Location = new Point(987, 403);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(87, 32);
            btnCancel.TabIndex = 22;
            btnCancel.Text = "Cancel";
            btnCancel.UseVisualStyleBackColor = false;
            btnCancel.Click += new EventHandler(btnCancel_Click);
            // 
            // btnOk
            // 
            btnOk.BackColor = Color.FromArgb(4, 81, 160);
            btnOk.FlatAppearance.BorderColor = Color.FromArgb(4, 81, 160);
            btnOk.FlatAppearance.MouseOverBackColor = Color.FromArgb(4, 97, 193);
            btnOk.FlatStyle = FlatStyle.Flat;
            btnOk.Font = new Font("Open Sans", 12F);
            btnOk.ForeColor = Color.White;
            btnOk.Location = new Point(1089, 403);
            btnOk.Name = "btnOk";
            btnOk.Size = new Size(87, 32);
            btnOk.TabIndex = 21;
            btnOk.Text = "OK";
            btnOk.UseVisualStyleBackColor = false;
            btnOk.Click += new EventHandler(btnOk_Click);
            // 
            // lblCountingTimeRange
            // 
            lblCountingTimeRange.AutoSize = true;
            lblCountingTimeRange.DisabledTextColor = Color.FromArgb(170, 188, 211);
            lblCountingTimeRange.Font = new Font("Open Sans", 12F);
            lblCountingTimeRange.ForeColor = Color.FromArgb(34, 49, 70);
            lblCountingTimeRange.Location = new Point(211, 90);
            lblCountingTimeRange.Name = "lblCountingTimeRange";
            lblCountingTimeRange.Size = new Size(103, 22);
            lblCountingTimeRange.TabIndex = 6;
            lblCountingTimeRange.Text = "(0.05 - 600 s)";
            // 
            // txtBoxCountingTime
            // 
            txtBoxCountingTime.Font = new Font("Open Sans", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtBoxCountingTime.FrameMouseOverColor = Color.Empty;
            txtBoxCountingTime.LeftRightTextMargin = 5;
            txtBoxCountingTime.Location = new Point(145, 87);
            txtBoxCountingTime.Name = "txtBoxCountingTime";
            txtBoxCountingTime.SelectionBorderWidth = 1;
            txtBoxCountingTime.Size = new Size(60, 28);
            txtBoxCountingTime.TabIndex = 5;
            txtBoxCountingTime.Text = "0.1";
            txtBoxCountingTime.Watermark = null;
            txtBoxCountingTime.Validated += new EventHandler(txtBoxCountingTime_Validated);
            // 
            // lblCountingTime
            // 
            lblCountingTime.AutoSize = true;
            lblCountingTime.DisabledTextColor = Color.FromArgb(170, 188, 211);
            lblCountingTime.Font = new Font("Open Sans", 12F);
            lblCountingTime.ForeColor = Color.FromArgb(34, 49, 70);
            lblCountingTime.Location = new Point(15, 90);
            lblCountingTime.Name = "lblCountingTime";
            lblCountingTime.Size = new Size(124, 22);
            lblCountingTime.TabIndex = 4;
            lblCountingTime.Text = "Counting Time:";
            // 
            // txtBoxName
            // 
            txtBoxName.Font = new Font("Open Sans", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtBoxName.FrameMouseOverColor = Color.Empty;
            txtBoxName.LeftRightTextMargin = 5;
            txtBoxName.Location = new Point(145, 12);
            txtBoxName.Name = "txtBoxName";
            txtBoxName.SelectionBorderWidth = 1;
            txtBoxName.Size = new Size(409, 28);
            txtBoxName.TabIndex = 1;
            txtBoxName.Text = "FP Label";
            txtBoxName.Watermark = null;
            // 
            // lblName
            // 
            lblName.AutoSize = true;
            lblName.DisabledTextColor = Color.FromArgb(170, 188, 211);
            lblName.Font = new Font("Open Sans", 12F);
            lblName.ForeColor = Color.FromArgb(34, 49, 70);
            lblName.Location = new Point(15, 15);
            lblName.Name = "lblName";
            lblName.Size = new Size(59, 22);
            lblName.TabIndex = 0;
            lblName.Text = "Name:";
            // 
            // trackBarLampEnergy
            // 
            trackBarLampEnergy.LargeChange = 10;
            trackBarLampEnergy.Location = new Point(235, 3);
            trackBarLampEnergy.Maximum = 100;
            trackBarLampEnergy.Name = "trackBarLampEnergy";
            trackBarLampEnergy.Size = new Size(305, 45);
            trackBarLampEnergy.SmallChange = 10;
            trackBarLampEnergy.TabIndex = 11;
            trackBarLampEnergy.TickFrequency = 10;
            trackBarLampEnergy.Value = 50;
            trackBarLampEnergy.Scroll += new EventHandler(trackBarLampEnergy_Scroll);
            // 
            // txtBoxLampEnergy
            // 
            txtBoxLampEnergy.Font = new Font("Open Sans", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtBoxLampEnergy.FrameMouseOverColor = Color.Empty;
            txtBoxLampEnergy.LeftRightTextMargin = 5;
            txtBoxLampEnergy.Location = new Point(145, 5);
            txtBoxLampEnergy.Name = "txtBoxLampEnergy";
            txtBoxLampEnergy.SelectionBorderWidth = 1;
            txtBoxLampEnergy.Size = new Size(60, 28);
            txtBoxLampEnergy.TabIndex = 10;
            txtBoxLampEnergy.Text = "50";
            txtBoxLampEnergy.Watermark = null;
            txtBoxLampEnergy.TextChanged += new EventHandler(txtBoxLampEnergy_TextChanged);
            // 
            // lblLampEnergy
            // 
            lblLampEnergy.AutoSize = true;
            lblLampEnergy.DisabledTextColor = Color.FromArgb(170, 188, 211);
            lblLampEnergy.Font = new Font("Open Sans", 12F);
            lblLampEnergy.ForeColor = Color.FromArgb(34, 49, 70);
            lblLampEnergy.Location = new Point(15, 8);
            lblLampEnergy.Name = "lblLampEnergy";
            lblLampEnergy.Size = new Size(112, 22);
            lblLampEnergy.TabIndex = 10;
            lblLampEnergy.Text = "Lamp Energy:";
            // 
            // panelOperationMode
            // 
            panelOperationMode.Controls.Add(lblOperationMode);
            panelOperationMode.Controls.Add(radioBtnByWell);
            panelOperationMode.Controls.Add(radioBtnByPlate);
            panelOperationMode.Location = new Point(0, 405);
            panelOperationMode.Name = "panelOperationMode";
            panelOperationMode.Size = new Size(361, 36);
            panelOperationMode.TabIndex = 20;
            // 
            // lblOperationMode
            // 
            lblOperationMode.AutoSize = true;
            lblOperationMode.DisabledTextColor = Color.FromArgb(170, 188, 211);
            lblOperationMode.Font = new Font("Open Sans", 12F);
            lblOperationMode.ForeColor = Color.FromArgb(34, 49, 70);
            lblOperationMode.Location = new Point(15, 3);
            lblOperationMode.Name = "lblOperationMode";
            lblOperationMode.Size = new Size(138, 22);
            lblOperationMode.TabIndex = 0;
            lblOperationMode.Text = "Operation Mode:";
            // 
            // radioBtnByWell
            // 
            radioBtnByWell.AutoSize = true;
            radioBtnByWell.Font = new Font("Open Sans", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            radioBtnByWell.Location = new Point(264, 1);
            radioBtnByWell.Name = "radioBtnByWell";
            radioBtnByWell.Size = new Size(79, 26);
            radioBtnByWell.TabIndex = 2;
            radioBtnByWell.Text = "By well";
            radioBtnByWell.UseVisualStyleBackColor = true;
            // 
            // radioBtnByPlate
            // 
            radioBtnByPlate.AutoSize = true;
            radioBtnByPlate.Checked = true;
            radioBtnByPlate.Font = new Font("Open Sans", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            radioBtnByPlate.Location = new Point(159, 1);
            radioBtnByPlate.Name = "radioBtnByPlate";
            radioBtnByPlate.Size = new Size(88, 26);
            radioBtnByPlate.TabIndex = 1;
            radioBtnByPlate.TabStop = true;
            radioBtnByPlate.Text = "By plate";
            radioBtnByPlate.UseVisualStyleBackColor = true;
            // 
            // panelFilters2
            // 
            panelFilters2.Controls.Add(comboBoxEmsFilter2);
            panelFilters2.Controls.Add(lblEmsFilter2);
            panelFilters2.Location = new Point(574, 263);
            panelFilters2.Name = "panelFilters2";
            panelFilters2.Size = new Size(613, 41);
            panelFilters2.TabIndex = 16;
            // 
            // comboBoxEmsFilter2
            // 
            comboBoxEmsFilter2.ArrowColor = Color.FromArgb(34, 49, 70);
            comboBoxEmsFilter2.BackColor = Color.White;
            comboBoxEmsFilter2.ButtonColor = Color.FromArgb(4, 81, 160);
            comboBoxEmsFilter2.DisabledBackgroundColor = Color.FromArgb(239, 244, 249);
            comboBoxEmsFilter2.DisabledTextColor = Color.FromArgb(170, 188, 211);
            comboBoxEmsFilter2.DrawMode = DrawMode.OwnerDrawVariable;
            comboBoxEmsFilter2.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxEmsFilter2.FlatStyle = FlatStyle.System;
            comboBoxEmsFilter2.Font = new Font("Open Sans", 12F);
            comboBoxEmsFilter2.ForeColor = Color.FromArgb(34, 49, 70);
            comboBoxEmsFilter2.FormattingEnabled = true;
            comboBoxEmsFilter2.FrameColor = Color.White;
            comboBoxEmsFilter2.FrameMouseOverColor = Color.FromArgb(4, 81, 160);
            comboBoxEmsFilter2.Items.AddRange(new object[] {
            "F460 (Umbelliferone) - Slot A1",
            "F535 (FITC Fluorescein) - Slot A2"});
            comboBoxEmsFilter2.Location = new Point(203, 4);
            comboBoxEmsFilter2.Name = "comboBoxEmsFilter2";
            comboBoxEmsFilter2.Size = new Size(399, 30);
            comboBoxEmsFilter2.TabIndex = 1;
            // 
            // lblEmsFilter2
            // 
            lblEmsFilter2.AutoSize = true;
            lblEmsFilter2.DisabledTextColor = Color.FromArgb(170, 188, 211);
            lblEmsFilter2.Font = new Font("Open Sans", 12F);
            lblEmsFilter2.ForeColor = Color.FromArgb(34, 49, 70);
            lblEmsFilter2.Location = new Point(15, 7);
            lblEmsFilter2.Name = "lblEmsFilter2";
            lblEmsFilter2.Size = new Size(168, 22);
            lblEmsFilter2.TabIndex = 0;
            lblEmsFilter2.Text = "Emission Filter perp.:";
            // 
            // panelWavelength2
            // 
            panelWavelength2.Controls.Add(lblEmsSlitWidthUnit2);
            panelWavelength2.Controls.Add(lblEmsSlitWidth2);
            panelWavelength2.Controls.Add(numUpDownEmsSlitWidth2);
            panelWavelength2.Controls.Add(lblEmsWavelength2);
            panelWavelength2.Controls.Add(numUpDownEmsWavelength2);
            panelWavelength2.Controls.Add(lblEmsWavelengthUnit2);
            panelWavelength2.Location = new Point(0, 286);
            panelWavelength2.Name = "panelWavelength2";
            panelWavelength2.Size = new Size(554, 77);
            panelWavelength2.TabIndex = 15;
            // 
            // lblEmsSlitWidthUnit2
            // 
            lblEmsSlitWidthUnit2.DisabledTextColor = Color.FromArgb(170, 188, 211);
            lblEmsSlitWidthUnit2.Font = new Font("Open Sans", 12F);
            lblEmsSlitWidthUnit2.ForeColor = Color.FromArgb(34, 49, 70);
            lblEmsSlitWidthUnit2.Location = new Point(324, 41);
            lblEmsSlitWidthUnit2.Name = "lblEmsSlitWidthUnit2";
            lblEmsSlitWidthUnit2.Size = new Size(136, 27);
            lblEmsSlitWidthUnit2.TabIndex = 5;
            lblEmsSlitWidthUnit2.Text = "nm  (2 - 22 nm)";
            // 
            // lblEmsSlitWidth2
            // 
            lblEmsSlitWidth2.DisabledTextColor = Color.FromArgb(170, 188, 211);
            lblEmsSlitWidth2.Font = new Font("Open Sans", 12F);
            lblEmsSlitWidth2.ForeColor = Color.FromArgb(34, 49, 70);
            lblEmsSlitWidth2.Location = new Point(15, 41);
            lblEmsSlitWidth2.Name = "lblEmsSlitWidth2";
            lblEmsSlitWidth2.Size = new Size(100, 27);
            lblEmsSlitWidth2.TabIndex = 3;
            lblEmsSlitWidth2.Text = "Slit Width:";
            // 
            // numUpDownEmsSlitWidth2
            // 
            numUpDownEmsSlitWidth2.BorderHoverOrSelectedColor = Color.FromArgb(4, 81, 160);
            numUpDownEmsSlitWidth2.DisabledBackgroundColor = Color.FromArgb(239, 244, 249);
            numUpDownEmsSlitWidth2.DisabledTextColor = Color.FromArgb(170, 188, 211);
            numUpDownEmsSlitWidth2.Font = new Font("Open Sans", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            numUpDownEmsSlitWidth2.Location = new Point(203, 39);
            numUpDownEmsSlitWidth2.Margin = new Padding(4, 5, 4, 5);
            numUpDownEmsSlitWidth2.Maximum = new decimal(new int[] { 22, 0, 0, 0 });
            numUpDownEmsSlitWidth2.Minimum = new decimal(new int[] { 2, 0, 0, 0 });
            numUpDownEmsSlitWidth2.Name = "numUpDownEmsSlitWidth2";
            numUpDownEmsSlitWidth2.Size = new Size(115, 29);
            numUpDownEmsSlitWidth2.SpinButtonColor = Color.FromArgb(4, 81, 160);
            numUpDownEmsSlitWidth2.SpinButtonHoverColor = Color.FromArgb(4, 97, 193);
            numUpDownEmsSlitWidth2.TabIndex = 4;
            numUpDownEmsSlitWidth2.Value = new decimal(new int[] { 15, 0, 0, 0 });
            // 
            // lblEmsWavelength2
            // 
            lblEmsWavelength2.DisabledTextColor = Color.FromArgb(170, 188, 211);
            lblEmsWavelength2.Font = new Font("Open Sans", 12F);
            lblEmsWavelength2.ForeColor = Color.FromArgb(34, 49, 70);
            lblEmsWavelength2.Location = new Point(15, 5);
            lblEmsWavelength2.Name = "lblEmsWavelength2";
            lblEmsWavelength2.Size = new Size(124, 25);
            lblEmsWavelength2.TabIndex = 0;
            lblEmsWavelength2.Text = "Wavelength:";
            // 
            // numUpDownEmsWavelength2
            // 
            numUpDownEmsWavelength2.BorderHoverOrSelectedColor = Color.FromArgb(4, 81, 160);
            numUpDownEmsWavelength2.DisabledBackgroundColor = Color.FromArgb(239, 244, 249);
            numUpDownEmsWavelength2.DisabledTextColor = Color.FromArgb(170, 188, 211);
            numUpDownEmsWavelength2.Font = new Font("Open Sans", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            numUpDownEmsWavelength2.Location = new Point(203, 3);
            numUpDownEmsWavelength2.Margin = new Padding(4, 5, 4, 5);
            numUpDownEmsWavelength2.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            numUpDownEmsWavelength2.Name = "numUpDownEmsWavelength2";
            numUpDownEmsWavelength2.Size = new Size(115, 29);
            numUpDownEmsWavelength2.SpinButtonColor = Color.FromArgb(4, 81, 160);
            numUpDownEmsWavelength2.SpinButtonHoverColor = Color.FromArgb(4, 97, 193);
            numUpDownEmsWavelength2.TabIndex = 1;
            numUpDownEmsWavelength2.Value = new decimal(new int[] { 450, 0, 0, 0 });
            // 
            // lblEmsWavelengthUnit2
            // 
            lblEmsWavelengthUnit2.DisabledTextColor = Color.FromArgb(170, 188, 211);
            lblEmsWavelengthUnit2.Font = new Font("Open Sans", 12F);
            lblEmsWavelengthUnit2.ForeColor = Color.FromArgb(34, 49, 70);
            lblEmsWavelengthUnit2.Location = new Point(324, 5);
            lblEmsWavelengthUnit2.Name = "lblEmsWavelengthUnit2";
            lblEmsWavelengthUnit2.Size = new Size(100, 25);
            lblEmsWavelengthUnit2.TabIndex = 2;
            lblEmsWavelengthUnit2.Text = "nm";
            // 
            // panelCalculationMode
            // 
            panelCalculationMode.Controls.Add(lblCalculationMode);
            panelCalculationMode.Controls.Add(radioBtnLValue);
            panelCalculationMode.Controls.Add(radioBtnGFactor);
            panelCalculationMode.Location = new Point(577, 310);
            panelCalculationMode.Name = "panelCalculationMode";
            panelCalculationMode.Size = new Size(610, 34);
            panelCalculationMode.TabIndex = 17;
            // 
            // lblCalculationMode
            // 
            lblCalculationMode.AutoSize = true;
            lblCalculationMode.DisabledTextColor = Color.FromArgb(170, 188, 211);
            lblCalculationMode.Font = new Font("Open Sans", 12F);
            lblCalculationMode.ForeColor = Color.FromArgb(34, 49, 70);
            lblCalculationMode.Location = new Point(15, 6);
            lblCalculationMode.Name = "lblCalculationMode";
            lblCalculationMode.Size = new Size(145, 22);
            lblCalculationMode.TabIndex = 0;
            lblCalculationMode.Text = "Calculation Mode:";
            // 
            // radioBtnLValue
            // 
            radioBtnLValue.AutoSize = true;
            radioBtnLValue.Font = new Font("Open Sans", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            radioBtnLValue.Location = new Point(302, 4);
            radioBtnLValue.Name = "radioBtnLValue";
            radioBtnLValue.Size = new Size(83, 26);
            radioBtnLValue.TabIndex = 2;
            radioBtnLValue.Text = "L-Value";
            radioBtnLValue.UseVisualStyleBackColor = true;
            radioBtnLValue.CheckedChanged += new EventHandler(radioBtnLValue_CheckedChanged);
            // 
            // radioBtnGFactor
            // 
            radioBtnGFactor.AutoSize = true;
            radioBtnGFactor.Checked = true;
            radioBtnGFactor.Font = new Font("Open Sans", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            radioBtnGFactor.Location = new Point(203, 4);
            radioBtnGFactor.Name = "radioBtnGFactor";
            radioBtnGFactor.Size = new Size(93, 26);
            radioBtnGFactor.TabIndex = 1;
            radioBtnGFactor.TabStop = true;
            radioBtnGFactor.Text = "G-Factor";
            radioBtnGFactor.UseVisualStyleBackColor = true;
            // 
            // panelGFactor
            // 
            panelGFactor.Controls.Add(lblGFactorRange);
            panelGFactor.Controls.Add(txtBoxGFactor);
            panelGFactor.Controls.Add(lblGFactor);
            panelGFactor.Location = new Point(617, 343);
            panelGFactor.Name = "panelGFactor";
            panelGFactor.Size = new Size(460, 40);
            panelGFactor.TabIndex = 18;
            // 
            // lblGFactorRange
            // 
            lblGFactorRange.AutoSize = true;
            lblGFactorRange.DisabledTextColor = Color.FromArgb(170, 188, 211);
            lblGFactorRange.Font = new Font("Open Sans", 12F);
            lblGFactorRange.ForeColor = Color.FromArgb(34, 49, 70);
            lblGFactorRange.Location = new Point(247, 10);
            lblGFactorRange.Name = "lblGFactorRange";
            lblGFactorRange.Size = new Size(122, 22);
            lblGFactorRange.TabIndex = 2;
            lblGFactorRange.Text = "(0.100 - 10.000)";
            // 
            // txtBoxGFactor
            // 
            txtBoxGFactor.Font = new Font("Open Sans", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtBoxGFactor.FrameMouseOverColor = Color.Empty;
            txtBoxGFactor.LeftRightTextMargin = 5;
            txtBoxGFactor.Location = new Point(163, 7);
            txtBoxGFactor.Name = "txtBoxGFactor";
            txtBoxGFactor.SelectionBorderWidth = 1;
            txtBoxGFactor.Size = new Size(60, 28);
            txtBoxGFactor.TabIndex = 1;
            txtBoxGFactor.Text = "0.1";
            txtBoxGFactor.Watermark = null;
            txtBoxGFactor.Validated += new EventHandler(txtBoxGFactor_Validated);
            // 
            // lblGFactor
            // 
            lblGFactor.AutoSize = true;
            lblGFactor.DisabledTextColor = Color.FromArgb(170, 188, 211);
            lblGFactor.Font = new Font("Open Sans", 12F);
            lblGFactor.ForeColor = Color.FromArgb(34, 49, 70);
            lblGFactor.Location = new Point(15, 10);
            lblGFactor.Name = "lblGFactor";
            lblGFactor.Size = new Size(87, 22);
            lblGFactor.TabIndex = 0;
            lblGFactor.Text = "G - Factor:";
            // 
            // panelLValue
            // 
            panelLValue.Controls.Add(lblLValueRange);
            panelLValue.Controls.Add(txtBoxLValue);
            panelLValue.Controls.Add(lblLValue);
            panelLValue.Location = new Point(617, 347);
            panelLValue.Name = "panelLValue";
            panelLValue.Size = new Size(461, 36);
            panelLValue.TabIndex = 19;
            // 
            // lblLValueRange
            // 
            lblLValueRange.AutoSize = true;
            lblLValueRange.DisabledTextColor = Color.FromArgb(170, 188, 211);
            lblLValueRange.Font = new Font("Open Sans", 12F);
            lblLValueRange.ForeColor = Color.FromArgb(34, 49, 70);
            lblLValueRange.Location = new Point(247, 5);
            lblLValueRange.Name = "lblLValueRange";
            lblLValueRange.Size = new Size(69, 22);
            lblLValueRange.TabIndex = 40;
            lblLValueRange.Text = "(1 - 100)";
            // 
            // txtBoxLValue
            // 
            txtBoxLValue.Font = new Font("Open Sans", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtBoxLValue.FrameMouseOverColor = Color.Empty;
            txtBoxLValue.LeftRightTextMargin = 5;
            txtBoxLValue.Location = new Point(163, 2);
            txtBoxLValue.Name = "txtBoxLValue";
            txtBoxLValue.SelectionBorderWidth = 1;
            txtBoxLValue.Size = new Size(60, 28);
            txtBoxLValue.TabIndex = 38;
            txtBoxLValue.Text = "0.1";
            txtBoxLValue.Watermark = null;
            txtBoxLValue.Validated += new EventHandler(txtBoxLValue_Validated);
            // 
            // lblLValue
            // 
            lblLValue.AutoSize = true;
            lblLValue.DisabledTextColor = Color.FromArgb(170, 188, 211);
            lblLValue.Font = new Font("Open Sans", 12F);
            lblLValue.ForeColor = Color.FromArgb(34, 49, 70);
            lblLValue.Location = new Point(15, 5);
            lblLValue.Name = "lblLValue";
            lblLValue.Size = new Size(77, 22);
            lblLValue.TabIndex = 39;
            lblLValue.Text = "L - Value:";
            // 
            // panelLamp
            // 
            panelLamp.Controls.Add(lblLamp);
            panelLamp.Controls.Add(radioBtnHalogen);
            panelLamp.Controls.Add(radioBtnFlash);
            panelLamp.Location = new Point(0, 121);
            panelLamp.Name = "panelLamp";
            panelLamp.Size = new Size(554, 34);
            panelLamp.TabIndex = 7;
            // 
            // lblLamp
            // 
            lblLamp.AutoSize = true;
            lblLamp.DisabledTextColor = Color.FromArgb(170, 188, 211);
            lblLamp.Font = new Font("Open Sans", 12F);
            lblLamp.ForeColor = Color.FromArgb(34, 49, 70);
            lblLamp.Location = new Point(15, 5);
            lblLamp.Name = "lblLamp";
            lblLamp.Size = new Size(56, 22);
            lblLamp.TabIndex = 0;
            lblLamp.Text = "Lamp:";
            // 
            // radioBtnHalogen
            // 
            radioBtnHalogen.AutoSize = true;
            radioBtnHalogen.Checked = true;
            radioBtnHalogen.Font = new Font("Open Sans", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            radioBtnHalogen.Location = new Point(141, 3);
            radioBtnHalogen.Name = "radioBtnHalogen";
            radioBtnHalogen.Size = new Size(91, 26);
            radioBtnHalogen.TabIndex = 1;
            radioBtnHalogen.TabStop = true;
            radioBtnHalogen.Text = "Halogen";
            radioBtnHalogen.UseVisualStyleBackColor = true;
            // 
            // radioBtnFlash
            // 
            radioBtnFlash.AutoSize = true;
            radioBtnFlash.Font = new Font("Open Sans", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            radioBtnFlash.Location = new Point(259, 3);
            radioBtnFlash.Name = "radioBtnFlash";
            radioBtnFlash.Size = new Size(119, 26);
            radioBtnFlash.TabIndex = 2;
            radioBtnFlash.Text = "Xenon Flash";
            radioBtnFlash.UseVisualStyleBackColor = true;
            radioBtnFlash.CheckedChanged += new EventHandler(radioBtnFlash_CheckedChanged);
            // 
            // panelAperture
            // 
            panelAperture.Controls.Add(comboBoxAperture);
            panelAperture.Controls.Add(lblAperture);
            panelAperture.Location = new Point(574, 44);
            panelAperture.Name = "panelAperture";
            panelAperture.Size = new Size(613, 38);
            panelAperture.TabIndex = 12;
            // 
            // comboBoxAperture
            // 
            comboBoxAperture.ArrowColor = Color.FromArgb(34, 49, 70);
            comboBoxAperture.BackColor = Color.White;
            comboBoxAperture.ButtonColor = Color.FromArgb(4, 81, 160);
            comboBoxAperture.DisabledBackgroundColor = Color.FromArgb(239, 244, 249);
            comboBoxAperture.DisabledTextColor = Color.FromArgb(170, 188, 211);
            comboBoxAperture.DrawMode = DrawMode.OwnerDrawVariable;
            comboBoxAperture.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxAperture.FlatStyle = FlatStyle.System;
            comboBoxAperture.Font = new Font("Open Sans", 12F);
            comboBoxAperture.ForeColor = Color.FromArgb(34, 49, 70);
            comboBoxAperture.FormattingEnabled = true;
            comboBoxAperture.FrameColor = Color.White;
            comboBoxAperture.FrameMouseOverColor = Color.FromArgb(4, 81, 160);
            comboBoxAperture.Location = new Point(148, 5);
            comboBoxAperture.Name = "comboBoxAperture";
            comboBoxAperture.Size = new Size(454, 30);
            comboBoxAperture.TabIndex = 1;
            // 
            // lblAperture
            // 
            lblAperture.AutoSize = true;
            lblAperture.DisabledTextColor = Color.FromArgb(170, 188, 211);
            lblAperture.Font = new Font("Open Sans", 12F);
            lblAperture.ForeColor = Color.FromArgb(34, 49, 70);
            lblAperture.Location = new Point(18, 8);
            lblAperture.Name = "lblAperture";
            lblAperture.Size = new Size(82, 22);
            lblAperture.TabIndex = 0;
            lblAperture.Text = "Aperture:";
            // 
            // panelFilters
            // 
            panelFilters.Controls.Add(panelExcFilter);
            panelFilters.Controls.Add(panelEmsFilter);
            panelFilters.Location = new Point(574, 87);
            panelFilters.Name = "panelFilters";
            panelFilters.Size = new Size(613, 170);
            panelFilters.TabIndex = 14;
            // 
            // panelExcFilter
            // 
            panelExcFilter.Controls.Add(panelExcOptic);
            panelExcFilter.Controls.Add(lblExcFilter);
            panelExcFilter.Controls.Add(comboBoxExcFilter);
            panelExcFilter.Controls.Add(panelExcAperture);
            panelExcFilter.Location = new Point(3, 3);
            panelExcFilter.Name = "panelExcFilter";
            panelExcFilter.Size = new Size(602, 79);
            panelExcFilter.TabIndex = 0;
            // 
            // panelExcOptic
            // 
            panelExcOptic.Controls.Add(comboBoxExcOptic);
            panelExcOptic.Controls.Add(lblExcOpt);
            panelExcOptic.Location = new Point(10, 37);
            panelExcOptic.Name = "panelExcOptic";
            panelExcOptic.Size = new Size(592, 38);
            panelExcOptic.TabIndex = 1;
            // 
            // comboBoxExcOptic
            // 
            comboBoxExcOptic.ArrowColor = Color.FromArgb(34, 49, 70);
            comboBoxExcOptic.BackColor = Color.White;
            comboBoxExcOptic.ButtonColor = Color.FromArgb(4, 81, 160);
            comboBoxExcOptic.DisabledBackgroundColor = Color.FromArgb(239, 244, 249);
            comboBoxExcOptic.DisabledTextColor = Color.FromArgb(170, 188, 211);
            comboBoxExcOptic.DrawMode = DrawMode.OwnerDrawVariable;
            comboBoxExcOptic.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxExcOptic.FlatStyle = FlatStyle.System;
            comboBoxExcOptic.Font = new Font("Open Sans", 12F);
            comboBoxExcOptic.ForeColor = Color.FromArgb(34, 49, 70);
            comboBoxExcOptic.FormattingEnabled = true;
            comboBoxExcOptic.FrameColor = Color.White;
            comboBoxExcOptic.FrameMouseOverColor = Color.FromArgb(4, 81, 160);
            comboBoxExcOptic.Location = new Point(135, 2);
            comboBoxExcOptic.Name = "comboBoxExcOptic";
            comboBoxExcOptic.Size = new Size(454, 30);
            comboBoxExcOptic.TabIndex = 1;
            // 
            // lblExcOpt
            // 
            lblExcOpt.AutoSize = true;
            lblExcOpt.DisabledTextColor = Color.FromArgb(170, 188, 211);
            lblExcOpt.Font = new Font("Open Sans", 12F);
            lblExcOpt.ForeColor = Color.FromArgb(34, 49, 70);
            lblExcOpt.Location = new Point(5, 5);
            lblExcOpt.Name = "lblExcOpt";
            lblExcOpt.Size = new Size(132, 22);
            lblExcOpt.TabIndex = 0;
            lblExcOpt.Text = "Excitation Optic:";
            // 
            // lblExcFilter
            // 
            lblExcFilter.AutoSize = true;
            lblExcFilter.DisabledTextColor = Color.FromArgb(170, 188, 211);
            lblExcFilter.Font = new Font("Open Sans", 12F);
            lblExcFilter.ForeColor = Color.FromArgb(34, 49, 70);
            lblExcFilter.Location = new Point(15, 5);
            lblExcFilter.Name = "lblExcFilter";
            lblExcFilter.Size = new Size(130, 22);
            lblExcFilter.TabIndex = 0;
            lblExcFilter.Text = "Excitation Filter:";
            // 
            // comboBoxExcFilter
            // 
            comboBoxExcFilter.ArrowColor = Color.FromArgb(34, 49, 70);
            comboBoxExcFilter.BackColor = Color.White;
            comboBoxExcFilter.ButtonColor = Color.FromArgb(4, 81, 160);
            comboBoxExcFilter.DisabledBackgroundColor = Color.FromArgb(239, 244, 249);
            comboBoxExcFilter.DisabledTextColor = Color.FromArgb(170, 188, 211);
            comboBoxExcFilter.DrawMode = DrawMode.OwnerDrawVariable;
            comboBoxExcFilter.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxExcFilter.FlatStyle = FlatStyle.System;
            comboBoxExcFilter.Font = new Font("Open Sans", 12F);
            comboBoxExcFilter.ForeColor = Color.FromArgb(34, 49, 70);
            comboBoxExcFilter.FormattingEnabled = true;
            comboBoxExcFilter.FrameColor = Color.White;
            comboBoxExcFilter.FrameMouseOverColor = Color.FromArgb(4, 81, 160);
            comboBoxExcFilter.Items.AddRange(new object[] {
            "F355 (Umbelliferone) - Slot A1",
            "F485 (FITC Fluorescein) - Slot A2"});
            comboBoxExcFilter.Location = new Point(145, 2);
            comboBoxExcFilter.Name = "comboBoxExcFilter";
            comboBoxExcFilter.Size = new Size(454, 30);
            comboBoxExcFilter.TabIndex = 0;
            // 
            // panelExcAperture
            // 
            panelExcAperture.Controls.Add(radioBtnApertureWide);
            panelExcAperture.Controls.Add(radioBtnApertureSmall);
            panelExcAperture.Controls.Add(lblExcAperture);
            panelExcAperture.Enabled = false;
            panelExcAperture.Location = new Point(0, 41);
            panelExcAperture.Name = "panelExcAperture";
            panelExcAperture.Size = new Size(470, 33);
            panelExcAperture.TabIndex = 2;
            panelExcAperture.Visible = false;
            // 
            // radioBtnApertureWide
            // 
            radioBtnApertureWide.AutoSize = true;
            radioBtnApertureWide.Font = new Font("Open Sans", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            radioBtnApertureWide.Location = new Point(287, 3);
            radioBtnApertureWide.Name = "radioBtnApertureWide";
            radioBtnApertureWide.Size = new Size(66, 26);
            radioBtnApertureWide.TabIndex = 2;
            radioBtnApertureWide.TabStop = true;
            radioBtnApertureWide.Text = "Wide";
            radioBtnApertureWide.UseVisualStyleBackColor = true;
            // 
            // radioBtnApertureSmall
            // 
            radioBtnApertureSmall.AutoSize = true;
            radioBtnApertureSmall.Checked = true;
            radioBtnApertureSmall.Font = new Font("Open Sans", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            radioBtnApertureSmall.Location = new Point(189, 3);
            radioBtnApertureSmall.Name = "radioBtnApertureSmall";
            radioBtnApertureSmall.Size = new Size(69, 26);
            radioBtnApertureSmall.TabIndex = 1;
            radioBtnApertureSmall.TabStop = true;
            radioBtnApertureSmall.Text = "Small";
            radioBtnApertureSmall.UseVisualStyleBackColor = true;
            // 
            // lblExcAperture
            // 
            lblExcAperture.AutoSize = true;
            lblExcAperture.DisabledTextColor = Color.FromArgb(170, 188, 211);
            lblExcAperture.Font = new Font("Open Sans", 12F);
            lblExcAperture.ForeColor = Color.FromArgb(34, 49, 70);
            lblExcAperture.Location = new Point(15, 5);
            lblExcAperture.Name = "lblExcAperture";
            lblExcAperture.Size = new Size(168, 22);
            lblExcAperture.TabIndex = 0;
            lblExcAperture.Text = "Excitation Beam Size:";
            // 
            // panelEmsFilter
            // 
            panelEmsFilter.Controls.Add(lblEmsFilter);
            panelEmsFilter.Controls.Add(comboBoxEmsOptic);
            panelEmsFilter.Controls.Add(comboBoxEmsFilter);
            panelEmsFilter.Controls.Add(lblEmsOpt);
            panelEmsFilter.Location = new Point(3, 91);
            panelEmsFilter.Name = "panelEmsFilter";
            panelEmsFilter.Size = new Size(602, 77);
            panelEmsFilter.TabIndex = 1;
            // 
            // lblEmsFilter
            // 
            lblEmsFilter.AutoSize = true;
            lblEmsFilter.DisabledTextColor = Color.FromArgb(170, 188, 211);
            lblEmsFilter.Font = new Font("Open Sans", 12F);
            lblEmsFilter.ForeColor = Color.FromArgb(34, 49, 70);
            lblEmsFilter.Location = new Point(15, 9);
            lblEmsFilter.Name = "lblEmsFilter";
            lblEmsFilter.Size = new Size(124, 22);
            lblEmsFilter.TabIndex = 0;
            lblEmsFilter.Text = "Emission Filter:";
            // 
            // comboBoxEmsOptic
            // 
            comboBoxEmsOptic.ArrowColor = Color.FromArgb(34, 49, 70);
            comboBoxEmsOptic.BackColor = Color.White;
            comboBoxEmsOptic.ButtonColor = Color.FromArgb(4, 81, 160);
            comboBoxEmsOptic.DisabledBackgroundColor = Color.FromArgb(239, 244, 249);
            comboBoxEmsOptic.DisabledTextColor = Color.FromArgb(170, 188, 211);
            comboBoxEmsOptic.DrawMode = DrawMode.OwnerDrawVariable;
            comboBoxEmsOptic.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxEmsOptic.FlatStyle = FlatStyle.System;
            comboBoxEmsOptic.Font = new Font("Open Sans", 12F);
            comboBoxEmsOptic.ForeColor = Color.FromArgb(34, 49, 70);
            comboBoxEmsOptic.FormattingEnabled = true;
            comboBoxEmsOptic.FrameColor = Color.White;
            comboBoxEmsOptic.FrameMouseOverColor = Color.FromArgb(4, 81, 160);
            comboBoxEmsOptic.Location = new Point(145, 42);
            comboBoxEmsOptic.Name = "comboBoxEmsOptic";
            comboBoxEmsOptic.Size = new Size(454, 30);
            comboBoxEmsOptic.TabIndex = 3;
            // 
            // comboBoxEmsFilter
            // 
            comboBoxEmsFilter.ArrowColor = Color.FromArgb(34, 49, 70);
            comboBoxEmsFilter.BackColor = Color.White;
            comboBoxEmsFilter.ButtonColor = Color.FromArgb(4, 81, 160);
            comboBoxEmsFilter.DisabledBackgroundColor = Color.FromArgb(239, 244, 249);
            comboBoxEmsFilter.DisabledTextColor = Color.FromArgb(170, 188, 211);
            comboBoxEmsFilter.DrawMode = DrawMode.OwnerDrawVariable;
            comboBoxEmsFilter.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBoxEmsFilter.FlatStyle = FlatStyle.System;
            comboBoxEmsFilter.Font = new Font("Open Sans", 12F);
            comboBoxEmsFilter.ForeColor = Color.FromArgb(34, 49, 70);
            comboBoxEmsFilter.FormattingEnabled = true;
            comboBoxEmsFilter.FrameColor = Color.White;
            comboBoxEmsFilter.FrameMouseOverColor = Color.FromArgb(4, 81, 160);
            comboBoxEmsFilter.Items.AddRange(new object[] {
            "F460 (Umbelliferone) - Slot A1",
            "F535 (FITC Fluorescein) - Slot A2"});
            comboBoxEmsFilter.Location = new Point(145, 6);
            comboBoxEmsFilter.Name = "comboBoxEmsFilter";
            comboBoxEmsFilter.Size = new Size(454, 30);
            comboBoxEmsFilter.TabIndex = 1;
            // 
            // lblEmsOpt
            // 
            lblEmsOpt.AutoSize = true;
            lblEmsOpt.DisabledTextColor = Color.FromArgb(170, 188, 211);
            lblEmsOpt.Font = new Font("Open Sans", 12F);
            lblEmsOpt.ForeColor = Color.FromArgb(34, 49, 70);
            lblEmsOpt.Location = new Point(15, 45);
            lblEmsOpt.Name = "lblEmsOpt";
            lblEmsOpt.Size = new Size(126, 22);
            lblEmsOpt.TabIndex = 2;
            lblEmsOpt.Text = "Emission Optic:";
            // 
            // panelWavelength
            // 
            panelWavelength.Controls.Add(panelEmsWavelength);
            panelWavelength.Controls.Add(panelExcWavelength);
            panelWavelength.Location = new Point(574, 87);
            panelWavelength.Name = "panelWavelength";
            panelWavelength.Size = new Size(613, 147);
            panelWavelength.TabIndex = 13;
            // 
            // panelEmsWavelength
            // 
            panelEmsWavelength.Controls.Add(lblEmsSlitWidthUnit);
            panelEmsWavelength.Controls.Add(lblEmsWavelength);
            panelEmsWavelength.Controls.Add(numUpDownEmsWavelength);
            panelEmsWavelength.Controls.Add(lblEmsSlitWidth);
            panelEmsWavelength.Controls.Add(lblEmsWavelengthUnit);
            panelEmsWavelength.Controls.Add(numUpDownEmsSlitWidth);
            panelEmsWavelength.Location = new Point(0, 72);
            panelEmsWavelength.Name = "panelEmsWavelength";
            panelEmsWavelength.Size = new Size(500, 75);
            panelEmsWavelength.TabIndex = 1;
            // 
            // lblEmsSlitWidthUnit
            // 
            lblEmsSlitWidthUnit.AutoSize = true;
            lblEmsSlitWidthUnit.DisabledTextColor = Color.FromArgb(170, 188, 211);
            lblEmsSlitWidthUnit.Font = new Font("Open Sans", 12F);
            lblEmsSlitWidthUnit.ForeColor = Color.FromArgb(34, 49, 70);
            lblEmsSlitWidthUnit.Location = new Point(324, 43);
            lblEmsSlitWidthUnit.Name = "lblEmsSlitWidthUnit";
            lblEmsSlitWidthUnit.Size = new Size(122, 22);
            lblEmsSlitWidthUnit.TabIndex = 5;
            lblEmsSlitWidthUnit.Text = "nm  (2 - 22 nm)";
            // 
            // lblEmsWavelength
            // 
            lblEmsWavelength.DisabledTextColor = Color.FromArgb(170, 188, 211);
            lblEmsWavelength.Font = new Font("Open Sans", 12F);
            lblEmsWavelength.ForeColor = Color.FromArgb(34, 49, 70);
            lblEmsWavelength.Location = new Point(15, 8);
            lblEmsWavelength.Name = "lblEmsWavelength";
            lblEmsWavelength.Size = new Size(182, 25);
            lblEmsWavelength.TabIndex = 0;
            lblEmsWavelength.Text = "Emission Wavelength:";
            // 
            // numUpDownEmsWavelength
            // 
            numUpDownEmsWavelength.BorderHoverOrSelectedColor = Color.FromArgb(4, 81, 160);
            numUpDownEmsWavelength.DisabledBackgroundColor = Color.FromArgb(239, 244, 249);
            numUpDownEmsWavelength.DisabledTextColor = Color.FromArgb(170, 188, 211);
            numUpDownEmsWavelength.Font = new Font("Open Sans", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            numUpDownEmsWavelength.Location = new Point(203, 6);
            numUpDownEmsWavelength.Margin = new Padding(4, 5, 4, 5);
            numUpDownEmsWavelength.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            numUpDownEmsWavelength.Name = "numUpDownEmsWavelength";
            numUpDownEmsWavelength.Size = new Size(115, 29);
            numUpDownEmsWavelength.SpinButtonColor = Color.FromArgb(4, 81, 160);
            numUpDownEmsWavelength.SpinButtonHoverColor = Color.FromArgb(4, 97, 193);
            numUpDownEmsWavelength.TabIndex = 1;
            numUpDownEmsWavelength.Value = new decimal(new int[] { 450, 0, 0, 0 });
            // 
            // lblEmsSlitWidth
            // 
            lblEmsSlitWidth.DisabledTextColor = Color.FromArgb(170, 188, 211);
            lblEmsSlitWidth.Font = new Font("Open Sans", 12F);
            lblEmsSlitWidth.ForeColor = Color.FromArgb(34, 49, 70);
            lblEmsSlitWidth.Location = new Point(15, 42);
            lblEmsSlitWidth.Name = "lblEmsSlitWidth";
            lblEmsSlitWidth.Size = new Size(182, 27);
            lblEmsSlitWidth.TabIndex = 3;
            lblEmsSlitWidth.Text = "Emission Slit Width:";
            // 
            // lblEmsWavelengthUnit
            // 
            lblEmsWavelengthUnit.AutoSize = true;
            lblEmsWavelengthUnit.DisabledTextColor = Color.FromArgb(170, 188, 211);
            lblEmsWavelengthUnit.Font = new Font("Open Sans", 12F);
            lblEmsWavelengthUnit.ForeColor = Color.FromArgb(34, 49, 70);
            lblEmsWavelengthUnit.Location = new Point(324, 8);
            lblEmsWavelengthUnit.Name = "lblEmsWavelengthUnit";
            lblEmsWavelengthUnit.Size = new Size(35, 22);
            lblEmsWavelengthUnit.TabIndex = 2;
            lblEmsWavelengthUnit.Text = "nm";
            // 
            // numUpDownEmsSlitWidth
            // 
            numUpDownEmsSlitWidth.BorderHoverOrSelectedColor = Color.FromArgb(4, 81, 160);
            numUpDownEmsSlitWidth.DisabledBackgroundColor = Color.FromArgb(239, 244, 249);
            numUpDownEmsSlitWidth.DisabledTextColor = Color.FromArgb(170, 188, 211);
            numUpDownEmsSlitWidth.Font = new Font("Open Sans", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            numUpDownEmsSlitWidth.Location = new Point(203, 40);
            numUpDownEmsSlitWidth.Margin = new Padding(4, 5, 4, 5);
            numUpDownEmsSlitWidth.Maximum = new decimal(new int[] { 22, 0, 0, 0 });
            numUpDownEmsSlitWidth.Minimum = new decimal(new int[] { 2, 0, 0, 0 });
            numUpDownEmsSlitWidth.Name = "numUpDownEmsSlitWidth";
            numUpDownEmsSlitWidth.Size = new Size(115, 29);
            numUpDownEmsSlitWidth.SpinButtonColor = Color.FromArgb(4, 81, 160);
            numUpDownEmsSlitWidth.SpinButtonHoverColor = Color.FromArgb(4, 97, 193);
            numUpDownEmsSlitWidth.TabIndex = 4;
            numUpDownEmsSlitWidth.Value = new decimal(new int[] { 15, 0, 0, 0 });
            // 
            // panelExcWavelength
            // 
            panelExcWavelength.Controls.Add(lblExcWavelength);
            panelExcWavelength.Controls.Add(numUpDownExcWavelength);
            panelExcWavelength.Controls.Add(lblExcWavelengthUnit);
            panelExcWavelength.Controls.Add(numUpDownExcSlitWidth);
            panelExcWavelength.Controls.Add(lblExcSlitWidth);
            panelExcWavelength.Controls.Add(lblExcSlitWidthUnit);
            panelExcWavelength.Location = new Point(0, 3);
            panelExcWavelength.Name = "panelExcWavelength";
            panelExcWavelength.Size = new Size(500, 70);
            panelExcWavelength.TabIndex = 0;
            // 
            // lblExcWavelength
            // 
            lblExcWavelength.DisabledTextColor = Color.FromArgb(170, 188, 211);
            lblExcWavelength.Font = new Font("Open Sans", 12F);
            lblExcWavelength.ForeColor = Color.FromArgb(34, 49, 70);
            lblExcWavelength.Location = new Point(15, 5);
            lblExcWavelength.Name = "lblExcWavelength";
            lblExcWavelength.Size = new Size(181, 25);
            lblExcWavelength.TabIndex = 0;
            lblExcWavelength.Text = "Excitation Wavelength:";
            // 
            // numUpDownExcWavelength
            // 
            numUpDownExcWavelength.BorderHoverOrSelectedColor = Color.FromArgb(4, 81, 160);
            numUpDownExcWavelength.DisabledBackgroundColor = Color.FromArgb(239, 244, 249);
            numUpDownExcWavelength.DisabledTextColor = Color.FromArgb(170, 188, 211);
            numUpDownExcWavelength.Font = new Font("Open Sans", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            numUpDownExcWavelength.Location = new Point(202, 3);
            numUpDownExcWavelength.Margin = new Padding(4, 5, 4, 5);
            numUpDownExcWavelength.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            numUpDownExcWavelength.Name = "numUpDownExcWavelength";
            numUpDownExcWavelength.Size = new Size(115, 29);
            numUpDownExcWavelength.SpinButtonColor = Color.FromArgb(4, 81, 160);
            numUpDownExcWavelength.SpinButtonHoverColor = Color.FromArgb(4, 97, 193);
            numUpDownExcWavelength.TabIndex = 1;
            numUpDownExcWavelength.Value = new decimal(new int[] { 405, 0, 0, 0 });
            // 
            // lblExcWavelengthUnit
            // 
            lblExcWavelengthUnit.AutoSize = true;
            lblExcWavelengthUnit.DisabledTextColor = Color.FromArgb(170, 188, 211);
            lblExcWavelengthUnit.Font = new Font("Open Sans", 12F);
            lblExcWavelengthUnit.ForeColor = Color.FromArgb(34, 49, 70);
            lblExcWavelengthUnit.Location = new Point(323, 5);
            lblExcWavelengthUnit.Name = "lblExcWavelengthUnit";
            lblExcWavelengthUnit.Size = new Size(35, 22);
            lblExcWavelengthUnit.TabIndex = 2;
            lblExcWavelengthUnit.Text = "nm";
            // 
            // numUpDownExcSlitWidth
            // 
            numUpDownExcSlitWidth.BorderHoverOrSelectedColor = Color.FromArgb(4, 81, 160);
            numUpDownExcSlitWidth.DisabledBackgroundColor = Color.FromArgb(239, 244, 249);
            numUpDownExcSlitWidth.DisabledTextColor = Color.FromArgb(170, 188, 211);
            numUpDownExcSlitWidth.Font = new Font("Open Sans", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            numUpDownExcSlitWidth.Location = new Point(202, 37);
            numUpDownExcSlitWidth.Margin = new Padding(4, 5, 4, 5);
            numUpDownExcSlitWidth.Maximum = new decimal(new int[] { 22, 0, 0, 0 });
            numUpDownExcSlitWidth.Minimum = new decimal(new int[] { 2, 0, 0, 0 });
            numUpDownExcSlitWidth.Name = "numUpDownExcSlitWidth";
            numUpDownExcSlitWidth.Size = new Size(115, 29);
            numUpDownExcSlitWidth.SpinButtonColor = Color.FromArgb(4, 81, 160);
            numUpDownExcSlitWidth.SpinButtonHoverColor = Color.FromArgb(4, 97, 193);
            numUpDownExcSlitWidth.TabIndex = 4;
            numUpDownExcSlitWidth.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // lblExcSlitWidth
            // 
            lblExcSlitWidth.DisabledTextColor = Color.FromArgb(170, 188, 211);
            lblExcSlitWidth.Font = new Font("Open Sans", 12F);
            lblExcSlitWidth.ForeColor = Color.FromArgb(34, 49, 70);
            lblExcSlitWidth.Location = new Point(15, 39);
            lblExcSlitWidth.Name = "lblExcSlitWidth";
            lblExcSlitWidth.Size = new Size(171, 27);
            lblExcSlitWidth.TabIndex = 3;
            lblExcSlitWidth.Text = "Excitation Slit Width:";
            // 
            // lblExcSlitWidthUnit
            // 
            lblExcSlitWidthUnit.AutoSize = true;
            lblExcSlitWidthUnit.DisabledTextColor = Color.FromArgb(170, 188, 211);
            lblExcSlitWidthUnit.Font = new Font("Open Sans", 12F);
            lblExcSlitWidthUnit.ForeColor = Color.FromArgb(34, 49, 70);
            lblExcSlitWidthUnit.Location = new Point(323, 39);
            lblExcSlitWidthUnit.Name = "lblExcSlitWidthUnit";
            lblExcSlitWidthUnit.Size = new Size(122, 22);
            lblExcSlitWidthUnit.TabIndex = 5;
            lblExcSlitWidthUnit.Text = "nm  (2 - 22 nm)";
            // 
            // txtBoxHv2
            // 
            txtBoxHv2.Font = new Font("Open Sans", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtBoxHv2.FrameMouseOverColor = Color.Empty;
            txtBoxHv2.LeftRightTextMargin = 5;
            txtBoxHv2.Location = new Point(356, 29);
            txtBoxHv2.Name = "txtBoxHv2";
            txtBoxHv2.SelectionBorderWidth = 1;
            txtBoxHv2.Size = new Size(60, 28);
            txtBoxHv2.TabIndex = 10;
            txtBoxHv2.Text = "800";
            txtBoxHv2.Watermark = null;
            txtBoxHv2.Validated += new EventHandler(txtBoxHv2_Validated);
            // 
            // panelSensitivity
            // 
            panelSensitivity.Controls.Add(radioBtnManual);
            panelSensitivity.Controls.Add(txtBoxHv2);
            panelSensitivity.Controls.Add(radioBtnHigh);
            panelSensitivity.Controls.Add(lblSensitivity);
            panelSensitivity.Controls.Add(radioBtnMedium);
            panelSensitivity.Controls.Add(radioBtnLow);
            panelSensitivity.Location = new Point(0, 159);
            panelSensitivity.Name = "panelSensitivity";
            panelSensitivity.Size = new Size(554, 69);
            panelSensitivity.TabIndex = 9;
            // 
            // radioBtnManual
            // 
            radioBtnManual.AutoSize = true;
            radioBtnManual.Font = new Font("Open Sans", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            radioBtnManual.Location = new Point(141, 30);
            radioBtnManual.Name = "radioBtnManual";
            radioBtnManual.Size = new Size(209, 26);
            radioBtnManual.TabIndex = 4;
            radioBtnManual.Text = "Manual (400 V ... 1050 V)";
            radioBtnManual.UseVisualStyleBackColor = true;
            radioBtnManual.Click += new EventHandler(radioBtnManual_Click);
            // 
            // radioBtnHigh
            // 
            radioBtnHigh.AutoSize = true;
            radioBtnHigh.Font = new Font("Open Sans", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            radioBtnHigh.Location = new Point(422, 3);
            radioBtnHigh.Name = "radioBtnHigh";
            radioBtnHigh.Size = new Size(118, 26);
            radioBtnHigh.TabIndex = 3;
            radioBtnHigh.Text = "High (950 V)";
            radioBtnHigh.UseVisualStyleBackColor = true;
            radioBtnHigh.Click += new EventHandler(radioBtnHigh_Click);
            // 
            // lblSensitivity
            // 
            lblSensitivity.AutoSize = true;
            lblSensitivity.DisabledTextColor = Color.FromArgb(170, 188, 211);
            lblSensitivity.Font = new Font("Open Sans", 12F);
            lblSensitivity.ForeColor = Color.FromArgb(34, 49, 70);
            lblSensitivity.Location = new Point(15, 5);
            lblSensitivity.Name = "lblSensitivity";
            lblSensitivity.Size = new Size(90, 22);
            lblSensitivity.TabIndex = 0;
            lblSensitivity.Text = "Sensitivity:";
            // 
            // radioBtnMedium
            // 
            radioBtnMedium.AutoSize = true;
            radioBtnMedium.Font = new Font("Open Sans", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            radioBtnMedium.Location = new Point(259, 3);
            radioBtnMedium.Name = "radioBtnMedium";
            radioBtnMedium.Size = new Size(145, 26);
            radioBtnMedium.TabIndex = 2;
            radioBtnMedium.Text = "Medium (700 V)";
            radioBtnMedium.UseVisualStyleBackColor = true;
            radioBtnMedium.Click += new EventHandler(radioBtnMedium_Click);
            // 
            // radioBtnLow
            // 
            radioBtnLow.AutoSize = true;
            radioBtnLow.Checked = true;
            radioBtnLow.Font = new Font("Open Sans", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            radioBtnLow.Location = new Point(141, 1);
            radioBtnLow.Name = "radioBtnLow";
            radioBtnLow.Size = new Size(113, 26);
            radioBtnLow.TabIndex = 1;
            radioBtnLow.TabStop = true;
            radioBtnLow.Text = "Low (500 V)";
            radioBtnLow.UseVisualStyleBackColor = true;
            radioBtnLow.Click += new EventHandler(radioBtnLow_Click);
            // 
            // panelHv
            // 
            panelHv.Controls.Add(lblHv);
            panelHv.Controls.Add(lblHvRange);
            panelHv.Controls.Add(txtBoxHv);
            panelHv.Location = new Point(0, 171);
            panelHv.Name = "panelHv";
            panelHv.Size = new Size(503, 37);
            panelHv.TabIndex = 8;
            // 
            // lblHv
            // 
            lblHv.AutoSize = true;
            lblHv.DisabledTextColor = Color.FromArgb(170, 188, 211);
            lblHv.Font = new Font("Open Sans", 12F);
            lblHv.ForeColor = Color.FromArgb(34, 49, 70);
            lblHv.Location = new Point(14, 9);
            lblHv.Name = "lblHv";
            lblHv.Size = new Size(73, 22);
            lblHv.TabIndex = 0;
            lblHv.Text = "PMT HV:";
            // 
            // lblHvRange
            // 
            lblHvRange.DisabledTextColor = Color.FromArgb(170, 188, 211);
            lblHvRange.Font = new Font("Open Sans", 12F);
            lblHvRange.ForeColor = Color.FromArgb(34, 49, 70);
            lblHvRange.Location = new Point(211, 9);
            lblHvRange.Name = "lblHvRange";
            lblHvRange.Size = new Size(223, 26);
            lblHvRange.TabIndex = 2;
            lblHvRange.Text = "(300 - 1200 V)";
            // 
            // txtBoxHv
            // 
            txtBoxHv.Font = new Font("Open Sans", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtBoxHv.FrameMouseOverColor = Color.Empty;
            txtBoxHv.LeftRightTextMargin = 5;
            txtBoxHv.Location = new Point(145, 6);
            txtBoxHv.Name = "txtBoxHv";
            txtBoxHv.SelectionBorderWidth = 1;
            txtBoxHv.Size = new Size(60, 28);
            txtBoxHv.TabIndex = 1;
            txtBoxHv.Text = "800";
            txtBoxHv.Watermark = null;
            txtBoxHv.Validated += new EventHandler(txtBoxHv_Validated);
            // 
            // panel1
            // 
            panel1.Controls.Add(trackBarLampEnergy);
            panel1.Controls.Add(lblLampEnergy);
            panel1.Controls.Add(txtBoxLampEnergy);
            panel1.Location = new Point(0, 231);
            panel1.Name = "panel1";
            panel1.Size = new Size(554, 54);
            panel1.TabIndex = 23;
            // 
            // FpLabelCtrl
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(239, 244, 249);
            Controls.Add(panel1);
            Controls.Add(panelSensitivity);
            Controls.Add(panelHv);
            Controls.Add(panelFilters);
            Controls.Add(panelAperture);
            Controls.Add(panelLamp);
            Controls.Add(panelGFactor);
            Controls.Add(panelCalculationMode);
            Controls.Add(panelFilters2);
            Controls.Add(panelOperationMode);
            Controls.Add(txtBoxDelayBefore);
            Controls.Add(checkBoxUseDelay);
            Controls.Add(btnCancel);
            Controls.Add(btnOk);
            Controls.Add(lblCountingTimeRange);
            Controls.Add(txtBoxCountingTime);
            Controls.Add(lblCountingTime);
            Controls.Add(txtBoxName);
            Controls.Add(lblName);
            Controls.Add(panelWavelength);
            Controls.Add(panelWavelength2);
            Controls.Add(panelLValue);
            Name = "FpLabelCtrl";
            Size = new Size(1193, 442);
            Load += new EventHandler(FpLabelCtrl_Load);
            ((System.ComponentModel.ISupportInitialize)(errorProviderCountingTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(errorProviderDelayTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(errorProviderSteps)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(errorProviderDisplacement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(errorProviderTotalTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(errorProviderInjectorCycle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(errorProviderRepeats)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(errorProviderCycleTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(errorProviderHighVoltage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(bs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(trackBarLampEnergy)).EndInit();
            panelOperationMode.ResumeLayout(false);
            panelOperationMode.PerformLayout();
            panelFilters2.ResumeLayout(false);
            panelFilters2.PerformLayout();
            panelWavelength2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(numUpDownEmsSlitWidth2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(numUpDownEmsWavelength2)).EndInit();
            panelCalculationMode.ResumeLayout(false);
            panelCalculationMode.PerformLayout();
            panelGFactor.ResumeLayout(false);
            panelGFactor.PerformLayout();
            panelLValue.ResumeLayout(false);
            panelLValue.PerformLayout();
            panelLamp.ResumeLayout(false);
            panelLamp.PerformLayout();
            panelAperture.ResumeLayout(false);
            panelAperture.PerformLayout();
            panelFilters.ResumeLayout(false);
            panelExcFilter.ResumeLayout(false);
            panelExcFilter.PerformLayout();
            panelExcOptic.ResumeLayout(false);
            panelExcOptic.PerformLayout();
            panelExcAperture.ResumeLayout(false);
            panelExcAperture.PerformLayout();
            panelEmsFilter.ResumeLayout(false);
            panelEmsFilter.PerformLayout();
            panelWavelength.ResumeLayout(false);
            panelEmsWavelength.ResumeLayout(false);
            panelEmsWavelength.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(numUpDownEmsWavelength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(numUpDownEmsSlitWidth)).EndInit();
            panelExcWavelength.ResumeLayout(false);
            panelExcWavelength.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(numUpDownExcWavelength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(numUpDownExcSlitWidth)).EndInit();
            panelSensitivity.ResumeLayout(false);
            panelSensitivity.PerformLayout();
            panelHv.ResumeLayout(false);
            panelHv.PerformLayout();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }

}
