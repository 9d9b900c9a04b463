/*
 * Switches the two-label wizard dialog among four optical setups: filter/filter, mono/mono,
 * excitation filter with emission mono, and excitation mono with emission filter. Each routine
 * writes a mode code into Obj.Use and copies the settings of the active elements (slide and
 * filter, or wavelength and slit width, for both labels) into Obj. It shows either the filter or
 * the wavelength panels and moves the NumericUpDown minimums to match. It then enables the
 * high-voltage panel depending on a PMT capability flag and the flash radio button. All four
 * routines share the Has* capability flags, bExpert, Obj and the dialog controls.
 */
using System.Windows.Forms;
using ParaLayer;
using Wizard.UI;

namespace Wizard
{
    /// <summary>
    /// TRF: Wizard control for double-colour fluorescent labeling.
    /// </summary>
    public partial class TrfLabelCtrl : DialogCtrl
    {
        #region configuration routines

        // case filter - filter
        private void FilterFilter()
        {
            // Mode code 0 stands for filter on both sides; the other routines write 1, 3 and 4.
            Obj.Use = 0;
            // Only this routine re-enables bottom reading; it does not check the button, so the
            // current top/bottom choice stays as it is.
            radioBtnBottom.Enabled = true;

            // The panels only need switching on hardware with an excitation monochromator; without
            // one, the filter panels are presumably the only layout the dialog uses.
            if (HasExcMono)
            {
                panelExcWavelength.Visible = false;
                panelExcWavelength2.Visible = false;
                panelExcFilter.Visible = true;
                panelExcFilter2.Visible = true;
                panelBeamSize.Visible = false;
                if (HasBeamSize)
                {
                    // With filters in use, the counter-position panel appears only if some
                    // below-counting or bottom-filter option exists; without HasBeamSize its
                    // visibility is left untouched.
                    panelCounterPos.Visible = HasCountingBelow || HasBottomReadingFilter || HasCountingBelowMono;
                }
                
                // Dropping the minimums to 0 means the hidden wavelength and slit controls can
                // hold any non-negative value without NumericUpDown clamping it up to a
                // lamp-dependent floor.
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

            // These copies run whether or not either monochromator flag is set, so Obj always
            // receives the filter settings for both labels in this mode.
            Obj.ExcSlide = ExcSlide;
            Obj.ExcFilter = ExcFilter;
            Obj.EmsSlide = EmsSlide;
            Obj.EmsFilter = EmsFilter;

            Obj.ExcSlide2 = ExcSlide2;
            Obj.ExcFilter2 = ExcFilter2;
            Obj.EmsSlide2 = EmsSlide2;
            Obj.EmsFilter2 = EmsFilter2;

            // A reset happens only if the combo has items, because setting SelectedIndex to 0 on
            // an empty ComboBox throws. A filter value of 0, or one at or above
            // ExcWavelengthXenonMin, moves the selection back to the first entry; a value between
            // 1 and that bound keeps the current selection.
            if (comboBoxExcFilter.Items.Count > 0)
            {
                // u. U. avoid a xenon filter wheel system if lamp = halogene
                if ((ExcFilter == 0) || (ExcFilter >= ExcWavelengthXenonMin ))
                {
                    comboBoxExcFilter.SelectedIndex = 0;
                }
            }

            if (comboBoxExcFilter2.Items.Count > 0)
            {
                // u. U. avoid a xenon filter wheel system if lamp = halogene
                if ((ExcFilter2 == 0) || (ExcFilter2 >= ExcWavelengthXenonMin))
                {
                    comboBoxExcFilter2.SelectedIndex = 0;
                }
            }

            // The emission combos use the same test against ExcWavelengthXenonMin as the
            // excitation combos above.
            if (comboBoxEmsFilter.Items.Count > 0)
            {
                // u. U. avoid a xenon filter wheel system if lamp = halogene
                if ((EmsFilter == 0) || (EmsFilter >= ExcWavelengthXenonMin))
                {
                    comboBoxEmsFilter.SelectedIndex = 0;
                }
            }

            if (comboBoxEmsFilter2.Items.Count > 0)
            {
                // u. U. avoid a xenon filter wheel system if lamp = halogene
                if ((EmsFilter2 == 0) || (EmsFilter2 >= ExcWavelengthXenonMin))
                {
                    comboBoxEmsFilter2.SelectedIndex = 0;
                }
            }

            // The HV panel is usable only when the filter path has an adjustable PMT and flash
            // mode is selected; in every other case it is disabled.
            if (HasCurrentFilterPMT && radioBtnFlash.Checked) panelHv.Enabled = true;
            else panelHv.Enabled = false;
        }


        // case mono - mono
        private void MonoMono()
        {
            // Code 1 stands for both monochromators switched in, as the mode comment says.
            Obj.Use = 1;    // both mono switched

            // Top reading is forced and bottom reading is locked out. Checking radioBtnTop before
            // disabling radioBtnBottom keeps a disabled bottom choice from staying selected.
            radioBtnTop.Checked = true;
            radioBtnBottom.Enabled = false;

            // All four slit controls are passed because both sides use monochromators here; the
            // mixed modes pass null for the side that uses filters.
            SetSlitWithLimits(numUpDownEmsSlitWidth, numUpDownEmsSlitWidth2, 
                numUpDownExcSlitWidth, numUpDownExcSlitWidth2);

            if (HasExcMono)
            {
                panelExcFilter.Visible = false;
                panelExcFilter2.Visible = false;
                panelExcWavelength.Visible = true;
                panelExcWavelength2.Visible = true;

                // Flash mode uses the xenon floor and any other mode uses the halogen floor.
                // Raising Minimum above a control's current Value makes NumericUpDown raise that
                // Value to the new Minimum.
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

                // The limits are set before these copies, so if these properties read the
                // controls, Obj receives already-clamped values.
                Obj.ExcWavelength = ExcWavelength;
                Obj.ExcSlitWidth = ExcSlitWidth;
                Obj.ExcWavelength2 = ExcWavelength2;
                Obj.ExcSlitWidth2 = ExcSlitWidth2;

                // The beam-size panel needs both the general beam-size option and the adjustable
                // variant; if either flag is missing, the panel is hidden.
                panelBeamSize.Visible = HasAdjustableBeamSize && HasBeamSize;
                if (HasBeamSize)
                {
                    // Non-expert users get CounterPosition reset to 0, while experts keep their
                    // stored value even though the panel is hidden.
                    if (!bExpert)
                    {
                        Obj.CounterPosition = 0;
                    }
                    panelCounterPos.Visible = false;
                }
            }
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

                Obj.EmsWavelength = EmsWavelength;
                Obj.EmsSlitWidth = EmsSlitWidth;
                Obj.EmsWavelength2 = EmsWavelength2;
                Obj.EmsSlitWidth2 = EmsSlitWidth2;
            }


            // This mode checks HasCurrentMonoPMT, whereas the routines that use a filter check
            // HasCurrentFilterPMT.
            if (HasCurrentMonoPMT && radioBtnFlash.Checked) panelHv.Enabled = true;
            else panelHv.Enabled = false;
        }

