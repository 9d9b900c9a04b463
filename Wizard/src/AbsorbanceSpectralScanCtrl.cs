/*
 * Edits an AbsorbanceSpectralScanObj through the binding source bs, with device capabilities and
 * limits taken from the base class. On load the control sets the device identity, fills the
 * quality list, sets wavelength, increment and time limits, and seeds defaults when the object's
 * counting time is zero. It then binds the controls and calls UpdateControl(false) to push the
 * object's values into the UI. OK calls UpdateControl(true), which derives the step count and
 * timing parameters back into the object. The lamp type, auto, track bar and text box handlers
 * keep Obj.LampEnergy and the remembered l_nLampEnergy in step, and most handlers end with
 * bs.ResetBindings so bound controls reread the object.
 */
using System;
using System.Windows.Forms;
using System.Globalization;
using ParaLayer;
using RenvaLin;
using Utilities;

namespace Wizard
{
    public partial class AbsorbanceSpectralScanCtrl : DialogCtrl
    {
        #region // member variable

        /// <summary>
        /// Every bound control reads and writes this object; it is created in the constructor, so
        /// it exists before Load runs.
        /// </summary>
        public AbsorbanceSpectralScanObj Obj;
        /// <summary>
        /// Halogen lamp energy remembered while Flash forces 100 or Auto forces 0, so the manual
        /// value can be restored when the user returns to manual halogen.
        /// </summary>
        private int l_nLampEnergy = 0;

        #endregion

        #region // constructor

        public AbsorbanceSpectralScanCtrl()
        {
            InitializeComponent();

            numUpDownMeasStartWavelength.Enter += new EventHandler(NumericUpDownEnter);
            numUpDownMeasSlitWidth.Enter += new EventHandler(NumericUpDownEnter);
            numUpDownMeasIncrement.Enter += new EventHandler(NumericUpDownEnter);
            numUpDownMeasEndWavelength.Enter += new EventHandler(NumericUpDownEnter);

            Obj = new AbsorbanceSpectralScanObj("Absorbance Spectral Scanning",
                OperationTypes.MOT_ABSORBANCE_SPECTRAL_SCAN, null);
        }
        #endregion

        #region // UI event procedures

        private void AbsorbanceSpectralScanCtrl_Load(object sender, EventArgs e)
        {
            // When the setting is empty, ActiveDevice keeps its prior value and still indexes
            // Constants.DeviceNames below.
            Ident = Constants.Ident;

            String strActiveDevice = AppConfiguration.Read("userSettings", "ActiveDevice");
            if (!String.IsNullOrEmpty(strActiveDevice))
                ActiveDevice = Convert.ToInt32(strActiveDevice);

            Device = Constants.DeviceNames[ActiveDevice];
            // For Ident 56600 the configured device is replaced by a fixed name and index 10.
            if (Ident == 56600)
            {
                Device = "Mithras2";
                ActiveDevice = 10;
            }

            SetSlitWithLimits(null, null, numUpDownMeasSlitWidth, null);
            SetSlitWithUnits(null, null, lblMeasSlitWidthUnit, null);

            panelBeamSize.Visible = HasAdjustableBeamSize && HasExcMono && HasBeamSize;

            // Designer items are replaced, and their order matters: the quality handler maps index
            // 0 to fast, 1 to customized, 2 to high and 3 to quick. Index 3 exists only when
            // HasQuickScan is true.
            comboBoxScanningQuality.Items.Clear();
            comboBoxScanningQuality.Items.Add(Utilities.Properties.Resources.strLowResolution); // fast
            comboBoxScanningQuality.Items.Add(Utilities.Properties.Resources.strCustomizedUpper); // customzied
            comboBoxScanningQuality.Items.Add(Utilities.Properties.Resources.strHighResolution); // high
            if (HasQuickScan)
                comboBoxScanningQuality.Items.Add(Utilities.Properties.Resources.strQuick);

            ActiveControl = txtBoxName;

            TimeMin = 0.01;
            // TimeMin is formatted with two decimals, so 0.01 shows as "0.01" with the OS
            // culture's decimal separator.
            lblCountingTimeRange.Text = String.Format("({0} - {1} s)",
                TimeMin.ToString("f2", Constants.OSCultureInfo), TimeMax.ToString());

            ExcWavelengthXenonMin = 210;
            ExcWavelengthMax = 999;

            // Fast and high quality modes lock the increment to these values, which are read per
            // device from the INI with defaults 10 and 1.
            FastIncrement = Win32.GetPrivateProfileIntEx(DeviceName, "FastIncrement", 10, IniPath);
            HighIncrement = Win32.GetPrivateProfileIntEx(DeviceName, "HighIncrement", 1, IniPath);

            SpectralScanTime = 0.1; // second

            // A zero counting time marks an unconfigured object, so the wavelength range is seeded
            // before binding.
            if (Obj.CountingTime == 0)
            {
                Obj.ExcWavelengthFixed = 450;
                Obj.ExcStartWavelength = ExcWavelengthXenonMin;
                Obj.ExcSlitWidth = 10;
                Obj.ExcIncrement = 10;
                Obj.ExcEndWavelength = ExcWavelengthMax;
            }

            Obj.Flash = true;

            // Binding must come before UpdateControl(false), which resets bs and sets
            // SelectedIndex, and that change writes through the object.
            BindControls();
            UpdateControl(false);
        }

