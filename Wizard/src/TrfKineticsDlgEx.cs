/*
 * Hosts a TrfKineticsCtrl as a fixed-size dialog: Init hands the control the protocol object, its
 * MainPara and the filter slides, and the Load handler wires the control's buttons to the form.
 * Clicking OK closes the dialog with DialogResult.OK only while the control's Cancel flag is
 * false.
 */
#pragma warning disable 1591

using System;
using System.Windows.Forms;
using ParaLayer;
using Utilities;

namespace Wizard
{
    public partial class TrfKineticsDlgEx : Form
    {
        protected MainPara mainPara;
        public MainPara MainPara
        {
            set { this.mainPara = value; }
            get { return this.mainPara; }
        }

        private TrfKineticsObj obj;
        public TrfKineticsObj Obj
        {
            set { this.obj = value; }
            get { return this.obj; }
        }

        public TrfKineticsDlgEx()
        {
            this.InitializeComponent();
        }

        public TrfKineticsDlgEx(object o)
        {
            this.Init(o, default(FilterSlides));
        }

        public TrfKineticsDlgEx(object o, FilterSlides filterSlides)
        {
            this.Init(o, filterSlides);
        }

        private void Init(object o, FilterSlides filterSlides)
        {
            // Must come first, because the control these lines configure is created inside
            // InitializeComponent.
            this.InitializeComponent();

            // Throws InvalidCastException unless o is a TrfKineticsObj.
            this.trfKineticsCtrl.Obj = (TrfKineticsObj)o;
            this.trfKineticsCtrl.MainPara = ((ProtocolObj)this.trfKineticsCtrl.Obj).MainPara;
            this.obj = this.trfKineticsCtrl.Obj;
            // Replaces the Filterslides value the designer loaded from resources.
            this.trfKineticsCtrl.Filterslides = filterSlides;
        }

        private void TrfKineticsDlgEx_Load(object sender, System.EventArgs e)
        {
            this.trfKineticsCtrl.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.AcceptButton = (IButtonControl)this.trfKineticsCtrl.btnOk;
            this.CancelButton = (IButtonControl)this.trfKineticsCtrl.btnCancel;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // While Cancel is true the dialog stays open.
            if (!this.trfKineticsCtrl.Cancel)
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
    }
}
