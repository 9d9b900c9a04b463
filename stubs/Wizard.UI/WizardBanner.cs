// Stand-in for the outside WinForms wizard framework (Wizard.UI), written from its callers in Wizard:
// the white strip with a bold title and a subtitle at the top of an InternalWizardPage.
using System.Drawing;
using System.Windows.Forms;

namespace Wizard.UI
{
    public class WizardBanner : UserControl
    {
        private readonly Label titleLabel = new Label();
        private readonly Label subtitleLabel = new Label();

        public WizardBanner()
        {
            BackColor = Color.White;
            Size = new Size(500, 64);
            titleLabel.AutoSize = true;
            titleLabel.Location = new Point(16, 12);
            titleLabel.Font = new Font(Font, FontStyle.Bold);
            subtitleLabel.AutoSize = true;
            subtitleLabel.Location = new Point(32, 36);
            // etched line along the bottom edge
            Label line = new Label { BorderStyle = BorderStyle.Fixed3D, Dock = DockStyle.Bottom, Height = 2 };
            Controls.Add(titleLabel);
            Controls.Add(subtitleLabel);
            Controls.Add(line);
        }

        public string Title
        {
            get { return titleLabel.Text; }
            set
            {
                titleLabel.Text = value;
                // a title of more than one line pushes the subtitle down
                subtitleLabel.Top = System.Math.Max(36, titleLabel.Bottom + 4);
            }
        }

        public string Subtitle
        {
            get { return subtitleLabel.Text; }
            set { subtitleLabel.Text = value; }
        }
    }
}
