/*
 * Edits a FluoroLabelObj measurement step in a dialog. Load copies the object's values into the
 * controls, or defaults when its counting time is 0, and OK writes the controls back into the
 * object. Lamp energy is shown as a percent from 0 to 100, but except for ident 56550 it is stored
 * on a 0–65535 scale, so it is converted in both directions. The radio-button and check-box
 * handlers keep the panels in step: monochromator versus filters swaps the wavelength and filter
 * panels, bottom reading forces a wide aperture, and the second-measurement box enables the second
 * set of panels. For idents 38099, 49178 and 56550 the lamp, use and reading-position choices are
 * fixed and hidden.
 */
using System;
using System.Windows.Forms;
using Utilities.Properties;
using Utilities;
using Wizard;
using Wizard.UI;
using ParaLayer;

namespace Wizard
{
    public partial class FluorLabelDlg : Dialog
    {
        private FluoroLabelObj obj;
        public FluorLabelDlg()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Casts the step object to FluoroLabelObj, so any other type throws InvalidCastException,
        /// and shares its MainPara with the dialog.
        /// </summary>
        public FluorLabelDlg(Object o)
        {
            InitializeComponent();
            obj = (FluoroLabelObj)o;
            this.mainPara = obj.MainPara;
        }
        private void FluoroLabelDlg_Load(object sender, EventArgs e)
        {
            Ident = Constants.Ident;
            // Checking Halogen and Filters here raises the Flash and Mono handlers. That enables
            // the energy controls and shows the filter panels before the values below are loaded.
            // The aperture panel stays visible only for 38099.
            if(Ident == 38099 || Ident == 49178 || Ident == 56550)
            {
                radioBtnHalogen.Checked = true;
                radioBtnFilters.Checked = true;
                radioBtnFlash.Enabled = false;
                radioBtnMono.Enabled = false;
                panelLamp.Visible = false;
                panelUse.Visible = false;
                panelCounterPos.Visible = false;
                panelExcAperture.Visible = Ident == 38099;
                obj.Use = 0;
            }
            bool bWL;
            bWL = false;
            txtBoxName.Text = obj.Name;
            // A counting time of 0 marks a step that was never set up, so defaults are written
            // into the object before the controls read it (the raw lamp energy 5000 as its percent
            // for ident 56550).
            if (obj.CountingTime == 0)
            {
                obj.CountingTime = 0.1;
                obj.MeasMode = 0;
                obj.LampEnergy = (Ident == 56550) ? (int)Math.Round(5000 * 100 / 65535.0) : 5000;
                obj.CounterPosition = 0;
                obj.ExcAperture = 0;
                obj.SecondMeasurement = false;
            }
			// Converts the stored energy to the percent shown. For example, a stored 5000 gives
			// round(5000*100/65535) = round(7.63) = 8, and OK turns 8 back into round(8*65535/100)
			// = 5243.
			int nEnergyTemp = 0;
			if(Ident == 56550)
				nEnergyTemp = obj.LampEnergy;
			else
				nEnergyTemp = (int)Math.Round((double)obj.LampEnergy*100/65535);
            txtBoxCountingTime.Text = obj.CountingTime.ToString("f" + 2, Constants.OSCultureInfo);
            lblCountingTimeRange.Text = String.Format("({0} - {1} s)",
                                                      TimeMin.ToString("f2",Constants.OSCultureInfo), TimeMax);
            txtBoxLampEnergy.Text = nEnergyTemp.ToString();
            radioBtnBottom.Checked = obj.CounterPosition == 1 ? true : false;
            radioBtnApertureWide.Checked = obj.ExcAperture == 2 ? true : false;
            checkBoxSecondMeasurement.Checked = obj.SecondMeasurement;
            radioBtnByWell.Checked = obj.MeasMode == 1 ? true : false;
            //Filter
            OnFilterLoad(bWL, obj, obj.EmsSlide, obj.EmsSlide2, obj.ExcSlide, obj.ExcSlide2, 
                         obj.EmsFilter, obj.EmsFilter2, obj.ExcFilter, obj.ExcFilter2, 
                         comboBoxEmsFilter, comboBoxEmsFilter2, comboBoxExcFilter, comboBoxExcFilter2);

            // Setting Checked to the value it already has raises no CheckedChanged, so the handler
            // is called directly to set the enabled state of the second-measurement panels.
            checkBoxSecondMeasurement_CheckedChanged(sender, e);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // A failed validation returns before anything in obj is changed.
            if(!ValidateForm())
                return;
            OnFilterSave(comboBoxEmsFilter, comboBoxEmsFilter2, comboBoxExcFilter, comboBoxExcFilter2);
            // Both measurements must use the same excitation slide and the same emission slide.
            // The check runs before obj is written, so a rejected OK leaves obj as it was;
            // m_bCancel keeps the dialog open.
            if ((checkBoxSecondMeasurement.Checked && m_nEmsSlide != m_nEmsSlide2)
                || (checkBoxSecondMeasurement.Checked && m_nExcSlide != m_nExcSlide2))
            {
                MessageBox.Show(this, Resources.strMixingFilterSlides, this.Text);
                this.ActiveControl = comboBoxExcFilter;
                m_bCancel = true;
                return;
            }

            obj.Name = txtBoxName.Text;
            obj.CountingTime = Convert.ToDouble(txtBoxCountingTime.Text, Constants.OSCultureInfo);
			double nEnergyTemp = Convert.ToDouble(txtBoxLampEnergy.Text);
			if (Ident == 56550)
				obj.LampEnergy = (int)nEnergyTemp;
			else
				obj.LampEnergy = (int)Math.Round(nEnergyTemp * 65535 / 100);
            obj.CounterPosition = radioBtnBottom.Checked ? 1 : 0;
            // Writes 2 for Wide and 1 otherwise, so the 0 written by the defaults becomes 1 after
            // OK.
            obj.ExcAperture = radioBtnApertureWide.Checked ? 2 : 1;
            obj.SecondMeasurement = checkBoxSecondMeasurement.Checked;
            obj.MeasMode = (uint)(radioBtnByWell.Checked ? 1 : 0);
            obj.EmsSlide = m_nEmsSlide;
            obj.EmsFilter = m_nEmsFilter;
            obj.EmsSlide2 = m_nEmsSlide2;
            obj.EmsFilter2 = m_nEmsFilter2;
            obj.ExcSlide = m_nExcSlide;
            obj.ExcFilter = m_nExcFilter;
            obj.ExcSlide2 = m_nExcSlide2;
            obj.ExcFilter2 = m_nExcFilter2;
        }
        private void trackBarLampEnergy_Scroll(object sender, EventArgs e)
        {
            txtBoxLampEnergy.Text = trackBarLampEnergy.Value.ToString();
        }
        private void txtBoxLampEnergy_TextChanged(object sender, EventArgs e)
        {
            int n;
            // A failed parse leaves n at 0, so text such as "abc" becomes 0, and "150" is clamped
            // to 100. The track bar then follows the clamped text, which keeps its Value inside
            // its 0–100 range.
            int.TryParse(txtBoxLampEnergy.Text, out n);
            if(n < 0)
                n = 0;
            else if(n > 100)
                n = 100;
            txtBoxLampEnergy.Text = n.ToString();
            trackBarLampEnergy.Value = Convert.ToInt32(txtBoxLampEnergy.Text);
        }

