// Stand-in for the outside WinForms wizard framework (Wizard.UI), written from its callers in Wizard:
// the wizard form that shows its Pages one at a time above Back / Next / Finish / Cancel.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Wizard.UI
{
    /// <summary>
    /// Shows its Pages one at a time in a panel above the Back, Next, Finish and Cancel buttons.
    /// OnLoad sizes the form to the largest page and lays the buttons out right to left, then
    /// ShowPage(0) skips any page whose SetActive is cancelled. Back and Next raise the current
    /// page's event, then move by one or to the page named in NewPage. Finish and Cancel close with
    /// OK or Cancel unless the page cancels the event.
    /// </summary>
    public class WizardSheet : Form
    {
        private const int ButtonAreaHeight = 48;

        private readonly List<WizardPage> pages = new List<WizardPage>();
        private readonly Panel pagePanel = new Panel();
        private readonly Label etchedLine = new Label();
        private readonly Button backButton = new Button();
        protected Button nextButton = new Button();
        private readonly Button finishButton = new Button();
        private readonly Button cancelButton = new Button();
        private int current = -1;

        public WizardSheet()
        {
            etchedLine.BorderStyle = BorderStyle.Fixed3D;
            etchedLine.Height = 2;
            backButton.Text = "< &Back";
            nextButton.Text = "&Next >";
            finishButton.Text = "&Finish";
            cancelButton.Text = "Cancel";
            backButton.Click += delegate { MoveBy(false); };
            nextButton.Click += delegate { MoveBy(true); };
            finishButton.Click += delegate { Finish(); };
            cancelButton.Click += delegate { CancelWizard(); };
            Controls.AddRange(new Control[] { pagePanel, etchedLine, backButton, nextButton, finishButton, cancelButton });
            SetWizardButtons(WizardButtons.None);
        }

        /// <summary>
        /// The pages in their order; the first is shown when the sheet loads.
        /// </summary>
        public IList<WizardPage> Pages
        {
            get { return pages; }
        }

        internal void SetWizardButtons(WizardButtons buttons)
        {
            backButton.Enabled = (buttons & WizardButtons.Back) != 0;
            nextButton.Enabled = (buttons & WizardButtons.Next) != 0;
            finishButton.Enabled = (buttons & WizardButtons.Finish) != 0;
        }

        /// <summary>
        /// Sizes the sheet to its largest page, then shows page 0 once the Load handlers have run.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            Size largest = Size.Empty;
            foreach (WizardPage page in pages)
                largest = new Size(Math.Max(largest.Width, page.Width), Math.Max(largest.Height, page.Height));
            pagePanel.SetBounds(0, 0, largest.Width, largest.Height);
            etchedLine.SetBounds(0, largest.Height, largest.Width, 2);
            int x = largest.Width;
            foreach (Button button in new[] { cancelButton, finishButton, nextButton, backButton })
            {
                x -= button.Width + (button == cancelButton || button == finishButton ? 12 : 0);
                button.Location = new Point(x, largest.Height + (ButtonAreaHeight - button.Height) / 2);
            }
            ClientSize = new Size(largest.Width, largest.Height + ButtonAreaHeight);
            base.OnLoad(e);
            ShowPage(0, 1);
        }

        /// <summary>
        /// Shows the page at index; when its SetActive is cancelled the next page in the direction step is tried.
        /// </summary>
        private void ShowPage(int index, int step)
        {
            for (; index >= 0 && index < pages.Count; index += step)
            {
                WizardPage page = pages[index];
                if (page.Parent != pagePanel)
                {
                    page.Dock = DockStyle.Fill;
                    page.Visible = false;
                    pagePanel.Controls.Add(page);
                }
                page.Visible = true;
                page.BringToFront();
                CancelEventArgs e = new CancelEventArgs();
                page.RaiseSetActive(e);
                if (e.Cancel)
                {
                    page.Visible = false;
                    continue;
                }
                if (current >= 0 && current != index)
                    pages[current].Visible = false;
                current = index;
                return;
            }
        }

        private void MoveBy(bool forward)
        {
            if (current < 0)
                return;
            WizardPageEventArgs e = new WizardPageEventArgs();
            if (forward)
                pages[current].RaiseWizardNext(e);
            else
                pages[current].RaiseWizardBack(e);
            if (e.Cancel)
                return;
            int target = e.NewPage == null ? current + (forward ? 1 : -1) : pages.FindIndex(p => p.Name == e.NewPage);
            if (target < 0 || target == current)
                return;
            ShowPage(target, forward ? 1 : -1);
        }

        private void Finish()
        {
            CancelEventArgs e = new CancelEventArgs();
            if (current >= 0)
                pages[current].RaiseWizardFinish(e);
            if (e.Cancel)
                return;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void CancelWizard()
        {
            CancelEventArgs e = new CancelEventArgs();
            if (current >= 0)
                pages[current].RaiseQueryCancel(e);
            if (e.Cancel)
                return;
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
