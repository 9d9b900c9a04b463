/*
 * Handles the kinetics dialog's input events: edited text boxes are parsed into backing fields,
 * passed to the shared validation helpers, and then used to recompute dependent values such as the
 * reading and delay time maxima and flashes per well. Handlers that change Obj end with
 * bs.ResetBindings(false) so the bound controls redisplay the new values. The measurement-mode
 * combo box calls one of four layout routines. Each routine shows filter or monochromator panels
 * per side, copies the matching stored settings into Obj and sets wavelength minimums from the
 * lamp choice. CalculateRepeats derives the kinetic interval and repeat count from Obj's timing
 * fields and writes them to Obj, the form properties and the repeats text box.
 */
using System;
using System.Windows.Forms;

using ParaLayer;
using RenvaLin;
using Utilities;

namespace Wizard
{
    public partial class TrfKineticsCtrl : DialogCtrl
    {
        #region Control Events Handling

        // Track Delay Time - 5
        private void txtBoxDelayTime_Validated(object sender, EventArgs e)
        {
            // On unparsable text TryParse sets m_nTrfDelayTime to 0, and that 0 is what the
            // validation helper then receives.
            Int32.TryParse(txtBoxDelayTime.Text, out m_nTrfDelayTime);
            // Validation runs before the reading time ceiling is updated from Obj.DelayTime, so
            // that reading time, delay and OverHead fit in one cycle; e.g. CycleTime 1000,
            // OverHead 100, DelayTime 300 gives a maximum reading time of 600.
            TrfDelayTime_Validated(txtBoxDelayTime);
            // Update limits for Track Reading Time
            TrfReadingTimeMax = Obj.CycleTime - OverHead - Obj.DelayTime;

            // FlashesPerWell is recomputed from the counting and cycle times; the int cast
            // truncates any fraction rather than rounding it.
            Obj.FlashesPerWell = (int)(Obj.CountingTime / Obj.CycleTime * FlashFactor);
           // SetTimeLimits runs only after the new maximum and flash count have been stored.
           SetTimeLimits();
           // Update Binding
           bs.ResetBindings(false);
        }

        // Track reading Time - 6
        private void txtBoxReadingTime_Validated(object sender, EventArgs e)
        {
            // On unparsable text m_nTrfReadingTime becomes 0 before the validation helper sees it.
            Int32.TryParse(txtBoxReadingTime.Text, out m_nTrfReadingTime);
            // Mirror of the delay handler: the delay ceiling comes from Obj.ReadingTime after
            // validation; e.g. CycleTime 1000, OverHead 100, ReadingTime 500 gives a maximum delay
            // of 400.
            TrfReadingTime_Validated(txtBoxReadingTime);
            // Update limits for Track Delay Time
            TrfDelayTimeMax = Obj.CycleTime - OverHead - Obj.ReadingTime;

			// Flashes per well is recomputed here too, so editing either time keeps it current.
			Obj.FlashesPerWell = (int)(Obj.CountingTime / Obj.CycleTime * FlashFactor);
            SetTimeLimits();
            // Update Binding
            bs.ResetBindings(false);
        }

        // Delay Before - 1
        private void checkBoxUseDelay_CheckedChanged(object sender, EventArgs e)
        {
            // Lock DelayBefore from editing
            txtBoxDelayBefore.Enabled = checkBoxUseDelay.Checked;
        }

        // Track Delay Before - 2
        private void txtBoxDelayBefore_Validated(object sender, EventArgs e)
        {
            // Parses with the float number style under Constants.OSCultureInfo, so the decimal
            // separator follows that culture; on failure m_dDelay becomes 0.0.
            Double.TryParse(txtBoxDelayBefore.Text, System.Globalization.NumberStyles.Float, Constants.OSCultureInfo, out m_dDelay);
            DelayTime_Validated(txtBoxDelayBefore);
            // Update Binding
            bs.ResetBindings(false);
        }

