// Stand-in for the outside WinForms wizard framework (Wizard.UI), written from its callers in Wizard:
// an inner page of the wizard, with a banner (title, subtitle) docked at its top.
using System.Windows.Forms;

namespace Wizard.UI
{
    public class InternalWizardPage : WizardPage
    {
        protected WizardBanner Banner;

        public InternalWizardPage()
        {
            Banner = new WizardBanner { Name = "Banner", Dock = DockStyle.Top };
            Controls.Add(Banner);
        }
    }
}
