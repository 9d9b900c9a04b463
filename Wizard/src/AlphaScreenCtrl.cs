/*
 * Edits the settings of one AlphascreenObj held in Obj. On Load the control reads the active
 * device, shows or enables panels according to the detector flags it inherits, restores emission
 * settings from Obj, binds every input to Obj through bs, and then calls UpdateControl(false) to
 * fill defaults for a new object and load the filter list. OK calls UpdateControl(true), which
 * writes the filter choice back into Obj. The Validated handlers parse text into inherited fields
 * and leave the range checks to the shared base methods.
 */
using System;
using System.Windows.Forms;
using System.Globalization;

namespace Wizard
{
    public partial class AlphaScreenCtrl : DialogCtrl
    {
        #region Fields
        /// <summary>
        /// Set to true by UpdateControl(false) when it fills defaults for a new object, and passed
        /// to OnFilterLoad; Load clears it once loading is done.
        /// </summary>
        private bool bNew;
        #endregion // Fields

        #region Properties
        public ParaLayer.AlphascreenObj Obj;
        #endregion

        #region Constructors
        public AlphaScreenCtrl()
        {
            InitializeComponent();
            numUpDownEmsWavelength.Enter += new EventHandler(NumericUpDownEnter);
            numUpDownEmsSlitWidth.Enter += new EventHandler(NumericUpDownEnter);
            // Placeholder object; because Obj is public, a caller can replace it before Load,
            // which binds whatever Obj holds at that point.
            Obj = new ParaLayer.AlphascreenObj("Label", ParaLayer.OperationTypes.MOT_ALPHASCREEN, null);
        }
        #endregion // Constructors

        #region Events

        #region Initializing and Updating Control

        private void AlphaScreenCtrl_Load(object sender, EventArgs e)
        {
            Ident = Utilities.Constants.Ident;
            //// Load active device from appl config
            string strActiveDevice = Utilities.AppConfiguration.Read("userSettings", "ActiveDevice");
            if (!String.IsNullOrEmpty(strActiveDevice))
            {
                // Convert.ToInt32 throws on text that is not a number; when the setting is empty,
                // ActiveDevice keeps its existing value.
                ActiveDevice = Convert.ToInt32(strActiveDevice);
            }
            Device = Utilities.Constants.DeviceNames[ActiveDevice];
            // This Ident value forces the Mithras2 device whatever the configuration says.
            if (Ident == 56600)
            {
                Device = "Mithras2";
                ActiveDevice = (int)Utilities.Devices.Mithras2;
            }
            // Settings
            panelHv.Visible = ((ExpertHv == 0) || (ExpertHv == 2)) && (HasCurrentFilterPMT || HasCurrentMonoPMT);  // Normal HV settings 
            // The HV and sensitivity panels sit at almost the same position; ExpertHv 0 or 2 shows
            // HV, 1 shows sensitivity, so at most one is visible, and only when a current PMT
            // exists.
            panelSensitivity.Visible = (ExpertHv == 1) && (HasCurrentFilterPMT || HasCurrentMonoPMT);  // Sensitivity settings 
            if (ExpertHv == 2)
            {
                lblHvRange.Text = Utilities.Properties.Resources.strCalibrated + " -  - Protocol 1";
                txtBoxHv.Enabled = false;
            }
            panelWavelength.Visible = false;
            if (HasIntegFilterPMT || HasIntegMonoPMT)
            {
                panelCounter.Enabled = true;
            }
            else
            {
                panelCounter.Enabled = false;  // Enable or disable current radiocontrol
            }
            // These checks run after the general enable step so that single-mode hardware fixes
            // the radio choice and locks it; if both flags are set, the photon branch runs last
            // and wins.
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
            this.ActiveControl = txtBoxName;
            lblScreeningTimeRange.Text = String.Format("({0} - {1} s)",
                TimeMin.ToString("f2", Utilities.Constants.OSCultureInfo), TimeMax.ToString());
            lblCountingTimeRange.Text = String.Format("({0} - {1} s)",
                TimeMin.ToString("f2", Utilities.Constants.OSCultureInfo), TimeMax.ToString());

            // A CountingTime of 0 marks a new object, which UpdateControl fills instead.
            if (Obj.CountingTime != 0)     // do not use route Use because it's not initialized when saving
            {
                // When Use is 1 the stored wavelength is kept only if it is at least
                // ExcWavelengthXenonMin; below that, and for any other Use, it falls back to 450
                // nm with slit width 15.
                if (Obj.Use == 1 && Obj.EmsWavelength < ExcWavelengthXenonMin)
                {
                    EmsWavelength = EmsWavelength2 = 450;
                    EmsSlitWidth = EmsSlitWidth2 = 15;
                }
                else if (Obj.Use == 1)
                {
                    EmsWavelength = Obj.EmsWavelength;
                    EmsSlitWidth = Obj.EmsSlitWidth;
                }
                else
                {
                    EmsWavelength = EmsWavelength2 = 450;
                    EmsSlitWidth = EmsSlitWidth2 = 15;
                    EmsSlide = Obj.EmsSlide;
                    EmsFilter = Obj.EmsFilter;
                }
            }
            // Binding must come before UpdateControl so its ResetBindings pushes the defaults into
            // the controls.
            BindControls();
            UpdateControl(false);
            bNew = false;
        }