        // Calclulate Repeats in case of Kinetics Operation
        private void CalculateRepeats()
        {
            // Only the two-measurement branch reads the filter change time and extra overhead from
            // this Times instance.
            Times times = new Times(4);

            if (Obj.SecondMeasurement) // Two measurements per kinetic loop --
            {
                double dTimeFirst = (Obj.CountingTime < 0.5) ? 0.0 : 0.0;

                // Each loop holds two measurements, so one measurement's counting time, delay and
                // filter-change overhead is doubled; e.g. counting 1.0, delay 0.5, filter change
                // plus overhead 0.5 gives an interval of 4.0.
                double dInterval = (Obj.CountingTime + Obj.Delay + dTimeFirst +
                                    (times.FilterChangeTime + times.XOverHead)) * 2.0;

                Obj.IntervalTime = dInterval;
                // Repeats is one more than the number of intervals in TotalTime, with RoundFactor
                // added before truncation; e.g. TotalTime 60, interval 4.0, RoundFactor 0 gives
                // (int)(15 + 1) = 16.
                Obj.Repeats = (int)(Obj.TotalTime / Obj.IntervalTime + 1.0 + Obj.RoundFactor);

                // The results are mirrored into the form's own properties, so they hold the same
                // interval and repeat count as Obj.
                IntervalTime = Obj.IntervalTime;
                Repeats = Obj.Repeats;

                // The repeats box is written directly, and the label beside it shows the
                // RepeatsMin to RepeatsMax range.
                txtBoxRepeats.Text = Obj.Repeats.ToString();
                lblRepeatsRange.Text = String.Format("({0} - {1})", RepeatsMin.ToString(), RepeatsMax.ToString());
            }
            else
            {
                double dTimeFirst = (Obj.CountingTime < 0.5) ? 0.0 : 0.0;
                // With one measurement per loop, the interval is just counting time plus delay,
                // with no filter change overhead.
                double dInterval = Obj.CountingTime + Obj.Delay + dTimeFirst;

                Obj.IntervalTime = dInterval;
                // The divisor equals the interval computed above; e.g. TotalTime 60, counting 1.0,
                // delay 2.0, RoundFactor 0 gives (int)(20 + 1) = 21.
                Obj.Repeats = (int)(Obj.TotalTime / (Obj.CountingTime + Obj.Delay) + 1.0 + Obj.RoundFactor);

                IntervalTime = Obj.IntervalTime;
                Repeats = Obj.Repeats;

                txtBoxRepeats.Text = Obj.Repeats.ToString();
                lblRepeatsRange.Text = String.Format("({0} - {1})", RepeatsMin.ToString(), RepeatsMax.ToString());
            }
        }

        // High Voltage - 1
        private void txtBoxHv2_Validated(object sender, EventArgs e)
        {
            // On unparsable text m_nHighVoltage becomes 0 before HighVoltage_Validated checks it.
            int.TryParse(txtBoxHv2.Text, out m_nHighVoltage);
            HighVoltage_Validated(txtBoxHv2);
            // Update Binding
            bs.ResetBindings(false);
        }

        // High voltage and  Low Meas. Mode - 2
        private void radioBtnLow_Click(object sender, EventArgs e)
        {
            // Preset modes clear the manual flag, load a fixed voltage and lock the entry box, so
            // only the preset value applies.
            Obj.HvManual = false;
            Obj.HV = HvLow;
            txtBoxHv2.Enabled = false;
            bs.ResetBindings(false); // Update Binding
        }

        // Medium High voltage and Medium Meas. Mode - 3
        private void radioBtnMedium_Click(object sender, EventArgs e)
        {
            // Same pattern as the low preset, with HvMedium.
            Obj.HvManual = false;
            Obj.HV = HvMedium;
            txtBoxHv2.Enabled = false;
            bs.ResetBindings(false); // Update Binding
        }

        // High High voltage and High Meas. Mode - 4
        private void radioBtnHigh_Click(object sender, EventArgs e)
        {
            // Same pattern as the low preset, with HvHigh.
            Obj.HvManual = false;
            Obj.HV = HvHigh;
            txtBoxHv2.Enabled = false;
            bs.ResetBindings(false); // Update Binding
        }

