/*
 * Edits one luminescence-intensity measurement step, held in Obj, through a form whose options
 * follow the instrument's capabilities. The constructor builds the controls and a default
 * LabelObj, and a caller may replace Obj before the form loads. The Load handler shows, hides,
 * enables and disables panels from inherited capability flags and Ident, seeds the wavelength and
 * slit values, binds the controls to Obj through bs, and then calls UpdateControl(false) to fill
 * in defaults and filter lists. The checked-changed handlers keep Obj.Use, Obj.Counter and
 * Obj.CounterPosition in step with the radio buttons. OK calls UpdateControl(true), which writes
 * the filter, optic and aperture choices back to Obj and sets Cancel when the input is rejected.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RenvaLin;
using ParaLayer;
using Utilities;
using Wizard.UI;

namespace Wizard
{
    /// <summary>
    /// This class maps the controls of the Luminescence Intensity Wizard
    /// </summary>
    public class LabelCtrl : DialogCtrl
    {
        //bNew is true if the protocol assistant is called to create a new Luminescence instance
        private bool bNew;

        /// <summary>
        /// The resulting Luminescence instance
        /// </summary>
        public LabelObj Obj;
        private IContainer components;
        private BtLabel lblEmsFilter2;
        private BtLabel lblUse;

        private BtComboBox comboBoxEmsFilter2;
        private Panel panelWavelength2;
        private BtLabel lblEmsSlitWidthUnit2;
        private BtLabel lblEmsSlitWidth2;
        private BtNumericUpDown numUpDownEmsSlitWidth2;
        private BtLabel lblEmsWavelengthUnit2;
        private BtLabel lblEmsWavelength2;
        private BtNumericUpDown numUpDownEmsWavelength2;
        /// <summary>
        /// When checked, it enables panelFilters2 and panelWavelength2. It is bound to
        /// Obj.SecondMeasurement.
        /// </summary>
        private BtCheckBox checkBoxSecondMeasurement;
        private Panel panelFilters2;
        private BtLabel lblEmsSlitWidth;
        private BtNumericUpDown numUpDownEmsSlitWidth;
        private BtLabel lblCountingTimeRange;
        private BtLabel lblCountingTime;
        public BtTextBox txtBoxName;
        private BtLabel lblEmsWavelengthUnit;
        private Panel panelUse;
        /// <summary>
        /// radioBtnFilters, radioBtnMono and radioBtnHiSense select Obj.Use as 0, 1 and 2, set by
        /// the Mono and HiSense handlers.
        /// </summary>
        private BtRadioButton radioBtnFilters;
        private BtRadioButton radioBtnMono;
        public BtTextBox txtBoxCountingTime;
        private BtLabel lblName;
        private Panel panelSecondMeasurement;
        private BtRadioButton radioBtnTop;
        private Panel panelFilters;
        private BtComboBox comboBoxEmsFilter;
        private BtLabel lblEmsFilter;
        private BtRadioButton radioBtnBottom;
        private BtLabel lblReadingPos;
        private BtNumericUpDown numUpDownEmsWavelength;
        private BtLabel lblEmsWavelength;
        private Panel panelCounterPos;
        private BtLabel lblEmsSlitWidthUnit;
        private Panel panelWavelength;
        private Panel panel1;
        private BtLabel lblOperationMode;
        private BtRadioButton radioBtnByWell;
        private BtRadioButton radioBtnByPlate;
        public BtButton btnCancel;
        public BtButton btnOk;
        private BtRadioButton radioBtnHiSense;
        private BtCheckBox checkBoxUseDelay;
        private BtTextBox txtBoxDelayBefore;
        private BtComboBox comboBoxEmsOptic;
        private BtLabel lblEmsOpt;
        private Panel panelAperture;
        private BtComboBox comboBoxAperture;
        private BtLabel lblAperture;
        private Panel panelCounter;
        private BtLabel lblCounter;
        private BtRadioButton radioBtnPhoton;
        /// <summary>
        /// Checking this button sets Obj.Counter to 1, and radioBtnPhoton sets it back to 0. Only
        /// Current lets the HV or sensitivity panel be enabled.
        /// </summary>
        private BtRadioButton radioBtnCurrent;
        private Panel panelHv;
        private BtLabel lblHv;
        private BtLabel lblHvRange;
        public BtTextBox txtBoxHv;
        /// <summary>
        /// It sits at the same location as panelHv, and Load shows at most one of the two depending
        /// on ExpertHv.
        /// </summary>
        private Panel panelSensitivity;
        private BtRadioButton radioBtnHigh;
        private BtLabel lblSensitivity;
        private BtRadioButton radioBtnMedium;
        private BtRadioButton radioBtnLow;

        /// <summary>
        /// Initializes Luminescence intensity object
        /// </summary>
        public LabelCtrl()
        {
            InitializeComponent();
            // All four spin boxes share NumericUpDownEnter. It is attached here, after
            // InitializeComponent has created them.
            numUpDownEmsWavelength.Enter += NumericUpDownEnter;
            numUpDownEmsSlitWidth.Enter += NumericUpDownEnter;
            numUpDownEmsWavelength2.Enter += NumericUpDownEnter;
            numUpDownEmsSlitWidth2.Enter += NumericUpDownEnter;
            // Load and UpdateControl treat a CountingTime of 0 as a new object that still needs
            // default values.
            Obj = new LabelObj(@"Label", OperationTypes.MOT_LABEL, null);
        }

        /// <summary>
        /// Loads file
        /// </summary>
        private void LabelCtrl_Load(object sender, EventArgs e)
        {
            Ident = Constants.Ident;
            // A non-empty setting that is not numeric makes Convert.ToInt32 throw a
            // FormatException. Whatever index results is then used directly in
            // Constants.DeviceNames.
            var value = AppConfiguration.Read(@"userSettings", @"ActiveDevice");
            if (!string.IsNullOrEmpty(value))
                ActiveDevice = Convert.ToInt32(value);
            Device = Constants.DeviceNames[ActiveDevice];

            // For this Ident, the configured device name and index are replaced with fixed values.
            if (Ident == 56600)
            {
                Device = @"Mithras2";
                ActiveDevice = 10;
            }

            // Without filters, the second measurement panel is hidden as a whole, so
            // SecondMeasurement cannot be switched on here.
            if (!HasFilter)
            {
                lblEmsFilter.Visible = false;
                comboBoxEmsFilter.Visible = false;
                panelSecondMeasurement.Visible = false;
            }
            
            // Both slit spin boxes and both unit labels get the same limits and units, so
            // measurements one and two stay consistent.
            SetSlitWithLimits(numUpDownEmsSlitWidth, numUpDownEmsSlitWidth2);
            SetSlitWithUnits(lblEmsSlitWidthUnit, lblEmsSlitWidthUnit2);

            // ExpertHv chooses between the two panels: 0 or 2 shows the HV box, 1 shows the
            // sensitivity choice, and neither appears without a current-capable PMT.
            panelHv.Visible = ((ExpertHv == 0 || ExpertHv == 2) && (HasCurrentFilterPMT || HasCurrentMonoPMT));
            panelSensitivity.Visible = (ExpertHv == 1 && (HasCurrentFilterPMT || HasCurrentMonoPMT));
            if (ExpertHv == 2)
            {
                lblHvRange.Text = Utilities.Properties.Resources.strCalibrated + " -  - Protocol 1";
                txtBoxHv.Enabled = false;
            }

            // For these Ident values the aperture is hidden, and the Filters radio shows its Tag
            // text instead of the designer's "Standard".
            if (Ident == 61456 || Ident == 69173
                || Ident == 69185)
            {
                panelAperture.Visible = false;
                radioBtnFilters.Text = radioBtnFilters.Tag.ToString();
            }
            else
            {
                panelAperture.Visible = HasAperture;
            }
                
            panelWavelength.Visible = HasEmsMono;
            panelWavelength2.Visible = HasEmsMono;
            panelCounterPos.Visible = (HasCountingBelow || HasBottomReadingFilter || HasCountingBelowMono);
            panelCounter.Enabled = (HasIntegFilterPMT || HasIntegMonoPMT);
            radioBtnFilters.Enabled = HasFilterPMT;
            radioBtnHiSense.Visible = HasHiSense; 
            radioBtnMono.Enabled = HasEmsMono;

            // If both flags are set, the photon setting below wins because it runs second. Either
            // way the counter panel is locked.
            if (HasOnlyIntegrator)
            {
                radioBtnCurrent.Checked = true;
                panelCounter.Enabled = false;
            }

            if (HasOnlyCounting || HasOnlyPulse)
            {
                radioBtnPhoton.Checked = true;
                panelCounter.Enabled = false;
            }

            // With only a pulsed counter plus HiSense, the Filters choice disappears and HiSense
            // is preselected.
            if (HasOnlyPulse && HasHiSense)
            {
                radioBtnFilters.Visible = false;
                radioBtnHiSense.Checked = true;
            }
            if (!HasEmiOpt)
            {
                lblEmsOpt.Visible = false;
                comboBoxEmsOptic.Visible = false;
            }
            ActiveControl = txtBoxName;
            // If TimeMin were 0.05 and TimeMax 600, this would show "(0.05 - 600 s)" under a
            // culture that uses a decimal point. Only TimeMin is forced to two decimals.
            lblCountingTimeRange.Text = string.Format(@"({0} - {1} s)", TimeMin.ToString("f2", Constants.OSCultureInfo), TimeMax);

            // A non-zero CountingTime marks an existing object, whose stored optics are reused.
            if (Obj.CountingTime != 0)
            {
                // A stored mono setting with a wavelength below 215 is not trusted, and the 450 nm
                // / 15 nm defaults are used instead.
                if (Obj.Use == 1 && Obj.EmsWavelength < 215)
                {
                    EmsWavelength = EmsWavelength2 = 450;
                    EmsSlitWidth = EmsSlitWidth2 = 15;
                }
                else if (Obj.Use == 1)
                {
                    EmsWavelength = Obj.EmsWavelength;
                    EmsSlitWidth = Obj.EmsSlitWidth;
                    EmsWavelength2 = Obj.EmsWavelength2;
                    EmsSlitWidth2 = Obj.EmsSlitWidth2;
                }
                else
                {
                    // In filter mode (Use 0 or 2) the wavelengths fall back to defaults, and the
                    // stored slide and filter selections are copied. The slit minimum drops to 0
                    // so the spin boxes can hold any bound value.
                    EmsWavelength = EmsWavelength2 = 450;
                    EmsSlitWidth = EmsSlitWidth2 = 15;
                    EmsSlide = Obj.EmsSlide;
                    EmsFilter = Obj.EmsFilter;
                    EmsSlide2 = Obj.EmsSlide2;
                    EmsFilter2 = Obj.EmsFilter2;
                    numUpDownEmsSlitWidth.Minimum = 0;
                    numUpDownEmsSlitWidth2.Minimum = 0;
                }
            }
            else
            {
                EmsWavelength = EmsWavelength2 = 450;
                EmsSlitWidth = EmsSlitWidth2 = 15;
            }
            // Bindings are created before UpdateControl so its ResetBindings pushes the seeded
            // values into the controls. bNew is cleared afterwards because UpdateControl may have
            // set it for OnFilterLoad.
            BindControls();
            UpdateControl(false);
            bNew = false;
        }

        /// <summary>
        /// Updates Wizard 
        /// </summary>
        public override void UpdateControl(bool bSaveAndValidate)
        {
            // Cancel is cleared on every call and is set again only by the slide-mixing check
            // below.
            Cancel = false;
            // Validates the focused control so that pending text box edits raise their Validated
            // handlers before Obj is read or filled.
            Validate();
            if (bSaveAndValidate == false)
            {
                // New object: the defaults below are 0.1 s counting, 700 V and 450 nm / 15 nm
                // optics. bNew tells OnFilterLoad to choose default filters.
                if (Obj.CountingTime == 0)
                {
                    bNew = true;
                    Obj.CountingTime = 0.1;                         //in seconds
                    Obj.MeasMode = 1;
                    Obj.DelayBefore = 0;                            //in seconds
                    Obj.HV = 700;                                   //in Volt
                    Obj.SecondMeasurement = false;
                    Obj.Aperture = 255;
                    Obj.EmiOpt = 255;
                    EmsWavelength = EmsWavelength2 = 450;           //in nm
                    EmsSlitWidth = EmsSlitWidth2 = 15;              //in nm

                    // Mono is preselected only when the instrument has a monochromator but no
                    // filter PMT.
                    if (HasEmsMono || HasExcMono)
                        radioBtnMono.Checked = HasFilterPMT ? false : true;
                }

                OnFilterLoad(bNew, Obj, Obj.EmsSlide, Obj.EmsSlide2, Obj.EmsFilter, Obj.EmsFilter2, comboBoxEmsFilter, comboBoxEmsFilter2);

                // Refresh the bindings to update display values, such as in datagride
                //  if we use flag m_bReEntrant and changed manually some values in
                //  function CountingTime_Validated, DelayTime_Validated or HighVoltage_Validated
                bs.ResetBindings(false);
                // The handlers are called directly because CheckedChanged does not fire for values
                // that did not change. Mono runs last, so its HV and sensitivity enabling
                // overrides the Current handler's result.
                checkBoxSecondMeasurement_CheckedChanged(new object(), new EventArgs());
                radioBtnCurrent_CheckedChanged(new object(), new EventArgs());
                radioBtnMono_CheckedChanged(new object(), new EventArgs());
            }
            else
            {
                // Filter slides, filters and the emission optic are saved only outside mono mode.
                // OnFilterSave is skipped when the filter list is empty.
                if (radioBtnMono.Checked != true)
                {
                    if (comboBoxEmsFilter.Items.Count > 0)
                        OnFilterSave(comboBoxEmsFilter, comboBoxEmsFilter2);
                    Obj.EmsSlide = EmsSlide;
                    Obj.EmsFilter = EmsFilter;
                    Obj.EmsSlide2 = EmsSlide2;
                    Obj.EmsFilter2 = EmsFilter2;
                    if (HasEmiOpt)
                        Obj.EmiOpt = OnEmiOptSave(comboBoxEmsOptic, Obj);
                }

                if (HasAdjustableAperture && HasAperture)
                    Obj.Aperture = OnApertureSave(comboBoxAperture, Obj);

                // When the delay is not used, it is stored as 0 so a stale delay value cannot
                // remain in Obj.
                if (Obj.UseDelayBefore == false)
                    Obj.DelayBefore = 0;

                // A second measurement in filter mode must use the same slide as the first.
                // Otherwise the user is told, focus returns to the filter combo, and Cancel is set
                // even though Obj has already been updated.
                if (Obj.SecondMeasurement && Obj.Use == 0 && (Obj.EmsSlide != Obj.EmsSlide2))
                {
                    string strMessage = string.Format(Utilities.Properties.Resources.strRepeatsLimitation, Constants.RepeatMax);
                    MessageBox.Show(this, Utilities.Properties.Resources.strMixingFilterSlides, Text);
                    ActiveControl = comboBoxEmsFilter;
                    Cancel = true;
                }
            }
        }

        /// <summary>
        /// Binds controls to Luminescence object
        /// </summary>
        private void BindControls()
        {
            // Each binding names a property on LabelObj. Radio buttons are bound to separate
            // boolean properties, one per option.
            bs.DataSource = Obj;
            BindText(txtBoxName, "Name");
            BindChecked(checkBoxUseDelay, "UseDelayBefore");
            BindDouble(txtBoxDelayBefore, "DelayBefore");
            BindDouble(txtBoxCountingTime, "CountingTime");
            BindChecked(checkBoxSecondMeasurement, "SecondMeasurement");
            BindValue(numUpDownEmsWavelength, "EmsWavelength");
            BindValue(numUpDownEmsSlitWidth, "EmsSlitWidth");
            BindValue(numUpDownEmsWavelength2, "EmsWavelength2");
            BindValue(numUpDownEmsSlitWidth2, "EmsSlitWidth2");
            BindChecked(radioBtnTop, "Top");
            BindChecked(radioBtnBottom, "Bottom");
            BindChecked(radioBtnByPlate, "ByPlate");
            BindChecked(radioBtnByWell, "ByWell");
            BindChecked(radioBtnFilters, "Filters");
            BindChecked(radioBtnMono, "Mono");
            BindChecked(radioBtnHiSense, "HiSense");
            BindChecked(radioBtnCurrent, "Counter");
            BindInt(txtBoxHv, "HV");
            BindChecked(radioBtnLow, "Low");
            BindChecked(radioBtnMedium, "Medium");
            BindChecked(radioBtnHigh, "High");
        }

        /// <summary>
        /// OK button
        /// </summary>
        public void btnOk_Click(object sender, EventArgs e)
        {
            // OK commits through UpdateControl(true). The caller learns whether the input was
            // rejected through Cancel.
            UpdateControl(true);
        }

        /// <summary>
        /// Cancel button
        /// </summary>
        public void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel only clears the flag. It does not undo values that bindings may already have
            // written to Obj.
            Cancel = false;
        }

        /// <summary>
        /// Luminescence intensity type radiobutton
        /// </summary>
        private void radioBtnCurrent_CheckedChanged(object sender, EventArgs e)
        {
            // HV and sensitivity are editable only in Current mode, and only when the selected
            // path (filters or mono) has a current-capable PMT. With HiSense selected, both terms
            // are false.
            Obj.Counter = (radioBtnCurrent.Checked == true) ? 1 : 0;

            panelHv.Enabled = ((HasCurrentFilterPMT == true && radioBtnFilters.Checked == true) || (HasCurrentMonoPMT == true && radioBtnMono.Checked == true)) && radioBtnCurrent.Checked;
            panelSensitivity.Enabled = ((HasCurrentFilterPMT == true && radioBtnFilters.Checked == true) || (HasCurrentMonoPMT == true && radioBtnMono.Checked == true)) && radioBtnCurrent.Checked;
        }


        /// <summary>
        /// It runs both when Mono becomes checked and when it becomes unchecked, and the else
        /// branch handles the switch to Filters or HiSense.
        /// </summary>
        private void radioBtnMono_CheckedChanged(object sender, EventArgs e)
        {
            if (radioBtnMono.Checked == true)
            {
                Obj.Use = 1;
                panelWavelength.Visible = true;
                panelFilters.Visible = false;
                panelWavelength2.Visible = true;
                panelFilters2.Visible = false;
                // The 300 nm minimum matches the "300 - 850" label. Setting the slit limits again
                // restores the range that filter mode lowered to 0.
                numUpDownEmsWavelength.Minimum = 300;
                numUpDownEmsWavelength2.Minimum = 300;
                SetSlitWithLimits(numUpDownEmsSlitWidth, numUpDownEmsSlitWidth2);
                Obj.EmsWavelength = EmsWavelength;
                Obj.EmsSlitWidth = EmsSlitWidth;
                Obj.EmsWavelength2 = EmsWavelength2;
                Obj.EmsSlitWidth2 = EmsSlitWidth2;

                // Base integigration PMT or pulsed counting PMT

                panelCounter.Enabled = (HasOnly == false) && (HasIntegFilterPMT == true || HasIntegMonoPMT == true);
                // In mono mode, only a current-capable mono PMT together with the Current counter
                // enables the HV and sensitivity panels.
                panelHv.Enabled = HasCurrentMonoPMT && radioBtnCurrent.Checked;
                panelSensitivity.Enabled = HasCurrentMonoPMT && radioBtnCurrent.Checked;

                if (HasCountingBelow || HasBottomReadingFilter || HasCountingBelowMono)
                {
                    radioBtnBottom.Enabled = radioBtnMono.Checked ? HasCountingBelowMono : ((HasCountingBelow == true) || (HasBottomReadingFilter == true));
                    // These Ident values force top reading in mono mode and lock the Bottom
                    // option.
                    if (Ident == 61456 || Ident == 69173 || Ident == 69185)
                    {
                        radioBtnTop.Checked = true;
                        radioBtnBottom.Enabled = false;
                    }
                }
            }
            else
            {
                // Use is 0 when Filters is checked and 2 otherwise, which is the HiSense case.
                Obj.Use = (uint)(radioBtnFilters.Checked == true ? 0 : 2);
                panelWavelength.Visible = false;
                panelFilters.Visible = true;
                panelWavelength2.Visible = false;
                panelFilters2.Visible = true;
                // The minima drop to 0 so bound values outside the mono range are not rejected
                // while the wavelength panels are hidden.
                numUpDownEmsWavelength.Minimum = 0;
                numUpDownEmsWavelength2.Minimum = 0;
                numUpDownEmsSlitWidth.Minimum = 0;
                numUpDownEmsSlitWidth2.Minimum = 0;

                // The stored optics are restored only when the wavelength is at least 215. For
                // example, a stored 0 leaves the current 450 nm / 15 nm in place.
                if (Obj.EmsWavelength >= 215)
                {
                    // Set from default
                    EmsWavelength = Obj.EmsWavelength;
                    EmsSlitWidth = Obj.EmsSlitWidth;
                    EmsWavelength2 = Obj.EmsWavelength2;
                    EmsSlitWidth2 = Obj.EmsSlitWidth2;
                }
                Obj.EmsSlide = EmsSlide;
                Obj.EmsFilter = EmsFilter;
                Obj.EmsSlide2 = EmsSlide2;
                Obj.EmsFilter2 = EmsFilter2;

                // Base integigration PMT or pulsed counting PMT

                if (radioBtnFilters.Checked)
                    panelCounter.Enabled = (HasOnly == false) && (HasIntegFilterPMT == true || HasIntegMonoPMT == true);
                panelHv.Enabled = HasCurrentFilterPMT && radioBtnCurrent.Checked;
                panelSensitivity.Enabled = HasCurrentFilterPMT && radioBtnCurrent.Checked;

                if (HasCountingBelow || HasBottomReadingFilter || HasCountingBelowMono)
                    radioBtnBottom.Enabled = radioBtnMono.Checked ? HasCountingBelowMono : ((HasCountingBelow == true) || (HasBottomReadingFilter == true));
            }

            // Refresh the bindings to update display values, such as in datagride
            //  if we use flag m_bReEntrant and changed manually some values in
            //  function CountingTime_Validated, DelayTime_Validated or HighVoltage_Validated
            bs.ResetBindings(false);

            // The aperture and optic lists are reloaded after Use changes, since both loaders
            // receive Obj.
            if (HasAdjustableAperture && HasAperture)
                OnApertureLoad(comboBoxAperture, Obj, Obj.Aperture);

            if (HasEmiOpt)
                OnEmiOptLoad(comboBoxEmsOptic, Obj, Obj.EmiOpt);
        }

        /// <summary>
        /// Hi-Sense PMT radiobutton
        /// </summary>
        private void radioBtnHiSense_CheckedChanged(object sender, EventArgs e)
        {
            // Bottom reading is unavailable while HiSense is selected.
            radioBtnBottom.Enabled = !radioBtnHiSense.Checked;
            if (radioBtnFilters.Checked)
            {
                Obj.Use = 0;
                panelCounter.Enabled = (HasOnly == false) && (HasIntegFilterPMT == true || HasIntegMonoPMT == true);
                panelHv.Enabled = HasCurrentFilterPMT && radioBtnCurrent.Checked;
                panelSensitivity.Enabled = HasCurrentFilterPMT && radioBtnCurrent.Checked;
            }

            else if (radioBtnMono.Checked == true)
            {
                Obj.Use = 1;
                panelHv.Enabled = HasCurrentMonoPMT && radioBtnCurrent.Checked;
                panelSensitivity.Enabled = HasCurrentMonoPMT && radioBtnCurrent.Checked;
            }
            else
            {
                // HiSense path: the photon counter is forced and the counter panel is locked. HV
                // and sensitivity end up disabled while HiSense is checked.
                Obj.Use = 2;
                radioBtnPhoton.Checked = true;
                panelCounter.Enabled = false; //--> Hi-Sense PMT is only used as photon counter
                panelHv.Enabled = !radioBtnHiSense.Checked;
                panelSensitivity.Enabled = !radioBtnHiSense.Checked;
            }

            // Refresh the bindings to update display values, such as in datagride
            //  if we use flag m_bReEntrant and changed manually some values in
            //  function CountingTime_Validated, DelayTime_Validated or HighVoltage_Validated
            bs.ResetBindings(false);

            if (HasAdjustableAperture && HasAperture)
                OnApertureLoad(comboBoxAperture, Obj, Obj.Aperture);

            if (HasEmiOpt)
                OnEmiOptLoad(comboBoxEmsOptic, Obj, Obj.EmiOpt);
        }

        /// <summary>
        /// Top viewing radiobutton
        /// </summary>
        private void radioBtnTop_CheckedChanged(object sender, EventArgs e)
        {
            // HiSense is offered only for top reading.
            radioBtnHiSense.Enabled = radioBtnTop.Checked;
            // With beam-size hardware, changing the reading position resets the aperture to 255,
            // the same value new objects get, and selects the first list entry. The aperture panel
            // is enabled only for top reading.
            if (HasBeamSize)
            {
                Obj.Aperture = 255;
                if (comboBoxAperture.Items.Count > 0)
                    comboBoxAperture.SelectedIndex = 0;
                panelAperture.Enabled = radioBtnTop.Checked;
            }
        }

        /// <summary>
        /// Checkbox Second Measurement
        /// </summary>
        private void checkBoxSecondMeasurement_CheckedChanged(object sender, EventArgs e)
        {
            // Both second-measurement panels follow the checkbox, whichever of them is currently
            // visible.
            panelFilters2.Enabled = checkBoxSecondMeasurement.Checked;
            panelWavelength2.Enabled = checkBoxSecondMeasurement.Checked;
        }

        /// <summary>
        /// Counting time textbox
        /// </summary>
        private void txtBoxCountingTime_Validated(object sender, EventArgs e)
        {
            // The text is parsed with the OS culture, so "0,5" reads as 0.5 under a comma culture.
            // A failed parse leaves m_dTime at 0 before CountingTime_Validated runs.
            double.TryParse(txtBoxCountingTime.Text, System.Globalization.NumberStyles.Float, Constants.OSCultureInfo, out m_dTime);

            CountingTime_Validated(txtBoxCountingTime);
        }

        /// <summary>
        /// Checkbox Use Delay before Measurement CheckedChanged
        /// </summary>
        private void checkBoxUseDelay_CheckedChanged(object sender, EventArgs e)
        {
            // Delay entry is possible only while the checkbox is ticked. UpdateControl zeroes the
            // delay on save otherwise.
            txtBoxDelayBefore.Enabled = checkBoxUseDelay.Checked;
        }

        /// <summary>
        /// Delay before measurement textbox
        /// </summary>
        private void txtBoxDelayBefore_Validated(object sender, EventArgs e)
        {
            // The parse follows the same rules as the counting time: OS culture, with 0 on
            // failure. ResetBindings then shows any value DelayTime_Validated changed.
            double.TryParse(txtBoxDelayBefore.Text, System.Globalization.NumberStyles.Float, Constants.OSCultureInfo, out m_dDelay);

            DelayTime_Validated(txtBoxDelayBefore);

            // Refresh the bindings to update display values, such as in datagride
            //  if we use flag m_bReEntrant and changed manually some values in
            //  function CountingTime_Validated, DelayTime_Validated or HighVoltage_Validated
            bs.ResetBindings(false);
        }

        /// <summary>
        /// High voltage textbox
        /// </summary>
        private void txtBoxHv_Validated(object sender, EventArgs e)
        {
            // Unlike the time fields, this parse uses the current thread culture and integer
            // rules, so "12.5" fails and stores 0.
            int.TryParse(txtBoxHv.Text, out m_nHighVoltage);

            HighVoltage_Validated(txtBoxHv);

            // Refresh the bindings to update display values, such as in datagride
            //  if we use flag m_bReEntrant and changed manually some values in
            //  function CountingTime_Validated, DelayTime_Validated or HighVoltage_Validated
            bs.ResetBindings(false);
        }

        /// <summary>
        /// Counter position radiobutton
        /// </summary>
        private void radioBtnBottom_CheckedChanged(object sender, EventArgs e)
        {
            // Bottom reading is stored as 1 and top as 0. The filter lists are then reloaded with
            // bNew, which is false once loading has finished.
            Obj.CounterPosition = (radioBtnBottom.Checked == true) ? 1 : 0;

            // Refresh either the well or plate number
            OnFilterLoad(bNew, Obj, Obj.EmsSlide, Obj.EmsSlide2, Obj.EmsFilter, Obj.EmsFilter2, comboBoxEmsFilter, comboBoxEmsFilter2);
        }

        /// <summary>
        /// Clean up any resources beeing used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when it is not null, before the base class releases its
            // own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls, their layout and their event hookups. Filters, Top, By Plate,
        /// Photon and Low start checked, but Load and the bindings override these from Obj. panelHv
        /// and panelSensitivity share one location. The inherited error providers and bs are
        /// wrapped in BeginInit and EndInit.
        /// </summary>
        private void InitializeComponent()
        {
            lblEmsFilter2 = new BtLabel();
            lblUse = new BtLabel();
            comboBoxEmsFilter2 = new BtComboBox();
            panelWavelength2 = new Panel();
            lblEmsSlitWidthUnit2 = new BtLabel();
            lblEmsSlitWidth2 = new BtLabel();
            numUpDownEmsSlitWidth2 = new BtNumericUpDown();
            lblEmsWavelength2 = new BtLabel();
            numUpDownEmsWavelength2 = new BtNumericUpDown();
            lblEmsWavelengthUnit2 = new BtLabel();
            checkBoxSecondMeasurement = new BtCheckBox();
            panelFilters2 = new Panel();
            lblEmsSlitWidth = new BtLabel();
            numUpDownEmsSlitWidth = new BtNumericUpDown();
            lblCountingTimeRange = new BtLabel();
            lblCountingTime = new BtLabel();
            txtBoxName = new BtTextBox();
            lblEmsWavelengthUnit = new BtLabel();
            panelUse = new Panel();
            radioBtnHiSense = new BtRadioButton();
            radioBtnFilters = new BtRadioButton();
            radioBtnMono = new BtRadioButton();
            txtBoxCountingTime = new BtTextBox();
            lblName = new BtLabel();
            panelSecondMeasurement = new Panel();
            radioBtnTop = new BtRadioButton();
            panelFilters = new Panel();
            comboBoxEmsOptic = new BtComboBox();
            lblEmsOpt = new BtLabel();
            comboBoxEmsFilter = new BtComboBox();
            lblEmsFilter = new BtLabel();
            radioBtnBottom = new BtRadioButton();
            lblReadingPos = new BtLabel();
            numUpDownEmsWavelength = new BtNumericUpDown();
            lblEmsWavelength = new BtLabel();
            panelCounterPos = new Panel();
            lblEmsSlitWidthUnit = new BtLabel();
            panelWavelength = new Panel();
            panel1 = new Panel();
            lblOperationMode = new BtLabel();
            radioBtnByWell = new BtRadioButton();
            radioBtnByPlate = new BtRadioButton();
            btnCancel = new BtButton();
            btnOk = new BtButton();
            checkBoxUseDelay = new BtCheckBox();
            txtBoxDelayBefore = new BtTextBox();
            panelAperture = new Panel();
            comboBoxAperture = new BtComboBox();
            lblAperture = new BtLabel();
            panelCounter = new Panel();
            lblCounter = new BtLabel();
            radioBtnPhoton = new BtRadioButton();
            radioBtnCurrent = new BtRadioButton();
            panelHv = new Panel();
            lblHv = new BtLabel();
            lblHvRange = new BtLabel();
            txtBoxHv = new BtTextBox();
            panelSensitivity = new Panel();
            radioBtnHigh = new BtRadioButton();
            lblSensitivity = new BtLabel();
            radioBtnMedium = new BtRadioButton();
            radioBtnLow = new BtRadioButton();
            ((ISupportInitialize)(errorProviderCountingTime)).BeginInit();
            ((ISupportInitialize)(errorProviderDelayTime)).BeginInit();
            ((ISupportInitialize)(errorProviderSteps)).BeginInit();
            ((ISupportInitialize)(errorProviderDisplacement)).BeginInit();
            ((ISupportInitialize)(errorProviderTotalTime)).BeginInit();
            ((ISupportInitialize)(errorProviderInjectorCycle)).BeginInit();
            ((ISupportInitialize)(errorProviderRepeats)).BeginInit();
            ((ISupportInitialize)(errorProviderCycleTime)).BeginInit();
            ((ISupportInitialize)(errorProviderHighVoltage)).BeginInit();
            ((ISupportInitialize)(bs)).BeginInit();
            panelWavelength2.SuspendLayout();
            ((ISupportInitialize)(numUpDownEmsSlitWidth2)).BeginInit();
            ((ISupportInitialize)(numUpDownEmsWavelength2)).BeginInit();
            panelFilters2.SuspendLayout();
            ((ISupportInitialize)(numUpDownEmsSlitWidth)).BeginInit();
            panelUse.SuspendLayout();
            panelSecondMeasurement.SuspendLayout();
            panelFilters.SuspendLayout();
            ((ISupportInitialize)(numUpDownEmsWavelength)).BeginInit();
            panelCounterPos.SuspendLayout();
            panelWavelength.SuspendLayout();
            panel1.SuspendLayout();
            panelAperture.SuspendLayout();
            panelCounter.SuspendLayout();
            panelHv.SuspendLayout();
            panelSensitivity.SuspendLayout();
            SuspendLayout();
            // 
            // lblEmsFilter2
            // 
            lblEmsFilter2.AutoSize = true;
            lblEmsFilter2.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
            lblEmsFilter2.Font = new System.Drawing.Font("Open Sans", 12F);
            lblEmsFilter2.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
            lblEmsFilter2.Location = new System.Drawing.Point(15, 9);
            lblEmsFilter2.Name = "lblEmsFilter2";
            lblEmsFilter2.Size = new System.Drawing.Size(124, 22);
            lblEmsFilter2.TabIndex = 0;
            lblEmsFilter2.Text = "Emission Filter:";
            // 
            // lblUse
            // 
            lblUse.AutoSize = true;
            lblUse.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
            lblUse.Font = new System.Drawing.Font("Open Sans", 12F);
            lblUse.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
            lblUse.Location = new System.Drawing.Point(18, 7);
            lblUse.Name = "lblUse";
            lblUse.Size = new System.Drawing.Size(39, 22);
            lblUse.TabIndex = 0;
            lblUse.Text = "Use";
            // 
            // comboBoxEmsFilter2
            // 
            comboBoxEmsFilter2.ArrowColor = System.Drawing.Color.FromArgb(34, 49, 70);
            comboBoxEmsFilter2.BackColor = System.Drawing.Color.White;
            comboBoxEmsFilter2.ButtonColor = System.Drawing.Color.FromArgb(4, 81, 160);
            comboBoxEmsFilter2.DisabledBackgroundColor = System.Drawing.Color.FromArgb(239, 244, 249);
            comboBoxEmsFilter2.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
            comboBoxEmsFilter2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            comboBoxEmsFilter2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxEmsFilter2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            comboBoxEmsFilter2.Font = new System.Drawing.Font("Open Sans", 12F);
            comboBoxEmsFilter2.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
            comboBoxEmsFilter2.FormattingEnabled = true;
            comboBoxEmsFilter2.FrameColor = System.Drawing.Color.White;
            comboBoxEmsFilter2.FrameMouseOverColor = System.Drawing.Color.FromArgb(4, 81, 160);
            comboBoxEmsFilter2.Items.AddRange(new object[] {
            "F460 (Umbelliferone) - Slot A1",
            "F535 (FITC Fluorescein) - Slot A2"});
            comboBoxEmsFilter2.Location = new System.Drawing.Point(145, 6);
            comboBoxEmsFilter2.Name = "comboBoxEmsFilter2";
            comboBoxEmsFilter2.Size = new System.Drawing.Size(323, 30);
            comboBoxEmsFilter2.TabIndex = 1;
            // 
            // panelWavelength2
            // 
            panelWavelength2.Controls.Add(lblEmsSlitWidthUnit2);
            panelWavelength2.Controls.Add(lblEmsSlitWidth2);
            panelWavelength2.Controls.Add(numUpDownEmsSlitWidth2);
            panelWavelength2.Controls.Add(lblEmsWavelength2);
            panelWavelength2.Controls.Add(numUpDownEmsWavelength2);
            panelWavelength2.Controls.Add(lblEmsWavelengthUnit2);
            panelWavelength2.Location = new System.Drawing.Point(1, 31);
            panelWavelength2.Name = "panelWavelength2";
            panelWavelength2.Size = new System.Drawing.Size(474, 77);
            panelWavelength2.TabIndex = 1;
            // 
            // lblEmsSlitWidthUnit2
            // 
            lblEmsSlitWidthUnit2.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
            lblEmsSlitWidthUnit2.Font = new System.Drawing.Font("Open Sans", 12F);
            lblEmsSlitWidthUnit2.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
            lblEmsSlitWidthUnit2.Location = new System.Drawing.Point(270, 44);
            lblEmsSlitWidthUnit2.Name = "lblEmsSlitWidthUnit2";
            lblEmsSlitWidthUnit2.Size = new System.Drawing.Size(145, 25);
            lblEmsSlitWidthUnit2.TabIndex = 5;
            lblEmsSlitWidthUnit2.Text = "nm  (2 - 22 nm)";
            // 
            // lblEmsSlitWidth2
            // 
            lblEmsSlitWidth2.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
            lblEmsSlitWidth2.Font = new System.Drawing.Font("Open Sans", 12F);
            lblEmsSlitWidth2.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
            lblEmsSlitWidth2.Location = new System.Drawing.Point(15, 44);
            lblEmsSlitWidth2.Name = "lblEmsSlitWidth2";
            lblEmsSlitWidth2.Size = new System.Drawing.Size(100, 25);
            lblEmsSlitWidth2.TabIndex = 3;
            lblEmsSlitWidth2.Text = "Slit Width:";
            // 
            // numUpDownEmsSlitWidth2
            // 
            numUpDownEmsSlitWidth2.BorderHoverOrSelectedColor = System.Drawing.Color.FromArgb(4, 81, 160);
            numUpDownEmsSlitWidth2.DisabledBackgroundColor = System.Drawing.Color.FromArgb(239, 244, 249);
            numUpDownEmsSlitWidth2.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
            numUpDownEmsSlitWidth2.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            numUpDownEmsSlitWidth2.Location = new System.Drawing.Point(145, 42);
            numUpDownEmsSlitWidth2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            numUpDownEmsSlitWidth2.Maximum = new decimal(new int[] {
            22,
            0,
            0,
            0});
            numUpDownEmsSlitWidth2.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            numUpDownEmsSlitWidth2.Name = "numUpDownEmsSlitWidth2";
            numUpDownEmsSlitWidth2.Size = new System.Drawing.Size(115, 29);
            numUpDownEmsSlitWidth2.SpinButtonColor = System.Drawing.Color.FromArgb(4, 81, 160);
            numUpDownEmsSlitWidth2.SpinButtonHoverColor = System.Drawing.Color.FromArgb(4, 97, 193);
            numUpDownEmsSlitWidth2.TabIndex = 4;
            numUpDownEmsSlitWidth2.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // lblEmsWavelength2
            // 
            lblEmsWavelength2.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
            lblEmsWavelength2.Font = new System.Drawing.Font("Open Sans", 12F);
            lblEmsWavelength2.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
            lblEmsWavelength2.Location = new System.Drawing.Point(15, 10);
            lblEmsWavelength2.Name = "lblEmsWavelength2";
            lblEmsWavelength2.Size = new System.Drawing.Size(100, 22);
            lblEmsWavelength2.TabIndex = 0;
            lblEmsWavelength2.Text = "Wavelength:";
            // 
            // numUpDownEmsWavelength2
            // 
            numUpDownEmsWavelength2.BorderHoverOrSelectedColor = System.Drawing.Color.FromArgb(4, 81, 160);
            numUpDownEmsWavelength2.DisabledBackgroundColor = System.Drawing.Color.FromArgb(239, 244, 249);
            numUpDownEmsWavelength2.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
            numUpDownEmsWavelength2.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            numUpDownEmsWavelength2.Location = new System.Drawing.Point(145, 3);
            numUpDownEmsWavelength2.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            numUpDownEmsWavelength2.Maximum = new decimal(new int[] {
            850,
            0,
            0,
            0});
            numUpDownEmsWavelength2.Name = "numUpDownEmsWavelength2";
            numUpDownEmsWavelength2.Size = new System.Drawing.Size(115, 29);
            numUpDownEmsWavelength2.SpinButtonColor = System.Drawing.Color.FromArgb(4, 81, 160);
            numUpDownEmsWavelength2.SpinButtonHoverColor = System.Drawing.Color.FromArgb(4, 97, 193);
            numUpDownEmsWavelength2.TabIndex = 1;
            numUpDownEmsWavelength2.Value = new decimal(new int[] {
            450,
            0,
            0,
            0});
            // 
            // lblEmsWavelengthUnit2
            // 
            lblEmsWavelengthUnit2.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
            lblEmsWavelengthUnit2.Font = new System.Drawing.Font("Open Sans", 12F);
            lblEmsWavelengthUnit2.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
            lblEmsWavelengthUnit2.Location = new System.Drawing.Point(270, 5);
            lblEmsWavelengthUnit2.Name = "lblEmsWavelengthUnit2";
            lblEmsWavelengthUnit2.Size = new System.Drawing.Size(145, 27);
            lblEmsWavelengthUnit2.TabIndex = 2;
            lblEmsWavelengthUnit2.Text = "nm (300 - 850)";
            // 
            // checkBoxSecondMeasurement
            // 
            checkBoxSecondMeasurement.AutoSize = true;
            checkBoxSecondMeasurement.BackColor = System.Drawing.Color.Transparent;
            checkBoxSecondMeasurement.BoxColor = System.Drawing.Color.White;
            checkBoxSecondMeasurement.BoxFrameColor = System.Drawing.Color.FromArgb(218, 223, 229);
            checkBoxSecondMeasurement.BoxMouseOverColor = System.Drawing.Color.FromArgb(4, 81, 160);
            checkBoxSecondMeasurement.DisabledBoxColor = System.Drawing.Color.FromArgb(239, 244, 249);
            checkBoxSecondMeasurement.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
            checkBoxSecondMeasurement.Font = new System.Drawing.Font("Open Sans", 12F);
            checkBoxSecondMeasurement.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
            checkBoxSecondMeasurement.Location = new System.Drawing.Point(18, 4);
            checkBoxSecondMeasurement.Name = "checkBoxSecondMeasurement";
            checkBoxSecondMeasurement.Size = new System.Drawing.Size(195, 26);
            checkBoxSecondMeasurement.TabIndex = 0;
            checkBoxSecondMeasurement.Text = "Second Measurement";
            checkBoxSecondMeasurement.TextOffset = new System.Drawing.Size(0, 0);
            checkBoxSecondMeasurement.UseVisualStyleBackColor = false;
            checkBoxSecondMeasurement.CheckedChanged += checkBoxSecondMeasurement_CheckedChanged;
            // 
            // panelFilters2
            // 
            panelFilters2.Controls.Add(comboBoxEmsFilter2);
            panelFilters2.Controls.Add(lblEmsFilter2);
            panelFilters2.Location = new System.Drawing.Point(0, 31);
            panelFilters2.Name = "panelFilters2";
            panelFilters2.Size = new System.Drawing.Size(475, 48);
            panelFilters2.TabIndex = 0;
            // 
            // lblEmsSlitWidth
            // 
            lblEmsSlitWidth.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
            lblEmsSlitWidth.Font = new System.Drawing.Font("Open Sans", 12F);
            lblEmsSlitWidth.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
            lblEmsSlitWidth.Location = new System.Drawing.Point(15, 48);
            lblEmsSlitWidth.Name = "lblEmsSlitWidth";
            lblEmsSlitWidth.Size = new System.Drawing.Size(100, 27);
            lblEmsSlitWidth.TabIndex = 3;
            lblEmsSlitWidth.Text = "Slit Width:";
            // 
            // numUpDownEmsSlitWidth
            // 
            numUpDownEmsSlitWidth.BorderHoverOrSelectedColor = System.Drawing.Color.FromArgb(4, 81, 160);
            numUpDownEmsSlitWidth.DisabledBackgroundColor = System.Drawing.Color.FromArgb(239, 244, 249);
            numUpDownEmsSlitWidth.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
            numUpDownEmsSlitWidth.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            numUpDownEmsSlitWidth.Location = new System.Drawing.Point(145, 46);
            numUpDownEmsSlitWidth.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            numUpDownEmsSlitWidth.Maximum = new decimal(new int[] {
            22,
            0,
            0,
            0});
            numUpDownEmsSlitWidth.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            numUpDownEmsSlitWidth.Name = "numUpDownEmsSlitWidth";
            numUpDownEmsSlitWidth.Size = new System.Drawing.Size(115, 29);
            numUpDownEmsSlitWidth.SpinButtonColor = System.Drawing.Color.FromArgb(4, 81, 160);
            numUpDownEmsSlitWidth.SpinButtonHoverColor = System.Drawing.Color.FromArgb(4, 97, 193);
            numUpDownEmsSlitWidth.TabIndex = 4;
            numUpDownEmsSlitWidth.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // lblCountingTimeRange
            // 
            lblCountingTimeRange.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
            lblCountingTimeRange.Font = new System.Drawing.Font("Open Sans", 12F);
            lblCountingTimeRange.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
            lblCountingTimeRange.Location = new System.Drawing.Point(221, 94);
            lblCountingTimeRange.Name = "lblCountingTimeRange";
            lblCountingTimeRange.Size = new System.Drawing.Size(116, 26);
            lblCountingTimeRange.TabIndex = 6;
            lblCountingTimeRange.Text = "(0.05 - 600 s)";
            // 
            // lblCountingTime
            // 
            lblCountingTime.AutoSize = true;
            lblCountingTime.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
            lblCountingTime.Font = new System.Drawing.Font("Open Sans", 12F);
            lblCountingTime.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
            lblCountingTime.Location = new System.Drawing.Point(14, 94);
            lblCountingTime.Name = "lblCountingTime";
            lblCountingTime.Size = new System.Drawing.Size(124, 22);
            lblCountingTime.TabIndex = 4;
            lblCountingTime.Text = "Counting Time:";
            // 
            // txtBoxName
            // 
            txtBoxName.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtBoxName.FrameMouseOverColor = System.Drawing.Color.Empty;
            txtBoxName.LeftRightTextMargin = 5;
            txtBoxName.Location = new System.Drawing.Point(80, 12);
            txtBoxName.Name = "txtBoxName";
            txtBoxName.SelectionBorderWidth = 1;
            txtBoxName.Size = new System.Drawing.Size(387, 30);
            txtBoxName.TabIndex = 1;
            txtBoxName.Text = "Luminescence Intensity";
            txtBoxName.Watermark = null;
            // 
            // lblEmsWavelengthUnit
            // 
            lblEmsWavelengthUnit.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
            lblEmsWavelengthUnit.Font = new System.Drawing.Font("Open Sans", 12F);
            lblEmsWavelengthUnit.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
            lblEmsWavelengthUnit.Location = new System.Drawing.Point(270, 11);
            lblEmsWavelengthUnit.Name = "lblEmsWavelengthUnit";
            lblEmsWavelengthUnit.Size = new System.Drawing.Size(143, 27);
            lblEmsWavelengthUnit.TabIndex = 2;
            lblEmsWavelengthUnit.Text = "nm (300 - 850)";
            // 
            // panelUse
            // 
            panelUse.Controls.Add(radioBtnHiSense);
            panelUse.Controls.Add(lblUse);
            panelUse.Controls.Add(radioBtnFilters);
            panelUse.Controls.Add(radioBtnMono);
            panelUse.Location = new System.Drawing.Point(494, 10);
            panelUse.Name = "panelUse";
            panelUse.Size = new System.Drawing.Size(475, 37);
            panelUse.TabIndex = 10;
            // 
            // radioBtnHiSense
            // 
            radioBtnHiSense.AutoSize = true;
            radioBtnHiSense.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            radioBtnHiSense.Location = new System.Drawing.Point(388, 5);
            radioBtnHiSense.Name = "radioBtnHiSense";
            radioBtnHiSense.Size = new System.Drawing.Size(80, 26);
            radioBtnHiSense.TabIndex = 3;
            radioBtnHiSense.TabStop = true;
            radioBtnHiSense.Text = "HiSens";
            radioBtnHiSense.UseVisualStyleBackColor = true;
            radioBtnHiSense.CheckedChanged += radioBtnHiSense_CheckedChanged;
            // 
            // radioBtnFilters
            // 
            radioBtnFilters.AutoSize = true;
            radioBtnFilters.Checked = true;
            radioBtnFilters.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            radioBtnFilters.Location = new System.Drawing.Point(111, 5);
            radioBtnFilters.Name = "radioBtnFilters";
            radioBtnFilters.Size = new System.Drawing.Size(98, 26);
            radioBtnFilters.TabIndex = 1;
            radioBtnFilters.TabStop = true;
            radioBtnFilters.Tag = "Filters";
            radioBtnFilters.Text = "Standard";
            radioBtnFilters.UseVisualStyleBackColor = true;
            // 
            // radioBtnMono
            // 
            radioBtnMono.AutoSize = true;
            radioBtnMono.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            radioBtnMono.Location = new System.Drawing.Point(217, 5);
            radioBtnMono.Name = "radioBtnMono";
            radioBtnMono.Size = new System.Drawing.Size(154, 26);
            radioBtnMono.TabIndex = 2;
            radioBtnMono.Text = "Monochromator";
            radioBtnMono.UseVisualStyleBackColor = true;
            radioBtnMono.CheckedChanged += radioBtnMono_CheckedChanged;
            // 
            // txtBoxCountingTime
            // 
            txtBoxCountingTime.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtBoxCountingTime.FrameMouseOverColor = System.Drawing.Color.Empty;
            txtBoxCountingTime.LeftRightTextMargin = 5;
            txtBoxCountingTime.Location = new System.Drawing.Point(145, 91);
            txtBoxCountingTime.Name = "txtBoxCountingTime";
            txtBoxCountingTime.SelectionBorderWidth = 1;
            txtBoxCountingTime.Size = new System.Drawing.Size(60, 30);
            txtBoxCountingTime.TabIndex = 5;
            txtBoxCountingTime.Text = "0.1";
            txtBoxCountingTime.Watermark = null;
            txtBoxCountingTime.Validated += txtBoxCountingTime_Validated;
            // 
            // lblName
            // 
            lblName.AutoSize = true;
            lblName.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
            lblName.Font = new System.Drawing.Font("Open Sans", 12F);
            lblName.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
            lblName.Location = new System.Drawing.Point(15, 15);
            lblName.Name = "lblName";
            lblName.Size = new System.Drawing.Size(59, 22);
            lblName.TabIndex = 0;
            lblName.Text = "Name:";
            // 
            // panelSecondMeasurement
            // 
            panelSecondMeasurement.Controls.Add(checkBoxSecondMeasurement);
            panelSecondMeasurement.Controls.Add(panelFilters2);
            panelSecondMeasurement.Controls.Add(panelWavelength2);
            panelSecondMeasurement.Location = new System.Drawing.Point(494, 190);
            panelSecondMeasurement.Name = "panelSecondMeasurement";
            panelSecondMeasurement.Size = new System.Drawing.Size(475, 114);
            panelSecondMeasurement.TabIndex = 15;
            // 
            // radioBtnTop
            // 
            radioBtnTop.AutoSize = true;
            radioBtnTop.Checked = true;
            radioBtnTop.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            radioBtnTop.Location = new System.Drawing.Point(171, 5);
            radioBtnTop.Name = "radioBtnTop";
            radioBtnTop.Size = new System.Drawing.Size(57, 26);
            radioBtnTop.TabIndex = 1;
            radioBtnTop.TabStop = true;
            radioBtnTop.Text = "Top";
            radioBtnTop.UseVisualStyleBackColor = true;
            radioBtnTop.CheckedChanged += radioBtnTop_CheckedChanged;
            // 
            // panelFilters
            // 
            panelFilters.Controls.Add(comboBoxEmsOptic);
            panelFilters.Controls.Add(lblEmsOpt);
            panelFilters.Controls.Add(comboBoxEmsFilter);
            panelFilters.Controls.Add(lblEmsFilter);
            panelFilters.Location = new System.Drawing.Point(494, 97);
            panelFilters.Name = "panelFilters";
            panelFilters.Size = new System.Drawing.Size(475, 85);
            panelFilters.TabIndex = 13;
            // 
            // comboBoxEmsOptic
            // 
            comboBoxEmsOptic.ArrowColor = System.Drawing.Color.FromArgb(34, 49, 70);
            comboBoxEmsOptic.BackColor = System.Drawing.Color.White;
            comboBoxEmsOptic.ButtonColor = System.Drawing.Color.FromArgb(4, 81, 160);
            comboBoxEmsOptic.DisabledBackgroundColor = System.Drawing.Color.FromArgb(239, 244, 249);
            comboBoxEmsOptic.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
            comboBoxEmsOptic.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            comboBoxEmsOptic.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxEmsOptic.FlatStyle = System.Windows.Forms.FlatStyle.System;
            comboBoxEmsOptic.Font = new System.Drawing.Font("Open Sans", 12F);
            comboBoxEmsOptic.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
            comboBoxEmsOptic.FormattingEnabled = true;
            comboBoxEmsOptic.FrameColor = System.Drawing.Color.White;
            comboBoxEmsOptic.FrameMouseOverColor = System.Drawing.Color.FromArgb(4, 81, 160);
            comboBoxEmsOptic.Location = new System.Drawing.Point(143, 50);
            comboBoxEmsOptic.MinimumSize = new System.Drawing.Size(324, 0);
            comboBoxEmsOptic.Name = "comboBoxEmsOptic";
            comboBoxEmsOptic.Size = new System.Drawing.Size(324, 30);
            comboBoxEmsOptic.TabIndex = 3;
            // 
            // lblEmsOpt
            // 
            lblEmsOpt.AutoSize = true;
            lblEmsOpt.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
            lblEmsOpt.Font = new System.Drawing.Font("Open Sans", 12F);
            lblEmsOpt.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
            lblEmsOpt.Location = new System.Drawing.Point(13, 53);
            lblEmsOpt.Name = "lblEmsOpt";
            lblEmsOpt.Size = new System.Drawing.Size(126, 22);
            lblEmsOpt.TabIndex = 2;
            lblEmsOpt.Text = "Emission Optic:";
            // 
            // comboBoxEmsFilter
            // 
            comboBoxEmsFilter.ArrowColor = System.Drawing.Color.FromArgb(34, 49, 70);
            comboBoxEmsFilter.BackColor = System.Drawing.Color.White;
            comboBoxEmsFilter.ButtonColor = System.Drawing.Color.FromArgb(4, 81, 160);
            comboBoxEmsFilter.DisabledBackgroundColor = System.Drawing.Color.FromArgb(239, 244, 249);
            comboBoxEmsFilter.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
            comboBoxEmsFilter.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            comboBoxEmsFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxEmsFilter.FlatStyle = System.Windows.Forms.FlatStyle.System;
            comboBoxEmsFilter.Font = new System.Drawing.Font("Open Sans", 12F);
            comboBoxEmsFilter.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
            comboBoxEmsFilter.FormattingEnabled = true;
            comboBoxEmsFilter.FrameColor = System.Drawing.Color.White;
            comboBoxEmsFilter.FrameMouseOverColor = System.Drawing.Color.FromArgb(4, 81, 160);
            comboBoxEmsFilter.Items.AddRange(new object[] {
            "F460 (Umbelliferone) - Slot A1",
            "F535 (FITC Fluorescein) - Slot A2"});
            comboBoxEmsFilter.Location = new System.Drawing.Point(143, 7);
            comboBoxEmsFilter.MinimumSize = new System.Drawing.Size(324, 0);
            comboBoxEmsFilter.Name = "comboBoxEmsFilter";
            comboBoxEmsFilter.Size = new System.Drawing.Size(324, 30);
            comboBoxEmsFilter.TabIndex = 1;
            // 
            // lblEmsFilter
            // 
            lblEmsFilter.AutoSize = true;
            lblEmsFilter.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
            lblEmsFilter.Font = new System.Drawing.Font("Open Sans", 12F);
            lblEmsFilter.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
            lblEmsFilter.Location = new System.Drawing.Point(15, 10);
            lblEmsFilter.Name = "lblEmsFilter";
            lblEmsFilter.Size = new System.Drawing.Size(124, 22);
            lblEmsFilter.TabIndex = 0;
            lblEmsFilter.Text = "Emission Filter:";
            // 
            // radioBtnBottom
            // 
            radioBtnBottom.AutoSize = true;
            radioBtnBottom.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            radioBtnBottom.Location = new System.Drawing.Point(275, 5);
            radioBtnBottom.Name = "radioBtnBottom";
            radioBtnBottom.Size = new System.Drawing.Size(85, 26);
            radioBtnBottom.TabIndex = 2;
            radioBtnBottom.Text = "Bottom";
            radioBtnBottom.UseVisualStyleBackColor = true;
            radioBtnBottom.CheckedChanged += radioBtnBottom_CheckedChanged;
            // 
            // lblReadingPos
            // 
            lblReadingPos.AutoSize = true;
            lblReadingPos.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
            lblReadingPos.Font = new System.Drawing.Font("Open Sans", 12F);
            lblReadingPos.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
            lblReadingPos.Location = new System.Drawing.Point(15, 7);
            lblReadingPos.Name = "lblReadingPos";
            lblReadingPos.Size = new System.Drawing.Size(141, 22);
            lblReadingPos.TabIndex = 0;
            lblReadingPos.Text = "Reading Position:";
            // 
            // numUpDownEmsWavelength
            // 
            numUpDownEmsWavelength.BorderHoverOrSelectedColor = System.Drawing.Color.FromArgb(4, 81, 160);
            numUpDownEmsWavelength.DisabledBackgroundColor = System.Drawing.Color.FromArgb(239, 244, 249);
            numUpDownEmsWavelength.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
            numUpDownEmsWavelength.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            numUpDownEmsWavelength.Location = new System.Drawing.Point(145, 9);
            numUpDownEmsWavelength.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            numUpDownEmsWavelength.Maximum = new decimal(new int[] {
            850,
            0,
            0,
            0});
            numUpDownEmsWavelength.Name = "numUpDownEmsWavelength";
            numUpDownEmsWavelength.Size = new System.Drawing.Size(115, 29);
            numUpDownEmsWavelength.SpinButtonColor = System.Drawing.Color.FromArgb(4, 81, 160);
            numUpDownEmsWavelength.SpinButtonHoverColor = System.Drawing.Color.FromArgb(4, 97, 193);
            numUpDownEmsWavelength.TabIndex = 1;
            numUpDownEmsWavelength.Value = new decimal(new int[] {
            450,
            0,
            0,
            0});
            // 
            // lblEmsWavelength
            // 
            lblEmsWavelength.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
            lblEmsWavelength.Font = new System.Drawing.Font("Open Sans", 12F);
            lblEmsWavelength.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
            lblEmsWavelength.Location = new System.Drawing.Point(15, 11);
            lblEmsWavelength.Name = "lblEmsWavelength";
            lblEmsWavelength.Size = new System.Drawing.Size(111, 27);
            lblEmsWavelength.TabIndex = 0;
            lblEmsWavelength.Text = "Wavelength:";
            // 
            // panelCounterPos
            // 
            panelCounterPos.Controls.Add(lblReadingPos);
            panelCounterPos.Controls.Add(radioBtnBottom);
            panelCounterPos.Controls.Add(radioBtnTop);
            panelCounterPos.Location = new System.Drawing.Point(0, 225);
            panelCounterPos.Name = "panelCounterPos";
            panelCounterPos.Size = new System.Drawing.Size(475, 33);
            panelCounterPos.TabIndex = 11;
            // 
            // lblEmsSlitWidthUnit
            // 
            lblEmsSlitWidthUnit.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
            lblEmsSlitWidthUnit.Font = new System.Drawing.Font("Open Sans", 12F);
            lblEmsSlitWidthUnit.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
            lblEmsSlitWidthUnit.Location = new System.Drawing.Point(270, 48);
            lblEmsSlitWidthUnit.Name = "lblEmsSlitWidthUnit";
            lblEmsSlitWidthUnit.Size = new System.Drawing.Size(164, 27);
            lblEmsSlitWidthUnit.TabIndex = 5;
            lblEmsSlitWidthUnit.Text = "nm  (2 - 22 nm)";
            // 
            // panelWavelength
            // 
            panelWavelength.Controls.Add(lblEmsSlitWidthUnit);
            panelWavelength.Controls.Add(lblEmsSlitWidth);
            panelWavelength.Controls.Add(numUpDownEmsSlitWidth);
            panelWavelength.Controls.Add(lblEmsWavelengthUnit);
            panelWavelength.Controls.Add(numUpDownEmsWavelength);
            panelWavelength.Controls.Add(lblEmsWavelength);
            panelWavelength.Location = new System.Drawing.Point(494, 98);
            panelWavelength.Name = "panelWavelength";
            panelWavelength.Size = new System.Drawing.Size(475, 85);
            panelWavelength.TabIndex = 14;
            // 
            // panel1
            // 
            panel1.Controls.Add(lblOperationMode);
            panel1.Controls.Add(radioBtnByWell);
            panel1.Controls.Add(radioBtnByPlate);
            panel1.Location = new System.Drawing.Point(1, 339);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(475, 36);
            panel1.TabIndex = 16;
            // 
            // lblOperationMode
            // 
            lblOperationMode.AutoSize = true;
            lblOperationMode.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
            lblOperationMode.Font = new System.Drawing.Font("Open Sans", 12F);
            lblOperationMode.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
            lblOperationMode.Location = new System.Drawing.Point(7, 7);
            lblOperationMode.Name = "lblOperationMode";
            lblOperationMode.Size = new System.Drawing.Size(138, 22);
            lblOperationMode.TabIndex = 0;
            lblOperationMode.Text = "Operation Mode:";
            // 
            // radioBtnByWell
            // 
            radioBtnByWell.AutoSize = true;
            radioBtnByWell.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            radioBtnByWell.Location = new System.Drawing.Point(271, 5);
            radioBtnByWell.Name = "radioBtnByWell";
            radioBtnByWell.Size = new System.Drawing.Size(82, 26);
            radioBtnByWell.TabIndex = 2;
            radioBtnByWell.Text = "By Well";
            radioBtnByWell.UseVisualStyleBackColor = true;
            // 
            // radioBtnByPlate
            // 
            radioBtnByPlate.AutoSize = true;
            radioBtnByPlate.Checked = true;
            radioBtnByPlate.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            radioBtnByPlate.Location = new System.Drawing.Point(168, 5);
            radioBtnByPlate.Name = "radioBtnByPlate";
            radioBtnByPlate.Size = new System.Drawing.Size(88, 26);
            radioBtnByPlate.TabIndex = 1;
            radioBtnByPlate.TabStop = true;
            radioBtnByPlate.Text = "By Plate";
            radioBtnByPlate.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            btnCancel.BackColor = System.Drawing.Color.FromArgb(4, 81, 160);
            btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(4, 81, 160);
            btnCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(4, 97, 193);
            btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnCancel.Font = new System.Drawing.Font("Open Sans", 12F);
            btnCancel.ForeColor = System.Drawing.Color.White;
            btnCancel.Location = new System.Drawing.Point(778, 344);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new System.Drawing.Size(87, 32);
            btnCancel.TabIndex = 18;
            btnCancel.Text = "Cancel";
            btnCancel.UseVisualStyleBackColor = false;
            btnCancel.Click += btnCancel_Click;
            // 
            // btnOk
            // 
            btnOk.BackColor = System.Drawing.Color.FromArgb(4, 81, 160);
            btnOk.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(4, 81, 160);
            btnOk.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(4, 97, 193);
            btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            btnOk.Font = new System.Drawing.Font("Open Sans", 12F);
            btnOk.ForeColor = System.Drawing.Color.White;
            btnOk.Location = new System.Drawing.Point(875, 344);
            btnOk.Name = "btnOk";
            btnOk.Size = new System.Drawing.Size(87, 32);
            btnOk.TabIndex = 17;
            btnOk.Text = "OK";
            btnOk.UseVisualStyleBackColor = false;
            btnOk.Click += btnOk_Click;
            // 
            // checkBoxUseDelay
            // 
            checkBoxUseDelay.AutoSize = true;
            checkBoxUseDelay.BackColor = System.Drawing.Color.Transparent;
            checkBoxUseDelay.BoxColor = System.Drawing.Color.White;
            checkBoxUseDelay.BoxFrameColor = System.Drawing.Color.FromArgb(218, 223, 229);
            checkBoxUseDelay.BoxMouseOverColor = System.Drawing.Color.FromArgb(4, 81, 160);
            checkBoxUseDelay.DisabledBoxColor = System.Drawing.Color.FromArgb(239, 244, 249);
            checkBoxUseDelay.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
            checkBoxUseDelay.Font = new System.Drawing.Font("Open Sans", 12F);
            checkBoxUseDelay.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
            checkBoxUseDelay.Location = new System.Drawing.Point(18, 57);
            checkBoxUseDelay.Name = "checkBoxUseDelay";
            checkBoxUseDelay.Size = new System.Drawing.Size(319, 26);
            checkBoxUseDelay.TabIndex = 2;
            checkBoxUseDelay.Text = "Use Delay before Reading   (0,1 - 600 s)";
            checkBoxUseDelay.TextOffset = new System.Drawing.Size(0, 0);
            checkBoxUseDelay.UseVisualStyleBackColor = false;
            checkBoxUseDelay.CheckedChanged += checkBoxUseDelay_CheckedChanged;
            // 
            // txtBoxDelayBefore
            // 
            txtBoxDelayBefore.Enabled = false;
            txtBoxDelayBefore.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtBoxDelayBefore.FrameMouseOverColor = System.Drawing.Color.Empty;
            txtBoxDelayBefore.LeftRightTextMargin = 5;
            txtBoxDelayBefore.Location = new System.Drawing.Point(343, 55);
            txtBoxDelayBefore.Name = "txtBoxDelayBefore";
            txtBoxDelayBefore.SelectionBorderWidth = 1;
            txtBoxDelayBefore.Size = new System.Drawing.Size(124, 30);
            txtBoxDelayBefore.TabIndex = 3;
            txtBoxDelayBefore.Watermark = null;
            txtBoxDelayBefore.Validated += txtBoxDelayBefore_Validated;
            // 
            // panelAperture
            // 
            panelAperture.Controls.Add(comboBoxAperture);
            panelAperture.Controls.Add(lblAperture);
            panelAperture.Location = new System.Drawing.Point(494, 54);
            panelAperture.Name = "panelAperture";
            panelAperture.Size = new System.Drawing.Size(475, 37);
            panelAperture.TabIndex = 12;
            // 
            // comboBoxAperture
            // 
            comboBoxAperture.ArrowColor = System.Drawing.Color.FromArgb(34, 49, 70);
            comboBoxAperture.BackColor = System.Drawing.Color.White;
            comboBoxAperture.ButtonColor = System.Drawing.Color.FromArgb(4, 81, 160);
            comboBoxAperture.DisabledBackgroundColor = System.Drawing.Color.FromArgb(239, 244, 249);
            comboBoxAperture.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
            comboBoxAperture.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            comboBoxAperture.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxAperture.FlatStyle = System.Windows.Forms.FlatStyle.System;
            comboBoxAperture.Font = new System.Drawing.Font("Open Sans", 12F);
            comboBoxAperture.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
            comboBoxAperture.FormattingEnabled = true;
            comboBoxAperture.FrameColor = System.Drawing.Color.White;
            comboBoxAperture.FrameMouseOverColor = System.Drawing.Color.FromArgb(4, 81, 160);
            comboBoxAperture.Location = new System.Drawing.Point(111, 3);
            comboBoxAperture.Name = "comboBoxAperture";
            comboBoxAperture.Size = new System.Drawing.Size(357, 30);
            comboBoxAperture.TabIndex = 1;
            // 
            // lblAperture
            // 
            lblAperture.AutoSize = true;
            lblAperture.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
            lblAperture.Font = new System.Drawing.Font("Open Sans", 12F);
            lblAperture.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
            lblAperture.Location = new System.Drawing.Point(15, 7);
            lblAperture.Name = "lblAperture";
            lblAperture.Size = new System.Drawing.Size(82, 22);
            lblAperture.TabIndex = 0;
            lblAperture.Text = "Aperture:";
            // 
            // panelCounter
            // 
            panelCounter.Controls.Add(lblCounter);
            panelCounter.Controls.Add(radioBtnPhoton);
            panelCounter.Controls.Add(radioBtnCurrent);
            panelCounter.Enabled = false;
            panelCounter.Location = new System.Drawing.Point(0, 136);
            panelCounter.Name = "panelCounter";
            panelCounter.Size = new System.Drawing.Size(475, 32);
            panelCounter.TabIndex = 7;
            // 
            // lblCounter
            // 
            lblCounter.AutoSize = true;
            lblCounter.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
            lblCounter.Font = new System.Drawing.Font("Open Sans", 12F);
            lblCounter.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
            lblCounter.Location = new System.Drawing.Point(15, 3);
            lblCounter.Name = "lblCounter";
            lblCounter.Size = new System.Drawing.Size(76, 22);
            lblCounter.TabIndex = 0;
            lblCounter.Text = "Counter:";
            // 
            // radioBtnPhoton
            // 
            radioBtnPhoton.AutoSize = true;
            radioBtnPhoton.Checked = true;
            radioBtnPhoton.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            radioBtnPhoton.Location = new System.Drawing.Point(111, 1);
            radioBtnPhoton.Name = "radioBtnPhoton";
            radioBtnPhoton.Size = new System.Drawing.Size(84, 26);
            radioBtnPhoton.TabIndex = 1;
            radioBtnPhoton.TabStop = true;
            radioBtnPhoton.Text = "Photon";
            radioBtnPhoton.UseVisualStyleBackColor = true;
            // 
            // radioBtnCurrent
            // 
            radioBtnCurrent.AutoSize = true;
            radioBtnCurrent.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            radioBtnCurrent.Location = new System.Drawing.Point(218, 1);
            radioBtnCurrent.Name = "radioBtnCurrent";
            radioBtnCurrent.Size = new System.Drawing.Size(87, 26);
            radioBtnCurrent.TabIndex = 2;
            radioBtnCurrent.Text = "Current";
            radioBtnCurrent.UseVisualStyleBackColor = true;
            radioBtnCurrent.CheckedChanged += radioBtnCurrent_CheckedChanged;
            // 
            // panelHv
            // 
            panelHv.Controls.Add(lblHv);
            panelHv.Controls.Add(lblHvRange);
            panelHv.Controls.Add(txtBoxHv);
            panelHv.Location = new System.Drawing.Point(0, 179);
            panelHv.Name = "panelHv";
            panelHv.Size = new System.Drawing.Size(475, 46);
            panelHv.TabIndex = 8;
            // 
            // lblHv
            // 
            lblHv.AutoSize = true;
            lblHv.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
            lblHv.Font = new System.Drawing.Font("Open Sans", 12F);
            lblHv.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
            lblHv.Location = new System.Drawing.Point(18, 10);
            lblHv.Name = "lblHv";
            lblHv.Size = new System.Drawing.Size(73, 22);
            lblHv.TabIndex = 0;
            lblHv.Text = "PMT HV:";
            // 
            // lblHvRange
            // 
            lblHvRange.AutoSize = true;
            lblHvRange.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
            lblHvRange.Font = new System.Drawing.Font("Open Sans", 12F);
            lblHvRange.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
            lblHvRange.Location = new System.Drawing.Point(183, 10);
            lblHvRange.Name = "lblHvRange";
            lblHvRange.Size = new System.Drawing.Size(110, 22);
            lblHvRange.TabIndex = 2;
            lblHvRange.Text = "(300 - 1200 V)";
            // 
            // txtBoxHv
            // 
            txtBoxHv.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtBoxHv.FrameMouseOverColor = System.Drawing.Color.Empty;
            txtBoxHv.LeftRightTextMargin = 5;
            txtBoxHv.Location = new System.Drawing.Point(114, 7);
            txtBoxHv.Name = "txtBoxHv";
            txtBoxHv.SelectionBorderWidth = 1;
            txtBoxHv.Size = new System.Drawing.Size(60, 30);
            txtBoxHv.TabIndex = 1;
            txtBoxHv.Text = "800";
            txtBoxHv.Watermark = null;
            txtBoxHv.Validated += txtBoxHv_Validated;
            // 
            // panelSensitivity
            // 
            panelSensitivity.Controls.Add(radioBtnHigh);
            panelSensitivity.Controls.Add(lblSensitivity);
            panelSensitivity.Controls.Add(radioBtnMedium);
            panelSensitivity.Controls.Add(radioBtnLow);
            panelSensitivity.Location = new System.Drawing.Point(0, 179);
            panelSensitivity.Name = "panelSensitivity";
            panelSensitivity.Size = new System.Drawing.Size(475, 46);
            panelSensitivity.TabIndex = 9;
            // 
            // radioBtnHigh
            // 
            radioBtnHigh.AutoSize = true;
            radioBtnHigh.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            radioBtnHigh.Location = new System.Drawing.Point(350, 1);
            radioBtnHigh.Name = "radioBtnHigh";
            radioBtnHigh.Size = new System.Drawing.Size(63, 26);
            radioBtnHigh.TabIndex = 3;
            radioBtnHigh.TabStop = true;
            radioBtnHigh.Text = "High";
            radioBtnHigh.UseVisualStyleBackColor = true;
            // 
            // lblSensitivity
            // 
            lblSensitivity.AutoSize = true;
            lblSensitivity.DisabledTextColor = System.Drawing.Color.FromArgb(170, 188, 211);
            lblSensitivity.Font = new System.Drawing.Font("Open Sans", 12F);
            lblSensitivity.ForeColor = System.Drawing.Color.FromArgb(34, 49, 70);
            lblSensitivity.Location = new System.Drawing.Point(15, 3);
            lblSensitivity.Name = "lblSensitivity";
            lblSensitivity.Size = new System.Drawing.Size(90, 22);
            lblSensitivity.TabIndex = 0;
            lblSensitivity.Text = "Sensitivity:";
            // 
            // radioBtnMedium
            // 
            radioBtnMedium.AutoSize = true;
            radioBtnMedium.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            radioBtnMedium.Location = new System.Drawing.Point(218, 1);
            radioBtnMedium.Name = "radioBtnMedium";
            radioBtnMedium.Size = new System.Drawing.Size(90, 26);
            radioBtnMedium.TabIndex = 2;
            radioBtnMedium.Text = "Medium";
            radioBtnMedium.UseVisualStyleBackColor = true;
            // 
            // radioBtnLow
            // 
            radioBtnLow.AutoSize = true;
            radioBtnLow.Checked = true;
            radioBtnLow.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            radioBtnLow.Location = new System.Drawing.Point(111, 1);
            radioBtnLow.Name = "radioBtnLow";
            radioBtnLow.Size = new System.Drawing.Size(58, 26);
            radioBtnLow.TabIndex = 1;
            radioBtnLow.TabStop = true;
            radioBtnLow.Text = "Low";
            radioBtnLow.UseVisualStyleBackColor = true;
            // 
            // LabelCtrl
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.FromArgb(239, 244, 249);
            Controls.Add(panelSensitivity);
            Controls.Add(panelHv);
            Controls.Add(panelCounter);
            Controls.Add(panelAperture);
            Controls.Add(txtBoxDelayBefore);
            Controls.Add(checkBoxUseDelay);
            Controls.Add(btnCancel);
            Controls.Add(panelFilters);
            Controls.Add(btnOk);
            Controls.Add(panel1);
            Controls.Add(lblCountingTimeRange);
            Controls.Add(lblCountingTime);
            Controls.Add(txtBoxName);
            Controls.Add(panelUse);
            Controls.Add(txtBoxCountingTime);
            Controls.Add(lblName);
            Controls.Add(panelCounterPos);
            Controls.Add(panelSecondMeasurement);
            Controls.Add(panelWavelength);
            Name = "LabelCtrl";
            Size = new System.Drawing.Size(975, 382);
            Load += LabelCtrl_Load;
            ((ISupportInitialize)(errorProviderCountingTime)).EndInit();
            ((ISupportInitialize)(errorProviderDelayTime)).EndInit();
            ((ISupportInitialize)(errorProviderSteps)).EndInit();
            ((ISupportInitialize)(errorProviderDisplacement)).EndInit();
            ((ISupportInitialize)(errorProviderTotalTime)).EndInit();
            ((ISupportInitialize)(errorProviderInjectorCycle)).EndInit();
            ((ISupportInitialize)(errorProviderRepeats)).EndInit();
            ((ISupportInitialize)(errorProviderCycleTime)).EndInit();
            ((ISupportInitialize)(errorProviderHighVoltage)).EndInit();
            ((ISupportInitialize)(bs)).EndInit();
            panelWavelength2.ResumeLayout(false);
            ((ISupportInitialize)(numUpDownEmsSlitWidth2)).EndInit();
            ((ISupportInitialize)(numUpDownEmsWavelength2)).EndInit();
            panelFilters2.ResumeLayout(false);
            panelFilters2.PerformLayout();
            ((ISupportInitialize)(numUpDownEmsSlitWidth)).EndInit();
            panelUse.ResumeLayout(false);
            panelUse.PerformLayout();
            panelSecondMeasurement.ResumeLayout(false);
            panelSecondMeasurement.PerformLayout();
            panelFilters.ResumeLayout(false);
            panelFilters.PerformLayout();
            ((ISupportInitialize)(numUpDownEmsWavelength)).EndInit();
            panelCounterPos.ResumeLayout(false);
            panelCounterPos.PerformLayout();
            panelWavelength.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            panelAperture.ResumeLayout(false);
            panelAperture.PerformLayout();
            panelCounter.ResumeLayout(false);
            panelCounter.PerformLayout();
            panelHv.ResumeLayout(false);
            panelHv.PerformLayout();
            panelSensitivity.ResumeLayout(false);
            panelSensitivity.PerformLayout();
            ResumeLayout(false);
            PerformLayout();

        }
    }
}