        // case exc filter - ems mono
        private void ExcFilterEmsMono()
        {
            // Code 3 stands for an excitation filter with an emission monochromator.
            Obj.Use = 3;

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
                    panelCounterPos.Visible = HasCountingBelow || HasBottomReadingFilter || HasCountingBelowMono;
                }

                numUpDownExcWavelength.Minimum = 0;
                numUpDownExcSlitWidth.Minimum = 0;
                numUpDownExcWavelength2.Minimum = 0;
                numUpDownExcSlitWidth2.Minimum = 0;

                // Here the filter copies and all four combo resets, the emission combos included,
                // sit inside the HasExcMono block, so none of them run when that flag is false.
                Obj.ExcSlide = ExcSlide;
                Obj.ExcFilter = ExcFilter;
                Obj.ExcSlide2 = ExcSlide2;
                Obj.ExcFilter2 = ExcFilter2;


                if (comboBoxExcFilter.Items.Count > 0)
                {
                    // u. U. avoid a xenon filter wheel system if lamp = halogene
                    if ((ExcFilter == 0) || (ExcFilter >= ExcWavelengthXenonMin))
                    {
                        comboBoxExcFilter.SelectedIndex = 0;
                    }
                }

                if (comboBoxExcFilter2.Items.Count > 0)
                {
                    // u. U. avoid a xenon filter wheel system if lamp = halogene
                    if ((ExcFilter2 == 0) || (ExcFilter2 >= ExcWavelengthXenonMin))
                    {
                        comboBoxExcFilter2.SelectedIndex = 0;
                    }
                }

                if (comboBoxEmsFilter.Items.Count > 0)
                {
                    // u. U. avoid a xenon filter wheel system if lamp = halogene
                    if ((EmsFilter == 0) || (EmsFilter >= ExcWavelengthXenonMin))
                    {
                        comboBoxEmsFilter.SelectedIndex = 0;
                    }
                }

