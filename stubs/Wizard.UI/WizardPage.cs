// Stand-in for the outside WinForms wizard framework (Wizard.UI), written from its callers in Wizard:
// the page base class, the button flags and the page events.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Wizard.UI
{
    /// <summary>
    /// The buttons a page enables on its sheet.
    /// </summary>
    [Flags]
    public enum WizardButtons
    {
        None = 0,
        Back = 1,
        Next = 2,
        Finish = 4
    }

    /// <summary>
    /// Next/Back arguments: Cancel keeps the sheet on the page; NewPage, when set, names the page to go to
    /// (the page's own name keeps the sheet where it is); left null the sheet moves by one page.
    /// </summary>
    public class WizardPageEventArgs : CancelEventArgs
    {
        public string NewPage { get; set; }
    }

    public delegate void WizardPageEventHandler(object sender, WizardPageEventArgs e);

    /// <summary>
    /// One page of a WizardSheet. The sheet raises SetActive when it shows the page, WizardNext/WizardBack
    /// when Next/Back is pressed on it, WizardFinish on Finish and QueryCancel on Cancel.
    /// </summary>
    public class WizardPage : UserControl
    {
        public event CancelEventHandler SetActive;
        public event WizardPageEventHandler WizardNext;
        public event WizardPageEventHandler WizardBack;
        public event CancelEventHandler WizardFinish;
        public event CancelEventHandler QueryCancel;

        /// <summary>
        /// Enables the sheet's buttons; the page must sit in a WizardSheet.
        /// </summary>
        protected void SetWizardButtons(WizardButtons buttons)
        {
            ((WizardSheet)ParentForm).SetWizardButtons(buttons);
        }

        internal void RaiseSetActive(CancelEventArgs e) { SetActive?.Invoke(this, e); }
        internal void RaiseWizardNext(WizardPageEventArgs e) { WizardNext?.Invoke(this, e); }
        internal void RaiseWizardBack(WizardPageEventArgs e) { WizardBack?.Invoke(this, e); }
        internal void RaiseWizardFinish(CancelEventArgs e) { WizardFinish?.Invoke(this, e); }
        internal void RaiseQueryCancel(CancelEventArgs e) { QueryCancel?.Invoke(this, e); }
    }
}
