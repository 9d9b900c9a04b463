/*
 * Edits an AbsorbanceRepeatedObj, held in Obj, for a repeated absorbance operation, and shows only
 * the panels the configured device supports. Load reads the device setup, brings stored volumes
 * and injector speeds into range, and seeds the wavelength and filter state. It then calls
 * BindControls and UpdateControl(false), which fills defaults for a new object and derives the
 * repeat count from total and cycle time. Because checked states are synchronized partly by hand,
 * the handlers write Obj and call bs.ResetBindings so the bound controls reread it. OK calls
 * UpdateControl(true), which copies control state back into Obj, converts lamp energy to its
 * stored scale, and sets Cancel when a check fails.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

using Utilities;
using Utilities.Properties;

using RenvaLin;

using ParaLayer;

namespace Wizard
{
    /// <summary>
    /// Editor panel built on DialogCtrl. Capability flags, range limits, the m_ fields and helpers
    /// such as SetSlitWithLimits, OnFilterLoad and the Bind methods are inherited from it.
    /// </summary>
    public class AbsorbanceRepeatedCtrl : DialogCtrl
    {
        // Workaround : binding controls with checked property causes problems with data refreshing
        // so that is safer manage controls manually


        private bool bNew = false;
        /// <summary>
        /// Object being edited. Load treats a CountingTime of 0 as a new object, and UpdateControl
        /// then fills it with defaults.
        /// </summary>
        public ParaLayer.AbsorbanceRepeatedObj Obj;
        /// <summary>
        /// Last lamp energy set for the halogen lamp. The flash and Auto handlers restore it when
        /// the user leaves flash mode or clears Auto, and they replace a value of 1 with 8 when
        /// restoring.
        /// </summary>
        private int l_nLampEnergy;
        /// <summary>
        /// Normal is the only mode. New objects store it in Obj.MeasMode as 1.
        /// </summary>
        private enum MeasModes { Normal = 1 }
        /// <summary>
        /// Default energy for new objects, on the 0–65535 scale. On a device without HasPercentHv,
        /// UpdateControl(false) turns it into a percentage: round(5000 * 100 / 65535) = round(7.63)
        /// = 8.
        /// </summary>
        private const int DefaultLampEnergy = 5000;
        /// <summary>
        /// Upper limit of the repeat check in UpdateControl(true) and of the repeats range label in
        /// CalculateRepeats.
        /// </summary>
        private const int MaxRepeats = Constants.RepeatMax;
        /// <summary>
        /// Designer component container, released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Panel panelReferenceMeasurement;
        private BtCheckBox checkBoxReferenceMeasurement;
        private Panel panelWavelength2;
        private BtLabel lblRefSlitWidthUnit;
        private BtLabel lblRefSlitWidth;
        private BtNumericUpDown numUpDownRefSlitWidth;
        private BtLabel lblRefWavelengthUnit;
        private BtLabel lblRefWavelength;
        private BtNumericUpDown numUpDownRefWavelength;
        private Panel panelFilters2;
        private BtLabel lblRefFilter;
        private BtComboBox comboBoxRefFilter;
        private Panel panelFilters;
        private BtLabel lblMeasFilter;
        private BtComboBox comboBoxMeasFilter;
        private Panel panelWavelength;
        private BtLabel lblMeasSlitWidthUnit;
        private BtLabel lblMeasSlitWidth;
        private BtNumericUpDown numUpDownMeasSlitWidth;
        private BtLabel lblMeasWavelengthUnit;
        private BtLabel lblMeasWavelength;
        private BtNumericUpDown numUpDownMeasWavelength;
        private BtLabel lblRepeats;
        public BtTextBox txtBoxTotalTime;
        private Panel panelOperationMode;
        private BtLabel lblOperationMode;
        public BtRadioButton radioBtnByWell;
        public BtRadioButton radioBtnByPlate;
        private BtLabel lblTotalTime;
        private BtLabel lblTotalTimeRange;
        public BtTextBox txtBoxCycleTime;
        private BtLabel lblCycleTime;
        private TrackBar trackBarLampEnergy;
        private BtTextBox txtBoxLampEnergy;
        private BtLabel lblCountingTimeRange;
        private BtLabel lblLampEnergy;
        public BtTextBox txtBoxCountingTime;
        private BtLabel lblCountingTime;
        private BtLabel lblName;
        public BtTextBox txtBoxName;
        private Panel panelUse;
        private BtLabel lblUse;
        private BtRadioButton radioBtnFilters;
        private BtRadioButton radioBtnMono;
        private Panel panelLamp;
        private BtLabel lblLamp;
        private BtRadioButton radioBtnHalogen;
        private BtRadioButton radioBtnFlash;
        private BtLabel lblCycleTimeRange;
        public BtTextBox txtBoxRepeats;
        private BtTabControl tabControl1;
        private TabPage tabPage1;
        private BtNumericUpDown numericUpDown_Vol_Inj1;
        private BtComboBox comboBoxSpeed1;
        private BtLabel lblSpeed1;
        private BtLabel lblVolume1;
        private BtLabel lblInjectorCycleRange1;
        private BtTextBox txtBoxInjectorCycle1;
        private BtLabel lblInjectorCycle1;
        private BtCheckBox checkBoxUseInjector1;
        private TabPage tabPage2;
        private BtNumericUpDown numericUpDown_Vol_Inj2;
        private BtComboBox comboBoxSpeed2;
        private BtLabel lblSpeed2;
        private BtLabel lblVolume2;
        private BtLabel lblInjectorCycleRange2;
        private BtTextBox txtBoxInjectorCycle2;
        private BtLabel lblInjectorCycle2;
        private BtCheckBox checkBoxUseInjector2;
        private TabPage tabPage3;
        private BtNumericUpDown numericUpDown_Vol_Inj3;
        private BtComboBox comboBoxSpeed3;
        private BtLabel lblSpeed3;
        private BtLabel lblVolume3;
        private BtLabel lblInjectorCycleRange3;
        private BtTextBox txtBoxInjectorCycle3;
        private BtLabel lblInjectorCycle3;
        private BtCheckBox checkBoxUseInjector3;
        private TabPage tabPage4;
        private BtNumericUpDown numericUpDown_Vol_Inj4;
        private BtComboBox comboBoxSpeed4;
        private BtLabel lblSpeed4;
        private BtLabel lblVolume4;
        private BtLabel lblInjectorCycleRange4;
        private BtTextBox txtBoxInjectorCycle4;
        private BtLabel lblInjectorCycle4;
        private BtCheckBox checkBoxUseInjector4;
        private BtLabel lblRepeatsRange;
        private BtCheckBox chkBoxAuto;
        public BtButton btnCancel;
        public BtButton btnOk;
        private Panel panelAperture;
        private BtComboBox comboBoxAperture;
        private BtLabel lblAperture;
        private Panel panelExcOptic;
        private BtComboBox comboBoxExcOptic;
        private BtLabel lblExcOpt;
        private Panel panelBeamSize;
        private BtRadioButton radioBtnBeamSizeDefault;
        private BtRadioButton radioBtnBeamSizeWide;
        private BtRadioButton radioBtnBeamSizeNarrow;
        private BtLabel lblBeamSize;
		/// <summary>
		/// Holds the lamp energy label, the Auto box, the text box and the track bar.
		/// </summary>
		private Panel panel1;


        /// <summary>
        /// Times CalculateRepeats for debug output. That method creates a new instance on each
        /// call.
        /// </summary>
        Stopwatch sw = new System.Diagnostics.Stopwatch();

        /// <summary>
        /// Hooks the shared inherited NumericUpDownEnter handler to all eight spinners and creates
        /// a default object, so the control also works in the designer before a caller assigns Obj.
        /// </summary>
        public AbsorbanceRepeatedCtrl()
            : base()
        {
            InitializeComponent();
            numUpDownMeasWavelength.Enter += new EventHandler(NumericUpDownEnter);
            numUpDownMeasSlitWidth.Enter += new EventHandler(NumericUpDownEnter);
            numUpDownRefWavelength.Enter += new EventHandler(NumericUpDownEnter);
            numUpDownRefSlitWidth.Enter += new EventHandler(NumericUpDownEnter);
            numericUpDown_Vol_Inj1.Enter += new EventHandler(NumericUpDownEnter);
            numericUpDown_Vol_Inj2.Enter += new EventHandler(NumericUpDownEnter);
            numericUpDown_Vol_Inj3.Enter += new EventHandler(NumericUpDownEnter);
            numericUpDown_Vol_Inj4.Enter += new EventHandler(NumericUpDownEnter);
            Obj = new AbsorbanceRepeatedObj("Repeated", OperationTypes.MOT_ABSORBANCE_REPEATED, null);
        }

        /// <summary>
        /// Runs once when the control loads. The device-dependent ranges and visibility must be set
        /// before BindControls, so that bound values meet the final spinner limits and panel
        /// states.
        /// </summary>
        private void AbsorbanceRepeatedCtrl_Load(object sender, EventArgs e)
        {
            // Retrieve the Ident value from Constant class
            Ident = Constants.Ident;
            // Reads the active device index from the user settings. If the setting is missing or
            // empty, the inherited ActiveDevice value stays unchanged.
            string activeDevice = AppConfiguration.Read("userSettings", "ActiveDevice");
            if (!String.IsNullOrEmpty(activeDevice))
            {
                ActiveDevice = Convert.ToInt32(activeDevice);
            }
            Device = Constants.DeviceNames[ActiveDevice];
            // This Ident overrides the configured device, setting both the name and the index 10.
            if (Ident == 56600)
            {
                Device = "Mithras2";
                ActiveDevice = 10;
            }

            // Sets each injector spinner's range before the clamps below read its Minimum and
            // Maximum.
            SelectVolumeRange(numericUpDown_Vol_Inj1, 1);
            SelectVolumeRange(numericUpDown_Vol_Inj2, 2);
            SelectVolumeRange(numericUpDown_Vol_Inj3, 3);
            SelectVolumeRange(numericUpDown_Vol_Inj4, 4);

            // An out-of-range volume is replaced by the maximum, not by the nearest bound. With a
            // range of 10–100, a stored 5 becomes 100. Binding a value outside the range to the
            // spinner would fail, so the clamp has to come first.
            if (Obj.Volume1 < numericUpDown_Vol_Inj1.Minimum || Obj.Volume1 > numericUpDown_Vol_Inj1.Maximum)
                Obj.Volume1 = (int)numericUpDown_Vol_Inj1.Maximum;
            if (Obj.Volume2 < numericUpDown_Vol_Inj2.Minimum || Obj.Volume2 > numericUpDown_Vol_Inj2.Maximum)
                Obj.Volume2 = (int)numericUpDown_Vol_Inj2.Maximum;
            if (Obj.Volume3 < numericUpDown_Vol_Inj3.Minimum || Obj.Volume3 > numericUpDown_Vol_Inj3.Maximum)
                Obj.Volume3 = (int)numericUpDown_Vol_Inj3.Maximum;
            if (Obj.Volume4 < numericUpDown_Vol_Inj4.Minimum || Obj.Volume4 > numericUpDown_Vol_Inj4.Maximum)
                Obj.Volume4 = (int)numericUpDown_Vol_Inj4.Maximum;

            // Devices with a CAN injector get speeds 1 to 5 in place of the designer's three
            // entries. Stored speeds above 5 are shifted down by 5, so 7 becomes 2, because
            // UpdateControl selects item Speed - 1 and this list has only five entries.
            if (HasCanInjector)
            {
                comboBoxSpeed1.Items.Clear();
                comboBoxSpeed2.Items.Clear();
                comboBoxSpeed3.Items.Clear();
                comboBoxSpeed4.Items.Clear();
                for (int i = 1; i <= 5; ++i)
                {
                    comboBoxSpeed1.Items.Add(i.ToString());
                    comboBoxSpeed2.Items.Add(i.ToString());
                    comboBoxSpeed3.Items.Add(i.ToString());
                    comboBoxSpeed4.Items.Add(i.ToString());
                }
                if (Obj.Speed1 > 5)
                    Obj.Speed1 -= 5;
                if (Obj.Speed2 > 5)
                    Obj.Speed2 -= 5;
                if (Obj.Speed3 > 5)
                    Obj.Speed3 -= 5;
                if (Obj.Speed4 > 5)
                    Obj.Speed4 -= 5;
            }

            // Inherited helpers set the limits and unit labels of the slit-width spinners for the
            // active device. The meas and ref controls are passed, and the other two arguments are
            // left null.
            SetSlitWithLimits(null, null, numUpDownMeasSlitWidth, numUpDownRefSlitWidth);
            SetSlitWithUnits(null, null, lblMeasSlitWidthUnit, lblRefSlitWidthUnit);

            // Devices with extended options show the filter and monochromator panels according to
            // their capability flags. All other devices hide the lamp, use, aperture and
            // excitation optic panels.
            if (HasExtOptions)
            {
				panelUse.Visible = HasFilterPMT;
                panelWavelength.Visible = HasExcMono;
                panelWavelength2.Visible = HasExcMono;
                panelFilters.Visible = HasFilterPMT;
                panelFilters2.Visible = HasFilterPMT;

                radioBtnMono.Enabled = HasExcMono;
                // Integrator-only or pulse-only devices are locked to the flash lamp. If they also
                // have an excitation monochromator, the filter choice is disabled and the
                // monochromator is forced.
                if (HasOnlyIntegrator || HasOnlyPulse)
                {
                    radioBtnFlash.Checked = true;
                    panelLamp.Enabled = false;
                    if (HasExcMono)
                    {
                        radioBtnFilters.Enabled = false;
                        radioBtnMono.Checked = true;
                    }
                }

                panelBeamSize.Visible = HasBeamSize;

                // For these three Idents, filter visibility follows HasPhotometry instead of
                // HasFilterPMT. This block has to stay after the HasFilterPMT assignments above,
                // because it overwrites them.
                if (Ident == 61456 || Ident == 69173 || Ident == 69185)
                {
                    panelUse.Visible = HasPhotometry;
                    panelFilters.Visible = HasPhotometry;
                    panelFilters2.Visible = HasPhotometry;
                }

                lblExcOpt.Enabled = HasExiOptic;
                comboBoxExcOptic.Enabled = HasExiOptic;
            }
            else
            {
                panelLamp.Visible = false;
                panelUse.Visible = false;
                panelAperture.Visible = false;
                panelExcOptic.Visible = false;
            }

            // Puts the initial focus on the name box.
            ActiveControl = txtBoxName;

            // Sets TimeMin before the counting-time label is built, so the label shows 0.01 with
            // two decimals in the OS culture.
            TimeMin = 0.01;
            lblTotalTimeRange.Text = String.Format("({0} - {1} s)", TotalTimeMin.ToString(), TotalTimeMax.ToString());
            lblCountingTimeRange.Text = String.Format("({0} - {1} s)", TimeMin.ToString("f2", Constants.OSCultureInfo), TimeMax.ToString());

            lblRepeatsRange.Text = String.Format("({0} - {1})", RepeatsMin.ToString(), RepeatsMax.ToString());

            // The flash handler and the monochromator handler read these bounds when they set the
            // wavelength spinner minimums and unit labels.
            ExcWavelengthXenonMin = 210;
            ExcWavelengthMax = 999;

            // An existing object seeds the inherited wavelength and filter fields from Obj. With
            // Use 1 (monochromator) and a measurement wavelength below 210, the filter slides are
            // kept only on filter-only hardware; otherwise the wavelengths reset to 450 nm and 15
            // nm slits. With Use 1 and a wavelength of at least 210, the stored wavelengths are
            // copied in when a monochromator exists.
            if (Obj.CountingTime != 0)
            {
                if (Obj.Use == 1 && Obj.MeasWavelength < ExcWavelengthXenonMin)
                {
                    if (!HasExcMono && HasFilterPMT)
                    {
                        ExcSlide = Obj.MeasSlide;
                        ExcFilter = Obj.MeasFilter;
                        ExcSlide2 = Obj.RefSlide;
                        ExcFilter2 = Obj.RefFilter;
                    }
                    else
                    {
                        RefWavelength = MeasWavelength = 450;
                        RefSlitWidth = MeasSlitWidth = 15;
                    }
                }
                else if (Obj.Use == 1)
                {
                    if (HasExcMono)
                    {
                        MeasWavelength = Obj.MeasWavelength;
                        MeasSlitWidth = Obj.MeasSlitWidth;
                        RefWavelength = Obj.RefWavelength;
                        RefSlitWidth = Obj.RefSlitWidth;
                    }
                }
                else
                {
                    // Filter mode (Use 0) keeps 450/15 in the monochromator fields and copies the
                    // stored slides and filters into the Exc fields, which later fill the filter
                    // combos.
                    RefWavelength = MeasWavelength = 450;
                    RefSlitWidth = MeasSlitWidth = 15;
                    ExcSlide = Obj.MeasSlide;
                    ExcFilter = Obj.MeasFilter;
                    ExcSlide2 = Obj.RefSlide;
                    ExcFilter2 = Obj.RefFilter;

                    // Lowers the slit minimums to 0 in filter mode, as radioBtnMono_CheckedChanged
                    // does when the monochromator is unchecked.
                    numUpDownMeasSlitWidth.Minimum = 0M;
                    numUpDownRefSlitWidth.Minimum = 0M;
                }
            }
            else
            {
                // A new object starts with 450 nm and 15 nm in both the measurement and the
                // reference fields.
                RefWavelength = MeasWavelength = 450;
                RefSlitWidth = MeasSlitWidth = 15;
            }

            // Set before binding, so the flash radio button bound to Flash starts checked.
            Obj.Flash = true;
            // Binding must come first, because UpdateControl calls bs.ResetBindings and the
            // handlers that read bound values.
            BindControls();
            UpdateControl(false);

            // These labels are built after UpdateControl, because only then are the cycle-time
            // minimum and Obj.Repeats up to date. Each injector may be set to any cycle from 0 up
            // to the repeat count.
            lblCycleTimeRange.Text = String.Format("({0} - {1} s)", CycleTimeMin.ToString("f2", Constants.OSCultureInfo), CycleTimeMax.ToString());
            lblInjectorCycleRange1.Text = String.Format("(0 - {0})", Obj.Repeats);
            lblInjectorCycleRange2.Text = String.Format("(0 - {0})", Obj.Repeats);
            lblInjectorCycleRange3.Text = String.Format("(0 - {0})", Obj.Repeats);
            lblInjectorCycleRange4.Text = String.Format("(0 - {0})", Obj.Repeats);

            // bNew is true only while UpdateControl(false) fills a new object, and OnFilterLoad
            // reads it there. It is cleared once loading is done.
            bNew = false;
        }


        /// <summary>
        /// With false, pushes Obj into the controls, filling defaults first when Obj is new. With
        /// true, pulls control state into Obj and validates it, leaving Cancel true on a failed
        /// check. Validate() runs first, so a pending text edit raises its Validated handler before
        /// Obj is read.
        /// </summary>
        public override void UpdateControl(bool bSaveAndValidate)
        {
            Cancel = false;
			// Validate TextBoxes
			Validate();

			if (!bSaveAndValidate)
            {
                // A new object gets 300 s total time, 0.1 s counting time and the shortest real
                // cycle time. GetRealCycleTime also fills m_dCycleTime1 and m_dCycleTime2. That
                // cycle time becomes both the current value and the minimum. In the designer a
                // fixed 1.0 s is used instead.
                if (Obj.CountingTime == 0)
                {
                    bNew = true;
                    Obj.TotalTime = 300.0;
                    Obj.CountingTime = 0.1;

                    if (DesignMode)
                        Obj.CycleTime = 1.0;
                    else
                        Obj.CycleTime = Obj.GetRealCycleTime(ref m_dCycleTime1, ref m_dCycleTime2);
                    m_dCycleTime = Obj.CycleTime;
                    m_dCycleTimeMin = m_dCycleTime;

                    Obj.MeasMode = (uint)MeasModes.Normal;
					Obj.ReferenceMeasure = false;

                    if (HasPercentHv)
                        Obj.LampEnergy = DefaultLampEnergy;
                    else
                        Obj.LampEnergy = DefaultLampEnergy;
                    Obj.Aperture = 255;
                    Obj.ExiOpt = 255;

                    MeasWavelength = RefWavelength = 450;
                    MeasSlitWidth = RefSlitWidth = 15;

                    // On monochromator hardware, the monochromator is preselected when the device
                    // is integrator-only or pulse-only, or when it has no filter PMT.
                    if (HasExcMono)
                    {
                        if (HasOnlyIntegrator || HasOnlyPulse)
                            radioBtnMono.Checked = true;
                        else
                            radioBtnMono.Checked = HasFilterPMT ? false : true;
                    }
                }
                else
                {
                    // An existing object keeps its stored cycle time, and the minimum is
                    // recomputed from the current settings.
                    m_dCycleTime = Obj.CycleTime;
                    m_dCycleTimeMin = Obj.GetRealCycleTime(ref m_dCycleTime1, ref m_dCycleTime2);
                }

                // Number of repeats
                Obj.Repeats = (int)Decimal.Floor(Convert.ToDecimal(Obj.TotalTime / Obj.CycleTime)) + 1;

                // Repeats = floor(total / cycle) + 1, which counts both the first and the last
                // reading. For example, 300 s at 4.92 s gives floor(60.98) + 1 = 61. A stored
                // cycle time below the minimum is raised to it, and the repeats are recomputed.
                if (m_dCycleTime < m_dCycleTimeMin)
                {
                    Obj.CycleTime = m_dCycleTimeMin;
                    m_dCycleTime = Obj.CycleTime;
                    Obj.Repeats = (int)(Math.Floor((double)Obj.TotalTime / Obj.CycleTime)) + 1;
                }

                // A stored 1 means Auto. Any other value on a device without HasPercentHv is held
                // on the 0–65535 scale and shown as a percentage, so 32768 becomes round(50.0) =
                // 50. The save branch multiplies it back.
                l_nLampEnergy = Obj.LampEnergy;
                if (Obj.LampEnergy == 1)
                    chkBoxAuto.Checked = true;
                else
                {
                    if (!HasPercentHv)
                    {
                        Obj.LampEnergy = (int)Math.Round(Obj.LampEnergy * 100.0 / 65535);
                        l_nLampEnergy = Obj.LampEnergy;
                    }
                    chkBoxAuto.Checked = false;
                }

                // Fills the two filter combos from the stored slides and filters. bNew tells the
                // helper whether the object is new.
                OnFilterLoad(bNew, Obj, 0, 0, (int)Obj.MeasSlide, (int)Obj.RefSlide, 0, 0, Obj.MeasFilter, Obj.RefFilter,
                    null, null, comboBoxMeasFilter, comboBoxRefFilter);

                // Pushes the current Obj values into every bound control.
                bs.ResetBindings(false);

                // I don't like this, but it seems that DataBinding doesn't work with checked property
                radioBtnFlash_CheckedChanged(new object(), new EventArgs());
                // The monochromator handler itself calls the flash handler when it ends, so the
                // flash state is applied twice here. The dummy sender is ignored by the handlers.
                radioBtnMono_CheckedChanged(new object(), new EventArgs());
                // Enables the reference panels to match the bound check box.
                checkBoxReferenceMeasurement_CheckedChanged(new object(), new EventArgs());

                #region Disable/hide injectors
                // Remove injectors that are not present
                if (Win32.GetPrivateProfileIntEx(DeviceName, "Disp1", 0, IniPath) == 0)
                {
                    // An injector whose DispN key under DeviceName in the INI file is 0 or missing
                    // loses its tab page.
                    tabControl1.Controls.Remove(tabPage1);
                }
                if (Win32.GetPrivateProfileIntEx(DeviceName, "Disp2", 0, IniPath) == 0)
                {
                    tabControl1.Controls.Remove(tabPage2);
                }
                if (Win32.GetPrivateProfileIntEx(DeviceName, "Disp3", 0, IniPath) == 0)
                {
                    tabControl1.Controls.Remove(tabPage3);
                }
                if (Win32.GetPrivateProfileIntEx(DeviceName, "Disp4", 0, IniPath) == 0)
                {
                    tabControl1.Controls.Remove(tabPage4);
                }

                // Scans every well of the plate layout. A well carrying an injector flag enables
                // that injector: eInjQ maps to 1, eInjP to 2, eInjM to 3 and eInjF to 4. The flags
                // are only set here, never cleared.
                if (!DesignMode)
                {
                    // Search injectors
                    int nWellCount = Constants.ctPlateSizeY[(int)MainPara.Para.PlateOrientation]
                            * Constants.ctPlateSizeX[(int)MainPara.Para.PlateOrientation];
                    for (int i = 0; i < nWellCount; i++)
                    {
                        if ((MainPara.Para.KaviStat[i] & (int)ePlateLayout.eInjF) == (int)ePlateLayout.eInjF)
                            m_bUseInjector4 = true;
                        if ((MainPara.Para.KaviStat[i] & (int)ePlateLayout.eInjM) == (int)ePlateLayout.eInjM)
                            m_bUseInjector3 = true;
                        if ((MainPara.Para.KaviStat[i] & (int)ePlateLayout.eInjP) == (int)ePlateLayout.eInjP)
                            m_bUseInjector2 = true;
                        if ((MainPara.Para.KaviStat[i] & (int)ePlateLayout.eInjQ) == (int)ePlateLayout.eInjQ)
                            m_bUseInjector1 = true;
                    }
                }

                // A Use Injector box can be ticked only when at least one well in the layout uses
                // that injector.
                checkBoxUseInjector1.Enabled = m_bUseInjector1;
                checkBoxUseInjector2.Enabled = m_bUseInjector2;
                checkBoxUseInjector3.Enabled = m_bUseInjector3;
                checkBoxUseInjector4.Enabled = m_bUseInjector4;
                #endregion

                checkBoxUseInjector1.Checked = Obj.UseInjector1;
                checkBoxUseInjector2.Checked = Obj.UseInjector2;
                checkBoxUseInjector3.Checked = Obj.UseInjector3;
                checkBoxUseInjector4.Checked = Obj.UseInjector4;
                // Speed n selects list item n - 1, so speed 1 selects the first entry. A speed of
                // 0 gives index -1, which clears the selection. An index past the end of the list
                // makes the ComboBox throw ArgumentOutOfRangeException.
                comboBoxSpeed1.SelectedIndex = Obj.Speed1 - 1;
                comboBoxSpeed2.SelectedIndex = Obj.Speed2 - 1;
                comboBoxSpeed3.SelectedIndex = Obj.Speed3 - 1;
                comboBoxSpeed4.SelectedIndex = Obj.Speed4 - 1;

                // Syncs the enabled state of each injector's fields. Obj already matches the
                // boxes, so no recalculation runs.
                checkBoxUseInjector1_CheckedChanged(new object(), new EventArgs());
                checkBoxUseInjector2_CheckedChanged(new object(), new EventArgs());
                checkBoxUseInjector3_CheckedChanged(new object(), new EventArgs());
                checkBoxUseInjector4_CheckedChanged(new object(), new EventArgs());
            }
            else
            {
                // Auto is stored as 1. Without HasPercentHv, the percentage goes back to the raw
                // scale: 50 becomes round(50 * 655.35) = round(32767.5) = 32768.
                if (chkBoxAuto.Checked)
                    Obj.LampEnergy = 1;
                else
                {
                    if (!HasPercentHv)
                        Obj.LampEnergy = (int)Math.Round(Obj.LampEnergy * 65535.0 / 100);
                }

                Obj.UseInjector1 = checkBoxUseInjector1.Checked;
                Obj.UseInjector2 = checkBoxUseInjector2.Checked;
                Obj.UseInjector3 = checkBoxUseInjector3.Checked;
                Obj.UseInjector4 = checkBoxUseInjector4.Checked;
                // A speed combo with no selection stores 0.
                Obj.Speed1 = comboBoxSpeed1.SelectedIndex + 1;
                Obj.Speed2 = comboBoxSpeed2.SelectedIndex + 1;
                Obj.Speed3 = comboBoxSpeed3.SelectedIndex + 1;
                Obj.Speed4 = comboBoxSpeed4.SelectedIndex + 1;

                // In filter mode, OnFilterSave reads the combos into the Exc fields, which are
                // copied into Obj. The combo read is skipped when the list is empty, so the Exc
                // fields keep the values they had. The excitation optic is saved only when
                // HasExiOpt is true.
                if (radioBtnFilters.Checked)
                {
                    if (comboBoxMeasFilter.Items.Count > 0)
                        OnFilterSave(null, null, comboBoxMeasFilter, comboBoxRefFilter);
                    Obj.MeasSlide = (byte)ExcSlide;
                    Obj.MeasFilter = ExcFilter;
                    Obj.RefSlide = (byte)ExcSlide2;
                    Obj.RefFilter = ExcFilter2;
                    if (HasExiOpt)
                        Obj.ExiOpt = (byte)OnExiOptSave(comboBoxExcOptic, Obj);
                }

                // The aperture is taken from its combo only on devices whose aperture is present
                // and adjustable.
                if (HasAdjustableAperture && HasAperture)
                {
                    Obj.Aperture = (byte)OnApertureSave(comboBoxAperture, Obj);
                }

                Obj.ConstantVoltage = false;

                // Check filter slides
                if (Obj.ReferenceMeasure && Obj.Use == 0 && Obj.MeasSlide != Obj.RefSlide)
                {
                    // With a reference measurement in filter mode, both filters must sit on the
                    // same slide. Otherwise the user is told, and m_bCancel is set with focus
                    // moved to the measurement filter.
                    MessageBox.Show(this, Resources.strMixingFilterSlides, Text);
                    ActiveControl = comboBoxMeasFilter;
                    m_bCancel = true;
                }

                // The derived repeat count must lie between 1 and MaxRepeats. With a limit of
                // 50000, for example, 604800 s at 4.92 s gives floor(122926.8) + 1 = 122927
                // repeats, which is refused. Focus returns to the total time box.
                if (Obj.Repeats < 1 || Obj.Repeats > MaxRepeats)
                {
                    string str = String.Format(global::Utilities.Properties.Resources.strRepeatsLimitation, MaxRepeats);
                    MessageBox.Show(this, str, Text);
                    ActiveControl = txtBoxTotalTime;

                    Cancel = true;
                }

                // A cancelled save keeps the percent value while editing continues.
                if (Cancel && !chkBoxAuto.Checked && !HasPercentHv)
                    Obj.LampEnergy = (int)Math.Round(Obj.LampEnergy * 100.0 / 65535);
            }
        }

        /// <summary>
        /// Sets Obj as the binding source and binds each control to an Obj property by name. It
        /// runs once from Load, so assigning a new Obj later does not reach bs unless this runs
        /// again. The beam-size radio buttons are bound only when HasBeamSize is true.
        /// </summary>
        private void BindControls()
        {
            bs.DataSource = Obj;

            // Edit controls
            BindText(txtBoxName, "Name");
            BindChecked(checkBoxReferenceMeasurement, "ReferenceMeasure");
            BindDouble(txtBoxTotalTime, "TotalTime");
            BindDouble(txtBoxCountingTime, "CountingTime");
            BindDouble(txtBoxCycleTime, "CycleTime");
            BindInt(txtBoxRepeats, "Repeats");
            BindInt(txtBoxLampEnergy, "LampEnergy");
            BindValue(numUpDownMeasWavelength, "MeasWavelength");
            BindValue(numUpDownMeasSlitWidth, "MeasSlitWidth");
            BindValue(numUpDownRefWavelength, "RefWavelength");
            BindValue(numUpDownRefSlitWidth, "RefSlitWidth");
            BindInt(txtBoxInjectorCycle1, "InjectorRepeat1");
            BindInt(txtBoxInjectorCycle2, "InjectorRepeat2");
            BindInt(txtBoxInjectorCycle3, "InjectorRepeat3");
            BindInt(txtBoxInjectorCycle4, "InjectorRepeat4");
            BindValue(numericUpDown_Vol_Inj1, "Volume1");
            BindValue(numericUpDown_Vol_Inj2, "Volume2");
            BindValue(numericUpDown_Vol_Inj3, "Volume3");
            BindValue(numericUpDown_Vol_Inj4, "Volume4");
            
            BindChecked(radioBtnHalogen, "Halogen");
            BindChecked(radioBtnFlash, "Flash");
            BindChecked(radioBtnMono, "Mono");
            BindChecked(radioBtnFilters, "Filters");
			if (HasBeamSize)
			{
				BindChecked(radioBtnBeamSizeDefault, "DefaultBeam");
				BindChecked(radioBtnBeamSizeNarrow, "NarrowBeam");
				BindChecked(radioBtnBeamSizeWide, "WideBeam");
			}
			BindChecked(radioBtnByPlate, "ByPlate");
            BindChecked(radioBtnByWell, "ByWell");
        }

        /// <summary>
        /// Recomputes the repeats after any time or injector change. It refreshes the cycle-time
        /// minimum from the current settings, raises m_dCycleTime and Obj.CycleTime to that minimum
        /// when the entered value is lower, and rewrites the range labels. For example, a 3 s entry
        /// with a 4.92 s minimum becomes 4.92 s, giving 61 repeats for 300 s. The upper bound shown
        /// for cycle time is fixed text.
        /// </summary>
        private void CalculateRepeats()
		{
            sw = new Stopwatch();
			sw.Start();
            // GetRealCycleTime depends on the current injector and timing settings in Obj, so it
            // is called again on each recalculation.
            m_dCycleTimeMin = Obj.GetRealCycleTime(ref m_dCycleTime1, ref m_dCycleTime2);

			// Number of repeats
			Obj.Repeats = (int)Math.Floor((double)Obj.TotalTime / Obj.CycleTime) + 1;

			if (m_dCycleTime < m_dCycleTimeMin)
            {
                m_dCycleTime = Obj.CycleTime = m_dCycleTimeMin;
                Obj.Repeats = (int)Math.Floor((double)Obj.TotalTime / Obj.CycleTime) + 1;
                bs.ResetBindings(false);
            }

			lblCycleTimeRange.Text = String.Format("({0} - 6000 s)", m_dCycleTimeMin.ToString("f2", Constants.OSCultureInfo));

            // The injector ranges follow the new repeat count, because an injector cycle cannot
            // exceed it.
            lblRepeatsRange.Text = String.Format("(1 - {0})", MaxRepeats);

            lblInjectorCycleRange1.Text = String.Format("(0 - {0})", Obj.Repeats);
            lblInjectorCycleRange2.Text = String.Format("(0 - {0})", Obj.Repeats);
            lblInjectorCycleRange3.Text = String.Format("(0 - {0})", Obj.Repeats);
            lblInjectorCycleRange4.Text = String.Format("(0 - {0})", Obj.Repeats);

            bs.ResetBindings(false);

			sw.Stop();
            // Writes the elapsed time to the debug output only.
            Debug.WriteLine(String.Format(@"*****   CalculateRepeats() {0} ms", sw.ElapsedMilliseconds));
		}

        /// <summary>
        /// Pulls the controls into Obj and validates it. Cancel stays true when a check fails.
        /// </summary>
        public void btnOk_Click(object sender, EventArgs e)
		{
			UpdateControl(true);
		}

        /// <summary>
        /// Only clears the Cancel flag.
        /// </summary>
        public void btnCancel_Click(object sender, EventArgs e)
		{
			Cancel = false;
		}

        /// <summary>
        /// Flash checked: stores FlashLamp 1, saves the current energy, fixes the energy at 100,
        /// clears Auto, and uses the xenon minimum of 210 nm for the wavelength labels and
        /// monochromator spinners. Unchecked: restores the saved energy unless Auto is on, with 1
        /// becoming 8, and switches to the halogen minimum.
        /// </summary>
        private void radioBtnFlash_CheckedChanged(object sender, EventArgs e)
        {
            if (radioBtnFlash.Checked)
            {
                Obj.FlashLamp = 1;
                l_nLampEnergy = Obj.LampEnergy;
                Obj.LampEnergy = 100;
                // Clearing Auto raises chkBoxAuto_CheckedChanged. With flash checked, that handler
                // keeps the energy at 100 but re-enables the energy controls.
                chkBoxAuto.Checked = false;
                lblMeasWavelengthUnit.Text = String.Format("nm ({0} - {1} nm)", ExcWavelengthXenonMin.ToString(), ExcWavelengthMax.ToString());
                lblRefWavelengthUnit.Text = String.Format("nm ({0} - {1} nm)", ExcWavelengthXenonMin.ToString(), ExcWavelengthMax.ToString());

                if (radioBtnMono.Checked)
                {
                    numUpDownMeasWavelength.Minimum = ExcWavelengthXenonMin;
                    numUpDownRefWavelength.Minimum = ExcWavelengthXenonMin;
                }

                // These lines run after the Auto handler, so the energy text box and track bar end
                // up disabled while the flash lamp is selected.
                txtBoxLampEnergy.Enabled = !radioBtnFlash.Checked;
                trackBarLampEnergy.Enabled = !radioBtnFlash.Checked;
            }
            else
            {
                Obj.FlashLamp = 0;
                if (!chkBoxAuto.Checked)
                {
                    Obj.LampEnergy = l_nLampEnergy;
                    if (Obj.LampEnergy == 1)
                    {
                        Obj.LampEnergy = 8;
                    }
                    txtBoxLampEnergy.Enabled = !radioBtnFlash.Checked;
                    trackBarLampEnergy.Enabled = !radioBtnFlash.Checked;
                }
                lblMeasWavelengthUnit.Text = String.Format("nm ({0} - {1} nm)", ExcWavelengthHalogenMin.ToString(), ExcWavelengthMax.ToString());
                lblRefWavelengthUnit.Text = String.Format("nm ({0} - {1} nm)", ExcWavelengthHalogenMin.ToString(), ExcWavelengthMax.ToString());

                if (radioBtnMono.Checked)
                {
                    numUpDownMeasWavelength.Minimum = ExcWavelengthHalogenMin;
                    numUpDownRefWavelength.Minimum = ExcWavelengthHalogenMin;
                }

            }
            // Auto is offered only for the halogen lamp. Only the measurement spinner's maximum is
            // reset here.
            chkBoxAuto.Enabled = !radioBtnFlash.Checked;
            numUpDownMeasWavelength.Maximum = ExcWavelengthMax;

			bs.ResetBindings(false);
        }

        /// <summary>
        /// Parses the typed energy and clamps it to 0–100. "150" stores 100, and the binding then
        /// rewrites the box as 100. int.TryParse sets nValue to 0 on failure, so text such as the
        /// Auto string stores 0.
        /// </summary>
        private void txtBoxLampEnergy_TextChanged(object sender, EventArgs e)
        {
            int nValue = -1;
            int.TryParse(txtBoxLampEnergy.Text, out nValue);
            if (nValue < 0)
                nValue = 0;
            else if (nValue > 100)
                nValue = 100;
            Obj.LampEnergy = nValue;
            trackBarLampEnergy.Value = Obj.LampEnergy;
            bs.ResetBindings(false);
        }

        /// <summary>
        /// The track bar writes its value directly, and the reset refreshes the text box.
        /// </summary>
        private void trackBarLampEnergy_Scroll(object sender, EventArgs e)
        {
            Obj.LampEnergy = (int)trackBarLampEnergy.Value;
            bs.ResetBindings(false);
        }

        /// <summary>
        /// Checked: stores 0 and shows the Auto text, which IntToText keeps on screen. Unchecked
        /// with the halogen lamp: restores the saved energy, turning 1 into 8. The track bar is
        /// then set to the stored energy and the energy controls are enabled only when Auto is off.
        /// </summary>
        private void chkBoxAuto_CheckedChanged(object sender, EventArgs e)
        {
            if (chkBoxAuto.Checked)
            {
                Obj.LampEnergy = 0;
                txtBoxLampEnergy.Text = Resources.strAuto;
            }
            else
            {
                if (!radioBtnFlash.Checked)
                {
                    Obj.LampEnergy = l_nLampEnergy;
                    if (Obj.LampEnergy == 1)
                    {
                        Obj.LampEnergy = 8;
                    }
                }
            }
            txtBoxLampEnergy.Enabled = !chkBoxAuto.Checked;
            trackBarLampEnergy.Enabled = !chkBoxAuto.Checked;
            trackBarLampEnergy.Value = Obj.LampEnergy;
            bs.ResetBindings(false);
        }

        /// <summary>
        /// Use 1 means monochromator and Use 0 means filters. Load reads this value to choose how
        /// the stored wavelengths and filters are restored.
        /// </summary>
        private void radioBtnMono_CheckedChanged(object sender, EventArgs e)
        {
            if (radioBtnMono.Checked)
            {
                Obj.Use = 1;
                if (HasExcMono)
                {
                    // With the monochromator, the wavelength panels replace the filter panels. The
                    // minimum follows the lamp type, and the inherited wavelength and slit fields
                    // are copied into Obj.
                    panelWavelength.Visible = true;
                    panelFilters.Visible = false;
                    panelWavelength2.Visible = true;
                    panelFilters2.Visible = false;

                    if (radioBtnFlash.Checked)
                    {
                        numUpDownMeasWavelength.Minimum = ExcWavelengthXenonMin;
                        numUpDownRefWavelength.Minimum = ExcWavelengthXenonMin;
                    }
                    else
                    {
                        numUpDownMeasWavelength.Minimum = ExcWavelengthHalogenMin;
                        numUpDownRefWavelength.Minimum = ExcWavelengthHalogenMin;
                    }

                    SetSlitWithLimits(null, null, numUpDownMeasSlitWidth, numUpDownRefSlitWidth);

                    Obj.MeasWavelength = (int)MeasWavelength;
                    Obj.MeasSlitWidth = (int)MeasSlitWidth;
                    Obj.RefWavelength = (int)RefWavelength;
                    Obj.RefSlitWidth = (int)RefSlitWidth;
                    // Beam size is shown only when beam size exists and is adjustable.
                    panelBeamSize.Visible = (HasAdjustableBeamSize && HasBeamSize);
                }
            }
            else
            {
                Obj.Use = 0;
                if (HasExcMono)
                {
                    // Switching to filters hides the wavelength panels and beam size and drops all
                    // spinner minimums to 0.
                    panelWavelength.Visible = false;
                    panelFilters.Visible = true;
                    panelWavelength2.Visible = false;
                    panelFilters2.Visible = true;
                    panelBeamSize.Visible = false;

                    numUpDownMeasWavelength.Minimum = 0;
                    numUpDownMeasSlitWidth.Minimum = 0;
                    numUpDownRefWavelength.Minimum = 0;
                    numUpDownRefSlitWidth.Minimum = 0;
                }
                // The inherited wavelength fields are taken from Obj only when Obj holds a
                // monochromator wavelength of at least 210 nm.
                if (Obj.MeasWavelength >= ExcWavelengthXenonMin)
                {
                    MeasWavelength = Obj.MeasWavelength;
                    MeasSlitWidth = Obj.MeasSlitWidth;
                    RefWavelength = Obj.RefWavelength;
                    RefSlitWidth = Obj.RefSlitWidth;
                }

                // The slides and filters in the Exc fields go into Obj. The first combo entry is
                // selected when the filter is 0 or at least 210.
                Obj.MeasSlide = ExcSlide;
                Obj.MeasFilter = ExcFilter;
                Obj.RefSlide = ExcSlide2;
                Obj.RefFilter = ExcFilter2;
                if (comboBoxMeasFilter.Items.Count > 0)
                {
                    if (ExcFilter == 0 || ExcFilter >= ExcWavelengthXenonMin)
                    {
                        if (!DesignMode)
                            comboBoxMeasFilter.SelectedIndex = 0;
                    }
                }
                if (comboBoxRefFilter.Items.Count > 0)
                {
                    if (ExcFilter2 == 0 || ExcFilter2 >= ExcWavelengthXenonMin)
                    {
                        if (!DesignMode)
                            comboBoxRefFilter.SelectedIndex = 0;
                    }
                }
            }
            bs.ResetBindings(false);

            // Reloads the aperture and excitation optic combos from Obj, because the available
            // choices can depend on the selected optics.
            if (HasAdjustableAperture && HasAperture)
            {
                OnApertureLoad(comboBoxAperture, Obj, Obj.Aperture);
            }
            if (HasExiOpt)
            {
                OnExiOptLoad(comboBoxExcOptic, Obj, Obj.ExiOpt);
            }
			// Re-applies the lamp state, so the wavelength limits and labels match the new mode.
			radioBtnFlash_CheckedChanged(new object(), new EventArgs());
        }

        /// <summary>
        /// The reference filter and wavelength panels are editable only while a reference
        /// measurement is selected.
        /// </summary>
        private void checkBoxReferenceMeasurement_CheckedChanged(object sender, EventArgs e)
        {
            panelFilters2.Enabled = checkBoxReferenceMeasurement.Checked;
            panelWavelength2.Enabled = checkBoxReferenceMeasurement.Checked;
        }

        /// <summary>
        /// Enables injector 1's cycle, volume and speed fields to match the box and records the
        /// choice in Obj.
        /// </summary>
        private void checkBoxUseInjector1_CheckedChanged(object sender, EventArgs e)
        {
            txtBoxInjectorCycle1.Enabled = checkBoxUseInjector1.Checked;
            numericUpDown_Vol_Inj1.Enabled = checkBoxUseInjector1.Checked;
            comboBoxSpeed1.Enabled = checkBoxUseInjector1.Checked;
            bool bChanged = (Obj.UseInjector1 != checkBoxUseInjector1.Checked);
            Obj.UseInjector1 = checkBoxUseInjector1.Checked;
            // Recalculation runs only when the box changes the object. UpdateControl sets the
            // boxes to the object's values and calls these handlers with a plain object to sync
            // the enabled state without recalculating.
            if (bChanged)
                this.CalculateRepeats();
        }

        /// <summary>
        /// Same handling as injector 1, for injector 2.
        /// </summary>
        private void checkBoxUseInjector2_CheckedChanged(object sender, EventArgs e)
        {
            txtBoxInjectorCycle2.Enabled = checkBoxUseInjector2.Checked;
            numericUpDown_Vol_Inj2.Enabled = checkBoxUseInjector2.Checked;
            comboBoxSpeed2.Enabled = checkBoxUseInjector2.Checked;
            bool bChanged = (Obj.UseInjector2 != checkBoxUseInjector2.Checked);
            Obj.UseInjector2 = checkBoxUseInjector2.Checked;
            if (bChanged)
                this.CalculateRepeats();
        }

        /// <summary>
        /// Same handling as injector 1, for injector 3.
        /// </summary>
        private void checkBoxUseInjector3_CheckedChanged(object sender, EventArgs e)
        {
            txtBoxInjectorCycle3.Enabled = checkBoxUseInjector3.Checked;
            numericUpDown_Vol_Inj3.Enabled = checkBoxUseInjector3.Checked;
            comboBoxSpeed3.Enabled = checkBoxUseInjector3.Checked;
            bool bChanged = (Obj.UseInjector3 != checkBoxUseInjector3.Checked);
            Obj.UseInjector3 = checkBoxUseInjector3.Checked;
            if (bChanged)
                this.CalculateRepeats();
        }

        /// <summary>
        /// Same handling as injector 1, for injector 4.
        /// </summary>
        private void checkBoxUseInjector4_CheckedChanged(object sender, EventArgs e)
        {
            txtBoxInjectorCycle4.Enabled = checkBoxUseInjector4.Checked;
            numericUpDown_Vol_Inj4.Enabled = checkBoxUseInjector4.Checked;
            comboBoxSpeed4.Enabled = checkBoxUseInjector4.Checked;
            bool bChanged = (Obj.UseInjector4 != checkBoxUseInjector4.Checked);
            Obj.UseInjector4 = checkBoxUseInjector4.Checked;
            if (bChanged)
                this.CalculateRepeats();
        }

        /// <summary>
        /// Runs only when m_dTotalTime differs from the Obj value. It reparses the text with the OS
        /// culture, where a parse failure yields 0. The inherited range check may set m_bCancel, in
        /// which case no recalculation is done.
        /// </summary>
        private void txtBoxTotalTime_Validated(object sender, EventArgs e)
        {
            if (m_dTotalTime != Obj.TotalTime)
            {
                double.TryParse(txtBoxTotalTime.Text,
                    NumberStyles.Float, Constants.OSCultureInfo, out m_dTotalTime);
                TotalTime_Validated(txtBoxTotalTime);
                if (!m_bCancel)
                    CalculateRepeats();
            }
        }

        /// <summary>
        /// The same flow applies to the counting time, which affects the shortest possible cycle
        /// time.
        /// </summary>
        private void txtBoxCountingTime_Validated(object sender, EventArgs e)
        {
            if (m_dTime != Obj.CountingTime)
            {
                double.TryParse(txtBoxCountingTime.Text,
                    NumberStyles.Float, Constants.OSCultureInfo, out m_dTime);
                CountingTime_Validated(txtBoxCountingTime);
                if (!m_bCancel)
                    this.CalculateRepeats();
            }
        }

        /// <summary>
        /// The parsed value goes into m_dCycleTime, which CalculateRepeats compares with the
        /// minimum. A value below it is raised to the minimum.
        /// </summary>
        private void txtBoxCycleTime_Validated(object sender, EventArgs e)
        {
            if (m_dCycleTime != Obj.CycleTime)
            {
                double.TryParse(txtBoxCycleTime.Text,
                    NumberStyles.Float, Constants.OSCultureInfo, out m_dCycleTime);
                CycleTime_Validated(txtBoxCycleTime);
                if (!m_bCancel)
                    this.CalculateRepeats();
            }
        }

        /// <summary>
        /// Format handler for integer bindings. Only conversions to string are handled. The lamp
        /// energy box keeps the Auto text when the value is 0 and the box already shows Auto. Any
        /// other value is shown as a whole number, so 0 with the text "5" shows "0".
        /// </summary>
        protected override void IntToText(object sender, ConvertEventArgs cevent)
        {
            // The method converts only to string type. Test this:
            if (cevent.DesiredType != typeof(string)) return;
            if (((Binding)sender).Control.Name == "txtBoxLampEnergy" && ((Binding)sender).Control.Text == Resources.strAuto)
            {
                if ((int)cevent.Value == 0) // Special value treated specially
                {
                    cevent.Value = Resources.strAuto;
                    return;
                }
            }
            cevent.Value = ((int)cevent.Value).ToString("0");     // Everything else gets formatted as a whole number
        }


        /// <summary>
        /// Disposes the designer components, then the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer
        /// <summary>
        /// Creates and lays out the controls, and wires their events. The inherited error providers
        /// and bs take part in the BeginInit/EndInit pairing. The values set here are replaced once
        /// Load binds the controls to Obj.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelReferenceMeasurement = new System.Windows.Forms.Panel();
            this.checkBoxReferenceMeasurement = new RenvaLin.BtCheckBox();
            this.panelFilters2 = new System.Windows.Forms.Panel();
            this.lblRefFilter = new RenvaLin.BtLabel();
            this.comboBoxRefFilter = new RenvaLin.BtComboBox();
            this.panelWavelength2 = new System.Windows.Forms.Panel();
            this.lblRefSlitWidthUnit = new RenvaLin.BtLabel();
            this.lblRefSlitWidth = new RenvaLin.BtLabel();
            this.numUpDownRefSlitWidth = new RenvaLin.BtNumericUpDown();
            this.lblRefWavelengthUnit = new RenvaLin.BtLabel();
            this.lblRefWavelength = new RenvaLin.BtLabel();
            this.numUpDownRefWavelength = new RenvaLin.BtNumericUpDown();
            this.panelFilters = new System.Windows.Forms.Panel();
            this.panelExcOptic = new System.Windows.Forms.Panel();
            this.comboBoxExcOptic = new RenvaLin.BtComboBox();
            this.lblExcOpt = new RenvaLin.BtLabel();
            this.lblMeasFilter = new RenvaLin.BtLabel();
            this.comboBoxMeasFilter = new RenvaLin.BtComboBox();
            this.panelWavelength = new System.Windows.Forms.Panel();
            this.lblMeasSlitWidthUnit = new RenvaLin.BtLabel();
            this.lblMeasSlitWidth = new RenvaLin.BtLabel();
            this.numUpDownMeasSlitWidth = new RenvaLin.BtNumericUpDown();
            this.lblMeasWavelengthUnit = new RenvaLin.BtLabel();
            this.lblMeasWavelength = new RenvaLin.BtLabel();
            this.numUpDownMeasWavelength = new RenvaLin.BtNumericUpDown();
            this.lblRepeats = new RenvaLin.BtLabel();
            this.txtBoxTotalTime = new RenvaLin.BtTextBox();
            this.panelOperationMode = new System.Windows.Forms.Panel();
            this.lblOperationMode = new RenvaLin.BtLabel();
            this.radioBtnByWell = new RenvaLin.BtRadioButton();
            this.radioBtnByPlate = new RenvaLin.BtRadioButton();
            this.lblTotalTime = new RenvaLin.BtLabel();
            this.lblTotalTimeRange = new RenvaLin.BtLabel();
            this.txtBoxCycleTime = new RenvaLin.BtTextBox();
            this.lblCycleTime = new RenvaLin.BtLabel();
            this.trackBarLampEnergy = new System.Windows.Forms.TrackBar();
            this.txtBoxLampEnergy = new RenvaLin.BtTextBox();
            this.lblCountingTimeRange = new RenvaLin.BtLabel();
            this.lblLampEnergy = new RenvaLin.BtLabel();
            this.txtBoxCountingTime = new RenvaLin.BtTextBox();
            this.lblCountingTime = new RenvaLin.BtLabel();
            this.lblName = new RenvaLin.BtLabel();
            this.txtBoxName = new RenvaLin.BtTextBox();
            this.panelUse = new System.Windows.Forms.Panel();
            this.lblUse = new RenvaLin.BtLabel();
            this.radioBtnFilters = new RenvaLin.BtRadioButton();
            this.radioBtnMono = new RenvaLin.BtRadioButton();
            this.panelLamp = new System.Windows.Forms.Panel();
            this.lblLamp = new RenvaLin.BtLabel();
            this.radioBtnHalogen = new RenvaLin.BtRadioButton();
            this.radioBtnFlash = new RenvaLin.BtRadioButton();
            this.lblCycleTimeRange = new RenvaLin.BtLabel();
            this.txtBoxRepeats = new RenvaLin.BtTextBox();
            this.tabControl1 = new RenvaLin.BtTabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.numericUpDown_Vol_Inj1 = new RenvaLin.BtNumericUpDown();
            this.comboBoxSpeed1 = new RenvaLin.BtComboBox();
            this.lblSpeed1 = new RenvaLin.BtLabel();
            this.lblVolume1 = new RenvaLin.BtLabel();
            this.lblInjectorCycleRange1 = new RenvaLin.BtLabel();
            this.txtBoxInjectorCycle1 = new RenvaLin.BtTextBox();
            this.lblInjectorCycle1 = new RenvaLin.BtLabel();
            this.checkBoxUseInjector1 = new RenvaLin.BtCheckBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.numericUpDown_Vol_Inj2 = new RenvaLin.BtNumericUpDown();
            this.comboBoxSpeed2 = new RenvaLin.BtComboBox();
            this.lblSpeed2 = new RenvaLin.BtLabel();
            this.lblVolume2 = new RenvaLin.BtLabel();
            this.lblInjectorCycleRange2 = new RenvaLin.BtLabel();
            this.txtBoxInjectorCycle2 = new RenvaLin.BtTextBox();
            this.lblInjectorCycle2 = new RenvaLin.BtLabel();
            this.checkBoxUseInjector2 = new RenvaLin.BtCheckBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.numericUpDown_Vol_Inj3 = new RenvaLin.BtNumericUpDown();
            this.comboBoxSpeed3 = new RenvaLin.BtComboBox();
            this.lblSpeed3 = new RenvaLin.BtLabel();
            this.lblVolume3 = new RenvaLin.BtLabel();
            this.lblInjectorCycleRange3 = new RenvaLin.BtLabel();
            this.txtBoxInjectorCycle3 = new RenvaLin.BtTextBox();
            this.lblInjectorCycle3 = new RenvaLin.BtLabel();
            this.checkBoxUseInjector3 = new RenvaLin.BtCheckBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.numericUpDown_Vol_Inj4 = new RenvaLin.BtNumericUpDown();
            this.comboBoxSpeed4 = new RenvaLin.BtComboBox();
            this.lblSpeed4 = new RenvaLin.BtLabel();
            this.lblVolume4 = new RenvaLin.BtLabel();
            this.lblInjectorCycleRange4 = new RenvaLin.BtLabel();
            this.txtBoxInjectorCycle4 = new RenvaLin.BtTextBox();
            this.lblInjectorCycle4 = new RenvaLin.BtLabel();
            this.checkBoxUseInjector4 = new RenvaLin.BtCheckBox();
            this.lblRepeatsRange = new RenvaLin.BtLabel();
            this.chkBoxAuto = new RenvaLin.BtCheckBox();
            this.btnCancel = new RenvaLin.BtButton();
            this.btnOk = new RenvaLin.BtButton();
            this.panelAperture = new System.Windows.Forms.Panel();
            this.comboBoxAperture = new RenvaLin.BtComboBox();
            this.lblAperture = new RenvaLin.BtLabel();
            this.panelBeamSize = new System.Windows.Forms.Panel();
            this.radioBtnBeamSizeDefault = new RenvaLin.BtRadioButton();
            this.radioBtnBeamSizeWide = new RenvaLin.BtRadioButton();
            this.radioBtnBeamSizeNarrow = new RenvaLin.BtRadioButton();
            this.lblBeamSize = new RenvaLin.BtLabel();
			this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderCountingTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDelayTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderSteps)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDisplacement)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderTotalTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderInjectorCycle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderRepeats)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderCycleTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderHighVoltage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs)).BeginInit();
            this.panelReferenceMeasurement.SuspendLayout();
            this.panelFilters2.SuspendLayout();
            this.panelWavelength2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownRefSlitWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownRefWavelength)).BeginInit();
            this.panelFilters.SuspendLayout();
            this.panelExcOptic.SuspendLayout();
            this.panelWavelength.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownMeasSlitWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownMeasWavelength)).BeginInit();
            this.panelOperationMode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarLampEnergy)).BeginInit();
            this.panelUse.SuspendLayout();
            this.panelLamp.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Vol_Inj1)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Vol_Inj2)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Vol_Inj3)).BeginInit();
            this.tabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Vol_Inj4)).BeginInit();
            this.panelAperture.SuspendLayout();
            this.panelBeamSize.SuspendLayout();
			this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelReferenceMeasurement
            // 
            this.panelReferenceMeasurement.Controls.Add(this.checkBoxReferenceMeasurement);
            this.panelReferenceMeasurement.Controls.Add(this.panelFilters2);
            this.panelReferenceMeasurement.Controls.Add(this.panelWavelength2);
            this.panelReferenceMeasurement.Location = new System.Drawing.Point(510, 216);
            this.panelReferenceMeasurement.Name = "panelReferenceMeasurement";
            this.panelReferenceMeasurement.Size = new System.Drawing.Size(563, 128);
            this.panelReferenceMeasurement.TabIndex = 24;
            // 
            // checkBoxReferenceMeasurement
            // 
            this.checkBoxReferenceMeasurement.AutoSize = true;
            this.checkBoxReferenceMeasurement.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxReferenceMeasurement.BoxColor = System.Drawing.Color.White;
            this.checkBoxReferenceMeasurement.BoxFrameColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(223)))), ((int)(((byte)(229)))));
            this.checkBoxReferenceMeasurement.BoxMouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.checkBoxReferenceMeasurement.DisabledBoxColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.checkBoxReferenceMeasurement.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.checkBoxReferenceMeasurement.Font = new System.Drawing.Font("Open Sans", 12F);
            this.checkBoxReferenceMeasurement.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.checkBoxReferenceMeasurement.Location = new System.Drawing.Point(19, 4);
            this.checkBoxReferenceMeasurement.Name = "checkBoxReferenceMeasurement";
            this.checkBoxReferenceMeasurement.Size = new System.Drawing.Size(215, 26);
            this.checkBoxReferenceMeasurement.TabIndex = 0;
            this.checkBoxReferenceMeasurement.Text = "Reference Measurement";
            this.checkBoxReferenceMeasurement.TextOffset = new System.Drawing.Size(0, 0);
            this.checkBoxReferenceMeasurement.UseVisualStyleBackColor = false;
            this.checkBoxReferenceMeasurement.CheckedChanged += new System.EventHandler(this.checkBoxReferenceMeasurement_CheckedChanged);
            // 
            // panelFilters2
            // 
            this.panelFilters2.Controls.Add(this.lblRefFilter);
            this.panelFilters2.Controls.Add(this.comboBoxRefFilter);
            this.panelFilters2.Location = new System.Drawing.Point(0, 34);
            this.panelFilters2.Name = "panelFilters2";
            this.panelFilters2.Size = new System.Drawing.Size(563, 42);
            this.panelFilters2.TabIndex = 0;
            // 
            // lblRefFilter
            // 
            this.lblRefFilter.AutoSize = true;
            this.lblRefFilter.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblRefFilter.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblRefFilter.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblRefFilter.Location = new System.Drawing.Point(15, 5);
            this.lblRefFilter.Name = "lblRefFilter";
            this.lblRefFilter.Size = new System.Drawing.Size(132, 22);
            this.lblRefFilter.TabIndex = 0;
            this.lblRefFilter.Text = "Reference Filter:";
            // 
            // comboBoxRefFilter
            // 
            this.comboBoxRefFilter.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.comboBoxRefFilter.BackColor = System.Drawing.Color.White;
            this.comboBoxRefFilter.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.comboBoxRefFilter.DisabledBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.comboBoxRefFilter.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.comboBoxRefFilter.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.comboBoxRefFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRefFilter.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBoxRefFilter.Font = new System.Drawing.Font("Open Sans", 12F);
            this.comboBoxRefFilter.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.comboBoxRefFilter.FormattingEnabled = true;
            this.comboBoxRefFilter.FrameColor = System.Drawing.Color.White;
            this.comboBoxRefFilter.FrameMouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.comboBoxRefFilter.Items.AddRange(new object[] {
            "F355 (Umbelliferone) - Slot A1",
            "F485 (FITC Fluorescein) - Slot A2"});
            this.comboBoxRefFilter.Location = new System.Drawing.Point(190, 2);
            this.comboBoxRefFilter.Name = "comboBoxRefFilter";
            this.comboBoxRefFilter.Size = new System.Drawing.Size(366, 30);
            this.comboBoxRefFilter.TabIndex = 1;
            // 
            // panelWavelength2
            // 
            this.panelWavelength2.Controls.Add(this.lblRefSlitWidthUnit);
            this.panelWavelength2.Controls.Add(this.lblRefSlitWidth);
            this.panelWavelength2.Controls.Add(this.numUpDownRefSlitWidth);
            this.panelWavelength2.Controls.Add(this.lblRefWavelengthUnit);
            this.panelWavelength2.Controls.Add(this.lblRefWavelength);
            this.panelWavelength2.Controls.Add(this.numUpDownRefWavelength);
            this.panelWavelength2.Location = new System.Drawing.Point(0, 36);
            this.panelWavelength2.Name = "panelWavelength2";
            this.panelWavelength2.Size = new System.Drawing.Size(500, 86);
            this.panelWavelength2.TabIndex = 1;
            // 
            // lblRefSlitWidthUnit
            // 
            this.lblRefSlitWidthUnit.AutoSize = true;
            this.lblRefSlitWidthUnit.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblRefSlitWidthUnit.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblRefSlitWidthUnit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblRefSlitWidthUnit.Location = new System.Drawing.Point(297, 40);
            this.lblRefSlitWidthUnit.Name = "lblRefSlitWidthUnit";
            this.lblRefSlitWidthUnit.Size = new System.Drawing.Size(122, 22);
            this.lblRefSlitWidthUnit.TabIndex = 6;
            this.lblRefSlitWidthUnit.Text = "nm  (2 - 22 nm)";
            // 
            // lblRefSlitWidth
            // 
            this.lblRefSlitWidth.AutoSize = true;
            this.lblRefSlitWidth.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblRefSlitWidth.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblRefSlitWidth.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblRefSlitWidth.Location = new System.Drawing.Point(15, 40);
            this.lblRefSlitWidth.Name = "lblRefSlitWidth";
            this.lblRefSlitWidth.Size = new System.Drawing.Size(118, 22);
            this.lblRefSlitWidth.TabIndex = 4;
            this.lblRefSlitWidth.Text = "Ref. Slit Width:";
            // 
            // numUpDownRefSlitWidth
            // 
            this.numUpDownRefSlitWidth.BorderHoverOrSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.numUpDownRefSlitWidth.DisabledBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.numUpDownRefSlitWidth.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.numUpDownRefSlitWidth.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numUpDownRefSlitWidth.Location = new System.Drawing.Point(172, 38);
            this.numUpDownRefSlitWidth.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.numUpDownRefSlitWidth.Maximum = new decimal(new int[] {
            22,
            0,
            0,
            0});
            this.numUpDownRefSlitWidth.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numUpDownRefSlitWidth.Name = "numUpDownRefSlitWidth";
            this.numUpDownRefSlitWidth.Size = new System.Drawing.Size(117, 29);
            this.numUpDownRefSlitWidth.SpinButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.numUpDownRefSlitWidth.SpinButtonHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(97)))), ((int)(((byte)(193)))));
            this.numUpDownRefSlitWidth.TabIndex = 5;
            this.numUpDownRefSlitWidth.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // lblRefWavelengthUnit
            // 
            this.lblRefWavelengthUnit.AutoSize = true;
            this.lblRefWavelengthUnit.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblRefWavelengthUnit.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblRefWavelengthUnit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblRefWavelengthUnit.Location = new System.Drawing.Point(297, 5);
            this.lblRefWavelengthUnit.Name = "lblRefWavelengthUnit";
            this.lblRefWavelengthUnit.Size = new System.Drawing.Size(35, 22);
            this.lblRefWavelengthUnit.TabIndex = 3;
            this.lblRefWavelengthUnit.Text = "nm";
            // 
            // lblRefWavelength
            // 
            this.lblRefWavelength.AutoSize = true;
            this.lblRefWavelength.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblRefWavelength.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblRefWavelength.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblRefWavelength.Location = new System.Drawing.Point(15, 5);
            this.lblRefWavelength.Name = "lblRefWavelength";
            this.lblRefWavelength.Size = new System.Drawing.Size(135, 22);
            this.lblRefWavelength.TabIndex = 0;
            this.lblRefWavelength.Text = "Ref. Wavelength:";
            // 
            // numUpDownRefWavelength
            // 
            this.numUpDownRefWavelength.BorderHoverOrSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.numUpDownRefWavelength.DisabledBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.numUpDownRefWavelength.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.numUpDownRefWavelength.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numUpDownRefWavelength.Location = new System.Drawing.Point(172, 3);
            this.numUpDownRefWavelength.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.numUpDownRefWavelength.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numUpDownRefWavelength.Name = "numUpDownRefWavelength";
            this.numUpDownRefWavelength.Size = new System.Drawing.Size(117, 29);
            this.numUpDownRefWavelength.SpinButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.numUpDownRefWavelength.SpinButtonHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(97)))), ((int)(((byte)(193)))));
            this.numUpDownRefWavelength.TabIndex = 2;
            this.numUpDownRefWavelength.Value = new decimal(new int[] {
            405,
            0,
            0,
            0});
            // 
            // panelFilters
            // 
            this.panelFilters.Controls.Add(this.panelExcOptic);
            this.panelFilters.Controls.Add(this.lblMeasFilter);
            this.panelFilters.Controls.Add(this.comboBoxMeasFilter);
            this.panelFilters.Location = new System.Drawing.Point(510, 127);
            this.panelFilters.Name = "panelFilters";
            this.panelFilters.Size = new System.Drawing.Size(563, 83);
            this.panelFilters.TabIndex = 22;
            // 
            // panelExcOptic
            // 
            this.panelExcOptic.Controls.Add(this.comboBoxExcOptic);
            this.panelExcOptic.Controls.Add(this.lblExcOpt);
            this.panelExcOptic.Location = new System.Drawing.Point(3, 38);
            this.panelExcOptic.Name = "panelExcOptic";
            this.panelExcOptic.Size = new System.Drawing.Size(560, 36);
            this.panelExcOptic.TabIndex = 2;
            // 
            // comboBoxExcOptic
            // 
            this.comboBoxExcOptic.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.comboBoxExcOptic.BackColor = System.Drawing.Color.White;
            this.comboBoxExcOptic.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.comboBoxExcOptic.DisabledBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.comboBoxExcOptic.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.comboBoxExcOptic.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.comboBoxExcOptic.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxExcOptic.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBoxExcOptic.Font = new System.Drawing.Font("Open Sans", 12F);
            this.comboBoxExcOptic.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.comboBoxExcOptic.FormattingEnabled = true;
            this.comboBoxExcOptic.FrameColor = System.Drawing.Color.White;
            this.comboBoxExcOptic.FrameMouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.comboBoxExcOptic.Location = new System.Drawing.Point(187, 2);
            this.comboBoxExcOptic.Name = "comboBoxExcOptic";
            this.comboBoxExcOptic.Size = new System.Drawing.Size(366, 30);
            this.comboBoxExcOptic.TabIndex = 1;
            // 
            // lblExcOpt
            // 
            this.lblExcOpt.AutoSize = true;
            this.lblExcOpt.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblExcOpt.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblExcOpt.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblExcOpt.Location = new System.Drawing.Point(12, 5);
            this.lblExcOpt.Name = "lblExcOpt";
            this.lblExcOpt.Size = new System.Drawing.Size(132, 22);
            this.lblExcOpt.TabIndex = 0;
            this.lblExcOpt.Text = "Excitation Optic:";
            // 
            // lblMeasFilter
            // 
            this.lblMeasFilter.AutoSize = true;
            this.lblMeasFilter.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblMeasFilter.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblMeasFilter.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblMeasFilter.Location = new System.Drawing.Point(15, 5);
            this.lblMeasFilter.Name = "lblMeasFilter";
            this.lblMeasFilter.Size = new System.Drawing.Size(162, 22);
            this.lblMeasFilter.TabIndex = 0;
            this.lblMeasFilter.Text = "Measurement Filter:";
            // 
            // comboBoxMeasFilter
            // 
            this.comboBoxMeasFilter.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.comboBoxMeasFilter.BackColor = System.Drawing.Color.White;
            this.comboBoxMeasFilter.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.comboBoxMeasFilter.DisabledBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.comboBoxMeasFilter.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.comboBoxMeasFilter.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.comboBoxMeasFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMeasFilter.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBoxMeasFilter.Font = new System.Drawing.Font("Open Sans", 12F);
            this.comboBoxMeasFilter.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.comboBoxMeasFilter.FormattingEnabled = true;
            this.comboBoxMeasFilter.FrameColor = System.Drawing.Color.White;
            this.comboBoxMeasFilter.FrameMouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.comboBoxMeasFilter.Items.AddRange(new object[] {
            "F355 (Umbelliferone) - Slot A1",
            "F485 (FITC Fluorescein) - Slot A2"});
            this.comboBoxMeasFilter.Location = new System.Drawing.Point(190, 2);
            this.comboBoxMeasFilter.Name = "comboBoxMeasFilter";
            this.comboBoxMeasFilter.Size = new System.Drawing.Size(366, 30);
            this.comboBoxMeasFilter.TabIndex = 1;
            // 
            // panelWavelength
            // 
            this.panelWavelength.Controls.Add(this.lblMeasSlitWidthUnit);
            this.panelWavelength.Controls.Add(this.lblMeasSlitWidth);
            this.panelWavelength.Controls.Add(this.numUpDownMeasSlitWidth);
            this.panelWavelength.Controls.Add(this.lblMeasWavelengthUnit);
            this.panelWavelength.Controls.Add(this.lblMeasWavelength);
            this.panelWavelength.Controls.Add(this.numUpDownMeasWavelength);
            this.panelWavelength.Location = new System.Drawing.Point(510, 127);
            this.panelWavelength.Name = "panelWavelength";
            this.panelWavelength.Size = new System.Drawing.Size(500, 76);
            this.panelWavelength.TabIndex = 23;
            // 
            // lblMeasSlitWidthUnit
            // 
            this.lblMeasSlitWidthUnit.AutoSize = true;
            this.lblMeasSlitWidthUnit.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblMeasSlitWidthUnit.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblMeasSlitWidthUnit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblMeasSlitWidthUnit.Location = new System.Drawing.Point(297, 40);
            this.lblMeasSlitWidthUnit.Name = "lblMeasSlitWidthUnit";
            this.lblMeasSlitWidthUnit.Size = new System.Drawing.Size(122, 22);
            this.lblMeasSlitWidthUnit.TabIndex = 0;
            this.lblMeasSlitWidthUnit.Text = "nm  (2 - 22 nm)";
            // 
            // lblMeasSlitWidth
            // 
            this.lblMeasSlitWidth.AutoSize = true;
            this.lblMeasSlitWidth.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblMeasSlitWidth.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblMeasSlitWidth.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblMeasSlitWidth.Location = new System.Drawing.Point(15, 40);
            this.lblMeasSlitWidth.Name = "lblMeasSlitWidth";
            this.lblMeasSlitWidth.Size = new System.Drawing.Size(134, 22);
            this.lblMeasSlitWidth.TabIndex = 4;
            this.lblMeasSlitWidth.Text = "Meas. Slit Width:";
            // 
            // numUpDownMeasSlitWidth
            // 
            this.numUpDownMeasSlitWidth.BorderHoverOrSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.numUpDownMeasSlitWidth.DisabledBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.numUpDownMeasSlitWidth.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.numUpDownMeasSlitWidth.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numUpDownMeasSlitWidth.Location = new System.Drawing.Point(172, 38);
            this.numUpDownMeasSlitWidth.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.numUpDownMeasSlitWidth.Maximum = new decimal(new int[] {
            22,
            0,
            0,
            0});
            this.numUpDownMeasSlitWidth.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numUpDownMeasSlitWidth.Name = "numUpDownMeasSlitWidth";
            this.numUpDownMeasSlitWidth.Size = new System.Drawing.Size(117, 29);
            this.numUpDownMeasSlitWidth.SpinButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.numUpDownMeasSlitWidth.SpinButtonHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(97)))), ((int)(((byte)(193)))));
            this.numUpDownMeasSlitWidth.TabIndex = 5;
            this.numUpDownMeasSlitWidth.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // lblMeasWavelengthUnit
            // 
            this.lblMeasWavelengthUnit.AutoSize = true;
            this.lblMeasWavelengthUnit.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblMeasWavelengthUnit.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblMeasWavelengthUnit.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblMeasWavelengthUnit.Location = new System.Drawing.Point(297, 4);
            this.lblMeasWavelengthUnit.Name = "lblMeasWavelengthUnit";
            this.lblMeasWavelengthUnit.Size = new System.Drawing.Size(35, 22);
            this.lblMeasWavelengthUnit.TabIndex = 0;
            this.lblMeasWavelengthUnit.Text = "nm";
            // 
            // lblMeasWavelength
            // 
            this.lblMeasWavelength.AutoSize = true;
            this.lblMeasWavelength.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblMeasWavelength.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblMeasWavelength.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblMeasWavelength.Location = new System.Drawing.Point(15, 4);
            this.lblMeasWavelength.Name = "lblMeasWavelength";
            this.lblMeasWavelength.Size = new System.Drawing.Size(151, 22);
            this.lblMeasWavelength.TabIndex = 0;
            this.lblMeasWavelength.Text = "Meas. Wavelength:";
            // 
            // numUpDownMeasWavelength
            // 
            this.numUpDownMeasWavelength.BorderHoverOrSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.numUpDownMeasWavelength.DisabledBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.numUpDownMeasWavelength.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.numUpDownMeasWavelength.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numUpDownMeasWavelength.Location = new System.Drawing.Point(172, 2);
            this.numUpDownMeasWavelength.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.numUpDownMeasWavelength.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numUpDownMeasWavelength.Name = "numUpDownMeasWavelength";
            this.numUpDownMeasWavelength.Size = new System.Drawing.Size(117, 29);
            this.numUpDownMeasWavelength.SpinButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.numUpDownMeasWavelength.SpinButtonHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(97)))), ((int)(((byte)(193)))));
            this.numUpDownMeasWavelength.TabIndex = 2;
            this.numUpDownMeasWavelength.Value = new decimal(new int[] {
            405,
            0,
            0,
            0});
            // 
            // lblRepeats
            // 
            this.lblRepeats.AutoSize = true;
            this.lblRepeats.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblRepeats.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblRepeats.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblRepeats.Location = new System.Drawing.Point(15, 162);
            this.lblRepeats.Name = "lblRepeats";
            this.lblRepeats.Size = new System.Drawing.Size(75, 22);
            this.lblRepeats.TabIndex = 11;
            this.lblRepeats.Text = "Repeats:";
            // 
            // txtBoxTotalTime
            // 
            this.txtBoxTotalTime.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBoxTotalTime.FrameMouseOverColor = System.Drawing.Color.Empty;
            this.txtBoxTotalTime.LeftRightTextMargin = 5;
            this.txtBoxTotalTime.Location = new System.Drawing.Point(145, 58);
            this.txtBoxTotalTime.Name = "txtBoxTotalTime";
            this.txtBoxTotalTime.SelectionBorderWidth = 1;
            this.txtBoxTotalTime.Size = new System.Drawing.Size(67, 28);
            this.txtBoxTotalTime.TabIndex = 3;
            this.txtBoxTotalTime.Text = "300";
            this.txtBoxTotalTime.Watermark = null;
            this.txtBoxTotalTime.Validated += new System.EventHandler(this.txtBoxTotalTime_Validated);
            // 
            // panelOperationMode
            // 
            this.panelOperationMode.Controls.Add(this.lblOperationMode);
            this.panelOperationMode.Controls.Add(this.radioBtnByWell);
            this.panelOperationMode.Controls.Add(this.radioBtnByPlate);
            this.panelOperationMode.Location = new System.Drawing.Point(0, 609);
            this.panelOperationMode.Name = "panelOperationMode";
            this.panelOperationMode.Size = new System.Drawing.Size(500, 34);
            this.panelOperationMode.TabIndex = 26;
            // 
            // lblOperationMode
            // 
            this.lblOperationMode.AutoSize = true;
            this.lblOperationMode.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblOperationMode.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblOperationMode.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblOperationMode.Location = new System.Drawing.Point(15, 3);
            this.lblOperationMode.Name = "lblOperationMode";
            this.lblOperationMode.Size = new System.Drawing.Size(138, 22);
            this.lblOperationMode.TabIndex = 0;
            this.lblOperationMode.Text = "Operation Mode:";
            // 
            // radioBtnByWell
            // 
            this.radioBtnByWell.AutoSize = true;
            this.radioBtnByWell.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioBtnByWell.Location = new System.Drawing.Point(253, 1);
            this.radioBtnByWell.Name = "radioBtnByWell";
            this.radioBtnByWell.Size = new System.Drawing.Size(79, 26);
            this.radioBtnByWell.TabIndex = 2;
            this.radioBtnByWell.Text = "By well";
            this.radioBtnByWell.UseVisualStyleBackColor = true;
            // 
            // radioBtnByPlate
            // 
            this.radioBtnByPlate.AutoSize = true;
            this.radioBtnByPlate.Checked = true;
            this.radioBtnByPlate.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioBtnByPlate.Location = new System.Drawing.Point(159, 1);
            this.radioBtnByPlate.Name = "radioBtnByPlate";
            this.radioBtnByPlate.Size = new System.Drawing.Size(88, 26);
            this.radioBtnByPlate.TabIndex = 1;
            this.radioBtnByPlate.TabStop = true;
            this.radioBtnByPlate.Text = "By plate";
            this.radioBtnByPlate.UseVisualStyleBackColor = true;
            // 
            // lblTotalTime
            // 
            this.lblTotalTime.AutoSize = true;
            this.lblTotalTime.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblTotalTime.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblTotalTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblTotalTime.Location = new System.Drawing.Point(15, 61);
            this.lblTotalTime.Name = "lblTotalTime";
            this.lblTotalTime.Size = new System.Drawing.Size(93, 22);
            this.lblTotalTime.TabIndex = 2;
            this.lblTotalTime.Text = "Total Time:";
            // 
            // lblTotalTimeRange
            // 
            this.lblTotalTimeRange.AutoSize = true;
            this.lblTotalTimeRange.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblTotalTimeRange.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblTotalTimeRange.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblTotalTimeRange.Location = new System.Drawing.Point(218, 61);
            this.lblTotalTimeRange.Name = "lblTotalTimeRange";
            this.lblTotalTimeRange.Size = new System.Drawing.Size(108, 22);
            this.lblTotalTimeRange.TabIndex = 4;
            this.lblTotalTimeRange.Text = "(1 - 604800 s)";
            // 
            // txtBoxCycleTime
            // 
            this.txtBoxCycleTime.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBoxCycleTime.FrameMouseOverColor = System.Drawing.Color.Empty;
            this.txtBoxCycleTime.LeftRightTextMargin = 5;
            this.txtBoxCycleTime.Location = new System.Drawing.Point(145, 127);
            this.txtBoxCycleTime.Name = "txtBoxCycleTime";
            this.txtBoxCycleTime.SelectionBorderWidth = 1;
            this.txtBoxCycleTime.Size = new System.Drawing.Size(67, 28);
            this.txtBoxCycleTime.TabIndex = 9;
            this.txtBoxCycleTime.Text = "4.92";
            this.txtBoxCycleTime.Watermark = null;
            this.txtBoxCycleTime.Validated += new System.EventHandler(this.txtBoxCycleTime_Validated);
            // 
            // lblCycleTime
            // 
            this.lblCycleTime.AutoSize = true;
            this.lblCycleTime.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblCycleTime.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblCycleTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblCycleTime.Location = new System.Drawing.Point(15, 130);
            this.lblCycleTime.Name = "lblCycleTime";
            this.lblCycleTime.Size = new System.Drawing.Size(94, 22);
            this.lblCycleTime.TabIndex = 8;
            this.lblCycleTime.Text = "Cycle Time:";
            // 
            // trackBarLampEnergy
            // 
            this.trackBarLampEnergy.LargeChange = 10;
            this.trackBarLampEnergy.Location = new System.Drawing.Point(222, 14);
            this.trackBarLampEnergy.Maximum = 100;
            this.trackBarLampEnergy.Name = "trackBarLampEnergy";
            this.trackBarLampEnergy.Size = new System.Drawing.Size(278, 45);
            this.trackBarLampEnergy.SmallChange = 10;
            this.trackBarLampEnergy.TabIndex = 17;
            this.trackBarLampEnergy.TickFrequency = 10;
            this.trackBarLampEnergy.Scroll += new System.EventHandler(this.trackBarLampEnergy_Scroll);
            // 
            // txtBoxLampEnergy
            // 
            this.txtBoxLampEnergy.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBoxLampEnergy.FrameMouseOverColor = System.Drawing.Color.Empty;
            this.txtBoxLampEnergy.LeftRightTextMargin = 5;
            this.txtBoxLampEnergy.Location = new System.Drawing.Point(145, 11);
            this.txtBoxLampEnergy.Name = "txtBoxLampEnergy";
            this.txtBoxLampEnergy.SelectionBorderWidth = 1;
            this.txtBoxLampEnergy.Size = new System.Drawing.Size(60, 28);
            this.txtBoxLampEnergy.TabIndex = 16;
            this.txtBoxLampEnergy.Text = "50";
            this.txtBoxLampEnergy.Watermark = null;
            this.txtBoxLampEnergy.TextChanged += new System.EventHandler(this.txtBoxLampEnergy_TextChanged);
            // 
            // lblCountingTimeRange
            // 
            this.lblCountingTimeRange.AutoSize = true;
            this.lblCountingTimeRange.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblCountingTimeRange.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblCountingTimeRange.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblCountingTimeRange.Location = new System.Drawing.Point(218, 95);
            this.lblCountingTimeRange.Name = "lblCountingTimeRange";
            this.lblCountingTimeRange.Size = new System.Drawing.Size(103, 22);
            this.lblCountingTimeRange.TabIndex = 7;
            this.lblCountingTimeRange.Text = "(0.05 - 600 s)";
            // 
            // lblLampEnergy
            // 
            this.lblLampEnergy.AutoSize = true;
            this.lblLampEnergy.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblLampEnergy.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblLampEnergy.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblLampEnergy.Location = new System.Drawing.Point(11, 14);
            this.lblLampEnergy.Name = "lblLampEnergy";
            this.lblLampEnergy.Size = new System.Drawing.Size(112, 22);
            this.lblLampEnergy.TabIndex = 15;
            this.lblLampEnergy.Text = "Lamp Energy:";
            // 
            // txtBoxCountingTime
            // 
            this.txtBoxCountingTime.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBoxCountingTime.FrameMouseOverColor = System.Drawing.Color.Empty;
            this.txtBoxCountingTime.LeftRightTextMargin = 5;
            this.txtBoxCountingTime.Location = new System.Drawing.Point(145, 92);
            this.txtBoxCountingTime.Name = "txtBoxCountingTime";
            this.txtBoxCountingTime.SelectionBorderWidth = 1;
            this.txtBoxCountingTime.Size = new System.Drawing.Size(67, 28);
            this.txtBoxCountingTime.TabIndex = 6;
            this.txtBoxCountingTime.Text = "0.1";
            this.txtBoxCountingTime.Watermark = null;
            this.txtBoxCountingTime.Validated += new System.EventHandler(this.txtBoxCountingTime_Validated);
            // 
            // lblCountingTime
            // 
            this.lblCountingTime.AutoSize = true;
            this.lblCountingTime.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblCountingTime.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblCountingTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblCountingTime.Location = new System.Drawing.Point(15, 95);
            this.lblCountingTime.Name = "lblCountingTime";
            this.lblCountingTime.Size = new System.Drawing.Size(124, 22);
            this.lblCountingTime.TabIndex = 5;
            this.lblCountingTime.Text = "Counting Time:";
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblName.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblName.Location = new System.Drawing.Point(15, 15);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(59, 22);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "Name:";
            // 
            // txtBoxName
            // 
            this.txtBoxName.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBoxName.FrameMouseOverColor = System.Drawing.Color.Empty;
            this.txtBoxName.LeftRightTextMargin = 5;
            this.txtBoxName.Location = new System.Drawing.Point(145, 12);
            this.txtBoxName.Name = "txtBoxName";
            this.txtBoxName.SelectionBorderWidth = 1;
            this.txtBoxName.Size = new System.Drawing.Size(355, 28);
            this.txtBoxName.TabIndex = 1;
            this.txtBoxName.Text = "Absorbance Repeated";
            this.txtBoxName.Watermark = null;
            // 
            // panelUse
            // 
            this.panelUse.Controls.Add(this.lblUse);
            this.panelUse.Controls.Add(this.radioBtnFilters);
            this.panelUse.Controls.Add(this.radioBtnMono);
            this.panelUse.Location = new System.Drawing.Point(510, 12);
            this.panelUse.Name = "panelUse";
            this.panelUse.Size = new System.Drawing.Size(563, 28);
            this.panelUse.TabIndex = 19;
            // 
            // lblUse
            // 
            this.lblUse.AutoSize = true;
            this.lblUse.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblUse.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblUse.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblUse.Location = new System.Drawing.Point(15, 3);
            this.lblUse.Name = "lblUse";
            this.lblUse.Size = new System.Drawing.Size(43, 22);
            this.lblUse.TabIndex = 0;
            this.lblUse.Text = "Use:";
            // 
            // radioBtnFilters
            // 
            this.radioBtnFilters.AutoSize = true;
            this.radioBtnFilters.Checked = true;
            this.radioBtnFilters.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioBtnFilters.Location = new System.Drawing.Point(145, 1);
            this.radioBtnFilters.Name = "radioBtnFilters";
            this.radioBtnFilters.Size = new System.Drawing.Size(74, 26);
            this.radioBtnFilters.TabIndex = 1;
            this.radioBtnFilters.TabStop = true;
            this.radioBtnFilters.Text = "Filters";
            this.radioBtnFilters.UseVisualStyleBackColor = true;
            // 
            // radioBtnMono
            // 
            this.radioBtnMono.AutoSize = true;
            this.radioBtnMono.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioBtnMono.Location = new System.Drawing.Point(250, 1);
            this.radioBtnMono.Name = "radioBtnMono";
            this.radioBtnMono.Size = new System.Drawing.Size(154, 26);
            this.radioBtnMono.TabIndex = 2;
            this.radioBtnMono.Text = "Monochromator";
            this.radioBtnMono.UseVisualStyleBackColor = true;
            this.radioBtnMono.CheckedChanged += new System.EventHandler(this.radioBtnMono_CheckedChanged);
            // 
            // panelLamp
            // 
            this.panelLamp.Controls.Add(this.lblLamp);
            this.panelLamp.Controls.Add(this.radioBtnHalogen);
            this.panelLamp.Controls.Add(this.radioBtnFlash);
            this.panelLamp.Enabled = false;
            this.panelLamp.Location = new System.Drawing.Point(0, 196);
            this.panelLamp.Name = "panelLamp";
            this.panelLamp.Size = new System.Drawing.Size(500, 35);
            this.panelLamp.TabIndex = 14;
            // 
            // lblLamp
            // 
            this.lblLamp.AutoSize = true;
            this.lblLamp.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblLamp.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblLamp.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblLamp.Location = new System.Drawing.Point(15, 8);
            this.lblLamp.Name = "lblLamp";
            this.lblLamp.Size = new System.Drawing.Size(56, 22);
            this.lblLamp.TabIndex = 0;
            this.lblLamp.Text = "Lamp:";
            // 
            // radioBtnHalogen
            // 
            this.radioBtnHalogen.AutoSize = true;
            this.radioBtnHalogen.Checked = true;
            this.radioBtnHalogen.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioBtnHalogen.Location = new System.Drawing.Point(145, 6);
            this.radioBtnHalogen.Name = "radioBtnHalogen";
            this.radioBtnHalogen.Size = new System.Drawing.Size(91, 26);
            this.radioBtnHalogen.TabIndex = 1;
            this.radioBtnHalogen.TabStop = true;
            this.radioBtnHalogen.Text = "Halogen";
            this.radioBtnHalogen.UseVisualStyleBackColor = true;
            // 
            // radioBtnFlash
            // 
            this.radioBtnFlash.AutoSize = true;
            this.radioBtnFlash.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioBtnFlash.Location = new System.Drawing.Point(250, 6);
            this.radioBtnFlash.Name = "radioBtnFlash";
            this.radioBtnFlash.Size = new System.Drawing.Size(119, 26);
            this.radioBtnFlash.TabIndex = 2;
            this.radioBtnFlash.Text = "Xenon Flash";
            this.radioBtnFlash.UseVisualStyleBackColor = true;
            this.radioBtnFlash.CheckedChanged += new System.EventHandler(this.radioBtnFlash_CheckedChanged);
            // 
            // lblCycleTimeRange
            // 
            this.lblCycleTimeRange.AutoSize = true;
            this.lblCycleTimeRange.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblCycleTimeRange.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblCycleTimeRange.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblCycleTimeRange.Location = new System.Drawing.Point(218, 130);
            this.lblCycleTimeRange.Name = "lblCycleTimeRange";
            this.lblCycleTimeRange.Size = new System.Drawing.Size(112, 22);
            this.lblCycleTimeRange.TabIndex = 10;
            this.lblCycleTimeRange.Text = "(4.92 - 6000 s)";
            // 
            // txtBoxRepeats
            // 
            this.txtBoxRepeats.Enabled = false;
            this.txtBoxRepeats.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBoxRepeats.FrameMouseOverColor = System.Drawing.Color.Empty;
            this.txtBoxRepeats.LeftRightTextMargin = 5;
            this.txtBoxRepeats.Location = new System.Drawing.Point(145, 162);
            this.txtBoxRepeats.Name = "txtBoxRepeats";
            this.txtBoxRepeats.SelectionBorderWidth = 1;
            this.txtBoxRepeats.Size = new System.Drawing.Size(67, 28);
            this.txtBoxRepeats.TabIndex = 12;
            this.txtBoxRepeats.Text = "61";
            this.txtBoxRepeats.Watermark = null;
            // 
            // tabControl1
            // 
            this.tabControl1.ActiveTabColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.tabControl1.ActiveTabColorText = System.Drawing.Color.White;
            this.tabControl1.BackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tabControl1.Font = new System.Drawing.Font("Open Sans", 12F);
            this.tabControl1.ItemSize = new System.Drawing.Size(40, 50);
            this.tabControl1.Location = new System.Drawing.Point(3, 348);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Padding = new System.Drawing.Point(40, 0);
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(497, 239);
            this.tabControl1.TabColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(228)))), ((int)(((byte)(239)))));
            this.tabControl1.TabColorText = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.tabControl1.TabHeight = 30;
            this.tabControl1.TabHorzDistance = 0;
            this.tabControl1.TabHoverColor = System.Drawing.Color.Gray;
            this.tabControl1.TabHoverColorText = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.tabControl1.TabIndex = 25;
            this.tabControl1.TabWidth = 40;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage1.Controls.Add(this.numericUpDown_Vol_Inj1);
            this.tabPage1.Controls.Add(this.comboBoxSpeed1);
            this.tabPage1.Controls.Add(this.lblSpeed1);
            this.tabPage1.Controls.Add(this.lblVolume1);
            this.tabPage1.Controls.Add(this.lblInjectorCycleRange1);
            this.tabPage1.Controls.Add(this.txtBoxInjectorCycle1);
            this.tabPage1.Controls.Add(this.lblInjectorCycle1);
            this.tabPage1.Controls.Add(this.checkBoxUseInjector1);
            this.tabPage1.Location = new System.Drawing.Point(4, 54);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(489, 181);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Injector 1";
            // 
            // numericUpDown_Vol_Inj1
            // 
            this.numericUpDown_Vol_Inj1.BorderHoverOrSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.numericUpDown_Vol_Inj1.DisabledBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.numericUpDown_Vol_Inj1.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.numericUpDown_Vol_Inj1.Location = new System.Drawing.Point(138, 95);
            this.numericUpDown_Vol_Inj1.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDown_Vol_Inj1.Name = "numericUpDown_Vol_Inj1";
            this.numericUpDown_Vol_Inj1.Size = new System.Drawing.Size(100, 29);
            this.numericUpDown_Vol_Inj1.SpinButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.numericUpDown_Vol_Inj1.SpinButtonHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(97)))), ((int)(((byte)(193)))));
            this.numericUpDown_Vol_Inj1.TabIndex = 2;
            this.numericUpDown_Vol_Inj1.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // comboBoxSpeed1
            // 
            this.comboBoxSpeed1.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.comboBoxSpeed1.BackColor = System.Drawing.Color.White;
            this.comboBoxSpeed1.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.comboBoxSpeed1.DisabledBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.comboBoxSpeed1.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.comboBoxSpeed1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.comboBoxSpeed1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSpeed1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBoxSpeed1.Font = new System.Drawing.Font("Open Sans", 12F);
            this.comboBoxSpeed1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.comboBoxSpeed1.FormattingEnabled = true;
            this.comboBoxSpeed1.FrameColor = System.Drawing.Color.White;
            this.comboBoxSpeed1.FrameMouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.comboBoxSpeed1.Items.AddRange(new object[] {
            "low",
            "middle",
            "high"});
            this.comboBoxSpeed1.Location = new System.Drawing.Point(138, 134);
            this.comboBoxSpeed1.Name = "comboBoxSpeed1";
            this.comboBoxSpeed1.Size = new System.Drawing.Size(100, 30);
            this.comboBoxSpeed1.TabIndex = 3;
            // 
            // lblSpeed1
            // 
            this.lblSpeed1.AutoSize = true;
            this.lblSpeed1.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblSpeed1.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblSpeed1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblSpeed1.Location = new System.Drawing.Point(17, 137);
            this.lblSpeed1.Name = "lblSpeed1";
            this.lblSpeed1.Size = new System.Drawing.Size(61, 22);
            this.lblSpeed1.TabIndex = 6;
            this.lblSpeed1.Text = "Speed:";
            // 
            // lblVolume1
            // 
            this.lblVolume1.AutoSize = true;
            this.lblVolume1.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblVolume1.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblVolume1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblVolume1.Location = new System.Drawing.Point(16, 97);
            this.lblVolume1.Name = "lblVolume1";
            this.lblVolume1.Size = new System.Drawing.Size(72, 22);
            this.lblVolume1.TabIndex = 4;
            this.lblVolume1.Text = "Volume:";
            // 
            // lblInjectorCycleRange1
            // 
            this.lblInjectorCycleRange1.AutoSize = true;
            this.lblInjectorCycleRange1.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblInjectorCycleRange1.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblInjectorCycleRange1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblInjectorCycleRange1.Location = new System.Drawing.Point(246, 60);
            this.lblInjectorCycleRange1.Name = "lblInjectorCycleRange1";
            this.lblInjectorCycleRange1.Size = new System.Drawing.Size(60, 22);
            this.lblInjectorCycleRange1.TabIndex = 3;
            this.lblInjectorCycleRange1.Text = "(0 - 61)";
            // 
            // txtBoxInjectorCycle1
            // 
            this.txtBoxInjectorCycle1.FrameMouseOverColor = System.Drawing.Color.Empty;
            this.txtBoxInjectorCycle1.LeftRightTextMargin = 5;
            this.txtBoxInjectorCycle1.Location = new System.Drawing.Point(138, 57);
            this.txtBoxInjectorCycle1.Name = "txtBoxInjectorCycle1";
            this.txtBoxInjectorCycle1.SelectionBorderWidth = 1;
            this.txtBoxInjectorCycle1.Size = new System.Drawing.Size(102, 30);
            this.txtBoxInjectorCycle1.TabIndex = 1;
            this.txtBoxInjectorCycle1.Text = "0";
            this.txtBoxInjectorCycle1.Watermark = null;
            // 
            // lblInjectorCycle1
            // 
            this.lblInjectorCycle1.AutoSize = true;
            this.lblInjectorCycle1.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblInjectorCycle1.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblInjectorCycle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblInjectorCycle1.Location = new System.Drawing.Point(17, 60);
            this.lblInjectorCycle1.Name = "lblInjectorCycle1";
            this.lblInjectorCycle1.Size = new System.Drawing.Size(115, 22);
            this.lblInjectorCycle1.TabIndex = 1;
            this.lblInjectorCycle1.Text = "Injector Cycle:";
            // 
            // checkBoxUseInjector1
            // 
            this.checkBoxUseInjector1.AutoSize = true;
            this.checkBoxUseInjector1.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxUseInjector1.BoxColor = System.Drawing.Color.White;
            this.checkBoxUseInjector1.BoxFrameColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(223)))), ((int)(((byte)(229)))));
            this.checkBoxUseInjector1.BoxMouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.checkBoxUseInjector1.DisabledBoxColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.checkBoxUseInjector1.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.checkBoxUseInjector1.Font = new System.Drawing.Font("Open Sans", 12F);
            this.checkBoxUseInjector1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.checkBoxUseInjector1.Location = new System.Drawing.Point(20, 25);
            this.checkBoxUseInjector1.Name = "checkBoxUseInjector1";
            this.checkBoxUseInjector1.Size = new System.Drawing.Size(120, 26);
            this.checkBoxUseInjector1.TabIndex = 0;
            this.checkBoxUseInjector1.Text = "Use Injector";
            this.checkBoxUseInjector1.TextOffset = new System.Drawing.Size(0, 0);
            this.checkBoxUseInjector1.UseVisualStyleBackColor = false;
            this.checkBoxUseInjector1.CheckedChanged += new System.EventHandler(this.checkBoxUseInjector1_CheckedChanged);
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage2.Controls.Add(this.numericUpDown_Vol_Inj2);
            this.tabPage2.Controls.Add(this.comboBoxSpeed2);
            this.tabPage2.Controls.Add(this.lblSpeed2);
            this.tabPage2.Controls.Add(this.lblVolume2);
            this.tabPage2.Controls.Add(this.lblInjectorCycleRange2);
            this.tabPage2.Controls.Add(this.txtBoxInjectorCycle2);
            this.tabPage2.Controls.Add(this.lblInjectorCycle2);
            this.tabPage2.Controls.Add(this.checkBoxUseInjector2);
            this.tabPage2.Location = new System.Drawing.Point(4, 54);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(489, 225);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Injector 2";
            // 
            // numericUpDown_Vol_Inj2
            // 
            this.numericUpDown_Vol_Inj2.BorderHoverOrSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.numericUpDown_Vol_Inj2.DisabledBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.numericUpDown_Vol_Inj2.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.numericUpDown_Vol_Inj2.Location = new System.Drawing.Point(138, 95);
            this.numericUpDown_Vol_Inj2.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDown_Vol_Inj2.Name = "numericUpDown_Vol_Inj2";
            this.numericUpDown_Vol_Inj2.Size = new System.Drawing.Size(100, 29);
            this.numericUpDown_Vol_Inj2.SpinButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.numericUpDown_Vol_Inj2.SpinButtonHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(97)))), ((int)(((byte)(193)))));
            this.numericUpDown_Vol_Inj2.TabIndex = 2;
            this.numericUpDown_Vol_Inj2.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // comboBoxSpeed2
            // 
            this.comboBoxSpeed2.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.comboBoxSpeed2.BackColor = System.Drawing.Color.White;
            this.comboBoxSpeed2.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.comboBoxSpeed2.DisabledBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.comboBoxSpeed2.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.comboBoxSpeed2.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.comboBoxSpeed2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSpeed2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBoxSpeed2.Font = new System.Drawing.Font("Open Sans", 12F);
            this.comboBoxSpeed2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.comboBoxSpeed2.FormattingEnabled = true;
            this.comboBoxSpeed2.FrameColor = System.Drawing.Color.White;
            this.comboBoxSpeed2.FrameMouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.comboBoxSpeed2.Items.AddRange(new object[] {
            "low",
            "middle",
            "high"});
            this.comboBoxSpeed2.Location = new System.Drawing.Point(138, 134);
            this.comboBoxSpeed2.Name = "comboBoxSpeed2";
            this.comboBoxSpeed2.Size = new System.Drawing.Size(100, 30);
            this.comboBoxSpeed2.TabIndex = 3;
            // 
            // lblSpeed2
            // 
            this.lblSpeed2.AutoSize = true;
            this.lblSpeed2.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblSpeed2.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblSpeed2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblSpeed2.Location = new System.Drawing.Point(17, 137);
            this.lblSpeed2.Name = "lblSpeed2";
            this.lblSpeed2.Size = new System.Drawing.Size(61, 22);
            this.lblSpeed2.TabIndex = 14;
            this.lblSpeed2.Text = "Speed:";
            // 
            // lblVolume2
            // 
            this.lblVolume2.AutoSize = true;
            this.lblVolume2.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblVolume2.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblVolume2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblVolume2.Location = new System.Drawing.Point(16, 97);
            this.lblVolume2.Name = "lblVolume2";
            this.lblVolume2.Size = new System.Drawing.Size(72, 22);
            this.lblVolume2.TabIndex = 12;
            this.lblVolume2.Text = "Volume:";
            // 
            // lblInjectorCycleRange2
            // 
            this.lblInjectorCycleRange2.AutoSize = true;
            this.lblInjectorCycleRange2.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblInjectorCycleRange2.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblInjectorCycleRange2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblInjectorCycleRange2.Location = new System.Drawing.Point(246, 60);
            this.lblInjectorCycleRange2.Name = "lblInjectorCycleRange2";
            this.lblInjectorCycleRange2.Size = new System.Drawing.Size(60, 22);
            this.lblInjectorCycleRange2.TabIndex = 11;
            this.lblInjectorCycleRange2.Text = "(0 - 61)";
            // 
            // txtBoxInjectorCycle2
            // 
            this.txtBoxInjectorCycle2.FrameMouseOverColor = System.Drawing.Color.Empty;
            this.txtBoxInjectorCycle2.LeftRightTextMargin = 5;
            this.txtBoxInjectorCycle2.Location = new System.Drawing.Point(138, 57);
            this.txtBoxInjectorCycle2.Name = "txtBoxInjectorCycle2";
            this.txtBoxInjectorCycle2.SelectionBorderWidth = 1;
            this.txtBoxInjectorCycle2.Size = new System.Drawing.Size(100, 30);
            this.txtBoxInjectorCycle2.TabIndex = 1;
            this.txtBoxInjectorCycle2.Text = "0";
            this.txtBoxInjectorCycle2.Watermark = null;
            // 
            // lblInjectorCycle2
            // 
            this.lblInjectorCycle2.AutoSize = true;
            this.lblInjectorCycle2.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblInjectorCycle2.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblInjectorCycle2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblInjectorCycle2.Location = new System.Drawing.Point(17, 60);
            this.lblInjectorCycle2.Name = "lblInjectorCycle2";
            this.lblInjectorCycle2.Size = new System.Drawing.Size(115, 22);
            this.lblInjectorCycle2.TabIndex = 9;
            this.lblInjectorCycle2.Text = "Injector Cycle:";
            // 
            // checkBoxUseInjector2
            // 
            this.checkBoxUseInjector2.AutoSize = true;
            this.checkBoxUseInjector2.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxUseInjector2.BoxColor = System.Drawing.Color.White;
            this.checkBoxUseInjector2.BoxFrameColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(223)))), ((int)(((byte)(229)))));
            this.checkBoxUseInjector2.BoxMouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.checkBoxUseInjector2.DisabledBoxColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.checkBoxUseInjector2.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.checkBoxUseInjector2.Font = new System.Drawing.Font("Open Sans", 12F);
            this.checkBoxUseInjector2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.checkBoxUseInjector2.Location = new System.Drawing.Point(20, 25);
            this.checkBoxUseInjector2.Name = "checkBoxUseInjector2";
            this.checkBoxUseInjector2.Size = new System.Drawing.Size(120, 26);
            this.checkBoxUseInjector2.TabIndex = 0;
            this.checkBoxUseInjector2.Text = "Use Injector";
            this.checkBoxUseInjector2.TextOffset = new System.Drawing.Size(0, 0);
            this.checkBoxUseInjector2.UseVisualStyleBackColor = false;
            this.checkBoxUseInjector2.CheckedChanged += new System.EventHandler(this.checkBoxUseInjector2_CheckedChanged);
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage3.Controls.Add(this.numericUpDown_Vol_Inj3);
            this.tabPage3.Controls.Add(this.comboBoxSpeed3);
            this.tabPage3.Controls.Add(this.lblSpeed3);
            this.tabPage3.Controls.Add(this.lblVolume3);
            this.tabPage3.Controls.Add(this.lblInjectorCycleRange3);
            this.tabPage3.Controls.Add(this.txtBoxInjectorCycle3);
            this.tabPage3.Controls.Add(this.lblInjectorCycle3);
            this.tabPage3.Controls.Add(this.checkBoxUseInjector3);
            this.tabPage3.Location = new System.Drawing.Point(4, 54);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(489, 225);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Injector 3";
            // 
            // numericUpDown_Vol_Inj3
            // 
            this.numericUpDown_Vol_Inj3.BorderHoverOrSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.numericUpDown_Vol_Inj3.DisabledBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.numericUpDown_Vol_Inj3.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.numericUpDown_Vol_Inj3.Location = new System.Drawing.Point(138, 95);
            this.numericUpDown_Vol_Inj3.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDown_Vol_Inj3.Name = "numericUpDown_Vol_Inj3";
            this.numericUpDown_Vol_Inj3.Size = new System.Drawing.Size(100, 29);
            this.numericUpDown_Vol_Inj3.SpinButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.numericUpDown_Vol_Inj3.SpinButtonHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(97)))), ((int)(((byte)(193)))));
            this.numericUpDown_Vol_Inj3.TabIndex = 2;
            this.numericUpDown_Vol_Inj3.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // comboBoxSpeed3
            // 
            this.comboBoxSpeed3.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.comboBoxSpeed3.BackColor = System.Drawing.Color.White;
            this.comboBoxSpeed3.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.comboBoxSpeed3.DisabledBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.comboBoxSpeed3.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.comboBoxSpeed3.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.comboBoxSpeed3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSpeed3.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBoxSpeed3.Font = new System.Drawing.Font("Open Sans", 12F);
            this.comboBoxSpeed3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.comboBoxSpeed3.FormattingEnabled = true;
            this.comboBoxSpeed3.FrameColor = System.Drawing.Color.White;
            this.comboBoxSpeed3.FrameMouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.comboBoxSpeed3.Items.AddRange(new object[] {
            "low",
            "middle",
            "high"});
            this.comboBoxSpeed3.Location = new System.Drawing.Point(138, 134);
            this.comboBoxSpeed3.Name = "comboBoxSpeed3";
            this.comboBoxSpeed3.Size = new System.Drawing.Size(100, 30);
            this.comboBoxSpeed3.TabIndex = 3;
            // 
            // lblSpeed3
            // 
            this.lblSpeed3.AutoSize = true;
            this.lblSpeed3.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblSpeed3.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblSpeed3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblSpeed3.Location = new System.Drawing.Point(17, 137);
            this.lblSpeed3.Name = "lblSpeed3";
            this.lblSpeed3.Size = new System.Drawing.Size(61, 22);
            this.lblSpeed3.TabIndex = 14;
            this.lblSpeed3.Text = "Speed:";
            // 
            // lblVolume3
            // 
            this.lblVolume3.AutoSize = true;
            this.lblVolume3.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblVolume3.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblVolume3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblVolume3.Location = new System.Drawing.Point(16, 97);
            this.lblVolume3.Name = "lblVolume3";
            this.lblVolume3.Size = new System.Drawing.Size(72, 22);
            this.lblVolume3.TabIndex = 12;
            this.lblVolume3.Text = "Volume:";
            // 
            // lblInjectorCycleRange3
            // 
            this.lblInjectorCycleRange3.AutoSize = true;
            this.lblInjectorCycleRange3.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblInjectorCycleRange3.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblInjectorCycleRange3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblInjectorCycleRange3.Location = new System.Drawing.Point(246, 60);
            this.lblInjectorCycleRange3.Name = "lblInjectorCycleRange3";
            this.lblInjectorCycleRange3.Size = new System.Drawing.Size(60, 22);
            this.lblInjectorCycleRange3.TabIndex = 11;
            this.lblInjectorCycleRange3.Text = "(0 - 61)";
            // 
            // txtBoxInjectorCycle3
            // 
            this.txtBoxInjectorCycle3.FrameMouseOverColor = System.Drawing.Color.Empty;
            this.txtBoxInjectorCycle3.LeftRightTextMargin = 5;
            this.txtBoxInjectorCycle3.Location = new System.Drawing.Point(138, 57);
            this.txtBoxInjectorCycle3.Name = "txtBoxInjectorCycle3";
            this.txtBoxInjectorCycle3.SelectionBorderWidth = 1;
            this.txtBoxInjectorCycle3.Size = new System.Drawing.Size(100, 30);
            this.txtBoxInjectorCycle3.TabIndex = 1;
            this.txtBoxInjectorCycle3.Text = "0";
            this.txtBoxInjectorCycle3.Watermark = null;
            // 
            // lblInjectorCycle3
            // 
            this.lblInjectorCycle3.AutoSize = true;
            this.lblInjectorCycle3.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblInjectorCycle3.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblInjectorCycle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblInjectorCycle3.Location = new System.Drawing.Point(17, 60);
            this.lblInjectorCycle3.Name = "lblInjectorCycle3";
            this.lblInjectorCycle3.Size = new System.Drawing.Size(115, 22);
            this.lblInjectorCycle3.TabIndex = 9;
            this.lblInjectorCycle3.Text = "Injector Cycle:";
            // 
            // checkBoxUseInjector3
            // 
            this.checkBoxUseInjector3.AutoSize = true;
            this.checkBoxUseInjector3.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxUseInjector3.BoxColor = System.Drawing.Color.White;
            this.checkBoxUseInjector3.BoxFrameColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(223)))), ((int)(((byte)(229)))));
            this.checkBoxUseInjector3.BoxMouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.checkBoxUseInjector3.DisabledBoxColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.checkBoxUseInjector3.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.checkBoxUseInjector3.Font = new System.Drawing.Font("Open Sans", 12F);
            this.checkBoxUseInjector3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.checkBoxUseInjector3.Location = new System.Drawing.Point(20, 25);
            this.checkBoxUseInjector3.Name = "checkBoxUseInjector3";
            this.checkBoxUseInjector3.Size = new System.Drawing.Size(120, 26);
            this.checkBoxUseInjector3.TabIndex = 0;
            this.checkBoxUseInjector3.Text = "Use Injector";
            this.checkBoxUseInjector3.TextOffset = new System.Drawing.Size(0, 0);
            this.checkBoxUseInjector3.UseVisualStyleBackColor = false;
            this.checkBoxUseInjector3.CheckedChanged += new System.EventHandler(this.checkBoxUseInjector3_CheckedChanged);
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage4.Controls.Add(this.numericUpDown_Vol_Inj4);
            this.tabPage4.Controls.Add(this.comboBoxSpeed4);
            this.tabPage4.Controls.Add(this.lblSpeed4);
            this.tabPage4.Controls.Add(this.lblVolume4);
            this.tabPage4.Controls.Add(this.lblInjectorCycleRange4);
            this.tabPage4.Controls.Add(this.txtBoxInjectorCycle4);
            this.tabPage4.Controls.Add(this.lblInjectorCycle4);
            this.tabPage4.Controls.Add(this.checkBoxUseInjector4);
            this.tabPage4.Location = new System.Drawing.Point(4, 54);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(489, 225);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Injector 4";
            // 
            // numericUpDown_Vol_Inj4
            // 
            this.numericUpDown_Vol_Inj4.BorderHoverOrSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.numericUpDown_Vol_Inj4.DisabledBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.numericUpDown_Vol_Inj4.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.numericUpDown_Vol_Inj4.Location = new System.Drawing.Point(138, 95);
            this.numericUpDown_Vol_Inj4.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDown_Vol_Inj4.Name = "numericUpDown_Vol_Inj4";
            this.numericUpDown_Vol_Inj4.Size = new System.Drawing.Size(100, 29);
            this.numericUpDown_Vol_Inj4.SpinButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.numericUpDown_Vol_Inj4.SpinButtonHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(97)))), ((int)(((byte)(193)))));
            this.numericUpDown_Vol_Inj4.TabIndex = 2;
            this.numericUpDown_Vol_Inj4.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // comboBoxSpeed4
            // 
            this.comboBoxSpeed4.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.comboBoxSpeed4.BackColor = System.Drawing.Color.White;
            this.comboBoxSpeed4.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.comboBoxSpeed4.DisabledBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.comboBoxSpeed4.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.comboBoxSpeed4.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.comboBoxSpeed4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSpeed4.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBoxSpeed4.Font = new System.Drawing.Font("Open Sans", 12F);
            this.comboBoxSpeed4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.comboBoxSpeed4.FormattingEnabled = true;
            this.comboBoxSpeed4.FrameColor = System.Drawing.Color.White;
            this.comboBoxSpeed4.FrameMouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.comboBoxSpeed4.Items.AddRange(new object[] {
            "low",
            "middle",
            "high"});
            this.comboBoxSpeed4.Location = new System.Drawing.Point(138, 134);
            this.comboBoxSpeed4.Name = "comboBoxSpeed4";
            this.comboBoxSpeed4.Size = new System.Drawing.Size(100, 30);
            this.comboBoxSpeed4.TabIndex = 3;
            // 
            // lblSpeed4
            // 
            this.lblSpeed4.AutoSize = true;
            this.lblSpeed4.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblSpeed4.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblSpeed4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblSpeed4.Location = new System.Drawing.Point(17, 137);
            this.lblSpeed4.Name = "lblSpeed4";
            this.lblSpeed4.Size = new System.Drawing.Size(61, 22);
            this.lblSpeed4.TabIndex = 14;
            this.lblSpeed4.Text = "Speed:";
            // 
            // lblVolume4
            // 
            this.lblVolume4.AutoSize = true;
            this.lblVolume4.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblVolume4.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblVolume4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblVolume4.Location = new System.Drawing.Point(16, 97);
            this.lblVolume4.Name = "lblVolume4";
            this.lblVolume4.Size = new System.Drawing.Size(72, 22);
            this.lblVolume4.TabIndex = 12;
            this.lblVolume4.Text = "Volume:";
            // 
            // lblInjectorCycleRange4
            // 
            this.lblInjectorCycleRange4.AutoSize = true;
            this.lblInjectorCycleRange4.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblInjectorCycleRange4.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblInjectorCycleRange4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblInjectorCycleRange4.Location = new System.Drawing.Point(246, 60);
            this.lblInjectorCycleRange4.Name = "lblInjectorCycleRange4";
            this.lblInjectorCycleRange4.Size = new System.Drawing.Size(60, 22);
            this.lblInjectorCycleRange4.TabIndex = 11;
            this.lblInjectorCycleRange4.Text = "(0 - 61)";
            // 
            // txtBoxInjectorCycle4
            // 
            this.txtBoxInjectorCycle4.Enabled = false;
            this.txtBoxInjectorCycle4.FrameMouseOverColor = System.Drawing.Color.Empty;
            this.txtBoxInjectorCycle4.LeftRightTextMargin = 5;
            this.txtBoxInjectorCycle4.Location = new System.Drawing.Point(138, 57);
            this.txtBoxInjectorCycle4.Name = "txtBoxInjectorCycle4";
            this.txtBoxInjectorCycle4.SelectionBorderWidth = 1;
            this.txtBoxInjectorCycle4.Size = new System.Drawing.Size(100, 30);
            this.txtBoxInjectorCycle4.TabIndex = 1;
            this.txtBoxInjectorCycle4.Text = "0";
            this.txtBoxInjectorCycle4.Watermark = null;
            // 
            // lblInjectorCycle4
            // 
            this.lblInjectorCycle4.AutoSize = true;
            this.lblInjectorCycle4.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblInjectorCycle4.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblInjectorCycle4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblInjectorCycle4.Location = new System.Drawing.Point(17, 60);
            this.lblInjectorCycle4.Name = "lblInjectorCycle4";
            this.lblInjectorCycle4.Size = new System.Drawing.Size(115, 22);
            this.lblInjectorCycle4.TabIndex = 9;
            this.lblInjectorCycle4.Text = "Injector Cycle:";
            // 
            // checkBoxUseInjector4
            // 
            this.checkBoxUseInjector4.AutoSize = true;
            this.checkBoxUseInjector4.BackColor = System.Drawing.Color.Transparent;
            this.checkBoxUseInjector4.BoxColor = System.Drawing.Color.White;
            this.checkBoxUseInjector4.BoxFrameColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(223)))), ((int)(((byte)(229)))));
            this.checkBoxUseInjector4.BoxMouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.checkBoxUseInjector4.DisabledBoxColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.checkBoxUseInjector4.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.checkBoxUseInjector4.Font = new System.Drawing.Font("Open Sans", 12F);
            this.checkBoxUseInjector4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.checkBoxUseInjector4.Location = new System.Drawing.Point(20, 25);
            this.checkBoxUseInjector4.Name = "checkBoxUseInjector4";
            this.checkBoxUseInjector4.Size = new System.Drawing.Size(120, 26);
            this.checkBoxUseInjector4.TabIndex = 0;
            this.checkBoxUseInjector4.Text = "Use Injector";
            this.checkBoxUseInjector4.TextOffset = new System.Drawing.Size(0, 0);
            this.checkBoxUseInjector4.UseVisualStyleBackColor = false;
            this.checkBoxUseInjector4.CheckedChanged += new System.EventHandler(this.checkBoxUseInjector4_CheckedChanged);
            // 
            // lblRepeatsRange
            // 
            this.lblRepeatsRange.AutoSize = true;
            this.lblRepeatsRange.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblRepeatsRange.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblRepeatsRange.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblRepeatsRange.Location = new System.Drawing.Point(218, 165);
            this.lblRepeatsRange.Name = "lblRepeatsRange";
            this.lblRepeatsRange.Size = new System.Drawing.Size(87, 22);
            this.lblRepeatsRange.TabIndex = 13;
            this.lblRepeatsRange.Text = "(1 - 50000)";
            // 
            // chkBoxAuto
            // 
            this.chkBoxAuto.AutoSize = true;
            this.chkBoxAuto.BackColor = System.Drawing.Color.Transparent;
            this.chkBoxAuto.BoxColor = System.Drawing.Color.White;
            this.chkBoxAuto.BoxFrameColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(223)))), ((int)(((byte)(229)))));
            this.chkBoxAuto.BoxMouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.chkBoxAuto.DisabledBoxColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.chkBoxAuto.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.chkBoxAuto.Font = new System.Drawing.Font("Open Sans", 12F);
            this.chkBoxAuto.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.chkBoxAuto.Location = new System.Drawing.Point(15, 50);
            this.chkBoxAuto.Name = "chkBoxAuto";
            this.chkBoxAuto.Size = new System.Drawing.Size(65, 26);
            this.chkBoxAuto.TabIndex = 18;
            this.chkBoxAuto.Text = "Auto";
            this.chkBoxAuto.TextOffset = new System.Drawing.Size(0, 0);
            this.chkBoxAuto.UseVisualStyleBackColor = false;
            this.chkBoxAuto.CheckedChanged += new System.EventHandler(this.chkBoxAuto_CheckedChanged);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.btnCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(97)))), ((int)(((byte)(193)))));
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Font = new System.Drawing.Font("Open Sans", 12F);
            this.btnCancel.ForeColor = System.Drawing.Color.White;
            this.btnCancel.Location = new System.Drawing.Point(876, 607);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(87, 32);
            this.btnCancel.TabIndex = 28;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.btnOk.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.btnOk.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(97)))), ((int)(((byte)(193)))));
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOk.Font = new System.Drawing.Font("Open Sans", 12F);
            this.btnOk.ForeColor = System.Drawing.Color.White;
            this.btnOk.Location = new System.Drawing.Point(979, 607);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(87, 32);
            this.btnOk.TabIndex = 27;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // panelAperture
            // 
            this.panelAperture.Controls.Add(this.comboBoxAperture);
            this.panelAperture.Controls.Add(this.lblAperture);
            this.panelAperture.Location = new System.Drawing.Point(510, 40);
            this.panelAperture.Name = "panelAperture";
            this.panelAperture.Size = new System.Drawing.Size(563, 41);
            this.panelAperture.TabIndex = 21;
            // 
            // comboBoxAperture
            // 
            this.comboBoxAperture.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.comboBoxAperture.BackColor = System.Drawing.Color.White;
            this.comboBoxAperture.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.comboBoxAperture.DisabledBackgroundColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.comboBoxAperture.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.comboBoxAperture.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.comboBoxAperture.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAperture.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.comboBoxAperture.Font = new System.Drawing.Font("Open Sans", 12F);
            this.comboBoxAperture.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.comboBoxAperture.FormattingEnabled = true;
            this.comboBoxAperture.FrameColor = System.Drawing.Color.White;
            this.comboBoxAperture.FrameMouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.comboBoxAperture.Location = new System.Drawing.Point(145, 3);
            this.comboBoxAperture.Name = "comboBoxAperture";
            this.comboBoxAperture.Size = new System.Drawing.Size(290, 30);
            this.comboBoxAperture.TabIndex = 1;
            // 
            // lblAperture
            // 
            this.lblAperture.AutoSize = true;
            this.lblAperture.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblAperture.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblAperture.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblAperture.Location = new System.Drawing.Point(15, 6);
            this.lblAperture.Name = "lblAperture";
            this.lblAperture.Size = new System.Drawing.Size(82, 22);
            this.lblAperture.TabIndex = 0;
            this.lblAperture.Text = "Aperture:";
            // 
            // panelBeamSize
            // 
            this.panelBeamSize.Controls.Add(this.radioBtnBeamSizeDefault);
            this.panelBeamSize.Controls.Add(this.radioBtnBeamSizeWide);
            this.panelBeamSize.Controls.Add(this.radioBtnBeamSizeNarrow);
            this.panelBeamSize.Controls.Add(this.lblBeamSize);
            this.panelBeamSize.Location = new System.Drawing.Point(510, 79);
            this.panelBeamSize.Name = "panelBeamSize";
            this.panelBeamSize.Size = new System.Drawing.Size(563, 38);
            this.panelBeamSize.TabIndex = 20;
            // 
            // radioBtnBeamSizeDefault
            // 
            this.radioBtnBeamSizeDefault.AutoSize = true;
            this.radioBtnBeamSizeDefault.Checked = true;
            this.radioBtnBeamSizeDefault.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioBtnBeamSizeDefault.Location = new System.Drawing.Point(145, 3);
            this.radioBtnBeamSizeDefault.Name = "radioBtnBeamSizeDefault";
            this.radioBtnBeamSizeDefault.Size = new System.Drawing.Size(83, 26);
            this.radioBtnBeamSizeDefault.TabIndex = 3;
            this.radioBtnBeamSizeDefault.TabStop = true;
            this.radioBtnBeamSizeDefault.Text = "Default";
            this.radioBtnBeamSizeDefault.UseVisualStyleBackColor = true;
            // 
            // radioBtnBeamSizeWide
            // 
            this.radioBtnBeamSizeWide.AutoSize = true;
            this.radioBtnBeamSizeWide.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioBtnBeamSizeWide.Location = new System.Drawing.Point(354, 3);
            this.radioBtnBeamSizeWide.Name = "radioBtnBeamSizeWide";
            this.radioBtnBeamSizeWide.Size = new System.Drawing.Size(66, 26);
            this.radioBtnBeamSizeWide.TabIndex = 2;
            this.radioBtnBeamSizeWide.Text = "Wide";
            this.radioBtnBeamSizeWide.UseVisualStyleBackColor = true;
            // 
            // radioBtnBeamSizeNarrow
            // 
            this.radioBtnBeamSizeNarrow.AutoSize = true;
            this.radioBtnBeamSizeNarrow.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioBtnBeamSizeNarrow.Location = new System.Drawing.Point(250, 3);
            this.radioBtnBeamSizeNarrow.Name = "radioBtnBeamSizeNarrow";
            this.radioBtnBeamSizeNarrow.Size = new System.Drawing.Size(85, 26);
            this.radioBtnBeamSizeNarrow.TabIndex = 1;
            this.radioBtnBeamSizeNarrow.Text = "Narrow";
            this.radioBtnBeamSizeNarrow.UseVisualStyleBackColor = true;
            // 
            // lblBeamSize
            // 
            this.lblBeamSize.AutoSize = true;
            this.lblBeamSize.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
            this.lblBeamSize.Font = new System.Drawing.Font("Open Sans", 12F);
            this.lblBeamSize.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.lblBeamSize.Location = new System.Drawing.Point(15, 5);
            this.lblBeamSize.Name = "lblBeamSize";
            this.lblBeamSize.Size = new System.Drawing.Size(90, 22);
            this.lblBeamSize.TabIndex = 0;
            this.lblBeamSize.Text = "Beam Size:";
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.lblLampEnergy);
			this.panel1.Controls.Add(this.chkBoxAuto);
			this.panel1.Controls.Add(this.txtBoxLampEnergy);
			this.panel1.Controls.Add(this.trackBarLampEnergy);
			this.panel1.Location = new System.Drawing.Point(0, 233);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(500, 83);
			this.panel1.TabIndex = 29;
            // 
            // AbsorbanceRepeatedCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panelBeamSize);
            this.Controls.Add(this.panelReferenceMeasurement);
            this.Controls.Add(this.panelAperture);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.panelFilters);
            this.Controls.Add(this.lblRepeats);
            this.Controls.Add(this.txtBoxTotalTime);
            this.Controls.Add(this.panelOperationMode);
            this.Controls.Add(this.lblTotalTime);
            this.Controls.Add(this.lblTotalTimeRange);
            this.Controls.Add(this.txtBoxCycleTime);
            this.Controls.Add(this.lblCycleTime);
            this.Controls.Add(this.lblCountingTimeRange);
            this.Controls.Add(this.txtBoxCountingTime);
            this.Controls.Add(this.lblCountingTime);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtBoxName);
            this.Controls.Add(this.panelUse);
            this.Controls.Add(this.panelLamp);
            this.Controls.Add(this.lblCycleTimeRange);
            this.Controls.Add(this.txtBoxRepeats);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.lblRepeatsRange);
            this.Controls.Add(this.panelWavelength);
            this.Name = "AbsorbanceRepeatedCtrl";
            this.Size = new System.Drawing.Size(1074, 645);
            this.Load += new System.EventHandler(this.AbsorbanceRepeatedCtrl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderCountingTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDelayTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderSteps)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderDisplacement)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderTotalTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderInjectorCycle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderRepeats)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderCycleTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProviderHighVoltage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bs)).EndInit();
            this.panelReferenceMeasurement.ResumeLayout(false);
            this.panelReferenceMeasurement.PerformLayout();
            this.panelFilters2.ResumeLayout(false);
            this.panelFilters2.PerformLayout();
            this.panelWavelength2.ResumeLayout(false);
            this.panelWavelength2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownRefSlitWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownRefWavelength)).EndInit();
            this.panelFilters.ResumeLayout(false);
            this.panelFilters.PerformLayout();
            this.panelExcOptic.ResumeLayout(false);
            this.panelExcOptic.PerformLayout();
            this.panelWavelength.ResumeLayout(false);
            this.panelWavelength.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownMeasSlitWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDownMeasWavelength)).EndInit();
            this.panelOperationMode.ResumeLayout(false);
            this.panelOperationMode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarLampEnergy)).EndInit();
            this.panelUse.ResumeLayout(false);
            this.panelUse.PerformLayout();
            this.panelLamp.ResumeLayout(false);
            this.panelLamp.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Vol_Inj1)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Vol_Inj2)).EndInit();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Vol_Inj3)).EndInit();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Vol_Inj4)).EndInit();
            this.panelAperture.ResumeLayout(false);
            this.panelAperture.PerformLayout();
            this.panelBeamSize.ResumeLayout(false);
            this.panelBeamSize.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
