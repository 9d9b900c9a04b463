/*
 * Sets up the fluorescence kinetics dialog for its two mixed optics modes: one method pairs
 * excitation filters with an emission monochromator, the other pairs an excitation monochromator
 * with emission filters. Each method records its mode in Obj.Use, forces top reading, and shows
 * the filter or wavelength panels for each side. For the monochromator side it sets the wavelength
 * minimums before the slit limits and before copying values into Obj. For the filter side it
 * clears the wavelength and slit minimums and resets invalid filter selections. Disposal releases
 * the designer component container.
 */
#region

using System.Windows.Forms;
using RenvaLin;
using Utilities;

#endregion

namespace Wizard
{
    public partial class FluorKineticsCtrl : DialogCtrl
    {
        private void ExcFilterEmsMono ()
        {
            // Mode 3 pairs excitation filters with an emission monochromator; ExcMonoEmsFilter
            // stores mode 4 for the reverse pairing.
            Obj.Use = 3;

            // Both mixed modes read from the top only, so the bottom option is disabled rather
            // than merely unchecked.
            radioBtnTop.Checked = true;
            radioBtnBottom.Enabled = false;

            if (HasExcMono)
            {
                panelExcWavelength.Visible = false;
                panelExcWavelength2.Visible = false;
                panelExcFilter.Visible = true;
                panelExcFilter2.Visible = true;
                panelBeamSize.Visible = false;

                if (HasBeamSize)
                {
                    // The counter position panel is shown only if the instrument can count from
                    // below, either by filter or by monochromator.
                    panelCounterPos.Visible = HasCountingBelow || HasBottomReadingFilter || HasCountingBelowMono;
                }

                // The hidden excitation wavelength and slit controls get a zero minimum. A
                // NumericUpDown raises its Value whenever Minimum goes above it, so a minimum left
                // over from monochromator mode would keep clamping these values.
                numUpDownExcWavelength.Minimum = 0;
                numUpDownExcSlitWidth.Minimum = 0;
                numUpDownExcWavelength2.Minimum = 0;
                numUpDownExcSlitWidth2.Minimum = 0;

                Obj.ExcSlide = ExcSlide;
                Obj.ExcFilter = ExcFilter;
                Obj.ExcSlide2 = ExcSlide2;
                Obj.ExcFilter2 = ExcFilter2;

                if (comboBoxExcFilter.Items.Count > 0)
                {
                    // A stored filter of zero, or one at or above the xenon wavelength minimum, is
                    // replaced by the first list entry; any value between 1 and that minimum is
                    // kept. Empty lists are skipped, because SelectedIndex 0 would be out of
                    // range.
                    if (ExcFilter == 0 || ExcFilter >= ExcWavelengthXenonMin)
                    {
                        comboBoxExcFilter.SelectedIndex = 0;
                    }
                }
                if (comboBoxExcFilter2.Items.Count > 0)
                {
                    if (ExcFilter2 == 0 || ExcFilter2 >= ExcWavelengthXenonMin)
                    {
                        comboBoxExcFilter2.SelectedIndex = 0;
                    }
                }
                if (comboBoxEmsFilter.Items.Count > 0)
                {
                    if (EmsFilter == 0 || EmsFilter >= ExcWavelengthXenonMin)
                    {
                        comboBoxEmsFilter.SelectedIndex = 0;
                    }
                }
                if (comboBoxEmsFilter2.Items.Count > 0)
                {
                    if (EmsFilter2 == 0 || EmsFilter2 >= ExcWavelengthXenonMin)
                    {
                        comboBoxEmsFilter2.SelectedIndex = 0;
                    }
                }
            }

            if (HasEmsMono)
            {
                panelEmsWavelength.Visible = true;
                panelEmsWavelength2.Visible = true;
                panelEmsFilter.Visible = false;
                panelEmsFilter2.Visible = false;

                // A flash lamp uses the xenon wavelength minimum and any other lamp uses the
                // halogen minimum. These are set before the values are copied into Obj, so Obj
                // receives values already raised to the new floor.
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

                // Only the emission slit controls are passed here. The excitation arguments are
                // null because that side uses filters.
                SetSlitWithLimits(numUpDownEmsSlitWidth, numUpDownEmsSlitWidth2, null, null);
                Obj.EmsWavelength = EmsWavelength;
                Obj.EmsSlitWidth = EmsSlitWidth;
                Obj.EmsWavelength2 = EmsWavelength2;
                Obj.EmsSlitWidth2 = EmsSlitWidth2;
            }

            // The high-voltage panel can be used only with a current-filter PMT and a flash lamp.
            panelHv.Enabled = HasCurrentFilterPMT && radioBtnFlash.Checked;
        }

