/*
 * Handles edits on a repeated-fluorescence settings control and writes each choice into Obj, the
 * object behind the binding source bs. The use-mode combo is the main path: its handler runs one
 * of four mode methods, which switch between filter and wavelength panels, set wavelength minimums
 * by lamp type and copy the control's current values into Obj. It then reloads the aperture and
 * optic combos and replays the flash handler. Cycle time and high voltage are parsed into
 * m_dCycleTime and m_nHighVoltage before their validation helpers run. After Obj changes,
 * bs.ResetBindings(false) makes bound controls re-read it.
 */
using System.Globalization;
using RenvaLin;
using System.Windows.Forms;
using Utilities;
using ParaLayer;
using System;

namespace Wizard
{
    public partial class FluorRepeatedCtrl : DialogCtrl
    {
        #region New Class Methods

        private void txtBoxCycleTime_Validated(object sender, System.EventArgs e)
        {
            // Parses and recalculates only when the held cycle time differs from Obj's, so leaving
            // the box unchanged does no work.
            if (m_dCycleTime != Obj.CycleTime)
            {
                // A failed parse leaves m_dCycleTime at 0, and that 0 still goes to validation.
                double.TryParse(txtBoxCycleTime.Text, NumberStyles.Float,
                    Constants.OSCultureInfo, out m_dCycleTime);
                CycleTime_Validated(txtBoxCycleTime);
                // Repeats are recalculated only if m_bCancel is still false after
                // CycleTime_Validated.
                if (!m_bCancel)
                {
                    CalculateRepeats();
                }
            }
        }

        private void radioBtnBottom_CheckedChanged(object sender, System.EventArgs e)
        {
            // A checked Bottom button stores Bottom in Obj; anything else stores Top.
            if (radioBtnBottom.Checked)
            {
                Obj.CounterPosition = (int)CounterPosition.Bottom;
            }
            else
            {
                Obj.CounterPosition = (int)CounterPosition.Top;
            }
            // In mono/mono mode with no emission monochromator, only the emission filter combo is
            // reloaded and the excitation arguments are skipped.
            if (Obj.Use == (int)Use.MonoMono && !HasEmsMono)
            {
                OnFilterLoad(bNew, Obj, Obj.EmsSlide, 0, Obj.EmsFilter, 0,
                    comboBoxEmsFilter, null);
                return;
            }
            OnFilterLoad(bNew, Obj, Obj.EmsSlide, 0, Obj.ExcSlide, 0,
                Obj.EmsFilter, 0, Obj.ExcFilter, 0,
                comboBoxEmsFilter, null, comboBoxExcFilter, null);
        }

        private void txtBoxHv2_Validated(object sender, System.EventArgs e)
        {
            // A failed parse leaves m_nHighVoltage at 0 before HighVoltage_Validated sees it.
            int.TryParse(txtBoxHv2.Text, out m_nHighVoltage);
            HighVoltage_Validated(txtBoxHv2);
            bs.ResetBindings(false);
        }

        private void radioBtnLow_Click(object sender, System.EventArgs e)
        {
            // Each preset button turns off manual voltage, stores its preset in Obj.HV and locks
            // the manual box, then refreshes bindings so the display shows the preset.
            Obj.HvManual = false;
            Obj.HV = HvLow;
            txtBoxHv2.Enabled = false;
            bs.ResetBindings(false);
        }

        private void radioBtnMedium_Click(object sender, System.EventArgs e)
        {
            Obj.HvManual = false;
            Obj.HV = HvMedium;
            txtBoxHv2.Enabled = false;
            bs.ResetBindings(false);
        }

        private void radioBtnHigh_Click(object sender, System.EventArgs e)
        {
            Obj.HvManual = false;
            Obj.HV = HvHigh;
            txtBoxHv2.Enabled = false;
            bs.ResetBindings(false);
        }

        private void radioBtnManual_Click(object sender, System.EventArgs e)
        {
            // Unlike the presets, Manual sets no voltage and does not refresh bindings; the value
            // comes later from txtBoxHv2_Validated.
            Obj.HvManual = true;
            txtBoxHv2.Enabled = true;
            txtBoxHv2.Focus();
        }
        private void comboBoxUse_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The combo index is not the Use value: index 2 calls ExcFilterEmsMono, which stores
            // 3, and index 3 stores 4. An index outside 0 to 3, such as -1, runs no mode method,
            // but the reloads below still run.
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
            }

            // Refreshes bound controls with the fields the mode method just wrote, before the
            // optic combos are reloaded from Obj.
            bs.ResetBindings(false);
            if (HasAdjustableAperture && HasAperture)
            {
                OnApertureLoad(comboBoxAperture, Obj, Obj.Aperture);
            }

            if (HasExiOpt)
            {
                OnExiOptLoad(comboBoxExcOptic, Obj, Obj.ExiOpt);
            }