        public override void UpdateControl(bool bSaveAndValidate)
        {
            Cancel = false;

            // Commits any pending edit of the focused control to its bound property before values
            // are read or written.
            this.Validate();

            if (!bSaveAndValidate)
            {
                // set default values
                if (Obj.CountingTime == 0)
                {
                    // Setting a nonzero counting time ensures this defaults block runs only once
                    // per object.
                    Obj.CountingTime = SpectralScanTime;

                    Obj.MeasMode = 1;
                    Obj.DelayBefore = 0;

                    //Adjustable lamp energy
                    Obj.LampEnergy = 40;

                    Obj.CounterPosition = 0;

                    Obj.ExcWavelengthFixed = 450;

                    // The start wavelength uses the Xenon minimum only when FlashLamp is 1;
                    // otherwise it uses the halogen minimum.
                    Obj.ExcStartWavelength = Obj.FlashLamp == 1 ? ExcWavelengthXenonMin : ExcWavelengthHalogenMin;
                    Obj.ExcSlitWidth = 10;
                    Obj.ExcIncrement = 10;
                    Obj.ExcEndWavelength = ExcWavelengthMax;

                    Obj.Aperture = 255;
                }

                l_nLampEnergy = Obj.LampEnergy;
                // Called directly to apply the lamp-dependent limits, labels and enabled states;
                // the sender is a throwaway object.
                radioBtnFlash_CheckedChanged(new object(), new EventArgs());

                // load aperture combo box
                if (HasAdjustableAperture && HasAperture)
                    OnApertureLoad(comboBoxAperture, Obj, Obj.Aperture);

                // If the index changes, SelectedIndexChanged runs and may overwrite ExcIncrement
                // with the fast or high value.
                comboBoxScanningQuality.SelectedIndex = Obj.ScanningQuality;

                bs.ResetBindings(false);
            }
            else
            {
                Obj.ExcWavelengthFixed = 0;
                Obj.ScanningQuality = comboBoxScanningQuality.SelectedIndex;

                int nSpectralSteps = 0;
                // Integer division truncates any partial step. For example, with start 210, end
                // 999 and increment 10, the result is 789 / 10 = 78 steps.
                nSpectralSteps = (Obj.ExcEndWavelength - Obj.ExcStartWavelength) / Obj.ExcIncrement;

                if (HasAdjustableAperture && HasAperture)
                {
                    Obj.Aperture = OnApertureSave(comboBoxAperture, Obj);
                }

                RPARA para = Obj.Para;

                // Each step costs one KinInteTime, so the total time is that value times the step
                // count. For example, 100 × 78 steps gives 7800. The multiplication is done in
                // long before the cast to UInt32.
                para.KinMeasTime = (UInt32)((long)para.KinInteTime * nSpectralSteps);
                para.Repeats = (int)nSpectralSteps;
                // Changes reach the object through this assignment of the local copy back to
                // Obj.Para.
                Obj.Para = para;

                // Clears a stale delay so a disabled delay is never stored.
                if (!Obj.UseDelayBefore)
                    Obj.DelayBefore = 0;
            }
        }

