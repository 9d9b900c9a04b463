/*
 * Adapts the shared absorbance dialog to the Apollo device. On load it hides the counting-time,
 * lamp, use, operation-mode, reference-slit and wavelength controls, moves the filter and
 * reference panels up, and fills both filter lists from the Filter entry of an INI file. The
 * stored ApolloMeasFilter and ApolloRefFilter are then selected in those lists. When the base
 * class calls SaveFilters, the chosen entries are written back as positions into MeasFilter and
 * ExcFilter, and into RefFilter and ExcFilter2 only when reference measurement is on. Obj is
 * shared with the base dialog and must be an ApolloAbsorbanceObj for the casts here to succeed.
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
    /// Summary description for ApolloAbsorbanceDlg.
    /// </summary>
    public class ApolloAbsorbanceDlg : AbsorbanceDlg
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public ApolloAbsorbanceDlg()
        {
            // Creates a fresh object labelled "Label" with no main parameters, before the designer
            // setup runs.
            Obj = new ApolloAbsorbanceObj("Label", OperationTypes.MOT_ABSORBANCE, null);
            InitializeComponent();
        }

        public ApolloAbsorbanceDlg(Object o)
        {
            InitializeComponent();
            // The argument must be an AbsorbanceObj that is also a ProtocolObj. mainPara is taken
            // from it so the base dialog works on the same parameter set.
            Obj = (AbsorbanceObj)o;
            mainPara = ((ProtocolObj)Obj).MainPara;
        }

        protected override void AbsorbanceDlg_Load(object sender, EventArgs e)
        {
            // The base load runs first, then customize rebuilds the lists, and only then are the
            // stored filters selected. ComboBox matching uses Equals, so a stored filter is
            // selected only if it compares equal to one of the newly built entries.
            base.AbsorbanceDlg_Load(sender, e);
            customize();
            comboBoxMeasFilter.SelectedItem = ((ApolloAbsorbanceObj)Obj).ApolloMeasFilter;
            comboBoxRefFilter.SelectedItem = ((ApolloAbsorbanceObj)Obj).ApolloRefFilter;
        }

        public void customize()
        {
            // Vertical offset applied to both the filter panel and the reference panel.
            int imove = -120;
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
            moveControl(panelFilters, 0, imove);
            moveControl(panelReferenceMeasurement, 0, imove);
            comboBoxMeasFilter.Items.Clear();
            comboBoxRefFilter.Items.Clear();
            StringBuilder sbFilter = new StringBuilder(128);
            // Reads key Filter of section Device32Nrm1 and falls back to the built-in list when
            // the key is absent. The result is limited to the 128-character buffer.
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
            // Each group has the form "position,name". The trailing "|" leaves an empty last
            // group, which splits into one element and is skipped by the length check.
            string[] filtergroups = sFilter.Split(filtertrenner, StringSplitOptions.None);
            ApolloFilter newFilter = null;
            for (int i = 0; i < filtergroups.Length; i++)
            {
                string[] filter = filtergroups[i].Split(filterpostrenner, StringSplitOptions.None);
                if (filter.Length == 2)
                {
                    // Convert.ToInt16 throws FormatException on a non-numeric position. Entries
                    // whose FilterName is "0" are kept out of both lists, and both lists share the
                    // same ApolloFilter instances.
                    newFilter = new ApolloFilter(filter[1], Convert.ToInt16(filter[0]));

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
            System.Console.WriteLine("ApolloAbsorbanceCtrl.OnFilterSave");
            // Expects an entry to be selected in the measurement list. The reference selection is
            // read only when ReferenceMeasure is set, so it may be empty otherwise.
            ApolloFilter newMeasFilter = (ApolloFilter)this.comboBoxMeasFilter.SelectedItem;
            ApolloFilter newRefFilter = (ApolloFilter)this.comboBoxRefFilter.SelectedItem;
            this.MeasFilter = newMeasFilter.FilterPos;
            // The excitation filter mirrors the measurement filter, and ExcFilter2 below mirrors
            // the reference filter.
            this.ExcFilter = this.MeasFilter;
            ((ApolloAbsorbanceObj)Obj).ApolloMeasFilter = newMeasFilter;
            if (Obj.ReferenceMeasure)
            {
                this.RefFilter = newRefFilter.FilterPos;
                this.ExcFilter2 = this.RefFilter;
                ((ApolloAbsorbanceObj)Obj).ApolloRefFilter = newRefFilter;
            }
        }

        protected override void LoadFilters(object sender, EventArgs e)
        {
            // After the base loading, this only writes the object's MeasFilter to the console.
            base.LoadFilters(sender, e);
            ApolloAbsorbanceObj obj = (ApolloAbsorbanceObj)Obj;
            System.Console.WriteLine("MeasFilter: " + obj.MeasFilter);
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