        public override void UpdateControl(bool bSaveAndValidate)
        {
            Cancel = false;
            // Validate raises the Validated event of the focused input first, so its typed value
            // is parsed before anything is read or saved.
            Validate();
            if (!bSaveAndValidate)
            {
                if (Obj.CountingTime == 0)          // if label is new, set some default values
                {
                    bNew = true;
                    Obj.CountingTime = 1.0;
                    Obj.ScreeningTime = 1.0;
                    Obj.MeasMode = 1;               // By Well
                    Obj.DelayBefore = 0;
                    Obj.HV = 700;
                    EmsWavelength = EmsWavelength2 = 450;
                    EmsSlitWidth = EmsSlitWidth2 = 15;
                }
                // Fills comboBoxEmsFilter and selects the stored slide and filter.
                OnFilterLoad(bNew, Obj, Obj.EmsSlide, 0, Obj.EmsFilter, 0, comboBoxEmsFilter, null);

                bs.ResetBindings(false);
                // Called directly to bring Obj.Counter and the HV and sensitivity panels in line
                // with the radio state just refreshed from Obj.
                radioBtnCurrent_CheckedChanged(new object(), new EventArgs());
            }
            else
            {
                // OnFilterSave runs only when the list has entries; EmsSlide and EmsFilter are
                // copied into Obj either way.
                if (comboBoxEmsFilter.Items.Count > 0)
                {
                    OnFilterSave(comboBoxEmsFilter, null);
                }
                Obj.EmsSlide = EmsSlide;
                Obj.EmsFilter = EmsFilter;
                // An unchecked delay is stored as 0, so an earlier typed value is not kept.
                if (!Obj.UseDelayBefore)
                {
                    Obj.DelayBefore = 0;
                }
            }

        }

        private void BindControls()
        {
            bs.DataSource = Obj;
            BindText(txtBoxName, "Name");
            BindChecked(checkBoxUseDelay, "UseDelayBefore");
            BindDouble(txtBoxDelayBefore, "DelayBefore");
            BindDouble(txtBoxScreeningTime, "ScreeningTime");
            BindDouble(txtBoxCountingTime, "CountingTime");
            BindValue(numUpDownEmsWavelength, "EmsWavelength");
            BindValue(numUpDownEmsSlitWidth, "EmsSlitWidth");
            BindChecked(radioBtnByPlate, "ByPlate");
            BindChecked(radioBtnByWell, "ByWell");
            BindChecked(radioBtnCurrent, "Counter");
            BindInt(txtBoxHv, "HV");
            BindChecked(radioBtnLow, "Low");
            BindChecked(radioBtnMedium, "Medium");
            BindChecked(radioBtnHigh, "High");
        }
        #endregion

        #region Dialog Button Events

        private void btnOk_Click(System.Object sender, System.EventArgs e)
        {
            UpdateControl(true);
        }

        private void btnCancel_Click(System.Object sender, System.EventArgs e)
        {
            Cancel = false;
        }
        #endregion

        #region AlphaScreen

        private void txtBoxScreeningTime_Validated(object sender, EventArgs e)
        {
            // On a parse failure TryParse sets the field to 0, and the shared check then handles
            // that value.
            Double.TryParse(txtBoxScreeningTime.Text, NumberStyles.Float, Utilities.Constants.OSCultureInfo, out m_dScreeningTime);
            ScreeningTime_Validated(txtBoxScreeningTime);
        }

        private void txtBoxCountingTime_Validated(object sender, EventArgs e)
        {
            Double.TryParse(txtBoxCountingTime.Text, NumberStyles.Float, Utilities.Constants.OSCultureInfo, out m_dTime);
            CountingTime_Validated(txtBoxCountingTime);
        }

        private void checkBoxUseDelay_CheckedChanged(object sender, EventArgs e)
        {
            txtBoxDelayBefore.Enabled = checkBoxUseDelay.Checked;
        }

        private void txtBoxDelayBefore_Validated(object sender, EventArgs e)
        {
            Double.TryParse(txtBoxDelayBefore.Text, NumberStyles.Float, Utilities.Constants.OSCultureInfo, out m_dDelay);
            DelayTime_Validated(txtBoxDelayBefore);
            // Refreshes every bound control from Obj after the delay check.
            bs.ResetBindings(false);
        }

        private void radioBtnCurrent_CheckedChanged(object sender, EventArgs e)
        {
            if (radioBtnCurrent.Checked)
            {
                // Current selects the integrator counter; any other state selects photon counting.
                Obj.Counter = (int)ParaLayer.Counter.INTEGRATOR;
            }
            else
            {
                Obj.Counter = (int)ParaLayer.Counter.PHOTON;
            }
            // HV and sensitivity inputs are usable only with a current filter PMT and Current
            // selected.
            panelHv.Enabled = HasCurrentFilterPMT && radioBtnCurrent.Checked;
            panelSensitivity.Enabled = HasCurrentFilterPMT && radioBtnCurrent.Checked;
        }

        #endregion // AlphaScreen
        #endregion // Events

        #region Overrides
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container's components when called from Dispose rather than
            // from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion // Overrides
    }
}