        private void BindControls()
        {
            bs.DataSource = Obj;

            BindText(txtBoxName, "Name");

            BindChecked(checkBoxUseDelay, "UseDelayBefore");
            BindDouble(txtBoxDelayBefore, "DelayBefore");
            BindDouble(txtBoxCountingTime, "CountingTime");

            BindInt(txtBoxLampEnergy, "LampEnergy");
            BindChecked(radioBtnHalogen, "Halogen");
            BindChecked(radioBtnFlash, "Flash");

            // Without beam size support these radios stay unbound and keep their designer state.
            if (HasBeamSize)
            {
                BindChecked(radioBtnBeamSizeDefault, "DefaultBeam");
                BindChecked(radioBtnBeamSizeNarrow, "NarrowBeam");
                BindChecked(radioBtnBeamSizeWide, "WideBeam");
            }

            BindChecked(radioBtnByPlate, "ByPlate");
            BindChecked(radioBtnByWell, "ByWell");

            BindValue(numUpDownMeasStartWavelength, "ExcStartWavelength");
            BindValue(numUpDownMeasSlitWidth, "ExcSlitWidth");
            BindValue(numUpDownMeasIncrement, "ExcIncrement");
            BindValue(numUpDownMeasEndWavelength, "ExcEndWavelength");
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            UpdateControl(true);
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Only clears the flag; values already written into Obj through bindings are not
            // reverted.
            Cancel = false;
        }

        private void comboBoxScanningQuality_SelectedIndexChanged(object sender, EventArgs e)
        {
            Obj.ScanningQuality = comboBoxScanningQuality.SelectedIndex;

            // reset to default
            lblMeasSlitWidthUnit.Text = "nm  (2 - 22 nm)";
            SetSlitWithLimits(null, null, numUpDownMeasSlitWidth, null);
            SetSlitWithUnits(null, null, lblMeasSlitWidthUnit, null);

            // fast
            if (Obj.ScanningQuality == 0)
            {
                numUpDownMeasIncrement.Enabled = false;

                Obj.ExcIncrement = FastIncrement;
            }

            // customized
            else if (Obj.ScanningQuality == 1)
            {
                numUpDownMeasIncrement.Enabled = true;
            }

            // high
            else if (Obj.ScanningQuality == 2)
            {
                numUpDownMeasIncrement.Enabled = false;

                Obj.ExcIncrement = HighIncrement;
            }
            // quick
            else if (Obj.ScanningQuality == 3)
            {
                numUpDownMeasIncrement.Enabled = true;

                // Quick mode allows slit widths of 4, 6, 8 and 10 nm and sets the increment to
                // HighIncrement while keeping the increment editable.
                numUpDownMeasSlitWidth.Minimum = 4;
                numUpDownMeasSlitWidth.Maximum = 10;
                numUpDownMeasSlitWidth.Increment = 2;
                lblMeasSlitWidthUnit.Text = "nm  (4, 6, 8, 10 nm)";

                Obj.ExcIncrement = HighIncrement;
            }

            bs.ResetBindings(false);
        }