        private void ExcMonoEmsFilter()
        {
            Obj.Use = 4;

            radioBtnTop.Checked = true;
            radioBtnBottom.Enabled = false;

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

                SetSlitWithLimits(null, null, numUpDownExcSlitWidth, numUpDownExcSlitWidth2);

                Obj.ExcWavelength = ExcWavelength;
                Obj.ExcSlitWidth = ExcSlitWidth;
                Obj.ExcWavelength2 = ExcWavelength2;
                Obj.ExcSlitWidth2 = ExcSlitWidth2;

                // The beam size panel appears only when the beam size is both present and
                // adjustable.
                panelBeamSize.Visible = (HasAdjustableBeamSize && HasBeamSize);
                if (HasBeamSize)
                {
                    // Users who are not experts have their counter position reset to 0, and the
                    // panel stays hidden for everyone in this mode.
                    if (!bExpert)
                    {
                        Obj.CounterPosition = 0;
                    }

                    panelCounterPos.Visible = false;
                }
            }

            if (HasEmsMono)
            {
                panelEmsWavelength.Visible = false;
                panelEmsWavelength2.Visible = false;
                panelEmsFilter.Visible = true;
                panelEmsFilter2.Visible = true;
                // This mirrors the excitation side of ExcFilterEmsMono. The emission wavelength
                // and slit minimums drop to zero so that hidden values are not clamped.
                numUpDownEmsWavelength.Minimum = 0;
                numUpDownEmsSlitWidth.Minimum = 0;
                numUpDownEmsWavelength2.Minimum = 0;
                numUpDownEmsSlitWidth2.Minimum = 0;
                Obj.EmsSlide = EmsSlide;
                Obj.EmsFilter = EmsFilter;
                Obj.EmsSlide2 = EmsSlide2;
                Obj.EmsFilter2 = EmsFilter2;

                // All four filter lists are checked here, including the excitation filters, using
                // the same zero or at-or-above-xenon-minimum rule.
                if (comboBoxExcFilter.Items.Count > 0)
                {
                    if (ExcFilter == 0 || ExcFilter >= ExcWavelengthXenonMin)
                    {
                        comboBoxExcFilter.SelectedIndex = 0;
                    }
                }
                if (comboBoxExcFilter2.Items.Count > 0)
                {
                    if (ExcFilter2 == 0 || ExcFilter2 >= ExcWavelengthXenonMin)
                    {
                        comboBoxExcFilter2.SelectedIndex = 0;
                    }
                }
                if (comboBoxEmsFilter.Items.Count > 0)
                {
                    if (EmsFilter == 0 || EmsFilter >= ExcWavelengthXenonMin)
                    {
                        comboBoxEmsFilter.SelectedIndex = 0;
                    }
                }
                if (comboBoxEmsFilter2.Items.Count > 0)
                {
                    if (EmsFilter2 == 0 || EmsFilter2 >= ExcWavelengthXenonMin)
                    {
                        comboBoxEmsFilter2.SelectedIndex = 0;
                    }
                }

                // In this mode the high-voltage panel is updated only when an emission
                // monochromator exists.
                panelHv.Enabled = HasCurrentFilterPMT && radioBtnFlash.Checked;
            }
        }

        #region Disposal

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit Dispose, not during
            // finalization. The base call always runs, so the control's own resources are still
            // freed.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
    }
}