        // Manual High voltage and Custom Meas. Mode - 5
        private void radioBtnManual_Click(object sender, EventArgs e)
        {
            // Manual mode sets the flag and moves focus to the voltage box; Obj.HV is left
            // unchanged until that box is validated, and this handler does not reset the bindings.
            Obj.HvManual = true;
            // Manual Entry is here
            txtBoxHv2.Enabled = true;
            txtBoxHv2.Focus();
        }

        // Type of filter use
        private void comboBoxUse_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Indices 0 to 3 select filter/filter, mono/mono, excitation filter with emission
            // mono, and excitation mono with emission filter; any other index leaves Obj.Use and
            // the panels as they were, but the refresh and reloads below still run.
            switch (comboBoxUse.SelectedIndex)
            {
                case 0:
                    FilterFilter();
                    break;
                case 1:
                    MonoMono();
                    break;
                case 2:
                    ExcFilterEmsMono();
                    break;
                case 3:
                    ExcMonoEmsFilter();
                    break;
                default:
                    break;
            }

            // Bindings refresh after the layout routine has updated Obj. The aperture and optic
            // lists are then reloaded from Obj's current values, and the flash handler is called
            // with a placeholder sender to rerun its battery group logic.
            bs.ResetBindings(false);

            // Update Aperture combobox
            if (HasAdjustableAperture && HasAperture)
                OnApertureLoad(comboBoxAperture, Obj, Obj.Aperture);

            // Update Excitation Optic
            if (HasExiOpt)
                OnExiOptLoad(comboBoxExcOptic, Obj, Obj.ExiOpt);

            // Update Emission Optic
            if (HasEmiOpt)
                OnEmiOptLoad(comboBoxEmsOptic, Obj, Obj.EmiOpt);

            // Update Battery Group
            radioBtnFlash_CheckedChanged(new object(), new EventArgs());
        }

        /// <summary>
        /// For each side that has a monochromator, shows the filter panels and drops the wavelength
        /// and slit minimums to 0. Then copies all eight stored slide and filter values into Obj.
        /// </summary>
        private void FilterFilter()
        {
            // Common for all Filter/Filter readers
            Obj.Use = (uint)UseType.FilterFilter;
            // Filter/filter is the only mode that re-enables bottom reading; the other three force
            // top reading and disable it.
            radioBtnBottom.Enabled = true;

            // Excitation = Filter slot
            if (HasExcMono)
            {
                panelExcWavelength.Visible = false;
                panelExcWavelength2.Visible = false;
                panelExcFilter.Visible = true;
                panelExcFilter2.Visible = true;

                // Show / hide beam diameter
                panelBeamSize.Visible = false;
                // The beam size panel stays hidden with a filter; the counter position panel
                // appears only if a counting-below or bottom-reading option exists.
                if (HasBeamSize)
                    panelCounterPos.Visible = HasCountingBelow || HasBottomReadingFilter || HasCountingBelowMono;

                // Dropping the minimums to 0 removes the lamp-based lower bound that a mono mode
                // set on these controls.
                numUpDownExcWavelength.Minimum = 0;
                numUpDownExcSlitWidth.Minimum = 0;
                numUpDownExcWavelength2.Minimum = 0;
                numUpDownExcSlitWidth2.Minimum = 0;
            }

            // Emission = Filter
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

            // Update Obj for Filter/Filter
            Obj.ExcSlide  = ExcSlide;           
            Obj.ExcFilter = ExcFilter;  
            Obj.EmsSlide  = EmsSlide;           
            Obj.EmsFilter = EmsFilter;  

            Obj.ExcSlide2  = ExcSlide2;           
            Obj.ExcFilter2 = ExcFilter2;  
            Obj.EmsSlide2  = EmsSlide2;           
            Obj.EmsFilter2 = EmsFilter2;

            // A combo box that has items resets to its first entry when the stored filter is 0 or
            // at least ExcWavelengthXenonMin; any other stored value keeps the current selection.
            if (comboBoxExcFilter.Items.Count > 0)
                if (ExcFilter == 0 || ExcFilter >= ExcWavelengthXenonMin)
                    comboBoxExcFilter.SelectedIndex = 0;

            if (comboBoxExcFilter2.Items.Count > 0)
                if (ExcFilter2 == 0 || ExcFilter2 >= ExcWavelengthXenonMin)
                    comboBoxExcFilter2.SelectedIndex = 0;

            if (comboBoxEmsFilter.Items.Count > 0)
                if (EmsFilter == 0 || EmsFilter >= ExcWavelengthXenonMin)
                    comboBoxEmsFilter.SelectedIndex = 0;

            if (comboBoxEmsFilter2.Items.Count > 0)
                if (EmsFilter2 == 0 || EmsFilter2 >= ExcWavelengthXenonMin)
                    comboBoxEmsFilter2.SelectedIndex = 0;

            // High voltage entry is enabled only when a filter PMT is present and the flash lamp
            // is selected.
            panelHv.Enabled = HasCurrentFilterPMT && radioBtnFlash.Checked;
        }