        private void radioBtnFlash_CheckedChanged(object sender, EventArgs e)
        {
            if (radioBtnFlash.Checked)
            {
                Obj.FlashLamp = 1;

                // Saves the current energy before Flash forces 100, so switching back to halogen
                // can restore it.
                l_nLampEnergy = Obj.LampEnergy;
                Obj.LampEnergy = 100;

                lblMeasStartWavelengthUnit.Text = String.Format("nm ({0} - {1} nm)",
                    ExcWavelengthXenonMin.ToString(), (m_nExcEndWavelength - 1).ToString());
                numUpDownMeasStartWavelength.Minimum = ExcWavelengthXenonMin;

                lblMeasEndWavelengthUnit.Text = String.Format("nm ({0} - {1} nm)",
                    ExcWavelengthXenonMin.ToString(), (m_nExcEndWavelength - 1).ToString());
                numUpDownMeasEndWavelength.Minimum = ExcWavelengthXenonMin;
            }
            else
            {
                Obj.FlashLamp = 0;

                // In manual halogen mode the saved energy is restored, and a saved value of 1 is
                // raised to the 8% floor. With Auto checked the energy is 0.
                if (!chkBoxAuto.Checked)
                {
                    Obj.LampEnergy = l_nLampEnergy;

                    // adjust to minimum limit, 8%
                    if (Obj.LampEnergy == 1)
                        Obj.LampEnergy = 8;

                    txtBoxLampEnergy.Enabled = !radioBtnFlash.Checked;
                    trackBarLampEnergy.Enabled = !radioBtnFlash.Checked;
                }
                else
                {
                    Obj.LampEnergy = 0; //auto
                }

                lblMeasStartWavelengthUnit.Text = String.Format("nm ({0} - {1} nm)",
                    ExcWavelengthHalogenMin.ToString(), (m_nExcEndWavelength - 1).ToString());
                numUpDownMeasStartWavelength.Minimum = ExcWavelengthHalogenMin;

                lblMeasEndWavelengthUnit.Text = String.Format("nm ({0} - {1} nm)",
                    ExcWavelengthHalogenMin.ToString(), (m_nExcEndWavelength - 1).ToString());
                numUpDownMeasEndWavelength.Minimum = ExcWavelengthHalogenMin;
            }

            // The auto checkbox and energy controls are enabled only for halogen.
            chkBoxAuto.Enabled = !radioBtnFlash.Checked;
            txtBoxLampEnergy.Enabled = !radioBtnFlash.Checked;
            trackBarLampEnergy.Enabled = !radioBtnFlash.Checked;

            bs.ResetBindings(false);
        }

        private void txtBoxLampEnergy_TextChanged(object sender, EventArgs e)
        {
            int nValue = -1;
            // If parsing fails, TryParse sets nValue to 0, so text such as the Auto string yields
            // 0. Values are clamped to 0–100, so "150" becomes 100, which matches the track bar's
            // range.
            Int32.TryParse(txtBoxLampEnergy.Text, out nValue);

            if (nValue < 0)
                nValue = 0;
            else if (nValue > 100)
                nValue = 100;
            Obj.LampEnergy = nValue;

            trackBarLampEnergy.Value = Obj.LampEnergy;

            bs.ResetBindings(false);
        }

        private void trackBarLampEnergy_Scroll(object sender, EventArgs e)
        {
            // The text box follows through the binding reset, and its TextChanged handler then
            // writes the same value back.
            Obj.LampEnergy = trackBarLampEnergy.Value;

            bs.ResetBindings(false);
        }

        private void chkBoxAuto_CheckedChanged(object sender, EventArgs e)
        {
            if (chkBoxAuto.Checked)
            {
                Obj.LampEnergy = 0; //auto
                // Setting this text fires TextChanged, which fails to parse it, stores 0 and moves
                // the track bar to 0.
                txtBoxLampEnergy.Text = Utilities.Properties.Resources.strAuto;
            }
            else if (!radioBtnFlash.Checked)
            {
                // On halogen, unchecking Auto restores the remembered energy. With Flash checked
                // the current energy (100) is left as is.
                Obj.LampEnergy = l_nLampEnergy;

                // adjust to minimum limit, 8%
                if (Obj.LampEnergy == 1)
                    Obj.LampEnergy = 8;
            }

            txtBoxLampEnergy.Enabled = !chkBoxAuto.Checked;
            trackBarLampEnergy.Enabled = !chkBoxAuto.Checked;
            trackBarLampEnergy.Value = Obj.LampEnergy;

            bs.ResetBindings(false);
        }

        private void checkBoxUseDelay_CheckedChanged(object sender, EventArgs e)
        {
            txtBoxDelayBefore.Enabled = checkBoxUseDelay.Checked;
        }

        private void txtBoxDelayBefore_Validated(object sender, EventArgs e)
        {
            // The delay is parsed with the OS culture into the base field m_dDelay, which becomes
            // 0 on failure, before the shared delay validation runs.
            Double.TryParse(txtBoxDelayBefore.Text, NumberStyles.Float, Constants.OSCultureInfo, out m_dDelay);
            DelayTime_Validated(txtBoxDelayBefore);

            bs.ResetBindings(false);
        }
        #endregion
    }
}