        private void radioBtnFlash_CheckedChanged(object sender, EventArgs e)
        {
            if(radioBtnFlash.Checked)
            {
                // Changing the text runs the TextChanged handler, which moves the track bar to
                // match.
                txtBoxLampEnergy.Text = "100";
                trackBarLampEnergy.Enabled = false;
                txtBoxLampEnergy.Enabled = false;
            }
            else
            {
                txtBoxLampEnergy.Text = "50";
                trackBarLampEnergy.Enabled = true;
                txtBoxLampEnergy.Enabled = true;
            }
        }

        private void radioBtnMono_CheckedChanged(object sender, EventArgs e)
        {
            // Each wavelength panel sits at the same position as its filter panel, so exactly one
            // of each pair is visible.
            if(radioBtnMono.Checked)
            {
                panelWavelength.Visible = true;
                panelFilters.Visible = false;

                panelWavelength2.Visible = true;
                panelFilters2.Visible = false;
            }
            else
            {
                panelWavelength.Visible = false;
                panelFilters.Visible = true;

                panelWavelength2.Visible = false;
                panelFilters2.Visible = true;
            }
        }

        private void radioBtnTop_CheckedChanged(object sender, EventArgs e)
        {
            // Bottom reading disables the aperture choice and forces Wide. Switching back to Top
            // enables it again but leaves Wide selected.
            panelExcAperture.Enabled = radioBtnTop.Checked;
            if(!radioBtnTop.Checked)
                radioBtnApertureWide.Checked = !radioBtnTop.Checked;
        }

        private void checkBoxSecondMeasurement_CheckedChanged(object sender, EventArgs e)
        {
            panelFilters2.Enabled = checkBoxSecondMeasurement.Checked;
            panelWavelength2.Enabled = checkBoxSecondMeasurement.Checked;
        }

        private void txtBoxCountingTime_Validated(object sender, EventArgs e)
        {
            // Parses with the OS culture. If parsing fails, TryParse leaves m_dTime at 0 before
            // the shared check runs on the text box.
            double.TryParse(txtBoxCountingTime.Text, System.Globalization.NumberStyles.Float, 
                                                     Constants.OSCultureInfo , out m_dTime);
            CountingTime_Validated(txtBoxCountingTime);
        }
    }
}
