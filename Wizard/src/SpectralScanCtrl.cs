/*
 * Edits one luminescence spectral-scan step held in Obj. The Load handler reads device settings
 * and panel visibility, binds the controls to Obj through the binding source bs, and then calls
 * UpdateControl(false) to fill in defaults, set the spinner limits and refresh the screen. OK
 * calls UpdateControl(true), which takes the edited values, derives the repeat count and timing
 * into Obj.Para and stores the aperture. The quality combo box and the counter radio button write
 * into Obj directly and then refresh bs, so the controls show the changed values.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using ParaLayer;
using Utilities;

namespace Wizard
{
    public partial class SpectralScanCtrl : DialogCtrl
    {
        /// <summary>
        /// Step being edited. BindControls makes it the data source of bs, so the object assigned
        /// here at Load time is the one shown and edited.
        /// </summary>
        public LumiSpectralScanObj Obj;

        public SpectralScanCtrl()
        {
            this.InitializeComponent();

            this.numUpDownEmsStartWavelength.Enter += new EventHandler(NumericUpDownEnter);
            this.numUpDownEmsSlitWidth.Enter += new EventHandler(NumericUpDownEnter);
            this.numUpDownEmsIncrement.Enter += new EventHandler(NumericUpDownEnter);
            this.numUpDownEmsEndWavelength.Enter += new EventHandler(NumericUpDownEnter);

            // UpdateControl(false) treats a CountingTime of zero as a step that has not been set
            // up, and fills in its defaults.
            Obj = new LumiSpectralScanObj("Luminescence Spectral Scanning", OperationTypes.MOT_LUMI_SPECTRAL_SCAN, null);
        }

        private void SpectralScanCtrl_Load(object sender, EventArgs e)
        {
            this.Ident = Constants.Ident;

            // The stored device index is applied only when the setting exists. Otherwise
            // ActiveDevice keeps its prior value before it indexes DeviceNames.
            string sActiveDevice = AppConfiguration.Read("userSettings", "ActiveDevice");
            if (!string.IsNullOrEmpty(sActiveDevice))
            {
                this.ActiveDevice = Convert.ToInt32(sActiveDevice);
            }

            Device = Constants.DeviceNames[ActiveDevice];
            // For this ident, the device chosen from settings is replaced.
            if (this.Ident == 56600)
            {
                Device = "Mithras2";
                this.ActiveDevice = 10;
            }

            this.SetSlitWithLimits(numUpDownEmsSlitWidth, null, null, null);
            this.SetSlitWithUnits(lblEmsSlitWidthUnit, null, null, null);

            // Only these idents change the HV, counter and aperture panels. For any other ident
            // the designer state stays: HV and aperture are shown and the counter panel is
            // disabled.
            if (this.Ident == 56600 || this.Ident == 99991 ||
                this.Ident == 61456 ||
                this.Ident == 69173 ||
                this.Ident == 69185)
            {
                panelHv.Visible = (this.HasCurrentFilterPMT || this.HasCurrentMonoPMT);
                panelCounter.Enabled = this.HasIntegMonoPMT;
                if (this.Ident == 61456 ||
                    this.Ident == 69173 ||
                    this.Ident == 69185)
                    this.panelAperture.Visible = false;
                else
                    this.panelAperture.Visible = this.HasAperture;
            }
                
            this.ActiveControl = this.txtBoxName;

            // This fixed emission range serves both as the default for a new step and as the
            // spinner limits in UpdateControl(false).
            EmsStartWavelength = 300;
            EmsEndWavelength = 850;
            // Preset step sizes for the fast and high qualities come from the device's ini
            // section. When the keys are absent they default to 10 and 1.
            FastIncrement = Win32.GetPrivateProfileIntEx(DeviceName, "FastIncrement", 10, IniPath);
            HighIncrement = Win32.GetPrivateProfileIntEx(DeviceName, "HighIncrement", 1, IniPath);

            SpectralScanTime = 0.1;

            // Binding has to come before UpdateControl(false), because that method relies on bs to
            // push the defaults into the controls.
            this.BindControls();
            this.UpdateControl(false);
        }

        public override void UpdateControl(bool bSaveAndValidate)
        {
            Cancel = false;
            // Validate commits the focused control's pending edit through its binding before Obj
            // is read.
            this.Validate();

            if (bSaveAndValidate)
            {
                Obj.ExcWavelengthFixed = 1;
                Obj.ScanningQuality = comboBoxScanningQuality.SelectedIndex;

                int nRepeats = 0;
                // Integer division drops any remainder, so the last partial step is not counted.
                // Example: 300 to 850 nm with a 10 nm step gives 550 / 10 = 55 repeats, and with a
                // 1 nm step gives 550.
                nRepeats = (Obj.EmsEndWavelength - Obj.EmsStartWavelength) / Obj.EmsIncrement;

                // Para is copied out, changed, and then assigned back, so the new values reach
                // Obj.
                RPARA para = Obj.Para;
                // The product is truncated to an integer. A counting time of 0.1 gives KinInteTime
                // 100, and with 55 repeats KinMeasTime becomes 5.5, truncated to 5.
                para.KinInteTime = (UInt32)(Obj.CountingTime * 1000);
                para.KinMeasTime = (UInt32)(Obj.CountingTime * nRepeats);
                para.Repeats = nRepeats;
                Obj.Para = para;

                Obj.Aperture = this.OnApertureSave(comboBoxAperture, Obj);

                // When the delay box is unchecked, any delay entered earlier is cleared, so it is
                // not kept with the step.
                if (!Obj.UseDelayBefore)
                {
                    Obj.DelayBefore = 0;
                }
            }
            else
            {
                if (Obj.CountingTime == 0)
                {
                    Obj.CountingTime = this.SpectralScanTime;
                    Obj.MeasMode = 1;
                    Obj.DelayBefore = 0;
                    Obj.HV = 700;
                    Obj.LampEnergy = 40;
                    Obj.CounterPosition = 0;
                    Obj.EmsWavelengthFixed = 450;
                    Obj.EmsStartWavelength = EmsStartWavelength;
                    Obj.EmsSlitWidth = 15;
                    Obj.EmsIncrement = 1;
                    Obj.EmsEndWavelength = EmsEndWavelength;
                    Obj.Aperture = 255;
                }

                // The object's values reach the spinners before the numeric limits are set. A
                // limit clamps the spinner's value and the binding writes it back into the object,
                // so the limits clamp the step's own values to the 300–850 nm range, not the
                // zeros the spinners were bound to before the defaults above were set.
                bs.ResetBindings(false);
                lblEmsStartWavelengthUnit.Text = String.Format("nm ({0} - {1} nm)", EmsStartWavelength.ToString(), EmsEndWavelength.ToString());
                numUpDownEmsStartWavelength.Minimum = EmsStartWavelength;
                lblEmsEndWavelengthUnit.Text = String.Format("nm ({0} - {1} nm)", EmsStartWavelength.ToString(), EmsEndWavelength.ToString());
                numUpDownEmsEndWavelength.Minimum = EmsStartWavelength;
                numUpDownEmsStartWavelength.Maximum = EmsEndWavelength;
                numUpDownEmsEndWavelength.Maximum = EmsEndWavelength;

                // Called directly to bring Obj.Counter and the HV panel in line with the bound
                // radio state. The sender and args are not used.
                radioBtnCurrent_CheckedChanged(new object(), new EventArgs());

                this.OnApertureLoad(comboBoxAperture, Obj, Obj.Aperture);

                // When the index changes, this fires the quality handler. That handler may
                // overwrite EmsIncrement with a preset and lock its spinner.
                comboBoxScanningQuality.SelectedIndex = Obj.ScanningQuality;

                // Final refresh, so the controls show any change the quality handler made.
                bs.ResetBindings(false);
            }
        }

        public override void GetOptions()
        {
            // Each flag is true only when its ini value is exactly 1. A missing key reads as 0,
            // which gives false.
            this.HasIntegFilterPMT = Win32.GetPrivateProfileIntEx(DeviceName, "HasIntegFilterPMT", 0, IniPath) == 1;
            this.HasIntegMonoPMT = Win32.GetPrivateProfileIntEx(DeviceName, "HasIntegMonoPMT", 0, IniPath) == 1;
            this.HasOnlyIntegrator = Win32.GetPrivateProfileIntEx(DeviceName, "HasOnlyIntegrator", 0, IniPath) == 1;
        }

        void BindControls()
        {
            this.bs.DataSource = Obj;

            this.BindText(this.txtBoxName, "Name");

            this.BindChecked(this.checkBoxUseDelay, "UseDelayBefore");
            this.BindDouble(this.txtBoxDelayBefore, "DelayBefore");
            this.BindDouble(this.txtBoxCountingTime, "CountingTime");

            this.BindChecked(this.radioBtnByPlate, "ByPlate");
            this.BindChecked(this.radioBtnByWell, "ByWell");
            this.BindValue(this.numUpDownEmsStartWavelength, "EmsStartWavelength");
            this.BindValue(this.numUpDownEmsSlitWidth, "EmsSlitWidth");
            this.BindValue(this.numUpDownEmsIncrement, "EmsIncrement");
            this.BindValue(this.numUpDownEmsEndWavelength, "EmsEndWavelength");
            this.BindChecked(this.radioBtnCurrent, "Counter");
            this.BindInt(this.txtBoxHv, "HV");
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            this.UpdateControl(true);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Cancel = false;
        }

        private void radioBtnCurrent_CheckedChanged(object sender, EventArgs e)
        {
            // Counter is 1 for current mode and 0 for photon mode.
            if (this.radioBtnCurrent.Checked)
                Obj.Counter = 1;
            else
                Obj.Counter = 0;

            // HV is editable only in current mode on a device with a current mono PMT.
            this.panelHv.Enabled = this.HasCurrentMonoPMT && this.radioBtnCurrent.Checked;
        }

        private void comboBoxScanningQuality_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index is stored even when it matches no branch below, such as -1 when nothing is
            // selected. In that case the spinner and increment are left as they were.
            Obj.ScanningQuality = comboBoxScanningQuality.SelectedIndex;

            if (Obj.ScanningQuality == 0) // fast
            {
                // Fast and high lock the increment spinner and force their preset step, while
                // customized lets the user set it.
                this.numUpDownEmsIncrement.Enabled = false;
                Obj.EmsIncrement = FastIncrement;
            }
            else if (Obj.ScanningQuality == 1) // customized
            {
                this.numUpDownEmsIncrement.Enabled = true;
            }
            else if (Obj.ScanningQuality == 2) // high
            {
                this.numUpDownEmsIncrement.Enabled = false;
                Obj.EmsIncrement = HighIncrement;
            }

            // Refreshing pushes the preset increment into the spinner.
            bs.ResetBindings(false);
        }

        private void checkBoxUseDelay_CheckedChanged(object sender, EventArgs e)
        {
            // The delay text box is editable only while the delay box is checked.
            this.txtBoxDelayBefore.Enabled = this.checkBoxUseDelay.Checked;
        }

        private void txtBoxDelayBefore_Validated(object sender, EventArgs e)
        {
            // The parse result is ignored. If the text does not parse, m_dDelay becomes 0 before
            // DelayTime_Validated checks the box.
            double.TryParse(this.txtBoxDelayBefore.Text, NumberStyles.Float, Constants.OSCultureInfo, out m_dDelay);
            this.DelayTime_Validated(this.txtBoxDelayBefore);

            // Refreshing shows the value the binding stored back into Obj.
            bs.ResetBindings(false);
        }
    }
}
