/*
 * Edits one FluoroRepeatedObj for a repeated fluorescence reading: the time settings, lamp energy,
 * reading position, optics, measuring mode and four injector tabs. Load adapts the controls to the
 * device ident and INI flags, copies obj into the controls, and scans the plate's KaviStat bits to
 * enable the injectors. Leaving any time box, or toggling an injector, runs CalculateRepeats. That
 * method writes the times and the derived repeat count to obj and to the m_ fields shared with the
 * Dialog base, so obj changes during editing, not only on OK. btnOk_Click copies every control
 * back into obj once ValidateForm passes.
 */
using System;
using System.Windows.Forms;
using ParaLayer;
using Utilities;
using Wizard.UI;

namespace Wizard
{
  /// <summary>
  /// Fields and helpers used through this but not declared here (the m_ values, the range
  /// properties, mainPara, IniPath, ValidateForm, OnFilterLoad, OnFilterSave) come from Dialog, so
  /// this class shares that state with its base.
  /// </summary>
  public class FluorRepeatedDlg : Dialog
  {
    /// <summary>
    /// Only the object constructor sets this. Load reads it without a null check, so a dialog that
    /// is shown must be built with that constructor.
    /// </summary>
    private FluoroRepeatedObj obj;
    /// <summary>
    /// InitializeComponent never assigns this, so the check in Dispose finds it null.
    /// </summary>
    private System.ComponentModel.IContainer components;
    private Label lblEmsWavelengthUnit;
    private Label lblExcSlitWidthUnit;
    private Label lblExcSlitWidth;
    private NumericUpDown numUpDownExcSlitWidth;
    private TabControl tabControl1;
    private TabPage tabPage1;
    private ComboBox comboBoxSpeed1;
    private Label lblSpeed1;
    private Label lblVolume1;
    private Label lblInjectorCycleRange1;
    private TextBox txtBoxInjectorCycle1;
    private Label lblInjectorCycle1;
    private CheckBox checkBoxUseInjector1;
    private TabPage tabPage2;
    private TabPage tabPage3;
    private Label lblExcWavelengthUnit;
    private Label lblRepeatsRange;
    /// <summary>
    /// Disabled in the designer. Only CalculateRepeats and Load write it, and btnOk_Click reads the
    /// count back from its text.
    /// </summary>
    public TextBox txtBoxRepeats;
    private Label lblCycleTimeRange;
    private Label lblOperationMode;
    private NumericUpDown numUpDownEmsSlitWidth;
    private Label lblRepeats;
    public TextBox txtBoxTotalTime;
    private Label lblEmsSlitWidthUnit;
    private Label lblTotalTimeRange;
    private Panel panelOperationMode;
    public RadioButton radioBtnByWell;
    public RadioButton radioBtnByPlate;
    private Label lblTotalTime;
    public TextBox txtBoxCycleTime;
    private Label lblEmsSlitWidth;
    private Label lblCycleTime;
    private Panel panelWavelength;
    private NumericUpDown numUpDownEmsWavelength;
    private Label lblEmsWavelength;
    private Label lblExcWavelength;
    private NumericUpDown numUpDownExcWavelength;
    private Panel panelFilters;
    private Panel panelExcAperture;
    private RadioButton radioBtnApertureWide;
    private RadioButton radioBtnApertureSmall;
    private Label lblExcAperture;
    private ComboBox comboBoxEmsFilter;
    private Label lblExcFilter;
    private Label lblEmsFilter;
    private ComboBox comboBoxExcFilter;
    private RadioButton radioBtnTop;
    private TrackBar trackBarLampEnergy;
    private TextBox txtBoxLampEnergy;
    private Label lblCountingTimeRange;
    private Label lblLampEnergy;
    public TextBox txtBoxCountingTime;
    private Label lblCountingTime;
    public TextBox txtBoxName;
    private Label lblName;
    private Label lblUse;
    private Panel panelCounterPos;
    private Label lblReadingPos;
    private RadioButton radioBtnBottom;
    private RadioButton radioBtnFilters;
    private RadioButton radioBtnMono;
    private Panel panelUse;
    private Panel panelLamp;
    private Label lblLamp;
    private RadioButton radioBtnHalogen;
    private RadioButton radioBtnFlash;
    private Button btnOk;
    private ComboBox comboBoxSpeed2;
    private Label lblSpeed2;
    private Label lblVolume2;
    private Label lblInjectorCycleRange2;
    private TextBox txtBoxInjectorCycle2;
    private Label lblInjectorCycle2;
    private CheckBox checkBoxUseInjector2;
    private ComboBox comboBoxSpeed3;
    private Label lblSpeed3;
    private Label lblVolume3;
    private Label lblInjectorCycleRange3;
    private TextBox txtBoxInjectorCycle3;
    private Label lblInjectorCycle3;
    private CheckBox checkBoxUseInjector3;
    private TabPage tabPage4;
    private ComboBox comboBoxSpeed4;
    private Label lblSpeed4;
    private Label lblVolume4;
    private Label lblInjectorCycleRange4;
    private TextBox txtBoxInjectorCycle4;
    private Label lblInjectorCycle4;
    private CheckBox checkBoxUseInjector4;
    /// <summary>
    /// The four volume controls start with the designer range of 10 to the NumericUpDown default
    /// maximum of 100. Load calls SelectVolumeRange on each of them before it applies the stored
    /// volumes.
    /// </summary>
    private NumericUpDown numericUpDown_Vol_Inj1;
    private NumericUpDown numericUpDown_Vol_Inj2;
    private NumericUpDown numericUpDown_Vol_Inj3;
    private NumericUpDown numericUpDown_Vol_Inj4;

    /// <summary>
    /// Leaves obj and mainPara unset.
    /// </summary>
    public FluorRepeatedDlg()
    {
      this.InitializeComponent();
    }

    /// <summary>
    /// The object passed in must be a FluoroRepeatedObj, or the cast throws. Its MainPara supplies
    /// the plate layout read at load.
    /// </summary>
    public FluorRepeatedDlg(object o)
    {
      this.InitializeComponent();
      this.obj = (FluoroRepeatedObj) o;
      // Load reads mainPara.Para for the plate size and the KaviStat bits, so it must be set
      // before the form loads.
      this.mainPara = this.obj.MainPara;
    }

    /// <summary>
    /// Called by the three time-box Leave handlers and by all four injector handlers, including the
    /// direct calls Load makes. It therefore reads its inputs back from the text boxes, not from
    /// obj.
    /// </summary>
    private void CalculateRepeats()
    {
      double value;
      // Each field is written to obj and to its m_ field at once. Text that does not parse in the
      // OS culture stops the recalculation here; the validation handlers report it.
      if (!IsNumber(this.txtBoxTotalTime.Text) || !IsNumber(this.txtBoxCountingTime.Text) || !IsNumber(this.txtBoxCycleTime.Text))
        return;
      this.obj.TotalTime = value = Convert.ToDouble(this.txtBoxTotalTime.Text, Constants.OSCultureInfo);
      this.m_dTotalTime = value;
      this.obj.CountingTime = value = Convert.ToDouble(this.txtBoxCountingTime.Text, Constants.OSCultureInfo);
      this.m_dTime = value;
      this.obj.CycleTime = value = Convert.ToDouble(this.txtBoxCycleTime.Text, Constants.OSCultureInfo);
      this.m_dCycleTime = value;
      // GetRealCycleTime gives the shortest cycle the current settings allow, and it fills
      // m_dCycleTime1 and m_dCycleTime2 by ref. Injector use changes this minimum, so every
      // injector checkbox handler calls this method again.
      this.m_dCycleTimeMin = this.obj.GetRealCycleTime(ref this.m_dCycleTime1, ref this.m_dCycleTime2);
      // A cycle time typed below the minimum is raised to the minimum. The text box is rewritten
      // with it, so the user sees the value that is actually used.
      if (this.m_dCycleTime < this.m_dCycleTimeMin)
      {
        this.m_dCycleTime = this.m_dCycleTimeMin;
        this.obj.CycleTime = this.m_dCycleTime;
        // Only Leave and Validated are wired to this box, so rewriting its Text does not re-enter
        // this method.
        this.txtBoxCycleTime.Text = this.obj.CycleTime.ToString("f2", Constants.OSCultureInfo);
      }
      // This label keeps the upper bound at a fixed 6000 s. The load path builds the same label
      // from CycleTimeMax instead.
      this.lblCycleTimeRange.Text = string.Format("({0} - 6000 s)", this.m_dCycleTimeMin.ToString("f2", Constants.OSCultureInfo));
      // With the clamp, for example, a total of 10 s and a typed cycle of 2 s against a minimum of
      // 4.92 s gives 10 / 4.92 = 2.03, which floors to 2, so the count is 3.
      int repeats;
      // Repeats count the reading at time zero plus one per whole cycle that fits in the total
      // time. For example, 300 s / 4.92 s = 60.97, which floors to 60, plus 1 gives 61. That
      // matches the designer defaults. A cycle time of zero here would make the division infinite,
      // so the clamp above must run first.
      this.obj.Repeats = repeats = (int) Math.Floor(this.m_dTotalTime / this.m_dCycleTime) + 1;
      this.m_nRepeats = repeats;
      this.txtBoxRepeats.Text = this.m_nRepeats.ToString();
      // Each injector cycle must fall between 0 and the current repeat count, so all four range
      // labels follow every recalculation.
      this.lblRepeatsRange.Text = string.Format("({0} - {1})", this.RepeatsMin.ToString(), this.RepeatsMax.ToString());
      // Only these labels change here. The injector cycle text boxes keep their values even when
      // they now exceed the new count.
      this.lblInjectorCycleRange1.Text = string.Format("(0 - {0})", this.m_nRepeats);
      this.lblInjectorCycleRange2.Text = string.Format("(0 - {0})", this.m_nRepeats);
      this.lblInjectorCycleRange3.Text = string.Format("(0 - {0})", this.m_nRepeats);
      this.lblInjectorCycleRange4.Text = string.Format("(0 - {0})", this.m_nRepeats);
    }

