/*
 * Adapts the repeated-absorbance dialog to the Apollo device in the same way as the single
 * absorbance dialog. Load hides the counting-time, lamp, operation-mode, reference-slit and
 * wavelength controls, shows the repeats field, shifts the cycle-time, repeats and panel controls
 * up, and fills both filter lists from the INI Filter entry. Stored Apollo filters are selected
 * after the lists are rebuilt. SaveFilters writes the chosen positions back, and writes the
 * reference ones only when reference measurement is on. Confirming with OK leaves the plate repeat
 * count at 1.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Text;
using ParaLayer;
using Wizard.UI;
using Utilities;

namespace Wizard
{
    /// <summary>
    /// Summary description for ApolloAbsorbanceRepeatedDlg.
    /// </summary>
    public class ApolloAbsorbanceRepeatedDlg : AbsorbanceRepeatedDlg
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public ApolloAbsorbanceRepeatedDlg()
        {
            InitializeComponent();
        }

        public ApolloAbsorbanceRepeatedDlg(Object o)
        {
            InitializeComponent();
            // Throws InvalidCastException unless the argument is an ApolloAbsorbanceRepeatedObj.
            // mainPara comes from the same object, so the base dialog edits the same parameters.
            Obj = (ApolloAbsorbanceRepeatedObj)o;
            mainPara = ((ProtocolObj)Obj).MainPara;
        }

        protected override void AbsorbanceRepeatedDlg_Load(object sender, EventArgs e)
        {
            // The order matters: customize must rebuild the lists before the stored filters can be
            // selected. Selection succeeds only for an entry that compares equal to a stored
            // filter.
            base.AbsorbanceRepeatedDlg_Load(sender, e);
            customize();
            comboBoxMeasFilter.SelectedItem = ((ApolloAbsorbanceRepeatedObj)Obj).ApolloMeasFilter;
            comboBoxRefFilter.SelectedItem = ((ApolloAbsorbanceRepeatedObj)Obj).ApolloRefFilter;
        }

        public void customize()
        {
            //labels
            lblCountingTime.Visible = false;
            lblCountingTimeRange.Visible = false;
            txtBoxCountingTime.Visible = false;
            panelLamp.Visible = false;
            lblLampEnergy.Visible = false;
            txtBoxLampEnergy.Visible = false;
            trackBarLampEnergy.Visible = false;
            chkBoxAuto.Visible = false;
            panelUse.Visible = false;
            panelOperationMode.Visible = false;
            lblRefSlitWidth.Visible = false;
            lblRefSlitWidthUnit.Visible = false;
            numUpDownRefSlitWidth.Visible = false;
            panelWavelength.Visible = false;
            panelWavelength2.Visible = false;

            //labelsRepeated
            lblRepeats.Visible = true;
            txtBoxRepeats.Visible = true;
            // Cycle-time controls move up 15 and repeats controls move up 5. The filter panel
            // moves up 80 and the reference panel 120, so unlike in the single-measurement dialog
            // the two panels shift by different amounts.
            moveControl(lblCycleTime, 0, -15);
            moveControl(txtBoxCycleTime, 0, -15);
            moveControl(lblCycleTimeRange, 0, -15);
            moveControl(lblRepeats, 0, -5);
            moveControl(txtBoxRepeats, 0, -5);
            moveControl(lblRepeatsRange, 0, -5);
            moveControl(panelFilters, 0, -80);
            moveControl(panelReferenceMeasurement, 0, -120);
            comboBoxMeasFilter.Items.Clear();
            comboBoxRefFilter.Items.Clear();
            StringBuilder sbFilter = new StringBuilder(128);
            // Reads the same source as the single absorbance dialog: section Device32Nrm1, key
            // Filter, with the built-in list as fallback and a 128-character buffer.
            Win32.GetPrivateProfileString(
                "Device32Nrm1",
                "Filter",
                "1,595|2,492|3,450|4,0|5,0|6,405|",
                sbFilter,
                sbFilter.Capacity,
                "C:\\ProgramData\\ICE\\Apollo.ini");
            string sFilter = sbFilter.ToString();
            string[] filtertrenner = { "|" };
            string[] filterpostrenner = { "," };
            // Groups are split on "|" and then on ",". Only two-part groups count, so the empty
            // group after the trailing "|" is dropped. For "3,450", the position 3 is parsed with
            // Convert.ToInt16, which throws on non-numeric text.
            string[] filtergroups = sFilter.Split(filtertrenner, StringSplitOptions.None);
            ApolloFilter newFilter = null;
            for (int i = 0; i < filtergroups.Length; i++)
            {
                string[] filter = filtergroups[i].Split(filterpostrenner, StringSplitOptions.None);
                if (filter.Length == 2)
                {
                    newFilter = new ApolloFilter(filter[1], Convert.ToInt16(filter[0]));

                    // Filters whose FilterName is "0" are not offered. The same instance goes into
                    // both lists.
                    if (newFilter.FilterName.CompareTo("0") != 0)
                    {
                        comboBoxMeasFilter.Items.Add(newFilter);
                        comboBoxRefFilter.Items.Add(newFilter);
                    }
                }
            }
        }

        protected override void SaveFilters()
        {
            // A measurement entry must be selected. The reference entry is read only when
            // ReferenceMeasure is true.
            ApolloFilter newMeasFilter = (ApolloFilter)this.comboBoxMeasFilter.SelectedItem;
            ApolloFilter newRefFilter = (ApolloFilter)this.comboBoxRefFilter.SelectedItem;
            this.MeasFilter = newMeasFilter.FilterPos;
            // ExcFilter follows MeasFilter and ExcFilter2 follows RefFilter, which keeps the
            // excitation and measurement positions identical.
            this.ExcFilter = this.MeasFilter;
            ((ApolloAbsorbanceRepeatedObj)Obj).ApolloMeasFilter = newMeasFilter;
            if (Obj.ReferenceMeasure)
            {
                this.RefFilter = newRefFilter.FilterPos;
                this.ExcFilter2 = this.RefFilter;
                ((ApolloAbsorbanceRepeatedObj)Obj).ApolloRefFilter = newRefFilter;
            }
        }

        protected override void LoadFilters(object sender, EventArgs e)
        {
            // Only adds a console trace of MeasFilter after the base load.
            base.LoadFilters(sender, e);
            ApolloAbsorbanceRepeatedObj obj = (ApolloAbsorbanceRepeatedObj)Obj;
            System.Console.WriteLine("MeasFilter: " + obj.MeasFilter);
        }

        protected override void btnOk_Click(object sender, EventArgs eventargs)
        {
            // The base OK handling runs first. PlateRepeats in MainPara.Para is then set to 1,
            // replacing whatever value it held.
            base.btnOk_Click(sender, eventargs);
            RPARA PARA = ((ProtocolObj)Obj).MainPara.Para;
            PARA.PlateRepeats = 1;

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }
    }
}
