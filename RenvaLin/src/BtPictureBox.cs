/*
 * A PictureBox that starts with the skin's button colour. When IsHelp is set, it turns at control
 * creation into a 30x30 help button with a centred question-mark image and the help colour.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace RenvaLin
{
    public class BtPictureBox : PictureBox
    {
        private IContainer components;
        private bool _isHelp;

        [Description("Set this to true to get the default help icon.")]
        [Category("Appearance")]
        [DefaultValue(typeof (bool), "false")]
        public bool IsHelp
        {
            get { return _isHelp; }
            set { _isHelp = value; }
        }


        public BtPictureBox()
        {
            // The button colour is applied before InitializeComponent and is only a starting value
            // that IsHelp can replace.
            if (!DesignMode)
            {
                BackColor = BtSkinManager.Instance.Colors.ButtonColor;
            }

            InitializeComponent();
        }

        protected override void OnCreateControl()
        {
            // IsHelp is read at creation rather than in its setter, so a value set before creation
            // takes effect. The fixed size replaces any size set earlier.
            if (IsHelp)
            {
                BackColor = BtSkinManager.Instance.Colors.HelpButtonColor;
                Image = BtResource.white_question;
                Size = new Size(30, 30);
                SizeMode = PictureBoxSizeMode.CenterImage;
            }

            base.OnCreateControl();
        }

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
        }

        #endregion
    }
}