    /// <summary>
    /// The order matters. Device adaptation comes first, then obj defaults and the cycle clamp,
    /// then the text boxes. The lamp energy follows the radio buttons that can reset it, and the
    /// injector handlers come last, because they recalculate from the boxes filled earlier.
    /// </summary>
    private void FluorRepeatedDlg_Load(object sender, EventArgs e)
    {
      // A missing or empty setting leaves ActiveDevice unchanged. A non-numeric one makes
      // Convert.ToInt32 throw, and the result must be a valid index into DeviceNames.
      string activeDevice = AppConfiguration.Read("userSettings", "ActiveDevice");
      if (!string.IsNullOrEmpty(activeDevice))
        this.ActiveDevice = Convert.ToInt32(activeDevice);
      this.Device = Constants.DeviceNames[this.ActiveDevice];
      this.Ident = Constants.Ident;
      // These devices have no lamp, optics or reading-position choice. The dialog forces halogen
      // and filters and hides those panels, and only 38099 keeps the aperture panel.
      if (this.Ident == 38099 || this.Ident == 49178 || this.Ident == 56550)
      {
        // Checking halogen clears flash in the same panel, and the flash handler then writes 50 to
        // the lamp energy box. The stored energy set further down replaces that 50.
        this.radioBtnHalogen.Checked = true;
        // Checking filters clears mono, whose handler hides the wavelength panel and shows the
        // filter panel.
        this.radioBtnFilters.Checked = true;
        this.radioBtnFlash.Enabled = false;
        this.radioBtnMono.Enabled = false;
        this.panelLamp.Visible = false;
        this.panelUse.Visible = false;
        this.panelCounterPos.Visible = false;
        this.panelExcAperture.Visible = this.Ident == 38099;
      }
      bool processing = false;
      this.txtBoxName.Text = this.obj.Name;
      // These copies are what the clamp below compares, so they are taken before it. The default
      // branch overwrites them.
      this.m_dTotalTime = this.obj.TotalTime;
      this.m_dTime = this.obj.CountingTime;
      this.m_dCycleTime = this.obj.CycleTime;
      this.m_nRepeats = this.obj.Repeats;
      // A counting time of zero marks an object that was never set up. It gets 300 s total, 0.1 s
      // counting, the minimum cycle, by-well mode and a raw lamp energy of 5000 (kept as its percent
      // for ident 56550), and its repeats are derived from those values.
      if (this.obj.CountingTime == 0.0)
      {
        this.obj.TotalTime = this.m_dTotalTime = 300.0;
        this.obj.CountingTime = this.m_dTime = 0.1;
        // As in CalculateRepeats, the new total and counting times are stored in obj before
        // GetRealCycleTime is asked for the minimum.
        this.obj.CycleTime = this.m_dCycleTime = this.obj.GetRealCycleTime(ref this.m_dCycleTime1, ref this.m_dCycleTime2);
        this.m_dCycleTimeMin = this.m_dCycleTime;
        this.obj.MeasMode = 1U;
        this.obj.LampEnergy = this.Ident == 56550 ? (int) Math.Round(5000.0 * 100.0 / (double) ushort.MaxValue) : 5000;
        this.obj.CounterPosition = 0;
        // Zero is not a value btnOk_Click writes. At load it shows as the small aperture, because
        // only 2 checks wide, and OK then saves it as 1.
        this.obj.ExcAperture = 0;
        int repeats;
        // This is the same floor-plus-one rule as in CalculateRepeats, done in decimal.
        this.obj.Repeats = repeats = (int) decimal.Floor(Convert.ToDecimal(this.obj.TotalTime / this.obj.CycleTime)) + 1;
        // Convert.ToDecimal throws for an infinite or NaN quotient, so a minimum cycle of zero
        // would stop the load here.
        this.m_nRepeats = repeats;
      }
      else
        this.m_dCycleTimeMin = this.obj.GetRealCycleTime(ref this.m_dCycleTime1, ref this.m_dCycleTime2);
      // Stored objects can carry a cycle time shorter than the present minimum. It is raised here
      // and the repeats are derived again.
      if (this.m_dCycleTime < this.m_dCycleTimeMin)
      {
        double cycleTime;
        this.obj.CycleTime = cycleTime = this.m_dCycleTimeMin;
        this.m_dCycleTime = cycleTime;
        int repeats;
        this.obj.Repeats = repeats = (int) Math.Floor(this.m_dTotalTime / this.m_dCycleTime) + 1;
        this.m_nRepeats = repeats;
      }
      // These boxes must be filled before the injector handlers run further down, because
      // CalculateRepeats parses them again.
      this.txtBoxTotalTime.Text = this.obj.TotalTime.ToString("f2", Constants.OSCultureInfo);
      this.lblTotalTimeRange.Text = string.Format("({0} - {1} s)", this.TotalTimeMin.ToString(), this.TotalTimeMax.ToString());
      this.txtBoxCountingTime.Text = this.obj.CountingTime.ToString("f2", Constants.OSCultureInfo);
      this.lblCountingTimeRange.Text = string.Format("({0} - {1} s)", this.TimeMin.ToString("f2", Constants.OSCultureInfo), this.TimeMax.ToString());
      this.txtBoxCycleTime.Text = this.obj.CycleTime.ToString("f2", Constants.OSCultureInfo);
      this.lblCycleTimeRange.Text = string.Format("({0} - {1} s)", this.CycleTimeMin.ToString("f2", Constants.OSCultureInfo), this.CycleTimeMax.ToString());
      this.txtBoxRepeats.Text = this.obj.Repeats.ToString();
      this.lblRepeatsRange.Text = string.Format("({0} - {1})", this.RepeatsMin.ToString(), this.RepeatsMax.ToString());
      // Ident 56550 keeps lamp energy as a plain 0 to 100 value. Other devices store it on a 0 to
      // 65535 scale and show it as a percentage. For example, 5000 * 100 / 65535 = 7.63, which
      // shows as 8. Saving 50 gives round(32767.5) = 32768. btnOk_Click must keep the same two
      // branches.
      int lampEnergy;
      if (this.Ident == 56550)
        lampEnergy = this.obj.LampEnergy;
      else
        lampEnergy = (int) Math.Round((double) this.obj.LampEnergy * 100.0 / (double) ushort.MaxValue);
      // Setting Text raises the lamp energy TextChanged handler, which clamps the value to 0 to
      // 100 and moves the track bar. For ident 56550, a stored 150 would therefore show as 100.
      this.txtBoxLampEnergy.Text = lampEnergy.ToString();
      // Without bottom reading in the INI, the position is forced to top, even when the stored
      // object says bottom.
      bool hasBottomReading = Convert.ToBoolean(Win32.GetPrivateProfileInt("Device32Nrm1", "HasBottomReading", 0, this.IniPath));
      // GetPrivateProfileInt returns the default 0 when the key or file is missing, so a missing
      // entry also means top reading only.
      if (!hasBottomReading)
        this.obj.CounterPosition = 0;
      // Checking bottom clears top, and the top handler then disables the aperture panel and
      // checks wide. The next line sets wide from obj again, and can leave neither aperture button
      // checked.
      this.radioBtnBottom.Checked = this.obj.CounterPosition == 1 & hasBottomReading;
      this.radioBtnApertureWide.Checked = this.obj.ExcAperture == 2;
      // Setting by-well clears by-plate. When MeasMode is not 1, by-plate keeps its designer
      // check.
      this.radioBtnByWell.Checked = this.obj.MeasMode == 1U;
      this.OnFilterLoad(processing, this.obj, this.obj.EmsSlide, 0, this.obj.ExcSlide, 0, this.obj.EmsFilter, 0, this.obj.ExcFilter, 0, this.comboBoxEmsFilter, null, this.comboBoxExcFilter, null);
      // Each injector tab stays only if its Disp key in the INI is nonzero. Removed tabs keep
      // their controls, so btnOk_Click still reads their values.
      if (Win32.GetPrivateProfileInt("Device32Nrm1", "Disp1", 0, this.IniPath) == 0)
        this.tabControl1.Controls.Remove(this.tabPage1);
      if (Win32.GetPrivateProfileInt("Device32Nrm1", "Disp2", 0, this.IniPath) == 0)
        this.tabControl1.Controls.Remove(this.tabPage2);
      if (Win32.GetPrivateProfileInt("Device32Nrm1", "Disp3", 0, this.IniPath) == 0)
        this.tabControl1.Controls.Remove(this.tabPage3);
      if (Win32.GetPrivateProfileInt("Device32Nrm1", "Disp4", 0, this.IniPath) == 0)
        this.tabControl1.Controls.Remove(this.tabPage4);
      // An injector checkbox is enabled only if at least one well on the plate has that injector's
      // bit set in KaviStat. Bit 16 is injector 1, 8 is injector 2, 4 is injector 3 and 32 is
      // injector 4.
      int wellCount = Constants.ctPlateSizeY[(int) this.mainPara.Para.PlateOrientation] * Constants.ctPlateSizeX[(int) this.mainPara.Para.PlateOrientation];
      // KaviStat must hold at least wellCount entries. The loop only sets the four flags and never
      // clears them.
      for (int index = 0; index < wellCount; ++index)
      {
        if (((int) this.mainPara.Para.KaviStat[index] & 32) == 32)
          this.m_bUseInjector4 = true;
        if (((int) this.mainPara.Para.KaviStat[index] & 4) == 4)
          this.m_bUseInjector3 = true;
        if (((int) this.mainPara.Para.KaviStat[index] & 8) == 8)
          this.m_bUseInjector2 = true;
        if (((int) this.mainPara.Para.KaviStat[index] & 16) == 16)
          this.m_bUseInjector1 = true;
      }
      // When the time boxes parse, CalculateRepeats, run by the injector handlers below, writes
      // these labels again.
      this.lblInjectorCycleRange1.Text = string.Format("(0 - {0})", this.m_nRepeats);
      this.lblInjectorCycleRange2.Text = string.Format("(0 - {0})", this.m_nRepeats);
      this.lblInjectorCycleRange3.Text = string.Format("(0 - {0})", this.m_nRepeats);
      this.lblInjectorCycleRange4.Text = string.Format("(0 - {0})", this.m_nRepeats);
      // A disabled checkbox can still be checked from obj further down. Its handler follows
      // Checked, not Enabled, so the inputs of that injector stay enabled.
      this.checkBoxUseInjector1.Enabled = this.m_bUseInjector1;
      this.checkBoxUseInjector2.Enabled = this.m_bUseInjector2;
      this.checkBoxUseInjector3.Enabled = this.m_bUseInjector3;
      this.checkBoxUseInjector4.Enabled = this.m_bUseInjector4;
      this.txtBoxInjectorCycle1.Text = this.obj.InjectorRepeat1.ToString();
      this.txtBoxInjectorCycle2.Text = this.obj.InjectorRepeat2.ToString();
      this.txtBoxInjectorCycle3.Text = this.obj.InjectorRepeat3.ToString();
      this.txtBoxInjectorCycle4.Text = this.obj.InjectorRepeat4.ToString();
      // The volume range checks further down use whatever range these calls leave on each control.
      this.SelectVolumeRange(this.numericUpDown_Vol_Inj1, 1);
      this.SelectVolumeRange(this.numericUpDown_Vol_Inj2, 2);
      this.SelectVolumeRange(this.numericUpDown_Vol_Inj3, 3);
      this.SelectVolumeRange(this.numericUpDown_Vol_Inj4, 4);
      // These devices offer speeds 1 to 5 instead of the three designer items. A stored speed
      // above 5 is shifted down by 5 so that it maps into this list.
      if (this.Ident == 56600 || this.Ident == 56550)
      {
        // Clearing the items resets SelectedIndex to -1. The stored speeds are selected at the end
        // of Load.
        this.comboBoxSpeed1.Items.Clear();
        this.comboBoxSpeed2.Items.Clear();
        this.comboBoxSpeed3.Items.Clear();
        this.comboBoxSpeed4.Items.Clear();
        for (int index = 1; index <= 5; ++index)
        {
          this.comboBoxSpeed1.Items.Add(index.ToString());
          this.comboBoxSpeed2.Items.Add(index.ToString());
          this.comboBoxSpeed3.Items.Add(index.ToString());
          this.comboBoxSpeed4.Items.Add(index.ToString());
        }
        // For example, a stored speed of 7 becomes 2, which selects index 1, the item "2".
        if (this.obj.Speed1 > 5)
          this.obj.Speed1 -= 5;
        if (this.obj.Speed2 > 5)
          this.obj.Speed2 -= 5;
        if (this.obj.Speed3 > 5)
          this.obj.Speed3 -= 5;
        if (this.obj.Speed4 > 5)
          this.obj.Speed4 -= 5;
      }
      // Setting Checked to the value it already has raises no CheckedChanged. The handler is
      // called directly so that the enabled state of the controls always matches the checkbox. The
      // handler also recalculates the repeats from the text boxes.
      this.checkBoxUseInjector1.Checked = this.obj.UseInjector1;
      this.checkBoxUseInjector1_CheckedChanged(sender, e);
      int volume1 = this.obj.Volume1;
      // If SelectVolumeRange keeps the designer range of 10 to 100, a stored 5 and a stored 250
      // both become 100, not the nearer bound.
      NumericUpDown numericUpDownVolInj1 = this.numericUpDown_Vol_Inj1;
      // A stored volume outside the control's range would make setting Value throw, so it is
      // replaced by the maximum.
      if ((decimal) volume1 < numericUpDownVolInj1.Minimum || (decimal) volume1 > numericUpDownVolInj1.Maximum)
        this.obj.Volume1 = (int) numericUpDownVolInj1.Maximum;
      this.numericUpDown_Vol_Inj1.Value = (decimal) this.obj.Volume1;
      // Speed is stored 1-based and the combo index is 0-based. A stored speed of 0 would give
      // index -1 and clear the selection.
      this.comboBoxSpeed1.SelectedIndex = this.obj.Speed1 - 1;
      this.checkBoxUseInjector2.Checked = this.obj.UseInjector2;
      this.checkBoxUseInjector2_CheckedChanged(sender, e);
      int volume2 = this.obj.Volume2;
      NumericUpDown numericUpDownVolInj2 = this.numericUpDown_Vol_Inj2;
      if ((decimal) volume2 < numericUpDownVolInj2.Minimum || (decimal) volume2 > numericUpDownVolInj2.Maximum)
        this.obj.Volume2 = (int) numericUpDownVolInj2.Maximum;
      this.numericUpDown_Vol_Inj2.Value = (decimal) this.obj.Volume2;
      // On other devices the list holds only the three designer items, so a stored speed must be 1
      // to 3. A larger index makes the SelectedIndex setter throw ArgumentOutOfRangeException.
      this.comboBoxSpeed2.SelectedIndex = this.obj.Speed2 - 1;
      this.checkBoxUseInjector3.Checked = this.obj.UseInjector3;
      this.checkBoxUseInjector3_CheckedChanged(sender, e);
      int volume3 = this.obj.Volume3;
      NumericUpDown numericUpDownVolInj3 = this.numericUpDown_Vol_Inj3;
      if ((decimal) volume3 < numericUpDownVolInj3.Minimum || (decimal) volume3 > numericUpDownVolInj3.Maximum)
        this.obj.Volume3 = (int) numericUpDownVolInj3.Maximum;
      this.numericUpDown_Vol_Inj3.Value = (decimal) this.obj.Volume3;
      this.comboBoxSpeed3.SelectedIndex = this.obj.Speed3 - 1;
      this.checkBoxUseInjector4.Checked = this.obj.UseInjector4;
      this.checkBoxUseInjector4_CheckedChanged(sender, e);
      int volume4 = this.obj.Volume4;
      NumericUpDown numericUpDownVolInj4 = this.numericUpDown_Vol_Inj4;
      if ((decimal) volume4 < numericUpDownVolInj4.Minimum || (decimal) volume4 > numericUpDownVolInj4.Maximum)
        this.obj.Volume4 = (int) numericUpDownVolInj4.Maximum;
      this.numericUpDown_Vol_Inj4.Value = (decimal) this.obj.Volume4;
      this.comboBoxSpeed4.SelectedIndex = this.obj.Speed4 - 1;
    }