        /// <summary>
        /// Forces top reading and applies slit limits to all four slit controls. On each side with
        /// a monochromator, shows the wavelength panels with minimums chosen by lamp type.
        /// </summary>
        private void MonoMono()
        {
            // Common for all Mono/Mono readers
            Obj.Use = (uint)UseType.MonoMono;
            radioBtnTop.Checked = true;
            radioBtnBottom.Enabled = false;

            SetSlitWithLimits(numUpDownEmsSlitWidth, numUpDownEmsSlitWidth2, numUpDownExcSlitWidth, numUpDownExcSlitWidth2);

            // Excitation = Mono
            if (HasExcMono)
            {
                panelExcFilter.Visible = false;
                panelExcFilter2.Visible = false;
                panelExcWavelength.Visible = true;
                panelExcWavelength2.Visible = true;

                // With the flash lamp selected, both wavelength controls use the xenon minimum;
                // otherwise they use the halogen minimum.
                if (radioBtnFlash.Checked)
                {
                    numUpDownExcWavelength.Minimum = ExcWavelengthXenonMin;
                    numUpDownExcWavelength2.Minimum = ExcWavelengthXenonMin;
                }
                else
                {
                    numUpDownExcWavelength.Minimum = ExcWavelengthHalogenMin;
                    numUpDownExcWavelength2.Minimum = ExcWavelengthHalogenMin;
                }

                // Update Obj
                Obj.ExcWavelength  = ExcWavelength;
                Obj.ExcSlitWidth   = ExcSlitWidth;
                Obj.ExcWavelength2  = ExcWavelength2;
                Obj.ExcSlitWidth2   = ExcSlitWidth2;

                // The beam size panel is shown only when beam size is both present and adjustable.
                panelBeamSize.Visible = HasAdjustableBeamSize && HasBeamSize;
                if (HasBeamSize)
                {
                    // Outside expert mode the counter position is forced to Center; in either mode
                    // its panel is hidden.
                    if (!bExpert)
                        Obj.CounterPosition = (int)CounterPositionType.Center;
                    // Lock Counter Position
                    panelCounterPos.Visible = false; // in (Normal) Mode
                }
            }

            // Emission = Mono
            if (HasEmsMono)
            {
                panelEmsWavelength.Visible = true;
                panelEmsWavelength2.Visible = true;
                panelEmsFilter.Visible = false;
                panelEmsFilter2.Visible = false;

                if (radioBtnFlash.Checked)
                {
                    // The emission minimums also use the ExcWavelength constants, chosen by the
                    // same lamp test.
                    numUpDownEmsWavelength.Minimum = ExcWavelengthXenonMin;
                    numUpDownEmsWavelength2.Minimum = ExcWavelengthXenonMin;
                }
                else
                {
                    numUpDownEmsWavelength.Minimum = ExcWavelengthHalogenMin;
                    numUpDownEmsWavelength2.Minimum = ExcWavelengthHalogenMin;
                }

                // Update Obj
                Obj.EmsWavelength  = EmsWavelength;
                Obj.EmsSlitWidth   = EmsSlitWidth;
                Obj.EmsWavelength2  = EmsWavelength2;
                Obj.EmsSlitWidth2   = EmsSlitWidth2;
            }

            // Mono/mono gates high voltage entry on a mono PMT and the flash lamp, whereas the
            // filter modes test the filter PMT.
            panelHv.Enabled = HasCurrentMonoPMT && radioBtnFlash.Checked;
        }

