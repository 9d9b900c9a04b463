/*
 * Edits a LumiScanObj handed to the constructor. Load fills unset fields with defaults and shows
 * them in the text boxes. Each box's Validated handler parses its text into a base-class field and
 * passes the box to a shared validator. OK parses the boxes again and writes the values back into
 * the object. Load and OK both read obj, so the dialog needs the constructor that takes an object.
 */
using System;
using System.Windows.Forms;
using RenvaLin;
using Utilities;
using ParaLayer;
using System.Globalization;

namespace Wizard
{
    public partial class ScanDlg : Dialog
    {

        private LumiScanObj obj;
        public ScanDlg()
        {
            InitializeComponent();
        }

        public ScanDlg(object o)
        {
            InitializeComponent();

            // The cast throws InvalidCastException if o is not a LumiScanObj.
            obj = (LumiScanObj)o;

            mainPara = obj.MainPara;
          }

        private void ScanDlg_Load(object sender, EventArgs e)
        {
            Ident = Constants.Ident;

            // For these Ident values the emission filter label and combo box are hidden.
            if (Ident == 38100 ||
                Ident == 42445 || 
                Ident == 49595 ||
                Ident == 52180 ||
                Ident == 5218030 ||
                Ident == 46970 ||
                Ident == 70325 ||
                Ident == 7032525)
            {
                lblEmsFilter.Visible = false;
                comboBoxEmsFilter.Visible = false;
            }

            bool initial = false;

            txtBoxName.Text = obj.Name;

            // A counting time of zero marks an object that was never set up. It gets 0.1 s and
            // MeasMode 1, and initial = true is passed on to OnFilterLoad.
            if (obj.CountingTime == 0)
            {
                initial = true;
                obj.CountingTime = 0.1;
                obj.MeasMode = 1u;
            }
            // "f" + 2 builds the format "f2", so 0.1 shows as "0.10" with the OS culture's decimal
            // separator.
            txtBoxCountingTime.Text = obj.CountingTime.ToString("f" + 2, Constants.OSCultureInfo);
            lblCountingTimeRange.Text = string.Format("({0} - {1} s)",
                TimeMin.ToString("f2", Constants.OSCultureInfo), TimeMax.ToString());

            if (obj.ScanX == 0)
               obj.ScanX = 10;

            if (obj.ScanY == 0)
               obj.ScanY = 10;

            txtBoxSteps.Text = obj.ScanX.ToString();
            lblStepsRange.Text = string.Format("({0} - {1})", StepsMin.ToString(),  
                StepsMax.ToString());

            Plates plate = new Plates();
            int plateType = mainPara.Para.PlateType;
            m_dDistance = plate.GetOffsetX(plateType);

            // The default displacement is the plate's X offset divided by the step count. For
            // example, an offset of 9 with 10 steps gives 0.9.
            if (obj.Displacement == 0)
                obj.Displacement = m_dDistance / obj.ScanX;

            txtBoxPointDisplacement.Text = obj.Displacement.ToString("f" + 2,
                    Constants.OSCultureInfo);
            lblPointDisplacementRange.Text = string.Format("({0} - {1} mm)", 
                DisplacementMin.ToString("f2", Constants.OSCultureInfo), 
                DisplacementMax.ToString());

            // Only ScanMode 1 checks Round. Any other value leaves Rectangular checked, as the
            // designer set it.
            radioBtnRound.Checked = (obj.ScanMode == 1) ? true : false;

            OnFilterLoad(initial, obj, obj.EmsSlide, 0, obj.EmsFilter, 0, comboBoxEmsFilter, null);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (ValidateForm() == false)
            {
                return;
            }

            double countingTime, displacement;
            int steps;
            // btnOk carries DialogResult.OK, so setting None keeps the dialog open when any box
            // fails to parse.
            if (!double.TryParse(txtBoxCountingTime.Text, NumberStyles.Float | NumberStyles.AllowThousands, Constants.OSCultureInfo, out countingTime) ||
                !int.TryParse(txtBoxSteps.Text, out steps) ||
                !double.TryParse(txtBoxPointDisplacement.Text, NumberStyles.Float | NumberStyles.AllowThousands, Constants.OSCultureInfo, out displacement))
            {
                DialogResult = DialogResult.None;
                return;
            }

            obj.Name = txtBoxName.Text;
            obj.CountingTime = countingTime;

            // A single steps value sets both axes, so the scan grid is always square.
            obj.ScanX = obj.ScanY = steps;
            obj.Displacement = displacement;
            obj.ScanMode = (radioBtnRound.Checked) ? 1 : 0;

            OnFilterSave(comboBoxEmsFilter, null);
            // Slide and filter are copied from m_nEmsSlide and m_nEmsFilter after OnFilterSave has
            // run on the combo box.
            obj.EmsSlide = m_nEmsSlide;
            obj.EmsFilter = m_nEmsFilter;
        }

        #region Changing

        private void txtBoxCountingTime_Validated(object sender, EventArgs e)
        {
            // If parsing fails, TryParse sets m_dTime to 0 before the shared validator runs.
            double.TryParse(txtBoxCountingTime.Text, NumberStyles.Float,
                Constants.OSCultureInfo, out m_dTime);

            CountingTime_Validated(txtBoxCountingTime);
        }

        private void txtBoxSteps_Validated(object sender, EventArgs e)
        {
            // Text that is not an integer leaves m_nScanX at 0.
            int.TryParse(txtBoxSteps.Text, out m_nScanX);

            Steps_Validated(txtBoxSteps);
            // The displacement box is rewritten from m_dDisplacement after Steps_Validated, so
            // changing the steps can change the displacement shown.
            txtBoxPointDisplacement.Text = m_dDisplacement.ToString("f" + 2,
                Constants.OSCultureInfo);
        }

        private void txtBoxPointDisplacement_Validated(object sender, EventArgs e)
        {
            double.TryParse(txtBoxPointDisplacement.Text, NumberStyles.Float,
                 Constants.OSCultureInfo, out m_dDisplacement);

            PointDisplacement_Validated(txtBoxPointDisplacement);
        }
        #endregion
    }
}