    /// <summary>
    /// A failed ValidateForm returns before anything is copied, so obj keeps its earlier values.
    /// </summary>
    private void btnOk_Click(object sender, EventArgs e)
    {
      if (!this.ValidateForm())
        return;
      this.obj.Name = this.txtBoxName.Text;
      this.obj.TotalTime = Convert.ToDouble(this.txtBoxTotalTime.Text, Constants.OSCultureInfo);
      this.obj.CountingTime = Convert.ToDouble(this.txtBoxCountingTime.Text, Constants.OSCultureInfo);
      // Repeats are read from the read-only box that CalculateRepeats fills. They are never typed
      // by the user.
      this.obj.Repeats = Convert.ToInt32(this.txtBoxRepeats.Text);
      this.obj.CycleTime = Convert.ToDouble(this.txtBoxCycleTime.Text, Constants.OSCultureInfo);
      // After its TextChanged clamp, the box holds an integer string from 0 to 100, so this parse
      // in the current culture sees only whole percentages.
      double num = Convert.ToDouble(this.txtBoxLampEnergy.Text);
      if (this.Ident == 56550)
        this.obj.LampEnergy = (int) num;
      else
        this.obj.LampEnergy = (int) Math.Round(num * (double) ushort.MaxValue / 100.0);
      this.obj.CounterPosition = this.radioBtnBottom.Checked ? 1 : 0;
      // The small aperture is saved as 1 here, while the first-use defaults in Load write 0.
      this.obj.ExcAperture = this.radioBtnApertureWide.Checked ? 2 : 1;
      this.obj.MeasMode = (uint) (this.radioBtnByWell.Checked ? 1 : 0);
      this.obj.UseInjector1 = this.checkBoxUseInjector1.Checked;
      this.obj.UseInjector2 = this.checkBoxUseInjector2.Checked;
      this.obj.UseInjector3 = this.checkBoxUseInjector3.Checked;
      this.obj.UseInjector4 = this.checkBoxUseInjector4.Checked;
      // A cycle box holding no whole number keeps the stored cycle, as the newer dialog does.
      int cycle;
      this.obj.InjectorRepeat1 = int.TryParse(this.txtBoxInjectorCycle1.Text, out cycle) ? cycle : this.obj.InjectorRepeat1;
      this.obj.InjectorRepeat2 = int.TryParse(this.txtBoxInjectorCycle2.Text, out cycle) ? cycle : this.obj.InjectorRepeat2;
      this.obj.InjectorRepeat3 = int.TryParse(this.txtBoxInjectorCycle3.Text, out cycle) ? cycle : this.obj.InjectorRepeat3;
      this.obj.InjectorRepeat4 = int.TryParse(this.txtBoxInjectorCycle4.Text, out cycle) ? cycle : this.obj.InjectorRepeat4;
      this.obj.Volume1 = (int) this.numericUpDown_Vol_Inj1.Value;
      this.obj.Volume2 = (int) this.numericUpDown_Vol_Inj2.Value;
      this.obj.Volume3 = (int) this.numericUpDown_Vol_Inj3.Value;
      this.obj.Volume4 = (int) this.numericUpDown_Vol_Inj4.Value;
      // With no item selected, SelectedIndex is -1 and the saved speed is 0.
      this.obj.Speed1 = this.comboBoxSpeed1.SelectedIndex + 1;
      this.obj.Speed2 = this.comboBoxSpeed2.SelectedIndex + 1;
      this.obj.Speed3 = this.comboBoxSpeed3.SelectedIndex + 1;
      this.obj.Speed4 = this.comboBoxSpeed4.SelectedIndex + 1;
      // OnFilterSave fills the m_n slide and filter fields that are copied into obj next, so it
      // must run first.
      this.OnFilterSave(this.comboBoxEmsFilter, null, this.comboBoxExcFilter, null);
      this.obj.EmsSlide = this.m_nEmsSlide;
      this.obj.EmsFilter = this.m_nEmsFilter;
      this.obj.ExcSlide = this.m_nExcSlide;
      this.obj.ExcFilter = this.m_nExcFilter;
      // Repeats must lie between 1 and 50000. Outside that range the values are already written to
      // obj, but m_bCancel is set and focus moves to the total time box.
      if (this.obj.Repeats >= 1 && this.obj.Repeats <= Constants.RepeatMax)
        return;
      string message = string.Format(Utilities.Properties.Resources.strRepeatsLimitation, Constants.RepeatMax);
      MessageBox.Show(this, message, this.Text);
      // Focus goes to the total time because the repeats box is disabled, and the count changes
      // only through the time boxes.
      this.ActiveControl = this.txtBoxTotalTime;
      this.m_bCancel = true;
    }

    private void trackBarLampEnergy_Scroll(object sender, EventArgs e)
    {
      // The new text raises TextChanged, which writes the same value back to the track bar, so the
      // two controls do not loop.
      this.txtBoxLampEnergy.Text = this.trackBarLampEnergy.Value.ToString();
    }

    /// <summary>
    /// Non-numeric text parses as 0, and values are clamped to 0 to 100. Rewriting Text with the
    /// clamped string raises no further change once the string is stable, and it keeps the track
    /// bar inside its 0 to 100 range.
    /// </summary>
    private void txtBoxLampEnergy_TextChanged(object sender, EventArgs e)
    {
      int result = -1;
      int.TryParse(this.txtBoxLampEnergy.Text, out result);
      if (result < 0)
        result = 0;
      else if (result > 100)
        result = 100;
      // For example, "007" parses as 7 and is rewritten as "7". int.TryParse accepts surrounding
      // spaces, so those vanish too.
      this.txtBoxLampEnergy.Text = result.ToString();
      // The value is already within 0 to 100, the track bar's default Minimum and its designer
      // Maximum, so this assignment cannot go out of range.
      this.trackBarLampEnergy.Value = Convert.ToInt32(this.txtBoxLampEnergy.Text);
    }

    /// <summary>
    /// The flash lamp always runs at 100 with the controls locked. Switching back resets the energy
    /// to 50.
    /// </summary>
    private void radioBtnFlash_CheckedChanged(object sender, EventArgs e)
    {
      if (this.radioBtnFlash.Checked)
      {
        // The text change runs the lamp energy handler, which moves the track bar to 100 before
        // both controls are locked.
        this.txtBoxLampEnergy.Text = "100";
        this.trackBarLampEnergy.Enabled = false;
        this.txtBoxLampEnergy.Enabled = false;
      }
      else
      {
        this.txtBoxLampEnergy.Text = "50";
        this.trackBarLampEnergy.Enabled = true;
        this.txtBoxLampEnergy.Enabled = true;
      }
    }

    /// <summary>
    /// The wavelength and filter panels share one location, so exactly one of them is visible at a
    /// time.
    /// </summary>
    private void radioBtnMono_CheckedChanged(object sender, EventArgs e)
    {
      if (this.radioBtnMono.Checked)
      {
        this.panelWavelength.Visible = true;
        this.panelFilters.Visible = false;
      }
      else
      {
        this.panelWavelength.Visible = false;
        this.panelFilters.Visible = true;
      }
    }

    /// <summary>
    /// The aperture can be chosen only for top reading. Bottom reading forces the wide aperture.
    /// </summary>
    private void radioBtnTop_CheckedChanged(object sender, EventArgs e)
    {
      this.panelExcAperture.Enabled = this.radioBtnTop.Checked;
      if (this.radioBtnTop.Checked)
        return;
      // The return above means this line runs only when top is unchecked, so it always checks
      // wide.
      this.radioBtnApertureWide.Checked = !this.radioBtnTop.Checked;
    }

    /// <summary>
    /// The same pattern applies here: leaving by-plate forces by-well, so exactly one mode stays
    /// checked.
    /// </summary>
    private void radioBtnByPlate_CheckedChanged(object sender, EventArgs e)
    {
      if (this.radioBtnByPlate.Checked)
        return;
      this.radioBtnByWell.Checked = !this.radioBtnByPlate.Checked;
    }

    /// <summary>
    /// Leaving any of the three time boxes derives the repeats again from all three.
    /// </summary>
    private void txtBoxTotalTime_Leave(object sender, EventArgs e)
    {
      this.CalculateRepeats();
    }

    /// <summary>
    /// WinForms raises Leave before Validating and Validated, so the repeats are recalculated
    /// before the base validation for the box runs.
    /// </summary>
    private void txtBoxCountingTime_Leave(object sender, EventArgs e)
    {
      this.CalculateRepeats();
    }

    private void txtBoxCycleTime_Leave(object sender, EventArgs e)
    {
      this.CalculateRepeats();
    }

    /// <summary>
    /// Turning the injector on or off changes the minimum cycle time, so the repeats are derived
    /// again.
    /// </summary>
    private void checkBoxUseInjector1_CheckedChanged(object sender, EventArgs e)
    {
      this.txtBoxInjectorCycle1.Enabled = this.checkBoxUseInjector1.Checked;
      this.numericUpDown_Vol_Inj1.Enabled = this.checkBoxUseInjector1.Checked;
      this.comboBoxSpeed1.Enabled = this.checkBoxUseInjector1.Checked;
      // obj is updated before CalculateRepeats so that the minimum cycle it obtains from
      // GetRealCycleTime reflects the new injector state.
      this.obj.UseInjector1 = this.checkBoxUseInjector1.Checked;
      this.CalculateRepeats();
    }

    private void checkBoxUseInjector2_CheckedChanged(object sender, EventArgs e)
    {
      this.txtBoxInjectorCycle2.Enabled = this.checkBoxUseInjector2.Checked;
      this.numericUpDown_Vol_Inj2.Enabled = this.checkBoxUseInjector2.Checked;
      this.comboBoxSpeed2.Enabled = this.checkBoxUseInjector2.Checked;
      this.obj.UseInjector2 = this.checkBoxUseInjector2.Checked;
      this.CalculateRepeats();
    }

    private void checkBoxUseInjector3_CheckedChanged(object sender, EventArgs e)
    {
      this.txtBoxInjectorCycle3.Enabled = this.checkBoxUseInjector3.Checked;
      this.numericUpDown_Vol_Inj3.Enabled = this.checkBoxUseInjector3.Checked;
      this.comboBoxSpeed3.Enabled = this.checkBoxUseInjector3.Checked;
      this.obj.UseInjector3 = this.checkBoxUseInjector3.Checked;
      this.CalculateRepeats();
    }

    private void checkBoxUseInjector4_CheckedChanged(object sender, EventArgs e)
    {
      this.txtBoxInjectorCycle4.Enabled = this.checkBoxUseInjector4.Checked;
      this.numericUpDown_Vol_Inj4.Enabled = this.checkBoxUseInjector4.Checked;
      this.comboBoxSpeed4.Enabled = this.checkBoxUseInjector4.Checked;
      this.obj.UseInjector4 = this.checkBoxUseInjector4.Checked;
      this.CalculateRepeats();
    }

    /// <summary>
    /// If parsing fails, m_dTotalTime is left at 0 before the base validation runs.
    /// </summary>
    private void txtBoxTotalTime_Validated(object sender, EventArgs e)
    {
      // NumberStyles.Float accepts an exponent, so "3e2" gives 300. It rejects group separators,
      // so "1,000" fails and leaves 0 when the OS culture uses the comma for grouping.
      double.TryParse(this.txtBoxTotalTime.Text, System.Globalization.NumberStyles.Float, Constants.OSCultureInfo, out this.m_dTotalTime);
      this.TotalTime_Validated(this.txtBoxTotalTime);
    }

    private void txtBoxCountingTime_Validated(object sender, EventArgs e)
    {
      // As with the total time, a failed parse leaves m_dTime at 0 before CountingTime_Validated
      // runs.
      double.TryParse(this.txtBoxCountingTime.Text, System.Globalization.NumberStyles.Float, Constants.OSCultureInfo, out this.m_dTime);
      this.CountingTime_Validated(this.txtBoxCountingTime);
    }