                if (comboBoxEmsFilter2.Items.Count > 0)
                {
                    // u. U. avoid a xenon filter wheel system if lamp = halogene
                    if ((EmsFilter2 == 0) || (EmsFilter2 >= ExcWavelengthXenonMin))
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
                // Only the emission slit controls get limits; the excitation slots are null
                // because that side uses a filter in this mode.
                SetSlitWithLimits(numUpDownEmsSlitWidth, numUpDownEmsSlitWidth2, null, null);

                Obj.EmsWavelength = EmsWavelength;
                Obj.EmsSlitWidth = EmsSlitWidth;
                Obj.EmsWavelength2 = EmsWavelength2;
                Obj.EmsSlitWidth2 = EmsSlitWidth2;
            }

            // The HV enablement runs after both blocks and follows the filter-PMT flag together
            // with the flash selection.
            if (HasCurrentFilterPMT && radioBtnFlash.Checked) panelHv.Enabled = true;
            else panelHv.Enabled = false;
        }

        // case exc mono - ems filter 
        private void ExcMonoEmsFilter()
        {
            // Code 4 stands for an excitation monochromator with an emission filter.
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

                // This is the mirror of the other mixed mode: only the excitation slit controls
                // are passed, and the emission side is given null.
                SetSlitWithLimits(null, null, numUpDownExcSlitWidth, numUpDownExcSlitWidth2);

                Obj.ExcWavelength = ExcWavelength;
                Obj.ExcSlitWidth = ExcSlitWidth;
                Obj.ExcWavelength2 = ExcWavelength2;
                Obj.ExcSlitWidth2 = ExcSlitWidth2;

                panelBeamSize.Visible = HasAdjustableBeamSize && HasBeamSize;
                if (HasBeamSize)
                {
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

                numUpDownEmsWavelength.Minimum = 0;
                numUpDownEmsSlitWidth.Minimum = 0;
                numUpDownEmsWavelength2.Minimum = 0;
                numUpDownEmsSlitWidth2.Minimum = 0;

                // The emission filter copies and all four combo resets live inside the HasEmsMono
                // block, so without that flag Obj keeps its earlier emission filter values.
                Obj.EmsSlide = EmsSlide;
                Obj.EmsFilter = EmsFilter;
                Obj.EmsSlide2 = EmsSlide2;
                Obj.EmsFilter2 = EmsFilter2;

                if (comboBoxExcFilter.Items.Count > 0)
                {
                    // u. U. avoid a xenon filter wheel system if lamp = halogene
                    if ((ExcFilter == 0) || (ExcFilter >= ExcWavelengthXenonMin))
                    {
                        comboBoxExcFilter.SelectedIndex = 0;
                    }
                }

                if (comboBoxExcFilter2.Items.Count > 0)
                {
                    // u. U. avoid a xenon filter wheel system if lamp = halogene
                    if ((ExcFilter2 == 0) || (ExcFilter2 >= ExcWavelengthXenonMin))
                    {
                        comboBoxExcFilter2.SelectedIndex = 0;
                    }
                }

                if (comboBoxEmsFilter.Items.Count > 0)
                {
                    // u. U. avoid a xenon filter wheel system if lamp = halogene
                    if ((EmsFilter == 0) || (EmsFilter >= ExcWavelengthXenonMin))
                    {
                        comboBoxEmsFilter.SelectedIndex = 0;
                    }
                }

                if (comboBoxEmsFilter2.Items.Count > 0)
                {
                    // u. U. avoid a xenon filter wheel system if lamp = halogene
                    if ((EmsFilter2 == 0) || (EmsFilter2 >= ExcWavelengthXenonMin))
                    {
                        comboBoxEmsFilter2.SelectedIndex = 0;
                    }
                }
                // Unlike the other routines, this HV update sits inside the HasEmsMono block, so
                // when that flag is false panelHv.Enabled keeps whatever state the previous mode
                // left.
                if (HasCurrentFilterPMT && radioBtnFlash.Checked) panelHv.Enabled = true;
                else panelHv.Enabled = false;
            }
        }

        #endregion

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // The components container is disposed only on an explicit Dispose call, when
            // disposing is true, and only if the designer created one.
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            // The base class still runs on both the explicit and the finalizer path, so it can
            // release the window handle and its own resources.
            base.Dispose( disposing );
        }
    }
}