        /// <summary>
        /// Excitation takes the filter layout and emission the mono layout; only the emission slit
        /// controls receive slit limits.
        /// </summary>
        private void ExcFilterEmsMono()
        {
            Obj.Use = (uint)UseType.ExcFilterEmsMono;
            radioBtnTop.Checked = true;
            radioBtnBottom.Enabled = false;

            // Excitation = Filter slot
            if (HasExcMono)
            {
                panelExcWavelength.Visible = false;
                panelExcWavelength2.Visible = false;
                panelExcFilter.Visible = true;
                panelExcFilter2.Visible = true;

                // Show / hide beam diameter
                panelBeamSize.Visible = false;
                if (HasBeamSize)
                    panelCounterPos.Visible = HasCountingBelow || HasBottomReadingFilter || HasCountingBelowMono;

                numUpDownExcWavelength.Minimum = 0;
                numUpDownExcSlitWidth.Minimum = 0;
                numUpDownExcWavelength2.Minimum = 0;
                numUpDownExcSlitWidth2.Minimum = 0;

                // Update Obj
                Obj.ExcSlide  = ExcSlide;
                Obj.ExcFilter = ExcFilter;
                Obj.ExcSlide2  = ExcSlide2;
                Obj.ExcFilter2 = ExcFilter2;

                // The same reset rule for all four filter combo boxes applies here, but only when
                // an excitation monochromator exists.
                if (comboBoxExcFilter.Items.Count > 0)
                    if (ExcFilter == 0 || ExcFilter >= ExcWavelengthXenonMin)
                        comboBoxExcFilter.SelectedIndex = 0;

                if (comboBoxExcFilter2.Items.Count > 0)
                    if (ExcFilter2 == 0 || ExcFilter2 >= ExcWavelengthXenonMin)
                        comboBoxExcFilter2.SelectedIndex = 0;

                if (comboBoxEmsFilter.Items.Count > 0)
                    if (EmsFilter == 0 || EmsFilter >= ExcWavelengthXenonMin)
                        comboBoxEmsFilter.SelectedIndex = 0;

                if (comboBoxEmsFilter2.Items.Count > 0)
                    if (EmsFilter2 == 0 || EmsFilter2 >= ExcWavelengthXenonMin)
                        comboBoxEmsFilter2.SelectedIndex = 0;
            }

            // Emission = Mono
            if (HasEmsMono)
            {
                panelEmsWavelength.Visible = true;
                panelEmsWavelength2.Visible = true;
                panelEmsFilter.Visible = false;
                panelEmsFilter2.Visible = false;

                if (radioBtnFlash.Checked)
                {
                    numUpDownEmsWavelength.Minimum = ExcWavelengthXenonMin;
                    numUpDownEmsWavelength2.Minimum = ExcWavelengthXenonMin;
                }
                else
                {
                    numUpDownEmsWavelength.Minimum = ExcWavelengthHalogenMin;
                    numUpDownEmsWavelength2.Minimum = ExcWavelengthHalogenMin;
                }

                // Passing null for the excitation slit controls limits only the emission slits.
                SetSlitWithLimits(numUpDownEmsSlitWidth, numUpDownEmsSlitWidth2, null, null);

                // Update Obj
                Obj.EmsWavelength = EmsWavelength;
                Obj.EmsSlitWidth = EmsSlitWidth;
                Obj.EmsWavelength2 = EmsWavelength2;
                Obj.EmsSlitWidth2 = EmsSlitWidth2;
            }

            panelHv.Enabled = HasCurrentFilterPMT && radioBtnFlash.Checked;
        }