    private void txtBoxCycleTime_Validated(object sender, EventArgs e)
    {
      // A failed parse leaves m_dCycleTime at 0. The Leave handler has already run
      // CalculateRepeats on the same text.
      double.TryParse(this.txtBoxCycleTime.Text, System.Globalization.NumberStyles.Float, Constants.OSCultureInfo, out this.m_dCycleTime);
      this.CycleTime_Validated(this.txtBoxCycleTime);
    }

    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// The designer values for Checked and Text are set before each event handler is attached, so
    /// they run no handlers. Load replaces the sample values 300, 0.1, 4.92 and 61. The error
    /// providers come from the base class but are initialized here, and the filter and wavelength
    /// panels share one location.
    /// </summary>
    private void InitializeComponent()
    {
      this.lblEmsWavelengthUnit = new System.Windows.Forms.Label();
      this.lblExcSlitWidthUnit = new System.Windows.Forms.Label();
      this.lblExcSlitWidth = new System.Windows.Forms.Label();
      this.numUpDownExcSlitWidth = new System.Windows.Forms.NumericUpDown();
      this.tabControl1 = new System.Windows.Forms.TabControl();
      this.tabPage1 = new System.Windows.Forms.TabPage();
      this.numericUpDown_Vol_Inj1 = new System.Windows.Forms.NumericUpDown();
      this.comboBoxSpeed1 = new System.Windows.Forms.ComboBox();
      this.lblSpeed1 = new System.Windows.Forms.Label();
      this.lblVolume1 = new System.Windows.Forms.Label();
      this.lblInjectorCycleRange1 = new System.Windows.Forms.Label();
      this.txtBoxInjectorCycle1 = new System.Windows.Forms.TextBox();
      this.lblInjectorCycle1 = new System.Windows.Forms.Label();
      this.checkBoxUseInjector1 = new System.Windows.Forms.CheckBox();
      this.tabPage2 = new System.Windows.Forms.TabPage();
      this.numericUpDown_Vol_Inj2 = new System.Windows.Forms.NumericUpDown();
      this.comboBoxSpeed2 = new System.Windows.Forms.ComboBox();
      this.lblSpeed2 = new System.Windows.Forms.Label();
      this.lblVolume2 = new System.Windows.Forms.Label();
      this.lblInjectorCycleRange2 = new System.Windows.Forms.Label();
      this.txtBoxInjectorCycle2 = new System.Windows.Forms.TextBox();
      this.lblInjectorCycle2 = new System.Windows.Forms.Label();
      this.checkBoxUseInjector2 = new System.Windows.Forms.CheckBox();
      this.tabPage3 = new System.Windows.Forms.TabPage();
      this.numericUpDown_Vol_Inj3 = new System.Windows.Forms.NumericUpDown();
      this.comboBoxSpeed3 = new System.Windows.Forms.ComboBox();
      this.lblSpeed3 = new System.Windows.Forms.Label();
      this.lblVolume3 = new System.Windows.Forms.Label();
      this.lblInjectorCycleRange3 = new System.Windows.Forms.Label();
      this.txtBoxInjectorCycle3 = new System.Windows.Forms.TextBox();
      this.lblInjectorCycle3 = new System.Windows.Forms.Label();
      this.checkBoxUseInjector3 = new System.Windows.Forms.CheckBox();
      this.tabPage4 = new System.Windows.Forms.TabPage();
      this.numericUpDown_Vol_Inj4 = new System.Windows.Forms.NumericUpDown();
      this.comboBoxSpeed4 = new System.Windows.Forms.ComboBox();
      this.lblSpeed4 = new System.Windows.Forms.Label();
      this.lblVolume4 = new System.Windows.Forms.Label();
      this.lblInjectorCycleRange4 = new System.Windows.Forms.Label();
      this.txtBoxInjectorCycle4 = new System.Windows.Forms.TextBox();
      this.lblInjectorCycle4 = new System.Windows.Forms.Label();
      this.checkBoxUseInjector4 = new System.Windows.Forms.CheckBox();
      this.lblExcWavelengthUnit = new System.Windows.Forms.Label();
      this.lblRepeatsRange = new System.Windows.Forms.Label();
      this.txtBoxRepeats = new System.Windows.Forms.TextBox();
      this.lblCycleTimeRange = new System.Windows.Forms.Label();
      this.lblOperationMode = new System.Windows.Forms.Label();
      this.numUpDownEmsSlitWidth = new System.Windows.Forms.NumericUpDown();
      this.lblRepeats = new System.Windows.Forms.Label();
      this.txtBoxTotalTime = new System.Windows.Forms.TextBox();
      this.lblEmsSlitWidthUnit = new System.Windows.Forms.Label();
      this.lblTotalTimeRange = new System.Windows.Forms.Label();
      this.panelOperationMode = new System.Windows.Forms.Panel();
      this.radioBtnByWell = new System.Windows.Forms.RadioButton();
      this.radioBtnByPlate = new System.Windows.Forms.RadioButton();
      this.lblTotalTime = new System.Windows.Forms.Label();
      this.txtBoxCycleTime = new System.Windows.Forms.TextBox();
      this.lblEmsSlitWidth = new System.Windows.Forms.Label();
      this.lblCycleTime = new System.Windows.Forms.Label();
      this.panelWavelength = new System.Windows.Forms.Panel();
      this.numUpDownEmsWavelength = new System.Windows.Forms.NumericUpDown();
      this.lblEmsWavelength = new System.Windows.Forms.Label();
      this.lblExcWavelength = new System.Windows.Forms.Label();
      this.numUpDownExcWavelength = new System.Windows.Forms.NumericUpDown();
      this.panelFilters = new System.Windows.Forms.Panel();
      this.panelExcAperture = new System.Windows.Forms.Panel();
      this.radioBtnApertureWide = new System.Windows.Forms.RadioButton();
      this.radioBtnApertureSmall = new System.Windows.Forms.RadioButton();
      this.lblExcAperture = new System.Windows.Forms.Label();
      this.comboBoxEmsFilter = new System.Windows.Forms.ComboBox();
      this.lblExcFilter = new System.Windows.Forms.Label();
      this.lblEmsFilter = new System.Windows.Forms.Label();
      this.comboBoxExcFilter = new System.Windows.Forms.ComboBox();
      this.radioBtnTop = new System.Windows.Forms.RadioButton();
      this.trackBarLampEnergy = new System.Windows.Forms.TrackBar();
      this.txtBoxLampEnergy = new System.Windows.Forms.TextBox();
      this.lblCountingTimeRange = new System.Windows.Forms.Label();
      this.lblLampEnergy = new System.Windows.Forms.Label();
      this.txtBoxCountingTime = new System.Windows.Forms.TextBox();
      this.lblCountingTime = new System.Windows.Forms.Label();
      this.txtBoxName = new System.Windows.Forms.TextBox();
      this.lblName = new System.Windows.Forms.Label();
      this.lblUse = new System.Windows.Forms.Label();
      this.panelCounterPos = new System.Windows.Forms.Panel();
      this.lblReadingPos = new System.Windows.Forms.Label();
      this.radioBtnBottom = new System.Windows.Forms.RadioButton();
      this.radioBtnFilters = new System.Windows.Forms.RadioButton();
      this.radioBtnMono = new System.Windows.Forms.RadioButton();
      this.panelUse = new System.Windows.Forms.Panel();
      this.panelLamp = new System.Windows.Forms.Panel();
      this.lblLamp = new System.Windows.Forms.Label();
      this.radioBtnHalogen = new System.Windows.Forms.RadioButton();
      this.radioBtnFlash = new System.Windows.Forms.RadioButton();
      this.btnOk = new System.Windows.Forms.Button();
      ((System.ComponentModel.ISupportInitialize) this.errorProviderCountingTime).BeginInit();
      ((System.ComponentModel.ISupportInitialize) this.errorProviderSteps).BeginInit();
      ((System.ComponentModel.ISupportInitialize) this.errorProviderDisplacement).BeginInit();
      ((System.ComponentModel.ISupportInitialize) this.errorProviderTotalTime).BeginInit();
      ((System.ComponentModel.ISupportInitialize) this.errorProviderDelayTime).BeginInit();
      ((System.ComponentModel.ISupportInitialize) this.errorProviderRepeats).BeginInit();
      ((System.ComponentModel.ISupportInitialize) this.errorProviderCycleTime).BeginInit();
      ((System.ComponentModel.ISupportInitialize) this.errorProviderInjectorCycle).BeginInit();
      this.numUpDownExcSlitWidth.BeginInit();
      this.tabControl1.SuspendLayout();
      this.tabPage1.SuspendLayout();
      this.numericUpDown_Vol_Inj1.BeginInit();
      this.tabPage2.SuspendLayout();
      this.numericUpDown_Vol_Inj2.BeginInit();
      this.tabPage3.SuspendLayout();
      this.numericUpDown_Vol_Inj3.BeginInit();
      this.tabPage4.SuspendLayout();
      this.numericUpDown_Vol_Inj4.BeginInit();
      this.numUpDownEmsSlitWidth.BeginInit();
      this.panelOperationMode.SuspendLayout();
      this.panelWavelength.SuspendLayout();
      this.numUpDownEmsWavelength.BeginInit();
      this.numUpDownExcWavelength.BeginInit();
      this.panelFilters.SuspendLayout();
      this.panelExcAperture.SuspendLayout();
      this.trackBarLampEnergy.BeginInit();
      this.panelCounterPos.SuspendLayout();
      this.panelUse.SuspendLayout();
      this.panelLamp.SuspendLayout();
      this.SuspendLayout();
      this.btnCancel.TabIndex = 14;
      this.lblEmsWavelengthUnit.AutoSize = true;
      this.lblEmsWavelengthUnit.Location = new System.Drawing.Point(258, 57);
      this.lblEmsWavelengthUnit.Name = "lblEmsWavelengthUnit";
      this.lblEmsWavelengthUnit.Size = new System.Drawing.Size(21, 13);
      this.lblEmsWavelengthUnit.TabIndex = 7;
      this.lblEmsWavelengthUnit.Text = "nm";
      this.lblExcSlitWidthUnit.AutoSize = true;
      this.lblExcSlitWidthUnit.Location = new System.Drawing.Point(258, 32);
      this.lblExcSlitWidthUnit.Name = "lblExcSlitWidthUnit";
      this.lblExcSlitWidthUnit.Size = new System.Drawing.Size(77, 13);
      this.lblExcSlitWidthUnit.TabIndex = 6;
      this.lblExcSlitWidthUnit.Text = "nm  (2 - 22 nm)";
      this.lblExcSlitWidth.AutoSize = true;
      this.lblExcSlitWidth.Location = new System.Drawing.Point(7, 32);
      this.lblExcSlitWidth.Name = "lblExcSlitWidth";
      this.lblExcSlitWidth.Size = new System.Drawing.Size(104, 13);
      this.lblExcSlitWidth.TabIndex = 4;
      this.lblExcSlitWidth.Text = "Excitation Slit Width:";
      this.numUpDownExcSlitWidth.Location = new System.Drawing.Point(133, 30);
      this.numUpDownExcSlitWidth.Maximum = new decimal(new int[4]
      {
        22,
        0,
        0,
        0
      });
      this.numUpDownExcSlitWidth.Minimum = new decimal(new int[4]
      {
        2,
        0,
        0,
        0
      });
      this.numUpDownExcSlitWidth.Name = "numUpDownExcSlitWidth";
      this.numUpDownExcSlitWidth.Size = new System.Drawing.Size(117, 20);
      this.numUpDownExcSlitWidth.TabIndex = 1;
      this.numUpDownExcSlitWidth.Value = new decimal(new int[4]
      {
        10,
        0,
        0,
        0
      });
      this.tabControl1.Controls.Add((Control) this.tabPage1);
      this.tabControl1.Controls.Add((Control) this.tabPage2);
      this.tabControl1.Controls.Add((Control) this.tabPage3);
      this.tabControl1.Controls.Add((Control) this.tabPage4);
      this.tabControl1.Location = new System.Drawing.Point(19, 368);
      this.tabControl1.Name = "tabControl1";
      this.tabControl1.SelectedIndex = 0;
      this.tabControl1.Size = new System.Drawing.Size(385, 185);
      this.tabControl1.TabIndex = 11;
      this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
      this.tabPage1.Controls.Add((Control) this.numericUpDown_Vol_Inj1);
      this.tabPage1.Controls.Add((Control) this.comboBoxSpeed1);
      this.tabPage1.Controls.Add((Control) this.lblSpeed1);
      this.tabPage1.Controls.Add((Control) this.lblVolume1);
      this.tabPage1.Controls.Add((Control) this.lblInjectorCycleRange1);
      this.tabPage1.Controls.Add((Control) this.txtBoxInjectorCycle1);
      this.tabPage1.Controls.Add((Control) this.lblInjectorCycle1);
      this.tabPage1.Controls.Add((Control) this.checkBoxUseInjector1);
      this.tabPage1.Location = new System.Drawing.Point(4, 22);
      this.tabPage1.Name = "tabPage1";
      this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
      this.tabPage1.Size = new System.Drawing.Size(377, 159);
      this.tabPage1.TabIndex = 0;
      this.tabPage1.Text = "Injector 1";
      this.numericUpDown_Vol_Inj1.Location = new System.Drawing.Point(121, 72);
      this.numericUpDown_Vol_Inj1.Minimum = new decimal(new int[4]
      {
        10,
        0,
        0,
        0
      });
      this.numericUpDown_Vol_Inj1.Name = "numericUpDown_Vol_Inj1";
      this.numericUpDown_Vol_Inj1.Size = new System.Drawing.Size(100, 20);
      this.numericUpDown_Vol_Inj1.TabIndex = 2;
      this.numericUpDown_Vol_Inj1.Value = new decimal(new int[4]
      {
        100,
        0,
        0,
        0
      });
      this.comboBoxSpeed1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxSpeed1.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.comboBoxSpeed1.FormattingEnabled = true;
      this.comboBoxSpeed1.Items.AddRange(new object[3]
      {
        (object) "low",
        (object) "middle",
        (object) "high"
      });
      this.comboBoxSpeed1.Location = new System.Drawing.Point(121, 97);
      this.comboBoxSpeed1.Name = "comboBoxSpeed1";
      this.comboBoxSpeed1.Size = new System.Drawing.Size(100, 21);
      this.comboBoxSpeed1.TabIndex = 3;
      this.lblSpeed1.AutoSize = true;
      this.lblSpeed1.Location = new System.Drawing.Point(17, 100);
      this.lblSpeed1.Name = "lblSpeed1";
      this.lblSpeed1.Size = new System.Drawing.Size(41, 13);
      this.lblSpeed1.TabIndex = 6;
      this.lblSpeed1.Text = "Speed:";
      this.lblVolume1.AutoSize = true;
      this.lblVolume1.Location = new System.Drawing.Point(17, 75);
      this.lblVolume1.Name = "lblVolume1";
      this.lblVolume1.Size = new System.Drawing.Size(45, 13);
      this.lblVolume1.TabIndex = 4;
      this.lblVolume1.Text = "Volume:";
      this.lblInjectorCycleRange1.AutoSize = true;
      this.lblInjectorCycleRange1.Location = new System.Drawing.Point(244, 50);
      this.lblInjectorCycleRange1.Name = "lblInjectorCycleRange1";
      this.lblInjectorCycleRange1.Size = new System.Drawing.Size(40, 13);
      this.lblInjectorCycleRange1.TabIndex = 3;
      this.lblInjectorCycleRange1.Text = "(0 - 61)";
      this.txtBoxInjectorCycle1.Location = new System.Drawing.Point(121, 47);
      this.txtBoxInjectorCycle1.Name = "txtBoxInjectorCycle1";
      this.txtBoxInjectorCycle1.Size = new System.Drawing.Size(100, 20);
      this.txtBoxInjectorCycle1.TabIndex = 1;
      this.txtBoxInjectorCycle1.Text = "0";
      this.lblInjectorCycle1.AutoSize = true;
      this.lblInjectorCycle1.Location = new System.Drawing.Point(17, 50);
      this.lblInjectorCycle1.Name = "lblInjectorCycle1";
      this.lblInjectorCycle1.Size = new System.Drawing.Size(74, 13);
      this.lblInjectorCycle1.TabIndex = 1;
      this.lblInjectorCycle1.Text = "Injector Cycle:";
      this.checkBoxUseInjector1.AutoSize = true;
      this.checkBoxUseInjector1.Location = new System.Drawing.Point(20, 25);
      this.checkBoxUseInjector1.Name = "checkBoxUseInjector1";
      this.checkBoxUseInjector1.Size = new System.Drawing.Size(83, 17);
      this.checkBoxUseInjector1.TabIndex = 0;
      this.checkBoxUseInjector1.Text = "Use Injector";
      this.checkBoxUseInjector1.UseVisualStyleBackColor = true;
      this.checkBoxUseInjector1.CheckedChanged += new System.EventHandler(this.checkBoxUseInjector1_CheckedChanged);
      this.tabPage2.BackColor = System.Drawing.SystemColors.Control;
      this.tabPage2.Controls.Add((Control) this.numericUpDown_Vol_Inj2);
      this.tabPage2.Controls.Add((Control) this.comboBoxSpeed2);
      this.tabPage2.Controls.Add((Control) this.lblSpeed2);
      this.tabPage2.Controls.Add((Control) this.lblVolume2);
      this.tabPage2.Controls.Add((Control) this.lblInjectorCycleRange2);
      this.tabPage2.Controls.Add((Control) this.txtBoxInjectorCycle2);
      this.tabPage2.Controls.Add((Control) this.lblInjectorCycle2);
      this.tabPage2.Controls.Add((Control) this.checkBoxUseInjector2);
      this.tabPage2.Location = new System.Drawing.Point(4, 22);
      this.tabPage2.Name = "tabPage2";
      this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
      this.tabPage2.Size = new System.Drawing.Size(377, 159);
      this.tabPage2.TabIndex = 1;
      this.tabPage2.Text = "Injector 2";
      this.numericUpDown_Vol_Inj2.Location = new System.Drawing.Point(121, 72);
      this.numericUpDown_Vol_Inj2.Minimum = new decimal(new int[4]
      {
        10,
        0,
        0,
        0
      });
      this.numericUpDown_Vol_Inj2.Name = "numericUpDown_Vol_Inj2";
      this.numericUpDown_Vol_Inj2.Size = new System.Drawing.Size(100, 20);
      this.numericUpDown_Vol_Inj2.TabIndex = 2;
      this.numericUpDown_Vol_Inj2.Value = new decimal(new int[4]
      {
        100,
        0,
        0,
        0
      });
      this.comboBoxSpeed2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxSpeed2.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.comboBoxSpeed2.FormattingEnabled = true;
      this.comboBoxSpeed2.Items.AddRange(new object[3]
      {
        (object) "low",
        (object) "middle",
        (object) "high"
      });
      this.comboBoxSpeed2.Location = new System.Drawing.Point(121, 97);
      this.comboBoxSpeed2.Name = "comboBoxSpeed2";
      this.comboBoxSpeed2.Size = new System.Drawing.Size(100, 21);
      this.comboBoxSpeed2.TabIndex = 3;
      this.lblSpeed2.AutoSize = true;
      this.lblSpeed2.Location = new System.Drawing.Point(17, 100);
      this.lblSpeed2.Name = "lblSpeed2";
      this.lblSpeed2.Size = new System.Drawing.Size(41, 13);
      this.lblSpeed2.TabIndex = 14;
      this.lblSpeed2.Text = "Speed:";
      this.lblVolume2.AutoSize = true;
      this.lblVolume2.Location = new System.Drawing.Point(17, 75);
      this.lblVolume2.Name = "lblVolume2";
      this.lblVolume2.Size = new System.Drawing.Size(45, 13);
      this.lblVolume2.TabIndex = 12;
      this.lblVolume2.Text = "Volume:";
      this.lblInjectorCycleRange2.AutoSize = true;
      this.lblInjectorCycleRange2.Location = new System.Drawing.Point(244, 50);
      this.lblInjectorCycleRange2.Name = "lblInjectorCycleRange2";
      this.lblInjectorCycleRange2.Size = new System.Drawing.Size(40, 13);
      this.lblInjectorCycleRange2.TabIndex = 11;
      this.lblInjectorCycleRange2.Text = "(0 - 61)";
      this.txtBoxInjectorCycle2.Location = new System.Drawing.Point(121, 47);
      this.txtBoxInjectorCycle2.Name = "txtBoxInjectorCycle2";
      this.txtBoxInjectorCycle2.Size = new System.Drawing.Size(100, 20);
      this.txtBoxInjectorCycle2.TabIndex = 1;
      this.txtBoxInjectorCycle2.Text = "0";
      this.lblInjectorCycle2.AutoSize = true;
      this.lblInjectorCycle2.Location = new System.Drawing.Point(17, 50);
      this.lblInjectorCycle2.Name = "lblInjectorCycle2";
      this.lblInjectorCycle2.Size = new System.Drawing.Size(74, 13);
      this.lblInjectorCycle2.TabIndex = 9;
      this.lblInjectorCycle2.Text = "Injector Cycle:";
      this.checkBoxUseInjector2.AutoSize = true;
      this.checkBoxUseInjector2.Location = new System.Drawing.Point(20, 25);
      this.checkBoxUseInjector2.Name = "checkBoxUseInjector2";
      this.checkBoxUseInjector2.Size = new System.Drawing.Size(83, 17);
      this.checkBoxUseInjector2.TabIndex = 0;
      this.checkBoxUseInjector2.Text = "Use Injector";
      this.checkBoxUseInjector2.UseVisualStyleBackColor = true;
      this.checkBoxUseInjector2.CheckedChanged += new System.EventHandler(this.checkBoxUseInjector2_CheckedChanged);
      this.tabPage3.BackColor = System.Drawing.SystemColors.Control;
      this.tabPage3.Controls.Add((Control) this.numericUpDown_Vol_Inj3);
      this.tabPage3.Controls.Add((Control) this.comboBoxSpeed3);
      this.tabPage3.Controls.Add((Control) this.lblSpeed3);
      this.tabPage3.Controls.Add((Control) this.lblVolume3);
      this.tabPage3.Controls.Add((Control) this.lblInjectorCycleRange3);
      this.tabPage3.Controls.Add((Control) this.txtBoxInjectorCycle3);
      this.tabPage3.Controls.Add((Control) this.lblInjectorCycle3);
      this.tabPage3.Controls.Add((Control) this.checkBoxUseInjector3);
      this.tabPage3.Location = new System.Drawing.Point(4, 22);
      this.tabPage3.Name = "tabPage3";
      this.tabPage3.Size = new System.Drawing.Size(377, 159);
      this.tabPage3.TabIndex = 2;
      this.tabPage3.Text = "Injector 3";
      this.numericUpDown_Vol_Inj3.Location = new System.Drawing.Point(121, 72);
      this.numericUpDown_Vol_Inj3.Minimum = new decimal(new int[4]
      {
        10,
        0,
        0,
        0
      });
      this.numericUpDown_Vol_Inj3.Name = "numericUpDown_Vol_Inj3";
      this.numericUpDown_Vol_Inj3.Size = new System.Drawing.Size(100, 20);
      this.numericUpDown_Vol_Inj3.TabIndex = 2;
      this.numericUpDown_Vol_Inj3.Value = new decimal(new int[4]
      {
        100,
        0,
        0,
        0
      });
      this.comboBoxSpeed3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxSpeed3.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.comboBoxSpeed3.FormattingEnabled = true;
      this.comboBoxSpeed3.Items.AddRange(new object[3]
      {
        (object) "low",
        (object) "middle",
        (object) "high"
      });
      this.comboBoxSpeed3.Location = new System.Drawing.Point(121, 97);
      this.comboBoxSpeed3.Name = "comboBoxSpeed3";
      this.comboBoxSpeed3.Size = new System.Drawing.Size(100, 21);
      this.comboBoxSpeed3.TabIndex = 3;
      this.lblSpeed3.AutoSize = true;
      this.lblSpeed3.Location = new System.Drawing.Point(17, 100);
      this.lblSpeed3.Name = "lblSpeed3";
      this.lblSpeed3.Size = new System.Drawing.Size(41, 13);
      this.lblSpeed3.TabIndex = 14;
      this.lblSpeed3.Text = "Speed:";
      this.lblVolume3.AutoSize = true;
      this.lblVolume3.Location = new System.Drawing.Point(17, 75);
      this.lblVolume3.Name = "lblVolume3";
      this.lblVolume3.Size = new System.Drawing.Size(45, 13);
      this.lblVolume3.TabIndex = 12;
      this.lblVolume3.Text = "Volume:";
      this.lblInjectorCycleRange3.AutoSize = true;
      this.lblInjectorCycleRange3.Location = new System.Drawing.Point(244, 50);
      this.lblInjectorCycleRange3.Name = "lblInjectorCycleRange3";
      this.lblInjectorCycleRange3.Size = new System.Drawing.Size(40, 13);
      this.lblInjectorCycleRange3.TabIndex = 11;
      this.lblInjectorCycleRange3.Text = "(0 - 61)";
      this.txtBoxInjectorCycle3.Location = new System.Drawing.Point(121, 47);
      this.txtBoxInjectorCycle3.Name = "txtBoxInjectorCycle3";
      this.txtBoxInjectorCycle3.Size = new System.Drawing.Size(100, 20);
      this.txtBoxInjectorCycle3.TabIndex = 1;
      this.txtBoxInjectorCycle3.Text = "0";
      this.lblInjectorCycle3.AutoSize = true;
      this.lblInjectorCycle3.Location = new System.Drawing.Point(17, 50);
      this.lblInjectorCycle3.Name = "lblInjectorCycle3";
      this.lblInjectorCycle3.Size = new System.Drawing.Size(74, 13);
      this.lblInjectorCycle3.TabIndex = 9;
      this.lblInjectorCycle3.Text = "Injector Cycle:";
      this.checkBoxUseInjector3.AutoSize = true;
      this.checkBoxUseInjector3.Location = new System.Drawing.Point(20, 25);
      this.checkBoxUseInjector3.Name = "checkBoxUseInjector3";
      this.checkBoxUseInjector3.Size = new System.Drawing.Size(83, 17);
      this.checkBoxUseInjector3.TabIndex = 0;
      this.checkBoxUseInjector3.Text = "Use Injector";
      this.checkBoxUseInjector3.UseVisualStyleBackColor = true;
      this.checkBoxUseInjector3.CheckedChanged += new System.EventHandler(this.checkBoxUseInjector3_CheckedChanged);
      this.tabPage4.BackColor = System.Drawing.SystemColors.Control;
      this.tabPage4.Controls.Add((Control) this.numericUpDown_Vol_Inj4);
      this.tabPage4.Controls.Add((Control) this.comboBoxSpeed4);
      this.tabPage4.Controls.Add((Control) this.lblSpeed4);
      this.tabPage4.Controls.Add((Control) this.lblVolume4);
      this.tabPage4.Controls.Add((Control) this.lblInjectorCycleRange4);
      this.tabPage4.Controls.Add((Control) this.txtBoxInjectorCycle4);
      this.tabPage4.Controls.Add((Control) this.lblInjectorCycle4);
      this.tabPage4.Controls.Add((Control) this.checkBoxUseInjector4);
      this.tabPage4.Location = new System.Drawing.Point(4, 22);
      this.tabPage4.Name = "tabPage4";
      this.tabPage4.Size = new System.Drawing.Size(377, 159);
      this.tabPage4.TabIndex = 3;
      this.tabPage4.Text = "Injector 4";
      this.numericUpDown_Vol_Inj4.Location = new System.Drawing.Point(121, 72);
      this.numericUpDown_Vol_Inj4.Minimum = new decimal(new int[4]
      {
        10,
        0,
        0,
        0
      });
      this.numericUpDown_Vol_Inj4.Name = "numericUpDown_Vol_Inj4";
      this.numericUpDown_Vol_Inj4.Size = new System.Drawing.Size(100, 20);
      this.numericUpDown_Vol_Inj4.TabIndex = 2;
      this.numericUpDown_Vol_Inj4.Value = new decimal(new int[4]
      {
        100,
        0,
        0,
        0
      });
      this.comboBoxSpeed4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxSpeed4.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.comboBoxSpeed4.FormattingEnabled = true;
      this.comboBoxSpeed4.Items.AddRange(new object[3]
      {
        (object) "low",
        (object) "middle",
        (object) "high"
      });
      this.comboBoxSpeed4.Location = new System.Drawing.Point(121, 97);
      this.comboBoxSpeed4.Name = "comboBoxSpeed4";
      this.comboBoxSpeed4.Size = new System.Drawing.Size(100, 21);
      this.comboBoxSpeed4.TabIndex = 3;
      this.lblSpeed4.AutoSize = true;
      this.lblSpeed4.Location = new System.Drawing.Point(17, 100);
      this.lblSpeed4.Name = "lblSpeed4";
      this.lblSpeed4.Size = new System.Drawing.Size(41, 13);
      this.lblSpeed4.TabIndex = 14;
      this.lblSpeed4.Text = "Speed:";
      this.lblVolume4.AutoSize = true;
      this.lblVolume4.Location = new System.Drawing.Point(17, 75);
      this.lblVolume4.Name = "lblVolume4";
      this.lblVolume4.Size = new System.Drawing.Size(45, 13);
      this.lblVolume4.TabIndex = 12;
      this.lblVolume4.Text = "Volume:";
      this.lblInjectorCycleRange4.AutoSize = true;
      this.lblInjectorCycleRange4.Location = new System.Drawing.Point(244, 50);
      this.lblInjectorCycleRange4.Name = "lblInjectorCycleRange4";
      this.lblInjectorCycleRange4.Size = new System.Drawing.Size(40, 13);
      this.lblInjectorCycleRange4.TabIndex = 11;
      this.lblInjectorCycleRange4.Text = "(0 - 61)";
      this.txtBoxInjectorCycle4.Enabled = false;
      this.txtBoxInjectorCycle4.Location = new System.Drawing.Point(121, 47);
      this.txtBoxInjectorCycle4.Name = "txtBoxInjectorCycle4";
      this.txtBoxInjectorCycle4.Size = new System.Drawing.Size(100, 20);
      this.txtBoxInjectorCycle4.TabIndex = 1;
      this.txtBoxInjectorCycle4.Text = "0";
      this.lblInjectorCycle4.AutoSize = true;
      this.lblInjectorCycle4.Location = new System.Drawing.Point(17, 50);
      this.lblInjectorCycle4.Name = "lblInjectorCycle4";
      this.lblInjectorCycle4.Size = new System.Drawing.Size(74, 13);
      this.lblInjectorCycle4.TabIndex = 9;
      this.lblInjectorCycle4.Text = "Injector Cycle:";
      this.checkBoxUseInjector4.AutoSize = true;
      this.checkBoxUseInjector4.Location = new System.Drawing.Point(20, 25);
      this.checkBoxUseInjector4.Name = "checkBoxUseInjector4";
      this.checkBoxUseInjector4.Size = new System.Drawing.Size(83, 17);
      this.checkBoxUseInjector4.TabIndex = 0;
      this.checkBoxUseInjector4.Text = "Use Injector";
      this.checkBoxUseInjector4.UseVisualStyleBackColor = true;
      this.checkBoxUseInjector4.CheckedChanged += new System.EventHandler(this.checkBoxUseInjector4_CheckedChanged);
      this.lblExcWavelengthUnit.AutoSize = true;
      this.lblExcWavelengthUnit.Location = new System.Drawing.Point(258, 4);
      this.lblExcWavelengthUnit.Name = "lblExcWavelengthUnit";
      this.lblExcWavelengthUnit.Size = new System.Drawing.Size(21, 13);
      this.lblExcWavelengthUnit.TabIndex = 3;
      this.lblExcWavelengthUnit.Text = "nm";
      this.lblRepeatsRange.AutoSize = true;
      this.lblRepeatsRange.Location = new System.Drawing.Point(244, 121);
      this.lblRepeatsRange.Name = "lblRepeatsRange";
      this.lblRepeatsRange.Size = new System.Drawing.Size(58, 13);
      this.lblRepeatsRange.TabIndex = 48;
      this.lblRepeatsRange.Text = "(1 - 50000)";
      this.txtBoxRepeats.Enabled = false;
      this.txtBoxRepeats.Location = new System.Drawing.Point(144, 118);
      this.txtBoxRepeats.Name = "txtBoxRepeats";
      this.txtBoxRepeats.Size = new System.Drawing.Size(60, 20);
      this.txtBoxRepeats.TabIndex = 4;
      this.txtBoxRepeats.Text = "61";
      this.lblCycleTimeRange.AutoSize = true;
      this.lblCycleTimeRange.Location = new System.Drawing.Point(244, 96);
      this.lblCycleTimeRange.Name = "lblCycleTimeRange";
      this.lblCycleTimeRange.Size = new System.Drawing.Size(75, 13);
      this.lblCycleTimeRange.TabIndex = 45;
      this.lblCycleTimeRange.Text = "(4.92 - 6000 s)";
      this.lblOperationMode.AutoSize = true;
      this.lblOperationMode.Location = new System.Drawing.Point(7, 3);
      this.lblOperationMode.Name = "lblOperationMode";
      this.lblOperationMode.Size = new System.Drawing.Size(86, 13);
      this.lblOperationMode.TabIndex = 12;
      this.lblOperationMode.Text = "Operation Mode:";
      this.numUpDownEmsSlitWidth.Location = new System.Drawing.Point(133, 80);
      this.numUpDownEmsSlitWidth.Maximum = new decimal(new int[4]
      {
        22,
        0,
        0,
        0
      });
      this.numUpDownEmsSlitWidth.Minimum = new decimal(new int[4]
      {
        2,
        0,
        0,
        0
      });
      this.numUpDownEmsSlitWidth.Name = "numUpDownEmsSlitWidth";
      this.numUpDownEmsSlitWidth.Size = new System.Drawing.Size(117, 20);
      this.numUpDownEmsSlitWidth.TabIndex = 3;
      this.numUpDownEmsSlitWidth.Value = new decimal(new int[4]
      {
        15,
        0,
        0,
        0
      });
      this.lblRepeats.AutoSize = true;
      this.lblRepeats.Location = new System.Drawing.Point(16, 120);
      this.lblRepeats.Name = "lblRepeats";
      this.lblRepeats.Size = new System.Drawing.Size(50, 13);
      this.lblRepeats.TabIndex = 47;
      this.lblRepeats.Text = "Repeats:";
      this.txtBoxTotalTime.Location = new System.Drawing.Point(144, 43);
      this.txtBoxTotalTime.Name = "txtBoxTotalTime";
      this.txtBoxTotalTime.Size = new System.Drawing.Size(60, 20);
      this.txtBoxTotalTime.TabIndex = 1;
      this.txtBoxTotalTime.Text = "300";
      this.txtBoxTotalTime.Validated += new System.EventHandler(this.txtBoxTotalTime_Validated);
      this.txtBoxTotalTime.Leave += new System.EventHandler(this.txtBoxTotalTime_Leave);
      this.lblEmsSlitWidthUnit.AutoSize = true;
      this.lblEmsSlitWidthUnit.Location = new System.Drawing.Point(258, 82);
      this.lblEmsSlitWidthUnit.Name = "lblEmsSlitWidthUnit";
      this.lblEmsSlitWidthUnit.Size = new System.Drawing.Size(77, 13);
      this.lblEmsSlitWidthUnit.TabIndex = 10;
      this.lblEmsSlitWidthUnit.Text = "nm  (2 - 22 nm)";
      this.lblTotalTimeRange.AutoSize = true;
      this.lblTotalTimeRange.Location = new System.Drawing.Point(244, 46);
      this.lblTotalTimeRange.Name = "lblTotalTimeRange";
      this.lblTotalTimeRange.Size = new System.Drawing.Size(72, 13);
      this.lblTotalTimeRange.TabIndex = 42;
      this.lblTotalTimeRange.Text = "(1 - 604800 s)";
      this.panelOperationMode.Controls.Add((Control) this.lblOperationMode);
      this.panelOperationMode.Controls.Add((Control) this.radioBtnByWell);
      this.panelOperationMode.Controls.Add((Control) this.radioBtnByPlate);
      this.panelOperationMode.Location = new System.Drawing.Point(9, 569);
      this.panelOperationMode.Name = "panelOperationMode";
      this.panelOperationMode.Size = new System.Drawing.Size(395, 20);
      this.panelOperationMode.TabIndex = 12;
      this.radioBtnByWell.AutoSize = true;
      this.radioBtnByWell.Location = new System.Drawing.Point(238, 1);
      this.radioBtnByWell.Name = "radioBtnByWell";
      this.radioBtnByWell.Size = new System.Drawing.Size(58, 17);
      this.radioBtnByWell.TabIndex = 1;
      this.radioBtnByWell.Text = "By well";
      this.radioBtnByWell.UseVisualStyleBackColor = true;
      this.radioBtnByPlate.AutoSize = true;
      this.radioBtnByPlate.Checked = true;
      this.radioBtnByPlate.Location = new System.Drawing.Point(133, 1);
      this.radioBtnByPlate.Name = "radioBtnByPlate";
      this.radioBtnByPlate.Size = new System.Drawing.Size(63, 17);
      this.radioBtnByPlate.TabIndex = 0;
      this.radioBtnByPlate.TabStop = true;
      this.radioBtnByPlate.Text = "By plate";
      this.radioBtnByPlate.UseVisualStyleBackColor = true;
      this.radioBtnByPlate.CheckedChanged += new EventHandler(this.radioBtnByPlate_CheckedChanged);
      this.lblTotalTime.AutoSize = true;
      this.lblTotalTime.Location = new System.Drawing.Point(16, 45);
      this.lblTotalTime.Name = "lblTotalTime";
      this.lblTotalTime.Size = new System.Drawing.Size(60, 13);
      this.lblTotalTime.TabIndex = 41;
      this.lblTotalTime.Text = "Total Time:";
      this.txtBoxCycleTime.Location = new System.Drawing.Point(144, 94);
      this.txtBoxCycleTime.Name = "txtBoxCycleTime";
      this.txtBoxCycleTime.Size = new System.Drawing.Size(60, 20);
      this.txtBoxCycleTime.TabIndex = 3;
      this.txtBoxCycleTime.Text = "4.92";
      this.txtBoxCycleTime.Validated += new System.EventHandler(this.txtBoxCycleTime_Validated);
      this.txtBoxCycleTime.Leave += new System.EventHandler(this.txtBoxCycleTime_Leave);
      this.lblEmsSlitWidth.AutoSize = true;
      this.lblEmsSlitWidth.Location = new System.Drawing.Point(7, 82);
      this.lblEmsSlitWidth.Name = "lblEmsSlitWidth";
      this.lblEmsSlitWidth.Size = new System.Drawing.Size(99, 13);
      this.lblEmsSlitWidth.TabIndex = 8;
      this.lblEmsSlitWidth.Text = "Emission Slit Width:";
      this.lblCycleTime.AutoSize = true;
      this.lblCycleTime.Location = new System.Drawing.Point(16, 95);
      this.lblCycleTime.Name = "lblCycleTime";
      this.lblCycleTime.Size = new System.Drawing.Size(62, 13);
      this.lblCycleTime.TabIndex = 44;
      this.lblCycleTime.Text = "Cycle Time:";
      this.panelWavelength.Controls.Add((Control) this.lblEmsSlitWidthUnit);
      this.panelWavelength.Controls.Add((Control) this.lblEmsSlitWidth);
      this.panelWavelength.Controls.Add((Control) this.numUpDownEmsSlitWidth);
      this.panelWavelength.Controls.Add((Control) this.lblEmsWavelengthUnit);
      this.panelWavelength.Controls.Add((Control) this.numUpDownEmsWavelength);
      this.panelWavelength.Controls.Add((Control) this.lblExcSlitWidthUnit);
      this.panelWavelength.Controls.Add((Control) this.lblEmsWavelength);
      this.panelWavelength.Controls.Add((Control) this.lblExcSlitWidth);
      this.panelWavelength.Controls.Add((Control) this.numUpDownExcSlitWidth);
      this.panelWavelength.Controls.Add((Control) this.lblExcWavelengthUnit);
      this.panelWavelength.Controls.Add((Control) this.lblExcWavelength);
      this.panelWavelength.Controls.Add((Control) this.numUpDownExcWavelength);
      this.panelWavelength.Location = new System.Drawing.Point(9, 258);
      this.panelWavelength.Name = "panelWavelength";
      this.panelWavelength.Size = new System.Drawing.Size(395, 105);
      this.panelWavelength.TabIndex = 35;
      this.numUpDownEmsWavelength.Location = new System.Drawing.Point(133, 55);
      this.numUpDownEmsWavelength.Maximum = new decimal(new int[4]
      {
        999,
        0,
        0,
        0
      });
      this.numUpDownEmsWavelength.Name = "numUpDownEmsWavelength";
      this.numUpDownEmsWavelength.Size = new System.Drawing.Size(117, 20);
      this.numUpDownEmsWavelength.TabIndex = 2;
      this.numUpDownEmsWavelength.Value = new decimal(new int[4]
      {
        450,
        0,
        0,
        0
      });
      this.lblEmsWavelength.AutoSize = true;
      this.lblEmsWavelength.Location = new System.Drawing.Point(7, 57);
      this.lblEmsWavelength.Name = "lblEmsWavelength";
      this.lblEmsWavelength.Size = new System.Drawing.Size(112, 13);
      this.lblEmsWavelength.TabIndex = 1;
      this.lblEmsWavelength.Text = "Emission Wavelength:";
      this.lblExcWavelength.AutoSize = true;
      this.lblExcWavelength.Location = new System.Drawing.Point(7, 4);
      this.lblExcWavelength.Name = "lblExcWavelength";
      this.lblExcWavelength.Size = new System.Drawing.Size(117, 13);
      this.lblExcWavelength.TabIndex = 0;
      this.lblExcWavelength.Text = "Excitation Wavelength:";
      this.numUpDownExcWavelength.Location = new System.Drawing.Point(133, 2);
      this.numUpDownExcWavelength.Maximum = new decimal(new int[4]
      {
        999,
        0,
        0,
        0
      });
      this.numUpDownExcWavelength.Name = "numUpDownExcWavelength";
      this.numUpDownExcWavelength.Size = new System.Drawing.Size(117, 20);
      this.numUpDownExcWavelength.TabIndex = 0;
      this.numUpDownExcWavelength.Value = new decimal(new int[4]
      {
        405,
        0,
        0,
        0
      });
      this.panelFilters.Controls.Add((Control) this.panelExcAperture);
      this.panelFilters.Controls.Add((Control) this.comboBoxEmsFilter);
      this.panelFilters.Controls.Add((Control) this.lblExcFilter);
      this.panelFilters.Controls.Add((Control) this.lblEmsFilter);
      this.panelFilters.Controls.Add((Control) this.comboBoxExcFilter);
      this.panelFilters.Location = new System.Drawing.Point(9, 258);
      this.panelFilters.Name = "panelFilters";
      this.panelFilters.Size = new System.Drawing.Size(395, 105);
      this.panelFilters.TabIndex = 10;
      this.panelExcAperture.Controls.Add((Control) this.radioBtnApertureWide);
      this.panelExcAperture.Controls.Add((Control) this.radioBtnApertureSmall);
      this.panelExcAperture.Controls.Add((Control) this.lblExcAperture);
      this.panelExcAperture.Location = new System.Drawing.Point(0, 26);
      this.panelExcAperture.Name = "panelExcAperture";
      this.panelExcAperture.Size = new System.Drawing.Size(368, 20);
      this.panelExcAperture.TabIndex = 1;
      this.radioBtnApertureWide.AutoSize = true;
      this.radioBtnApertureWide.Location = new System.Drawing.Point(238, 1);
      this.radioBtnApertureWide.Name = "radioBtnApertureWide";
      this.radioBtnApertureWide.Size = new System.Drawing.Size(50, 17);
      this.radioBtnApertureWide.TabIndex = 1;
      this.radioBtnApertureWide.TabStop = true;
      this.radioBtnApertureWide.Text = "Wide";
      this.radioBtnApertureWide.UseVisualStyleBackColor = true;
      this.radioBtnApertureSmall.AutoSize = true;
      this.radioBtnApertureSmall.Checked = true;
      this.radioBtnApertureSmall.Location = new System.Drawing.Point(135, 1);
      this.radioBtnApertureSmall.Name = "radioBtnApertureSmall";
      this.radioBtnApertureSmall.Size = new System.Drawing.Size(50, 17);
      this.radioBtnApertureSmall.TabIndex = 0;
      this.radioBtnApertureSmall.TabStop = true;
      this.radioBtnApertureSmall.Text = "Small";
      this.radioBtnApertureSmall.UseVisualStyleBackColor = true;
      this.lblExcAperture.AutoSize = true;
      this.lblExcAperture.Location = new System.Drawing.Point(7, 3);
      this.lblExcAperture.Name = "lblExcAperture";
      this.lblExcAperture.Size = new System.Drawing.Size(109, 13);
      this.lblExcAperture.TabIndex = 0;
      this.lblExcAperture.Text = "Excitation Beam Size:";
      this.comboBoxEmsFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxEmsFilter.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.comboBoxEmsFilter.FormattingEnabled = true;
      this.comboBoxEmsFilter.Items.AddRange(new object[2]
      {
        (object) "F460 (Umbelliferone) - Slot A1",
        (object) "F535 (FITC Fluorescein) - Slot A2"
      });
      this.comboBoxEmsFilter.Location = new System.Drawing.Point(133, 51);
      this.comboBoxEmsFilter.Name = "comboBoxEmsFilter";
      this.comboBoxEmsFilter.Size = new System.Drawing.Size(213, 21);
      this.comboBoxEmsFilter.TabIndex = 2;
      this.lblExcFilter.AutoSize = true;
      this.lblExcFilter.Location = new System.Drawing.Point(7, 4);
      this.lblExcFilter.Name = "lblExcFilter";
      this.lblExcFilter.Size = new System.Drawing.Size(81, 13);
      this.lblExcFilter.TabIndex = 0;
      this.lblExcFilter.Text = "Excitation Filter:";
      this.lblEmsFilter.AutoSize = true;
      this.lblEmsFilter.Location = new System.Drawing.Point(7, 54);
      this.lblEmsFilter.Name = "lblEmsFilter";
      this.lblEmsFilter.Size = new System.Drawing.Size(76, 13);
      this.lblEmsFilter.TabIndex = 3;
      this.lblEmsFilter.Text = "Emission Filter:";
      this.comboBoxExcFilter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxExcFilter.FlatStyle = System.Windows.Forms.FlatStyle.System;
      this.comboBoxExcFilter.FormattingEnabled = true;
      this.comboBoxExcFilter.Items.AddRange(new object[2]
      {
        (object) "F355 (Umbelliferone) - Slot A1",
        (object) "F485 (FITC Fluorescein) - Slot A2"
      });
      this.comboBoxExcFilter.Location = new System.Drawing.Point(133, 0);
      this.comboBoxExcFilter.Name = "comboBoxExcFilter";
      this.comboBoxExcFilter.Size = new System.Drawing.Size(213, 21);
      this.comboBoxExcFilter.TabIndex = 0;
      this.radioBtnTop.AutoSize = true;
      this.radioBtnTop.Checked = true;
      this.radioBtnTop.Location = new System.Drawing.Point(133, 1);
      this.radioBtnTop.Name = "radioBtnTop";
      this.radioBtnTop.Size = new System.Drawing.Size(44, 17);
      this.radioBtnTop.TabIndex = 0;
      this.radioBtnTop.TabStop = true;
      this.radioBtnTop.Text = "Top";
      this.radioBtnTop.UseVisualStyleBackColor = true;
      this.radioBtnTop.CheckedChanged += new EventHandler(this.radioBtnTop_CheckedChanged);
      this.trackBarLampEnergy.LargeChange = 10;
      this.trackBarLampEnergy.Location = new System.Drawing.Point(224, 167);
      this.trackBarLampEnergy.Maximum = 100;
      this.trackBarLampEnergy.Name = "trackBarLampEnergy";
      this.trackBarLampEnergy.Size = new System.Drawing.Size(180, 45);
      this.trackBarLampEnergy.SmallChange = 10;
      this.trackBarLampEnergy.TabIndex = 7;
      this.trackBarLampEnergy.TickFrequency = 10;
      this.trackBarLampEnergy.Scroll += new System.EventHandler(this.trackBarLampEnergy_Scroll);
      this.txtBoxLampEnergy.Location = new System.Drawing.Point(144, 169);
      this.txtBoxLampEnergy.Name = "txtBoxLampEnergy";
      this.txtBoxLampEnergy.Size = new System.Drawing.Size(60, 20);
      this.txtBoxLampEnergy.TabIndex = 6;
      this.txtBoxLampEnergy.Text = "50";
      this.txtBoxLampEnergy.TextChanged += new System.EventHandler(this.txtBoxLampEnergy_TextChanged);
      this.lblCountingTimeRange.AutoSize = true;
      this.lblCountingTimeRange.Location = new System.Drawing.Point(244, 71);
      this.lblCountingTimeRange.Name = "lblCountingTimeRange";
      this.lblCountingTimeRange.Size = new System.Drawing.Size(69, 13);
      this.lblCountingTimeRange.TabIndex = 36;
      this.lblCountingTimeRange.Text = "(0.05 - 600 s)";
      this.lblLampEnergy.AutoSize = true;
      this.lblLampEnergy.Location = new System.Drawing.Point(16, 172);
      this.lblLampEnergy.Name = "lblLampEnergy";
      this.lblLampEnergy.Size = new System.Drawing.Size(72, 13);
      this.lblLampEnergy.TabIndex = 33;
      this.lblLampEnergy.Text = "Lamp Energy:";
      this.txtBoxCountingTime.Location = new System.Drawing.Point(144, 68);
      this.txtBoxCountingTime.Name = "txtBoxCountingTime";
      this.txtBoxCountingTime.Size = new System.Drawing.Size(60, 20);
      this.txtBoxCountingTime.TabIndex = 2;
      this.txtBoxCountingTime.Text = "0.1";
      this.txtBoxCountingTime.Validated += new System.EventHandler(this.txtBoxCountingTime_Validated);
      this.txtBoxCountingTime.Leave += new System.EventHandler(this.txtBoxCountingTime_Leave);
      this.lblCountingTime.AutoSize = true;
      this.lblCountingTime.Location = new System.Drawing.Point(16, 70);
      this.lblCountingTime.Name = "lblCountingTime";
      this.lblCountingTime.Size = new System.Drawing.Size(78, 13);
      this.lblCountingTime.TabIndex = 30;
      this.lblCountingTime.Text = "Counting Time:";
      this.txtBoxName.Location = new System.Drawing.Point(144, 14);
      this.txtBoxName.Name = "txtBoxName";
      this.txtBoxName.Size = new System.Drawing.Size(169, 20);
      this.txtBoxName.TabIndex = 0;
      this.txtBoxName.Text = "Fluorescence Repeated";
      this.lblName.AutoSize = true;
      this.lblName.Location = new System.Drawing.Point(16, 20);
      this.lblName.Name = "lblName";
      this.lblName.Size = new System.Drawing.Size(38, 13);
      this.lblName.TabIndex = 26;
      this.lblName.Text = "Name:";
      this.lblUse.AutoSize = true;
      this.lblUse.Location = new System.Drawing.Point(7, 3);
      this.lblUse.Name = "lblUse";
      this.lblUse.Size = new System.Drawing.Size(26, 13);
      this.lblUse.TabIndex = 12;
      this.lblUse.Text = "Use";
      this.panelCounterPos.Controls.Add((Control) this.lblReadingPos);
      this.panelCounterPos.Controls.Add((Control) this.radioBtnBottom);
      this.panelCounterPos.Controls.Add((Control) this.radioBtnTop);
      this.panelCounterPos.Location = new System.Drawing.Point(9, 234);
      this.panelCounterPos.Name = "panelCounterPos";
      this.panelCounterPos.Size = new System.Drawing.Size(395, 20);
      this.panelCounterPos.TabIndex = 9;
      this.lblReadingPos.AutoSize = true;
      this.lblReadingPos.Location = new System.Drawing.Point(7, 3);
      this.lblReadingPos.Name = "lblReadingPos";
      this.lblReadingPos.Size = new System.Drawing.Size(90, 13);
      this.lblReadingPos.TabIndex = 12;
      this.lblReadingPos.Text = "Reading Position:";
      this.radioBtnBottom.AutoSize = true;
      this.radioBtnBottom.Location = new System.Drawing.Point(238, 1);
      this.radioBtnBottom.Name = "radioBtnBottom";
      this.radioBtnBottom.Size = new System.Drawing.Size(58, 17);
      this.radioBtnBottom.TabIndex = 1;
      this.radioBtnBottom.Text = "Bottom";
      this.radioBtnBottom.UseVisualStyleBackColor = true;
      this.radioBtnFilters.AutoSize = true;
      this.radioBtnFilters.Location = new System.Drawing.Point(238, 1);
      this.radioBtnFilters.Name = "radioBtnFilters";
      this.radioBtnFilters.Size = new System.Drawing.Size(52, 17);
      this.radioBtnFilters.TabIndex = 1;
      this.radioBtnFilters.Text = "Filters";
      this.radioBtnFilters.UseVisualStyleBackColor = true;
      this.radioBtnMono.AutoSize = true;
      this.radioBtnMono.Checked = true;
      this.radioBtnMono.Location = new System.Drawing.Point(133, 1);
      this.radioBtnMono.Name = "radioBtnMono";
      this.radioBtnMono.Size = new System.Drawing.Size(99, 17);
      this.radioBtnMono.TabIndex = 2;
      this.radioBtnMono.TabStop = true;
      this.radioBtnMono.Text = "Monochromator";
      this.radioBtnMono.UseVisualStyleBackColor = true;
      this.radioBtnMono.CheckedChanged += new System.EventHandler(this.radioBtnMono_CheckedChanged);
      this.panelUse.Controls.Add((Control) this.lblUse);
      this.panelUse.Controls.Add((Control) this.radioBtnFilters);
      this.panelUse.Controls.Add((Control) this.radioBtnMono);
      this.panelUse.Location = new System.Drawing.Point(9, 209);
      this.panelUse.Name = "panelUse";
      this.panelUse.Size = new System.Drawing.Size(395, 20);
      this.panelUse.TabIndex = 8;
      this.panelLamp.Controls.Add((Control) this.lblLamp);
      this.panelLamp.Controls.Add((Control) this.radioBtnHalogen);
      this.panelLamp.Controls.Add((Control) this.radioBtnFlash);
      this.panelLamp.Location = new System.Drawing.Point(9, 144);
      this.panelLamp.Name = "panelLamp";
      this.panelLamp.Size = new System.Drawing.Size(395, 20);
      this.panelLamp.TabIndex = 5;
      this.lblLamp.AutoSize = true;
      this.lblLamp.Location = new System.Drawing.Point(7, 3);
      this.lblLamp.Name = "lblLamp";
      this.lblLamp.Size = new System.Drawing.Size(36, 13);
      this.lblLamp.TabIndex = 12;
      this.lblLamp.Text = "Lamp:";
      this.radioBtnHalogen.AutoSize = true;
      this.radioBtnHalogen.Location = new System.Drawing.Point(238, 1);
      this.radioBtnHalogen.Name = "radioBtnHalogen";
      this.radioBtnHalogen.Size = new System.Drawing.Size(65, 17);
      this.radioBtnHalogen.TabIndex = 1;
      this.radioBtnHalogen.Text = "Halogen";
      this.radioBtnHalogen.UseVisualStyleBackColor = true;
      this.radioBtnFlash.AutoSize = true;
      this.radioBtnFlash.Checked = true;
      this.radioBtnFlash.Location = new System.Drawing.Point(135, 1);
      this.radioBtnFlash.Name = "radioBtnFlash";
      this.radioBtnFlash.Size = new System.Drawing.Size(84, 17);
      this.radioBtnFlash.TabIndex = 0;
      this.radioBtnFlash.TabStop = true;
      this.radioBtnFlash.Text = "Xenon Flash";
      this.radioBtnFlash.UseVisualStyleBackColor = true;
      this.radioBtnFlash.CheckedChanged += new EventHandler(this.radioBtnFlash_CheckedChanged);
      this.btnOk.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
      this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.btnOk.Location = new System.Drawing.Point(423, 12);
      this.btnOk.Name = "btnOk";
      this.btnOk.Size = new System.Drawing.Size(75, 23);
      this.btnOk.TabIndex = 13;
      this.btnOk.Text = "OK";
      this.btnOk.UseVisualStyleBackColor = true;
      this.btnOk.Click += new EventHandler(this.btnOk_Click);
      this.AcceptButton = (IButtonControl) this.btnOk;
      this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(506, 607);
      this.Controls.Add((Control) this.tabControl1);
      this.Controls.Add((Control) this.lblRepeatsRange);
      this.Controls.Add((Control) this.txtBoxRepeats);
      this.Controls.Add((Control) this.lblCycleTimeRange);
      this.Controls.Add((Control) this.lblRepeats);
      this.Controls.Add((Control) this.txtBoxTotalTime);
      this.Controls.Add((Control) this.lblTotalTimeRange);
      this.Controls.Add((Control) this.panelOperationMode);
      this.Controls.Add((Control) this.lblTotalTime);
      this.Controls.Add((Control) this.txtBoxCycleTime);
      this.Controls.Add((Control) this.lblCycleTime);
      this.Controls.Add((Control) this.trackBarLampEnergy);
      this.Controls.Add((Control) this.txtBoxLampEnergy);
      this.Controls.Add((Control) this.lblCountingTimeRange);
      this.Controls.Add((Control) this.lblLampEnergy);
      this.Controls.Add((Control) this.txtBoxCountingTime);
      this.Controls.Add((Control) this.lblCountingTime);
      this.Controls.Add((Control) this.txtBoxName);
      this.Controls.Add((Control) this.lblName);
      this.Controls.Add((Control) this.panelCounterPos);
      this.Controls.Add((Control) this.panelUse);
      this.Controls.Add((Control) this.panelLamp);
      this.Controls.Add((Control) this.btnOk);
      this.Controls.Add((Control) this.panelFilters);
      this.Controls.Add((Control) this.panelWavelength);
      this.Name = "FluorRepeatedDlg";
      this.Text = "Fluorescence Repeated";
      this.Load += new EventHandler(this.FluorRepeatedDlg_Load);
      this.Controls.SetChildIndex((Control) this.panelWavelength, 0);
      this.Controls.SetChildIndex((Control) this.panelFilters, 0);
      this.Controls.SetChildIndex((Control) this.btnOk, 0);
      this.Controls.SetChildIndex((Control) this.panelLamp, 0);
      this.Controls.SetChildIndex((Control) this.panelUse, 0);
      this.Controls.SetChildIndex((Control) this.panelCounterPos, 0);
      this.Controls.SetChildIndex((Control) this.lblName, 0);
      this.Controls.SetChildIndex((Control) this.txtBoxName, 0);
      this.Controls.SetChildIndex((Control) this.lblCountingTime, 0);
      this.Controls.SetChildIndex((Control) this.txtBoxCountingTime, 0);
      this.Controls.SetChildIndex((Control) this.lblLampEnergy, 0);
      this.Controls.SetChildIndex((Control) this.lblCountingTimeRange, 0);
      this.Controls.SetChildIndex((Control) this.txtBoxLampEnergy, 0);
      this.Controls.SetChildIndex((Control) this.trackBarLampEnergy, 0);
      this.Controls.SetChildIndex((Control) this.lblCycleTime, 0);
      this.Controls.SetChildIndex((Control) this.txtBoxCycleTime, 0);
      this.Controls.SetChildIndex((Control) this.lblTotalTime, 0);
      this.Controls.SetChildIndex((Control) this.panelOperationMode, 0);
      this.Controls.SetChildIndex((Control) this.lblTotalTimeRange, 0);
      this.Controls.SetChildIndex((Control) this.txtBoxTotalTime, 0);
      this.Controls.SetChildIndex((Control) this.lblRepeats, 0);
      this.Controls.SetChildIndex((Control) this.lblCycleTimeRange, 0);
      this.Controls.SetChildIndex((Control) this.txtBoxRepeats, 0);
      this.Controls.SetChildIndex((Control) this.lblRepeatsRange, 0);
      this.Controls.SetChildIndex((Control) this.tabControl1, 0);
      this.Controls.SetChildIndex((Control) this.btnCancel, 0);
      ((System.ComponentModel.ISupportInitialize) this.errorProviderCountingTime).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.errorProviderSteps).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.errorProviderDisplacement).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.errorProviderTotalTime).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.errorProviderDelayTime).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.errorProviderRepeats).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.errorProviderCycleTime).EndInit();
      ((System.ComponentModel.ISupportInitialize) this.errorProviderInjectorCycle).EndInit();
      this.numUpDownExcSlitWidth.EndInit();
      this.tabControl1.ResumeLayout(false);
      this.tabPage1.ResumeLayout(false);
      this.tabPage1.PerformLayout();
      this.numericUpDown_Vol_Inj1.EndInit();
      this.tabPage2.ResumeLayout(false);
      this.tabPage2.PerformLayout();
      this.numericUpDown_Vol_Inj2.EndInit();
      this.tabPage3.ResumeLayout(false);
      this.tabPage3.PerformLayout();
      this.numericUpDown_Vol_Inj3.EndInit();
      this.tabPage4.ResumeLayout(false);
      this.tabPage4.PerformLayout();
      this.numericUpDown_Vol_Inj4.EndInit();
      this.numUpDownEmsSlitWidth.EndInit();
      this.panelOperationMode.ResumeLayout(false);
      this.panelOperationMode.PerformLayout();
      this.panelWavelength.ResumeLayout(false);
      this.panelWavelength.PerformLayout();
      this.numUpDownEmsWavelength.EndInit();
      this.numUpDownExcWavelength.EndInit();
      this.panelFilters.ResumeLayout(false);
      this.panelFilters.PerformLayout();
      this.panelExcAperture.ResumeLayout(false);
      this.panelExcAperture.PerformLayout();
      this.trackBarLampEnergy.EndInit();
      this.panelCounterPos.ResumeLayout(false);
      this.panelCounterPos.PerformLayout();
      this.panelUse.ResumeLayout(false);
      this.panelUse.PerformLayout();
      this.panelLamp.ResumeLayout(false);
      this.panelLamp.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();
    }
  }
}