            if (HasEmiOpt)
            {
                OnEmiOptLoad(comboBoxEmsOptic, Obj, Obj.EmiOpt);
            }

            // Replays the flash handler with a placeholder sender so that state tied to the lamp
            // choice is reapplied for the new mode.
            radioBtnFlash_CheckedChanged(new object(), new EventArgs());
        }

        private void FilterFilter()
        {
            Obj.Use = (int)Use.FilterFilter;
            radioBtnBottom.Enabled = true;
            // Without an excitation monochromator these panels are left unchanged; with one, the
            // filter panel replaces the wavelength panel.
            if (HasExcMono)
            {
                panelExcWavelength.Visible = false;
                panelExcFilter.Visible = true;
                panelBeamSize.Visible = false;
                if (HasBeamSize)
                {
                    panelCounterPos.Visible = (HasCountingBelow || HasBottomReadingFilter || HasCountingBelowMono);
                }
                // A minimum of 0 keeps the hidden wavelength and slit inputs from pushing their
                // values up to a lamp limit while filters are in use.
                numUpDownExcWavelength.Minimum = 0;
                numUpDownExcSlitWidth.Minimum = 0;
            }
            if (HasEmsMono)
            {
                panelEmsWavelength.Visible = false;
                panelEmsFilter.Visible = true;
                numUpDownEmsWavelength.Minimum = 0;
                numUpDownEmsSlitWidth.Minimum = 0;
            }

            Obj.ExcSlide = ExcSlide;
            Obj.ExcFilter = ExcFilter;
            Obj.EmsSlide = EmsSlide;
            Obj.EmsFilter = EmsFilter;
            if (comboBoxExcFilter.Items.Count > 0)
            {
                // The combo goes back to its first entry when the stored filter is 0 or at or
                // above ExcWavelengthXenonMin; any other stored value keeps the current selection.
                if (ExcFilter == 0 || ExcFilter >= ExcWavelengthXenonMin)
                {
                    comboBoxExcFilter.SelectedIndex = 0;
                }
            }
            if (comboBoxEmsFilter.Items.Count > 0)
            {
                if (EmsFilter == 0 || EmsFilter >= ExcWavelengthXenonMin)
                {
                    comboBoxEmsFilter.SelectedIndex = 0;
                }
            }

            // Voltage controls are enabled only if the filter-path PMT exists and the flash button
            // is checked.
            panelHv.Enabled = HasCurrentFilterPMT && (radioBtnFlash.Checked);
        }

        private void MonoMono()
        {
            Obj.Use = (int)Use.MonoMono;
            // Every mode other than filter/filter forces top reading and disables the Bottom
            // button.
            radioBtnTop.Checked = true;
            radioBtnBottom.Enabled = false;
            // Applies slit limits to both the emission and excitation slit inputs; the null
            // arguments are passed as they stand.
            SetSlitWithLimits(numUpDownEmsSlitWidth, null, numUpDownExcSlitWidth, null);
            if (HasExcMono)
            {
                panelExcFilter.Visible = false;
                panelExcWavelength.Visible = true;
                // The lower wavelength limit depends on the lamp: the xenon minimum when flash is
                // checked, otherwise the halogen minimum.
                if (radioBtnFlash.Checked)
                {
                    numUpDownExcWavelength.Minimum = ExcWavelengthXenonMin;
                }
                else
                {
                    numUpDownExcWavelength.Minimum = ExcWavelengthHalogenMin;
                }
                Obj.ExcWavelength = ExcWavelength;
                Obj.ExcSlitWidth = ExcSlitWidth;

                panelBeamSize.Visible = HasAdjustableBeamSize && HasBeamSize;
                if (HasBeamSize)
                {
                    // Only non-expert users are forced to Top here; for experts the stored
                    // position is kept, though its panel is hidden.
                    if (!bExpert)
                    {
                        Obj.CounterPosition = (int)CounterPosition.Top;
                    }
                    panelCounterPos.Visible = false;
                }
            }
            if (HasEmsMono)
            {
                panelEmsWavelength.Visible = true;
                panelEmsFilter.Visible = false;
                if (radioBtnFlash.Checked)
                {
                    numUpDownEmsWavelength.Minimum = ExcWavelengthXenonMin;
                }
                else
                {
                    numUpDownEmsWavelength.Minimum = ExcWavelengthHalogenMin;
                }
                Obj.EmsWavelength = EmsWavelength;
                Obj.EmsSlitWidth = EmsSlitWidth;
            }

            // Both monochromators are in use, so the mono-path PMT flag decides whether voltage
            // controls are enabled.
            panelHv.Enabled = HasCurrentMonoPMT && (radioBtnFlash.Checked);
        }

        private void ExcFilterEmsMono()
        {
            Obj.Use = (int)Use.ExcFilterEmsMono;
            radioBtnTop.Checked = true;
            radioBtnBottom.Enabled = false;
            if (HasExcMono)
            {
                panelExcWavelength.Visible = false;
                panelExcFilter.Visible = true;
                panelBeamSize.Visible = false;
                if (HasBeamSize)
                {
                    panelCounterPos.Visible = (HasCountingBelow || HasBottomReadingFilter || HasCountingBelowMono);
                }
                numUpDownExcWavelength.Minimum = 0;
                numUpDownExcSlitWidth.Minimum = 0;
                Obj.ExcSlide = ExcSlide;
                Obj.ExcFilter = ExcFilter;
                // The emission filter combo is also reset inside the excitation-monochromator
                // branch, even though emission uses a wavelength in this mode.
                if (comboBoxExcFilter.Items.Count > 0)
                {
                    if (ExcFilter == 0 || ExcFilter >= ExcWavelengthXenonMin)
                    {
                        comboBoxExcFilter.SelectedIndex = 0;
                    }
                }
                if (comboBoxEmsFilter.Items.Count > 0)
                {
                    if (EmsFilter == 0 || EmsFilter >= ExcWavelengthXenonMin)
                    {
                        comboBoxEmsFilter.SelectedIndex = 0;
                    }
                }
            }
            if (HasEmsMono)
            {
                panelEmsWavelength.Visible = true;
                panelEmsFilter.Visible = false;
                if (radioBtnFlash.Checked)
                {
                    numUpDownEmsWavelength.Minimum = ExcWavelengthXenonMin;
                }
                else
                {
                    numUpDownEmsWavelength.Minimum = ExcWavelengthHalogenMin;
                }
                // Only the emission slit gets limits, because excitation uses a filter here.
                SetSlitWithLimits(numUpDownEmsSlitWidth, null, null, null);
                Obj.EmsWavelength = EmsWavelength;
                Obj.EmsSlitWidth = EmsSlitWidth;
            }
            panelHv.Enabled = HasCurrentFilterPMT && (radioBtnFlash.Checked);
        }

        private void ExcMonoEmsFilter()
        {
            Obj.Use = (int)Use.ExcMonoEmsFilter;
            radioBtnTop.Checked = true;
            radioBtnBottom.Enabled = false;
            if (HasExcMono)
            {
                panelExcFilter.Visible = false;
                panelExcWavelength.Visible = true;
                if (radioBtnFlash.Checked)
                {
                    numUpDownExcWavelength.Minimum = ExcWavelengthXenonMin;
                }
                else
                {
                    numUpDownExcWavelength.Minimum = ExcWavelengthHalogenMin;
                }

                // Only the excitation slit gets limits, because emission uses a filter here.
                SetSlitWithLimits(null, null, numUpDownExcSlitWidth, null);
                Obj.ExcWavelength = ExcWavelength;
                Obj.ExcSlitWidth = ExcSlitWidth;

                panelBeamSize.Visible = HasAdjustableBeamSize && HasBeamSize;
                if (HasBeamSize)
                {
                    if (!bExpert)
                    {
                        Obj.CounterPosition = (int)CounterPosition.Top;
                    }
                    panelCounterPos.Visible = false;
                }
            }
            if (HasEmsMono)
            {
                panelEmsWavelength.Visible = false;
                panelEmsFilter.Visible = true;
                numUpDownEmsWavelength.Minimum = 0;
                numUpDownEmsSlitWidth.Minimum = 0;
                Obj.EmsSlide = EmsSlide;
                Obj.EmsFilter = EmsFilter;
                if (comboBoxExcFilter.Items.Count > 0)
                {
                    if (ExcFilter == 0 || ExcFilter >= ExcWavelengthXenonMin)
                    {
                        comboBoxExcFilter.SelectedIndex = 0;
                    }
                }
                if (comboBoxEmsFilter.Items.Count > 0)
                {
                    if (EmsFilter == 0 || EmsFilter >= ExcWavelengthXenonMin)
                    {
                        comboBoxEmsFilter.SelectedIndex = 0;
                    }
                }
                // The voltage panel is updated only when an emission monochromator exists;
                // otherwise it keeps its previous enabled state.
                panelHv.Enabled = HasCurrentFilterPMT && (radioBtnFlash.Checked);
            }
        }

        #endregion New Class Methods

        #region Destructor
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose; the base call runs on
            // both paths.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion Destructor

        /// <summary>
        /// The value 2 is unused, so Obj.Use holds 0, 1, 3 or 4, while the use-mode combo indices
        /// run 0 to 3.
        /// </summary>
        private enum Use { FilterFilter = 0, MonoMono = 1, ExcFilterEmsMono = 3, ExcMonoEmsFilter = 4 }
        /// <summary>
        /// These values are stored in Obj.CounterPosition as plain ints.
        /// </summary>
        private enum CounterPosition { Top = 0, Bottom = 1 }
    }
}
