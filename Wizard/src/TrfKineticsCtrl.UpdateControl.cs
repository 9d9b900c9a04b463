/*
 * Moves the settings of a time-resolved fluorescence kinetics step between one shared step object
 * and the dialog's controls, and keeps the dialog's panels and limits in line as the user changes
 * options. UpdateControl(false) writes defaults into a step whose counting time is zero, derives
 * time limits and flashes per well, loads the filters, then calls the checkbox and radio-button
 * handlers directly so the visible panels match the loaded state. UpdateControl(true) recomputes
 * the repeats, copies timing into the protocol parameters, stores filters and optics by flash use,
 * and sets Cancel when a mixed-use second measurement changes slides. Every member reads and
 * writes Obj, through GetObj casts to FluoroKineticsObj, ExtFluoroKineticsObj or ProtocolObj, and
 * bs.ResetBindings(false) makes the bound controls show the object's current values.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Forms;
using System.Globalization;
using RenvaLin;
using Utilities;
using ParaLayer;
using Wizard;

namespace Wizard
{
    public partial class TrfKineticsCtrl : DialogCtrl
    {
        /// <summary>
        /// Cancel is cleared first, so only the slide check at the end of the save branch can block
        /// the dialog on this call. Validate() runs before either branch reads any value.
        /// </summary>
        public override void UpdateControl(bool bSaveAndValidate)
        {
            Cancel = false;
            Validate();
            if (!bSaveAndValidate) //Load the data
            {
                // A counting time of zero marks a step that has never been set up: defaults are
                // written and bNew is set, and bNew is then passed to OnFilterLoad.
                if (GetObj<FluoroKineticsObj>().CountingTime == 0)
                {
                    bNew = true;
                    GetObj<FluoroKineticsObj>().TotalTime = 1;
                    GetObj<FluoroKineticsObj>().CountingTime = 0.1;
                    GetObj<ProtocolObj>().MeasMode = 1;
                    GetObj<ProtocolObj>().DelayBefore = 0;
                    GetObj<FluoroKineticsObj>().LampEnergy = 100;
                    Obj.CounterPosition = 0;
                    Obj.HV = HvMedium;
                    // With the defaults just set, 1 / 0.1 = 10, plus 1 gives 11, and RoundFactor
                    // is added before the int cast drops the fraction; a RoundFactor below 1
                    // leaves 11 repeats.
                    GetObj<FluoroKineticsObj>().Repeats =
                        (int)(GetObj<FluoroKineticsObj>().TotalTime / GetObj<FluoroKineticsObj>().CountingTime + 1 + GetObj<ProtocolObj>().RoundFactor);
                    if (Ident == Constants.MITHRAS)
                    {
                        // In design mode the plate orientation is not read and the aperture is
                        // fixed at 2; otherwise horizontal plates get 1 and every other
                        // orientation gets 2.
                        if (DesignMode) { Obj.ExcAperture = 2; }
                        else { Obj.ExcAperture = (GetObj<ProtocolObj>().PlateOrientation == OrientationEnum.Horizontal) ? 1 : 2; }
                    }
                    if (HasAdjustableAperture && HasAperture) { Obj.Aperture = 255; }
                    if (HasExiOpt) { Obj.ExiOpt = 255; }
                    if (HasEmiOpt) { Obj.EmiOpt = 255; }
                    GetObj<ExtFluoroKineticsObj>().ShakeSpeed = (int)ShakerPlatesEnum.Medium;
                    GetObj<ExtFluoroKineticsObj>().Diameter = 0.5;
                    Obj.Type = (int)ShakeTypesEnum.Orbital;
                    GetObj<FluoroKineticsObj>().SecondMeasurement = false;
                    // The chained assignments give the second measurement the same wavelengths and
                    // slit widths as the first.
                    ExcWavelength2 = ExcWavelength = 320;
                    ExcSlitWidth2 = ExcSlitWidth = 15;
                    EmsWavelength2 = EmsWavelength = 615;
                    EmsSlitWidth2 = EmsSlitWidth = 15;
                    Obj.DelayTime = 400;
                    Obj.ReadingTime = 400;
                    Obj.CycleTime = 2000;
                    // With only an integrator or only a pulse counter, both Mono and Current end
                    // up checked. Otherwise Mono is checked only when there is no filter PMT, and
                    // Current is unchecked.
                    if (HasEmsMono || HasExcMono)
                    {
                        if (HasOnlyIntegrator || HasOnlyPulse) { radioBtnMono.Checked = true; }
                        else { radioBtnMono.Checked = (HasFilterPMT) ? false : true; }
                        radioBtnCurrent.Checked = (((HasOnlyIntegrator || HasOnlyPulse) == true) ? true : false);
                    }
                }
                // This runs for new and loaded steps alike, so the field holds the lamp energy the
                // dialog opened with.
                l_nLampEnergy = GetObj<FluoroKineticsObj>().LampEnergy;
                // Each maximum leaves room for the other time plus OverHead inside one cycle; with
                // the defaults, 2000 - OverHead - 400 for both.
                TrfDelayTimeMax = Obj.CycleTime - OverHead - Obj.ReadingTime;
                TrfReadingTimeMax = Obj.CycleTime - OverHead - Obj.DelayTime;
                // The int cast truncates toward zero, so a counting time that is short compared
                // with the cycle time gives 0 flashes.
                Obj.FlashesPerWell = (int)(GetObj<FluoroKineticsObj>().CountingTime / Obj.CycleTime * FlashFactor);

                OnFilterLoad(bNew, GetObj<ProtocolObj>(),
                    GetObj<FluoroKineticsObj>().EmsSlide, GetObj<FluoroKineticsObj>().EmsSlide2,
                    GetObj<FluoroKineticsObj>().ExcSlide, GetObj<FluoroKineticsObj>().ExcSlide2,
                    GetObj<FluoroKineticsObj>().EmsFilter, GetObj<FluoroKineticsObj>().EmsFilter2,
                    GetObj<FluoroKineticsObj>().ExcFilter, GetObj<FluoroKineticsObj>().ExcFilter2,
                    comboBoxEmsFilter, comboBoxEmsFilter2, comboBoxExcFilter, comboBoxExcFilter2);

                IntervalTime = GetObj<FluoroKineticsObj>().IntervalTime;
                // A stored Delay of 0 is shown as a duration of 0.5, the value the shake dialog is
                // seeded with later.
                Duration = GetObj<FluoroKineticsObj>().Delay == 0 ? 0.5 : GetObj<FluoroKineticsObj>().Delay;
                Speed = GetObj<ExtFluoroKineticsObj>().ShakeSpeed;
                Diameter = GetObj<ExtFluoroKineticsObj>().Diameter;
                Type = Obj.Type;
                // The second HV box is editable only while sensitivity is set to Manual.
                txtBoxHv2.Enabled = Obj.Manual;

                //Display the changes in graphical UI
                bs.ResetBindings(false);

                //Flr throughput header
                if (Ident == Constants.TRISTAR2S || Ident == Constants.TRISTAR3 || Ident == Constants.TRISTAR5)
                {
                    // On these idents with both monochromators, the mixed-use combo replaces
                    // panelUse. Its index maps Mixed 0, Emission 1, Excitation 2 and Alpha 3; a
                    // Use value outside these leaves the selection unchanged.
                    if (HasEmsMono && HasExcMono)
                    {
                        panelUse.Visible = false;
                        panelUseMixed.Visible = HasFilterPMT;
                        switch (Obj.Use)
                        {
                            case (uint)FluoroKineticsObj.FlashUseEnum.Mixed: comboBoxUse.SelectedIndex = 0; break;
                            case (uint)FluoroKineticsObj.FlashUseEnum.Emission: comboBoxUse.SelectedIndex = 1; break;
                            case (uint)FluoroKineticsObj.FlashUseEnum.Excitation: comboBoxUse.SelectedIndex = 2; break;
                            case (uint)FluoroKineticsObj.FlashUseEnum.Alpha: comboBoxUse.SelectedIndex = 3; break;
                        }
                    }
                    else
                    {
                        panelUse.Visible = HasFilterPMT;
                        panelUseMixed.Visible = false;
                    }
                }
                else
                {
                    panelUse.Visible = HasFilterPMT;
                    panelUseMixed.Visible = false;
                }

                // The handlers are called directly with dummy arguments so that enabling follows
                // the loaded values. radioBtnMono_CheckedChanged runs last, so when panelUse is
                // shown without the mixed panel, its HV and sensitivity settings replace those
                // from radioBtnCurrent_CheckedChanged.
                checkBoxSecondMeasurement_CheckedChanged(new object(), new EventArgs());
                radioBtnCurrent_CheckedChanged(new object(), new EventArgs());
                radioBtnMono_CheckedChanged(new object(), new EventArgs());

                // The emission labels and minimums also use the excitation xenon minimum and
                // excitation maximum.
                lblExcWavelengthUnit.Text = string.Format("nm ({0} - {1} nm)", ExcWavelengthXenonMin.ToString(), ExcWavelengthMax.ToString());
                lblEmsWavelengthUnit.Text = string.Format("nm ({0} - {1} nm)", ExcWavelengthXenonMin.ToString(), ExcWavelengthMax.ToString());
                // These minimums are set after the handlers, so they raise again the wavelength
                // minimums the filter branch of radioBtnMono_CheckedChanged drops to 0; the
                // slit-width minimums stay at 0. A NumericUpDown whose value is below a new
                // Minimum is raised to it.
                numUpDownExcWavelength.Minimum = ExcWavelengthXenonMin;
                numUpDownEmsWavelength.Minimum = ExcWavelengthXenonMin;
                lblExcWavelengthUnit2.Text = string.Format("nm ({0} - {1} nm)", ExcWavelengthXenonMin.ToString(), ExcWavelengthMax.ToString());
                lblEmsWavelengthUnit2.Text = string.Format("nm ({0} - {1} nm)", ExcWavelengthXenonMin.ToString(), ExcWavelengthMax.ToString());
                numUpDownExcWavelength2.Minimum = ExcWavelengthXenonMin;
                numUpDownEmsWavelength2.Minimum = ExcWavelengthXenonMin;
            }
            else  //Save the data as per context
            {
                // The repeats are recomputed before they are copied into the parameters, so the
                // saved count matches the current times.
                CalculateRepeats();
                GetObj<FluoroKineticsObj>().IntervalTime = IntervalTime;

                // The changed fields are written back through the Para setter. The uint casts drop
                // fractions, so an interval of 2.7 is stored as 2.
                RPARA para = GetObj<ProtocolObj>().Para;
                para.KinInteTime = (uint)IntervalTime;
                para.KinMeasTime = (uint)GetObj<FluoroKineticsObj>().TotalTime;
                para.Repeats = GetObj<FluoroKineticsObj>().Repeats;
                GetObj<ProtocolObj>().Para = para;

                GetObj<ExtFluoroKineticsObj>().ShakeSpeed = Speed;
                GetObj<ExtFluoroKineticsObj>().Diameter = Diameter;
                Obj.Type = Type;

                // Each flash use saves only its side of the optics. Mixed saves both emission and
                // excitation, Emission saves emission only without an emission mono and with a
                // filter PMT, Excitation saves excitation, and Alpha saves emission. OnFilterSave
                // is skipped when the combo is empty, but the control's slide and filter values
                // are still copied.
                if (Obj.Use == (uint)FluoroKineticsObj.FlashUseEnum.Mixed)
                {
                    if (comboBoxEmsFilter.Items.Count > 0)
                    {
                        OnFilterSave(comboBoxEmsFilter, comboBoxEmsFilter2,
                             comboBoxExcFilter, comboBoxExcFilter2);
                    }
                    GetObj<FluoroKineticsObj>().EmsSlide = EmsSlide;
                    GetObj<FluoroKineticsObj>().EmsFilter = EmsFilter;
                    GetObj<FluoroKineticsObj>().EmsSlide2 = EmsSlide2;
                    GetObj<FluoroKineticsObj>().EmsFilter2 = EmsFilter2;
                    GetObj<FluoroKineticsObj>().ExcSlide = ExcSlide;
                    GetObj<FluoroKineticsObj>().ExcFilter = ExcFilter;
                    GetObj<FluoroKineticsObj>().ExcSlide2 = ExcSlide2;
                    GetObj<FluoroKineticsObj>().ExcFilter2 = ExcFilter2;
                    if (HasExiOpt) { Obj.ExiOpt = OnExiOptSave(comboBoxExcOptic, Obj); }
                    if (HasEmiOpt) { Obj.EmiOpt = OnEmiOptSave(comboBoxEmsOptic, Obj); }
                }
                else if (Obj.Use == (uint)FluoroKineticsObj.FlashUseEnum.Emission)
                {
                    if (!HasEmsMono && HasFilterPMT)
                    {
                        if (comboBoxEmsFilter.Items.Count > 0)
                        {
                            OnFilterSave(comboBoxEmsFilter, comboBoxEmsFilter2);
                        }
                        GetObj<FluoroKineticsObj>().EmsSlide = EmsSlide;
                        GetObj<FluoroKineticsObj>().EmsFilter = EmsFilter;
                        GetObj<FluoroKineticsObj>().EmsSlide2 = EmsSlide2;
                        GetObj<FluoroKineticsObj>().EmsFilter2 = EmsFilter2;
                        if (HasEmiOpt) { Obj.EmiOpt = OnEmiOptSave(comboBoxEmsOptic, Obj); }
                    }
                }
                else if (Obj.Use == (uint)FluoroKineticsObj.FlashUseEnum.Excitation)
                {
                    if (comboBoxExcFilter.Items.Count > 0)
                    {
                        // The nulls stand for the emission combos, so only the excitation filters
                        // are saved.
                        OnFilterSave(null, null,
                             comboBoxExcFilter, comboBoxExcFilter2);
                    }
                    GetObj<FluoroKineticsObj>().ExcSlide = ExcSlide;
                    GetObj<FluoroKineticsObj>().ExcFilter = ExcFilter;
                    GetObj<FluoroKineticsObj>().ExcSlide2 = ExcSlide2;
                    GetObj<FluoroKineticsObj>().ExcFilter2 = ExcFilter2;
                    if (HasExiOpt) { Obj.ExiOpt = OnExiOptSave(comboBoxExcOptic, Obj); }
                }
                else if (Obj.Use == (uint)FluoroKineticsObj.FlashUseEnum.Alpha)
                {
                    if (comboBoxEmsFilter.Items.Count > 0)
                    {
                        OnFilterSave(comboBoxEmsFilter, comboBoxEmsFilter2);
                    }
                    GetObj<FluoroKineticsObj>().EmsSlide = EmsSlide;
                    GetObj<FluoroKineticsObj>().EmsFilter = EmsFilter;
                    GetObj<FluoroKineticsObj>().EmsSlide2 = EmsSlide2;
                    GetObj<FluoroKineticsObj>().EmsFilter2 = EmsFilter2;
                    if (HasEmiOpt) { Obj.EmiOpt = OnEmiOptSave(comboBoxEmsOptic, Obj); }
                }
                if (HasAdjustableAperture && HasAperture)
                {
                    Obj.Aperture = OnApertureSave(comboBoxAperture, Obj);
                }
                // A delay that is switched off is saved as 0, not as whatever the box last held.
                if (GetObj<ProtocolObj>().UseDelayBefore == false) { GetObj<ProtocolObj>().DelayBefore = 0; }

                // && binds tighter than ||, so this is true when the second measurement is on, Use
                // is 0 and either the emission or the excitation slides of the two measurements
                // differ.
                if (GetObj<FluoroKineticsObj>().SecondMeasurement && Obj.Use == 0 &&
                    GetObj<FluoroKineticsObj>().EmsSlide != GetObj<FluoroKineticsObj>().EmsSlide2 ||
                    GetObj<FluoroKineticsObj>().SecondMeasurement && Obj.Use == 0 &&
                    GetObj<FluoroKineticsObj>().ExcSlide != GetObj<FluoroKineticsObj>().ExcSlide2)
                {
                    // Every value above has already been written to the object; Cancel only tells
                    // the caller to keep the dialog open, with focus on the excitation filter
                    // combo.
                    MessageBox.Show(this, Utilities.Properties.Resources.strMixingFilterSlides, Text);
                    ActiveControl = comboBoxExcFilter;
                    Cancel = true;
                }
            }
        }

        /// <summary>
        /// Ties each control to a named property of Obj through bs. txtBoxHv and txtBoxHv2 share
        /// HV, so an edit in either shows in both after a binding reset. The aperture radios are
        /// bound only on MITHRAS and the beam-size radios only when HasBeamSize.
        /// </summary>
        private void BindControls()
        {
            bs.DataSource = Obj;
            BindText(txtBoxName, "Name");
            BindChecked(checkBoxUseDelay, "UseDelayBefore");
            BindDouble(txtBoxDelayBefore, "DelayBefore");
            BindDouble(txtBoxTotalTime, "TotalTime");
            BindDouble(txtBoxCountingTime, "CountingTime");
            BindDouble(txtBoxDelay, "Delay");
            BindInt(txtBoxRepeats, "Repeats");
            BindChecked(checkBoxUseShake, "UseShake");
            BindInt(txtBoxLampEnergy, "LampEnergy");
            BindChecked(checkBoxSecondMeasurement, "SecondMeasurement");
            BindValue(numUpDownExcWavelength, "ExcWavelength");
            BindValue(numUpDownExcSlitWidth, "ExcSlitWidth");
            BindValue(numUpDownExcWavelength2, "ExcWavelength2");
            BindValue(numUpDownExcSlitWidth2, "ExcSlitWidth2");
            BindValue(numUpDownEmsWavelength, "EmsWavelength");
            BindValue(numUpDownEmsSlitWidth, "EmsSlitWidth");
            BindValue(numUpDownEmsWavelength2, "EmsWavelength2");
            BindValue(numUpDownEmsSlitWidth2, "EmsSlitWidth2");
            BindChecked(radioBtnFilters, "Filters");
            BindChecked(radioBtnMono, "Mono");
            BindChecked(radioBtnTop, "Top");
            BindChecked(radioBtnBottom, "Bottom");
            BindChecked(radioBtnCurrent, "Counter");
            BindInt(txtBoxHv, "HV");
            BindInt(txtBoxHv2, "HV");  //Panel is used by two controls
            if (Ident == Constants.MITHRAS)
            {
                BindChecked(radioBtnApertureSmall, "Small");
                BindChecked(radioBtnApertureWide, "Wide");
            }
            BindChecked(radioBtnLow, "Low");
            BindChecked(radioBtnMedium, "Medium");
            BindChecked(radioBtnHigh, "High");
            BindChecked(radioBtnManual, "Manual");
            if (HasBeamSize)
            {
                BindChecked(radioBtnBeamSizeDefault, "DefaultBeam");
                BindChecked(radioBtnBeamSizeNarrow, "NarrowBeam");
                BindChecked(radioBtnBeamSizeWide, "WideBeam");
            }

            BindInt(txtBoxCycleTime, "CycleTime");
            BindInt(txtBoxDelayTime, "DelayTime");
            BindInt(txtBoxReadingTime, "ReadingTime");
            BindInt(txtBoxFlashesPerWell, "FlashesPerWell");
        }

        /// <summary>
        /// Called after a cycle-time change, so the range labels show the maxima just recomputed.
        /// </summary>
        private void SetTimeLimits()
        {
            lblCycleTimeRange.Text = string.Format("({0} - {1} µs)", TrfCycleTimeMin.ToString(), TrfCycleTimeMax.ToString());
            lblDelayTimeRange.Text = string.Format("({0} - {1} µs)", TrfDelayTimeMin.ToString(), TrfDelayTimeMax.ToString());
            lblReadingTimeRange.Text = string.Format("({0} - {1} µs)", TrfReadingTimeMin.ToString(), TrfReadingTimeMax.ToString());
        }

        //---------------------------------------------------------- Button Events
        private void btnOk_Click(object sender, EventArgs e)
        {
            // Runs the save branch; a slide mismatch there leaves Cancel set.
            UpdateControl(true);
        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Clearing Cancel lets the dialog close without saving.
            Cancel = false;
        }

        //---------------------------------------------------------- Change Events
        [SuppressMessage("Microsoft.Design", "CA1801:ReviewUnusedParameters", MessageId = "sender")]
        [SuppressMessage("Microsoft.Design", "CA1801:ReviewUnusedParameters", MessageId = "e")]
        private void radioBtnFlash_CheckedChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// int.TryParse sets nEnergy to 0 on failure, so the -1 start value never survives. The
        /// value is then clamped to 0..100: "150" gives 100, "-5" and "abc" give 0. The binding
        /// reset writes the clamped value back into the box.
        /// </summary>
        private void txtBoxLampEnergy_TextChanged(object sender, EventArgs e)
        {
            int nEnergy = -1;
            int.TryParse(txtBoxLampEnergy.Text, out nEnergy);
            if (nEnergy < 0) { nEnergy = 0; }
            else if (nEnergy > 100) { nEnergy = 100; }
            GetObj<FluoroKineticsObj>().LampEnergy = nEnergy;
            trackBarLampEnergy.Value = GetObj<FluoroKineticsObj>().LampEnergy;

            bs.ResetBindings(false);
        }

        private void trackBarLampEnergy_Scroll(object sender, EventArgs e)
        {
            // The track bar writes the lamp energy straight into the object, and the binding reset
            // updates the text box.
            GetObj<FluoroKineticsObj>().LampEnergy = trackBarLampEnergy.Value;
            bs.ResetBindings(false);
        }

        private void radioBtnCurrent_CheckedChanged(object sender, EventArgs e)
        {
            // The counter mode follows the radio. HV and sensitivity are enabled only in current
            // mode and only when the PMT for the chosen optics (filter or mono) supports current.
            if (radioBtnCurrent.Checked) { Obj.Counter = (int)CounterEnum.Current; }
            else { Obj.Counter = (int)CounterEnum.Integration; }
            panelHv.Enabled = (
                (HasCurrentFilterPMT && radioBtnFilters.Checked ||
                 HasCurrentMonoPMT && radioBtnMono.Checked) &&
                radioBtnCurrent.Checked);
            panelSensitivity.Enabled = (
                (HasCurrentFilterPMT && radioBtnFilters.Checked ||
                 HasCurrentMonoPMT && radioBtnMono.Checked) &&
                radioBtnCurrent.Checked);
        }

        /// <summary>
        /// Acts only when panelUse is shown without the mixed panel. Mono picks Use and shows the
        /// wavelength panels; Filter sets Use to Mixed, shows the filter panels and keeps the mono
        /// settings in fields so switching back can restore them. The aperture and optic combos are
        /// reloaded in every case.
        /// </summary>
        private void radioBtnMono_CheckedChanged(object sender, EventArgs e)
        {
            if (panelUse.Visible && !panelUseMixed.Visible)
            {   //Fluorescence, fluorescene polarization and luminescence
                if (radioBtnMono.Checked)  //Mono
                {
                    // On these idents, only an excitation mono gives Alpha and only an emission
                    // mono gives Excitation; with both or neither, Use stays as it was. Other
                    // idents always get Emission.
                    if (Ident == Constants.TRISTAR2S || Ident == Constants.TRISTAR3 || Ident == Constants.TRISTAR5)  // Flr throughput header
                    {
                        if (HasExcMono && !HasEmsMono) { Obj.Use = (uint)FluoroKineticsObj.FlashUseEnum.Alpha; }
                        else if (!HasExcMono && HasEmsMono) { Obj.Use = (uint)FluoroKineticsObj.FlashUseEnum.Excitation; }
                    }
                    else
                    {
                        Obj.Use = (uint)FluoroKineticsObj.FlashUseEnum.Emission;
                    }
                    if (HasExcMono)
                    {
                        panelExcFilter.Visible = false;
                        panelExcFilter2.Visible = false;
                        panelExcWavelength.Visible = true;
                        panelExcWavelength2.Visible = true;
                        // The values kept in the control fields go back into the object, so
                        // switching back to Mono restores the last mono settings.
                        GetObj<FluoroKineticsObj>().ExcWavelength = ExcWavelength;
                        GetObj<FluoroKineticsObj>().ExcSlitWidth = ExcSlitWidth;
                        GetObj<FluoroKineticsObj>().ExcWavelength2 = ExcWavelength2;
                        GetObj<FluoroKineticsObj>().ExcSlitWidth2 = ExcSlitWidth2;
                        panelBeamSize.Visible = HasAdjustableBeamSize && HasBeamSize;
                    }
                    if (HasEmsMono)
                    {
                        panelEmsWavelength.Visible = true;
                        panelEmsWavelength2.Visible = true;
                        panelEmsFilter.Visible = false;
                        panelEmsFilter2.Visible = false;
                        GetObj<FluoroKineticsObj>().EmsWavelength = EmsWavelength;
                        GetObj<FluoroKineticsObj>().EmsSlitWidth = EmsSlitWidth;
                        GetObj<FluoroKineticsObj>().EmsWavelength2 = EmsWavelength2;
                        GetObj<FluoroKineticsObj>().EmsSlitWidth2 = EmsSlitWidth2;
                    }
                    // HasOnly disables the counter choice; otherwise it is enabled when any
                    // integrating PMT exists.
                    panelCounter.Enabled = ((HasOnly == true) ? false : ((HasIntegFilterPMT || HasIntegMonoPMT) ? true : false));
                    if (radioBtnCurrent.Checked && !HasIntegMonoPMT) { Obj.Counter = (int)CounterEnum.Integration; }
                    panelHv.Enabled = (HasCurrentMonoPMT && radioBtnCurrent.Checked);
                    panelSensitivity.Enabled = (HasCurrentMonoPMT && radioBtnCurrent.Checked);
                }
                else                      //Filter
                {
                    Obj.Use = (uint)FluoroKineticsObj.FlashUseEnum.Mixed;
                    if (HasExcMono)
                    {
                        panelExcWavelength.Visible = false;
                        panelExcWavelength2.Visible = false;
                        panelExcFilter.Visible = true;
                        panelExcFilter2.Visible = true;
                        panelBeamSize.Visible = false;
                        // Minimums drop to 0 so the hidden boxes accept the zero values filter
                        // mode can leave in the object.
                        numUpDownExcWavelength.Minimum = 0;
                        numUpDownExcSlitWidth.Minimum = 0;
                        numUpDownExcWavelength2.Minimum = 0;
                        numUpDownExcSlitWidth2.Minimum = 0;
                    }
                    if (HasEmsMono)
                    {
                        panelEmsWavelength.Visible = false;
                        panelEmsWavelength2.Visible = false;
                        panelEmsFilter.Visible = true;
                        panelEmsFilter2.Visible = true;
                        numUpDownEmsWavelength.Minimum = 0;
                        numUpDownEmsSlitWidth.Minimum = 0;
                        numUpDownEmsWavelength2.Minimum = 0;
                        numUpDownEmsSlitWidth2.Minimum = 0;
                    }
                    // Only a wavelength at or above the xenon minimum counts as a real mono
                    // setting worth keeping; a lower value leaves the fields as they were.
                    if (GetObj<FluoroKineticsObj>().ExcWavelength >= ExcWavelengthXenonMin)	// save settings
                    {
                        ExcWavelength = GetObj<FluoroKineticsObj>().ExcWavelength;
                        ExcSlitWidth = GetObj<FluoroKineticsObj>().ExcSlitWidth;
                        EmsWavelength = GetObj<FluoroKineticsObj>().EmsWavelength;
                        EmsSlitWidth = GetObj<FluoroKineticsObj>().EmsSlitWidth;
                        ExcWavelength2 = GetObj<FluoroKineticsObj>().ExcWavelength2;
                        ExcSlitWidth2 = GetObj<FluoroKineticsObj>().ExcSlitWidth2;
                        EmsWavelength2 = GetObj<FluoroKineticsObj>().EmsWavelength2;
                        EmsSlitWidth2 = GetObj<FluoroKineticsObj>().EmsSlitWidth2;
                    }
                    GetObj<FluoroKineticsObj>().ExcSlide = ExcSlide;
                    GetObj<FluoroKineticsObj>().ExcFilter = ExcFilter;
                    GetObj<FluoroKineticsObj>().EmsSlide = EmsSlide;
                    GetObj<FluoroKineticsObj>().EmsFilter = EmsFilter;
                    GetObj<FluoroKineticsObj>().ExcSlide2 = ExcSlide2;
                    GetObj<FluoroKineticsObj>().ExcFilter2 = ExcFilter2;
                    GetObj<FluoroKineticsObj>().EmsSlide2 = EmsSlide2;
                    GetObj<FluoroKineticsObj>().EmsFilter2 = EmsFilter2;
                    if (radioBtnFilters.Checked) // Can be overwritten
                    {
                        panelCounter.Enabled = ((HasOnly == true) ? false : ((HasIntegFilterPMT || HasIntegMonoPMT) ? true : false));
                    }
                    panelHv.Enabled = (HasCurrentFilterPMT && radioBtnCurrent.Checked);
                    panelSensitivity.Enabled = (HasCurrentFilterPMT && radioBtnCurrent.Checked);
                }
                // Bottom reading is allowed by the mono capability when Mono is checked, and by
                // the filter capability otherwise.
                if (HasCountingBelow || HasBottomReadingFilter || HasCountingBelowMono)	// Readout optics from bottom
                {
                    radioBtnBottom.Enabled = (radioBtnMono.Checked ? HasCountingBelowMono : HasBottomReadingFilter);
                }
                bs.ResetBindings(false);
            }

            // These run even when the Use panel logic above was skipped, so the combos always show
            // the stored aperture and optics.
            if (HasAdjustableAperture && HasAperture) { OnApertureLoad(comboBoxAperture, Obj, Obj.Aperture); }
            if (HasExiOpt) { OnExiOptLoad(comboBoxExcOptic, Obj, Obj.ExiOpt); }
            if (HasEmiOpt) { OnEmiOptLoad(comboBoxEmsOptic, Obj, Obj.EmiOpt); }
        }

        private void radioBtnTop_CheckedChanged(object sender, EventArgs e)
        {
            // On MITHRAS the excitation aperture can be changed only while reading from the top.
            if (Ident == Constants.MITHRAS)
            {
                panelExcAperture.Enabled = radioBtnTop.Checked; //adjustable excitation aperture only in epifluorescence
            }
            Obj.CounterPosition = (radioBtnTop.Checked) ? (int)PositionEnum.Top : (int)PositionEnum.Bottom;
            // Bottom reading always forces the large excitation aperture; top reading keeps the
            // current one.
            Obj.ExcAperture = (Obj.CounterPosition == (int)PositionEnum.Bottom) ? (int)AperturesEnum.Large : Obj.ExcAperture;
            bs.ResetBindings(false);
        }

        //2nd Measurement
        private void checkBoxSecondMeasurement_CheckedChanged(object sender, EventArgs e)
        {
            // All four second-measurement panels follow the checkbox, whether they are currently
            // shown or hidden.
            panelExcFilter2.Enabled = checkBoxSecondMeasurement.Checked;
            panelExcWavelength2.Enabled = checkBoxSecondMeasurement.Checked;
            panelEmsFilter2.Enabled = checkBoxSecondMeasurement.Checked;
            panelEmsWavelength2.Enabled = checkBoxSecondMeasurement.Checked;
        }

        //---------------------------------------------------------- Validating Events
        [SuppressMessage("Microsoft.Design", "CA1801:ReviewUnusedParameters", MessageId = "sender")]
        [SuppressMessage("Microsoft.Design", "CA1801:ReviewUnusedParameters", MessageId = "e")]
        private void txtBoxTotalTime_Validated(object sender, EventArgs e)
        {
            // The text is parsed with the OS culture into m_dTotalTime, which becomes 0 on
            // failure, before the shared validation helper runs; the repeats are then recomputed.
            Double.TryParse(txtBoxTotalTime.Text, NumberStyles.Float, Constants.OSCultureInfo, out m_dTotalTime);
            TotalTime_Validated(txtBoxTotalTime);
            CalculateRepeats();
        }

        [SuppressMessage("Microsoft.Design", "CA1801:ReviewUnusedParameters", MessageId = "sender")]
        [SuppressMessage("Microsoft.Design", "CA1801:ReviewUnusedParameters", MessageId = "e")]
        private void txtBoxCountingTime_Validated(object sender, EventArgs e)
        {
            // Same order as for the total time: parse into m_dTime, validate, then recompute the
            // repeats.
            Double.TryParse(txtBoxCountingTime.Text, NumberStyles.Float, Constants.OSCultureInfo, out m_dTime);
            CountingTime_Validated(txtBoxCountingTime);
            CalculateRepeats();
        }
        [SuppressMessage("Microsoft.Design", "CA1801:ReviewUnusedParameters", MessageId = "sender")]
        [SuppressMessage("Microsoft.Design", "CA1801:ReviewUnusedParameters", MessageId = "e")]
        private void txtBoxDelay_Enter(object sender, EventArgs e)
        {
            // ShakeDlg shown on entering Delay box
            if (checkBoxUseShake.Checked && m_bDispShake)
            {
                // The flag is cleared while the dialog is open, so an Enter raised while it is
                // shown or closing cannot open a second one; it is set again afterwards.
                m_bDispShake = false;
                ShakeObj obj;
                // The dialog is seeded from the m_ fields, not from the object. Only OK copies its
                // result into both the object and the fields; cancelling changes neither.
                obj = new ShakeObj("Shake", OperationTypes.MOT_SHAKE, null);
                obj.Duration = m_dDuration;
                obj.Speed = m_nSpeed;
                obj.Diameter = m_dDiameter;
                obj.Type = m_nType;
                obj.RepeatedOper = false;
                obj.MeasMode = GetObj<ProtocolObj>().MeasMode;
                using (ShakeDlg dlg = new ShakeDlg(obj))
                {
                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        // The shake duration is stored as the step's Delay, which is why the
                        // repeats are recomputed afterwards.
                        GetObj<FluoroKineticsObj>().Delay = m_dDuration = obj.Duration;
                        GetObj<ExtFluoroKineticsObj>().ShakeSpeed = m_nSpeed = obj.Speed;
                        GetObj<ExtFluoroKineticsObj>().Diameter = m_dDiameter = obj.Diameter;
                        Obj.Type = m_nType = obj.Type;
                        bs.ResetBindings(false);
                        CalculateRepeats();
                    }
                }
                m_bDispShake = true;
            }
        }
        [SuppressMessage("Microsoft.Design", "CA1801:ReviewUnusedParameters", MessageId = "sender")]
        [SuppressMessage("Microsoft.Design", "CA1801:ReviewUnusedParameters", MessageId = "e")]
        private void txtBoxDelay_Validated(object sender, EventArgs e)
        {
            // The delay is parsed with the OS culture into m_dDelay (0 on failure), validated, and
            // the repeats are recomputed.
            Double.TryParse(txtBoxDelay.Text, NumberStyles.Float, Constants.OSCultureInfo, out m_dDelay);
            DelayTime_Validated(txtBoxDelay);
            CalculateRepeats();
        }

        [SuppressMessage("Microsoft.Design", "CA1801:ReviewUnusedParameters", MessageId = "sender")]
        [SuppressMessage("Microsoft.Design", "CA1801:ReviewUnusedParameters", MessageId = "e")]
        private void txtBoxCycleTime_Validated(object sender, EventArgs e)
        {
            // After the cycle time is parsed and validated, both maxima are recomputed from the
            // new cycle. The branch only decides which one comes first, with a binding reset
            // between them. With cycle 2000 and delay and reading both 400, the else branch runs.
            Int32.TryParse(txtBoxCycleTime.Text, out m_nTrfCycleTime);
            TrfCycleTime_Validated(txtBoxCycleTime);

            if (Obj.DelayTime > Obj.ReadingTime)
            {
                TrfDelayTimeMax = Obj.CycleTime - OverHead - Obj.ReadingTime;
                bs.ResetBindings(false);
                TrfReadingTimeMax = Obj.CycleTime - OverHead - Obj.DelayTime;
            }
            else
            {
                TrfReadingTimeMax = Obj.CycleTime - OverHead - Obj.DelayTime;
                bs.ResetBindings(false);
                TrfDelayTimeMax = Obj.CycleTime - OverHead - Obj.ReadingTime;
            }
            // The flashes per well depend on the cycle time, so they are recomputed here with the
            // same truncating formula used on load.
            Obj.FlashesPerWell = (int)(GetObj<FluoroKineticsObj>().CountingTime / Obj.CycleTime * FlashFactor);
            SetTimeLimits();
            bs.ResetBindings(false);
        }

        // Obj seen as one of the classes it derives from.
        private T GetObj<T>() where T : class
        {
            // as returns null when Obj is not of type T, and the callers use the result without
            // checking, so Obj must be all three of these types.
            return Obj as T;
        }

        // Values of the names above, as the TRF label control and the other kinetics controls
        // write them.
        private static class OrientationEnum { public const int Horizontal = 4; }
        /// <summary>
        /// Written to ExcAperture when reading from the bottom.
        /// </summary>
        private enum AperturesEnum { Large = 2 }
        private enum ShakerPlatesEnum { Medium = 2 }
        private enum ShakeTypesEnum { Orbital = 1 }
        /// <summary>
        /// Stored in Obj.Counter as an int by the Current radio handler.
        /// </summary>
        private enum CounterEnum { Integration = 0, Current = 1 }
        /// <summary>
        /// Top is 0, the CounterPosition a new step starts with.
        /// </summary>
        private enum PositionEnum { Top = 0, Bottom = 1 }
    }
}
