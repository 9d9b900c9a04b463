/*
 * Dialog that edits a DelayObj's duration, measurement mode and repeat flag. Load copies the
 * object's values into the controls, and the OK click parses them back into the object. Fields
 * such as TimeMin, TimeMax, m_dTime and mainPara belong to the Dialog base.
 */
using System;
using System.Windows.Forms;
using ParaLayer;
using Utilities;
using RenvaLin;

namespace Wizard
{
    public partial class DelayDlg : Dialog
    {
        DelayObj obj = null;
        public DelayObj Obj
        {
            get { return obj; }
            set { obj = value; }
        }
        public DelayDlg() : 
            base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Casts the argument directly, so anything other than a DelayObj throws
        /// InvalidCastException. The base dialog's mainPara is shared with the object's.
        /// </summary>
        public DelayDlg(Object o) : 
            base()
        {
            InitializeComponent();

            obj = (DelayObj)o;

            mainPara = obj.MainPara;
        }

        protected virtual void DelayDlg_Load(object sender, EventArgs e)
        {
            // Keeps the base ActiveDevice value when the setting is missing or empty, then uses it
            // to index DeviceNames.
            string strSetting = AppConfiguration.Read("userSettings", "ActiveDevice");
            if (!string.IsNullOrEmpty(strSetting))
                ActiveDevice = Convert.ToInt32(strSetting);

            Device = Constants.DeviceNames[ActiveDevice];

            Ident = Constants.Ident;

            if(Ident == 54030)
            {
                panelOperationMode.Visible = false;
                checkBoxRepeatedOper.Visible = false;
            }

            TimeMin = 0.1;
            TimeMax = 3600;

            // A zero duration is treated as unset and replaced by 1 s with by-well mode.
            if (obj.Duration == 0)
            {
                obj.Duration = 1;

                obj.MeasMode = 1;
            }

            // Formats with two decimals in the OS culture. For example, 1 becomes "1.00" and the
            // label reads "(0.10 - 3600 s)".
            txtBoxDuration.Text = obj.Duration.ToString("f" + 2.ToString(), Constants.OSCultureInfo);
            lblDurationRange.Text = "(" + TimeMin.ToString("f2", Constants.OSCultureInfo) + " - " + TimeMax.ToString() + " s)";

            radioBtnByWell.Checked = (obj.MeasMode == 1) ? true : false;
            checkBoxRepeatedOper.Checked = obj.RepeatedOper;
        }

        protected virtual void btnOk_Click(object sender, EventArgs e)
        {
            double duration;
            // The OK button carries DialogResult.OK, so setting None on a failed parse keeps the
            // dialog open with the object unchanged.
            if (!double.TryParse(txtBoxDuration.Text, System.Globalization.NumberStyles.Float | System.Globalization.NumberStyles.AllowThousands, Constants.OSCultureInfo, out duration))
            {
                base.DialogResult = DialogResult.None;
                return;
            }
            obj.Duration = duration;

            obj.MeasMode = (uint)((radioBtnByWell.Checked) ? 1 : 0);

            obj.RepeatedOper = checkBoxRepeatedOper.Checked;
        }

        private void txtBoxDuration_Validated(object sender, EventArgs e)
        {
            // A failed parse leaves m_dTime at 0 before the shared validation runs.
            double.TryParse(txtBoxDuration.Text, System.Globalization.NumberStyles.Float, Constants.OSCultureInfo, out m_dTime);

            CountingTime_Validated(txtBoxDuration); 
        }
    }
}
