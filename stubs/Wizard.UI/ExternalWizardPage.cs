// Stand-in for the outside WinForms wizard framework (Wizard.UI), written from its callers in Wizard:
// a welcome or completion page, with a picture strip (Sidebar) down its left side.
using System.Drawing;
using System.Windows.Forms;

namespace Wizard.UI
{
    public class ExternalWizardPage : WizardPage
    {
        protected PictureBox Sidebar;

        public ExternalWizardPage()
        {
            Sidebar = new PictureBox { Name = "Sidebar", Dock = DockStyle.Left, Width = 164, BackColor = Color.White };
            Controls.Add(Sidebar);
        }
    }
}