        /// <summary>
        /// Mirror of ExcFilterEmsMono: excitation gets the mono layout with lamp-based minimums and
        /// slit limits, and emission gets the filter layout.
        /// </summary>
        private void ExcMonoEmsFilter()
        {
            Obj.Use = (uint)UseType.ExcMonoEmsFilter;
            radioBtnTop.Checked = true;
            radioBtnBottom.Enabled = false;

            // Excitation = Mono
            if (HasExcMono)
            {
                panelExcFilter.Visible = false;
                panelExcFilter2.Visible = false;
                panelExcWavelength.Visible = true;
                panelExcWavelength2.Visible = true;

                if (radioBtnFlash.Checked)
                {
                    numUpDownExcWavelength.Minimum = ExcWavelengthXenonMin;
                    numUpDownExcWavelength2.Minimum = ExcWavelengthXenonMin;
                }
                else
                {
                    numUpDownExcWavelength.Minimum = ExcWavelengthHalogenMin;
                    numUpDownExcWavelength2.Minimum = ExcWavelengthHalogenMin;
                }

                // Null emission arguments restrict the slit limits to the excitation controls.
                SetSlitWithLimits(null,null,numUpDownExcSlitWidth, numUpDownExcSlitWidth2);

                // Update Obj
                Obj.ExcWavelength = ExcWavelength;
                Obj.ExcSlitWidth = ExcSlitWidth;
                Obj.ExcWavelength2 = ExcWavelength2;
                Obj.ExcSlitWidth2 = ExcSlitWidth2;

                panelBeamSize.Visible = HasAdjustableBeamSize && HasBeamSize;
                if (HasBeamSize)
                {
                    if (!bExpert)
                        Obj.CounterPosition = (int)CounterPositionType.Center;
                    // Lock Counter Position
                    panelCounterPos.Visible = false; // in (Normal) Mode
                }
            }

            // Emission = Filter slot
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

                // Update Obj
                Obj.EmsSlide = EmsSlide;
                Obj.EmsFilter = EmsFilter;
                Obj.EmsSlide2 = EmsSlide2;
                Obj.EmsFilter2 = EmsFilter2;

                if (comboBoxExcFilter.Items.Count > 0)
                    if (ExcFilter == 0 || ExcFilter >= ExcWavelengthXenonMin)
                        comboBoxExcFilter.SelectedIndex = 0;

                if (comboBoxExcFilter2.Items.Count > 0)
                    if (ExcFilter2 == 0 || ExcFilter2 >= ExcWavelengthXenonMin)
                        comboBoxExcFilter2.SelectedIndex = 0;

                if (comboBoxEmsFilter.Items.Count > 0)
                    if (EmsFilter == 0 || EmsFilter >= ExcWavelengthXenonMin)
                        comboBoxEmsFilter.SelectedIndex = 0;

                if (comboBoxEmsFilter2.Items.Count > 0)
                    if (EmsFilter2 == 0 || EmsFilter2 >= ExcWavelengthXenonMin)
                        comboBoxEmsFilter2.SelectedIndex = 0;

                // In this mode the high voltage panel is updated only inside the emission branch,
                // so without an emission monochromator panelHv keeps its previous state.
                panelHv.Enabled = HasCurrentFilterPMT && radioBtnFlash.Checked;
            }
        }

        #endregion Control Events Handling
        #region Dispose

        /// <summary>
        /// Designer dispose pattern: the component container is released only on an explicit
        /// dispose, then the base control finishes its own cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Dispose

        /// <summary>
        /// Only Center is defined; the mono excitation layouts cast it to int when they force the
        /// counter position outside expert mode.
        /// </summary>
        private enum CounterPositionType { Center = 0 }
    }
}
