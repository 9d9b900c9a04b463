/*
 * Edits a dispense step's parameter object in place through a dialog. The constructors store the
 * object and which of injectors 1 to 4 may be offered. On load, the controls are filled from the
 * object. The volume range comes from an INI file, keyed by the chosen injector number. The OK
 * handler writes the control values back into that same object. A change of injector recomputes
 * the volume range the same way the load does.
 */
using System;
using System.Windows.Forms;
using Utilities;

namespace Wizard
{
    public partial class DispenseDlg : Dialog
    {
        /// <summary>
        /// The object being edited; the dialog reads it on load and overwrites its fields on OK,
        /// with no copy kept.
        /// </summary>
        ParaLayer.DispenseObj obj;

        /// <summary>
        /// Each flag, when set, puts its injector number (1 to 4) into the injector list.
        /// </summary>
        bool m_bIsInjector1;
        bool m_bIsInjector2;
        bool m_bIsInjector3;
        bool m_bIsInjector4;


        public DispenseDlg()
        {
            InitializeComponent();
        }

        public DispenseDlg(object o)
        {
            InitializeComponent();

            obj = (ParaLayer.DispenseObj)o;
            mainPara = obj.MainPara;
        }

        /// <summary>
        /// With all four flags false the injector list stays empty, as it does with the
        /// one-argument constructor.
        /// </summary>
        public DispenseDlg(object o, bool bInj1, bool bInj2, bool bInj3, bool bInj4)
        {
            InitializeComponent();

            obj = (ParaLayer.DispenseObj)o;
            mainPara = obj.MainPara;

            m_bIsInjector1 = bInj1;
            m_bIsInjector2 = bInj2;
            m_bIsInjector3 = bInj3;
            m_bIsInjector4 = bInj4;
        }

        private void DispenseDlg_Load(object sender, EventArgs e)
        {
            string str = AppConfiguration.Read("userSettings", "ActiveDevice");
            if (string.IsNullOrEmpty(str) != true)
            {
                ActiveDevice = Convert.ToInt32(str);
            }
            Device = Constants.DeviceNames[ActiveDevice];
            Ident = Constants.Ident;

            if (Ident == 54030)
            {
                panelOperationMode.Visible = false;
                checkBoxRepeatedOper.Visible = false;
            }

            // Only enabled injectors are listed, as plain ints, in ascending order.
            comboBoxInjector.Items.Clear();
            if (m_bIsInjector1)
            {
                comboBoxInjector.Items.Add(1);
            }
            if (m_bIsInjector2)
            {
                comboBoxInjector.Items.Add(2);
            }
            if (m_bIsInjector3)
            {
                comboBoxInjector.Items.Add(3);
            }
            if (m_bIsInjector4)
            {
                comboBoxInjector.Items.Add(4);
            }

            // nIndx stays 0 when obj.Injector matches no listed number, so the first entry is
            // selected.
            int nVal = 0, nIndx = 0;
            for(int i = 0; i < comboBoxInjector.Items.Count; i++)
            {
                nVal = (int)comboBoxInjector.Items[i];
                if (nVal == obj.Injector)
                {
                    nIndx = i;
                }
            }
            if (comboBoxInjector.Items.Count > 0)
            {
                comboBoxInjector.SelectedIndex = nIndx;
            }

            // Reads back the selected item, not obj.Injector, so when obj.Injector matches no
            // listed injector the limits come from the first entry. An empty list uses obj.Injector.
            nVal = (comboBoxInjector.Items.Count > 0) ? (int)comboBoxInjector.Items[nIndx] : obj.Injector;
            str = string.Format("Vol{0}", nVal);
            // A missing VolN key gives a maximum of 100. A missing MinVolN key gives a minimum of
            // 10 when the maximum is 100, otherwise 25. For example, a Vol2 of 1000 with no
            // MinVol2 gives a range of 25 to 1000 in steps of 5.
            int nMaxVol = Win32.GetPrivateProfileInt("Device32Nrm1", str, 100, IniPath);
            str = string.Format("MinVol{0}", nVal);
            int nMinVol = Win32.GetPrivateProfileInt("Device32Nrm1", str, (nMaxVol == 100) ? 10 : 25, IniPath);

            numericUpDownVolume.Increment = ((nMaxVol == 100) ? 1 : 5);
            numericUpDownVolume.Minimum = nMinVol;
            numericUpDownVolume.Maximum = nMaxVol;

            // A stored volume outside the range is replaced by the maximum, not clamped to the
            // nearer end. For example, 5 with a range of 10 to 100 becomes 100.
            int nVol = obj.Volume;
            if (nVol < numericUpDownVolume.Minimum || nVol > numericUpDownVolume.Maximum)
            {
                nVol = (int)numericUpDownVolume.Maximum;
            }
            numericUpDownVolume.Value = nVol;

            comboBoxSpeed.Items.Clear();
            if (HasCanInjector == true)
            {
                for (int i = 1; i <= 5; ++i)
                {
                    comboBoxSpeed.Items.Add(i.ToString());
                }
            }
            else
            {
                comboBoxSpeed.Items.Add(Utilities.Properties.Resources.strLow);
                comboBoxSpeed.Items.Add(Utilities.Properties.Resources.strMiddle);
                comboBoxSpeed.Items.Add(Utilities.Properties.Resources.strHigh);
            }

            // A stored speed above 5 is shifted down by 5 (7 becomes 2), and the object itself is
            // changed. The list index is then the 1-based speed minus 1.
            if (obj.Speed > 5)
            {
                obj.Speed -= 5;
            }
            comboBoxSpeed.SelectedIndex = obj.Speed - 1;

            radioBtnByWell.Checked = (obj.MeasMode == 1u);
            checkBoxRepeatedOper.Checked = obj.RepeatedOper;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                // The injector number is parsed from the combo's text. An exception in any of
                // these assignments is only written to the console, and the remaining assignments
                // are skipped.
                obj.Injector = Convert.ToInt32(comboBoxInjector.Text);
                obj.Volume = (int)numericUpDownVolume.Value;
                obj.Speed = comboBoxSpeed.SelectedIndex + 1;
                obj.MeasMode = (radioBtnByWell.Checked == true) ? 1u : 0u;
                obj.RepeatedOper = checkBoxRepeatedOper.Checked;
            }
            catch (Exception ex)
            {
                System.Console.WriteLine("The process failed: {0}", ex.ToString());
            }
        }


        /// <summary>
        /// The control's value is not reset here. Changing the minimum and maximum only lets the
        /// control pull its value into the new range.
        /// </summary>
        private void comboBoxInjector_SelectedIndexChanged(object sender, EventArgs e)
        {
            int nVal = (int)comboBoxInjector.Items[comboBoxInjector.SelectedIndex];
            string str = string.Format("Vol{0}", nVal);
            int nMaxVol = Win32.GetPrivateProfileInt("Device32Nrm1", str, 100, IniPath);
            str = string.Format("MinVol{0}", nVal);
            int nMinVol = Win32.GetPrivateProfileInt("Device32Nrm1", str, (nMaxVol == 100) ? 10 : 25, IniPath);

            numericUpDownVolume.Increment = ((nMaxVol == 100) ? 1 : 5);
            numericUpDownVolume.Minimum = nMinVol;
            numericUpDownVolume.Maximum = nMaxVol;
        }
    }
}
