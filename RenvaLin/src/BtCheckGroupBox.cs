/*
 * Lets a block of child controls be switched on and off as a group by a check box above it. The
 * check box is docked at the top, and a WorkingArea, a BtGroupBox, fills the rest. Clicking the
 * check box enables or disables the area and switches the check box background between BackColor
 * and DisabledColor. BtCheckGroupBoxControlDesigner opens the WorkingArea for design, so controls
 * can be dropped into it in the designer.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.ComponentModel;

namespace RenvaLin
{
    /// <summary>
    /// Macht GroupBox im Tabcontrol aktivierbar / deaktivierbar
    /// </summary>
    [Designer(typeof(BtCheckGroupBoxControlDesigner))]
    public class BtCheckGroupBox : UserControl
    {
        private IContainer components;
        /// <summary>
        /// The caption row. Caption and Checked forward to this box.
        /// </summary>
        private CheckBox btCheckBox;
        /// <summary>
        /// Holds the user's child controls. Its Enabled state is what the check box switches.
        /// </summary>
        private WorkingArea workingArea;

        /// <summary>
        /// Caption text, main checkbox text
        /// </summary>
        [Description("Main text next to checkbox")]
        [Category("Appearance")]
        [DefaultValue(typeof(string), "")]
        public string Caption
        {
            get => btCheckBox.Text;
            set => btCheckBox.Text = value;
        }

        /// <summary>
        /// Background color of box if disabled
        /// </summary>
        [Description("Background color of box if disabled")]
        [Category("Appearance")]
        [DefaultValue(typeof(Color))]
        public Color DisabledColor { get; set; }

        /// <summary>
        /// Caption's text color if box is disabled
        /// </summary>
        [Description("Caption's text color if box is disabled")]
        [Category("Appearance")]
        [DefaultValue(typeof(Color))]
        public Color DisabledTextColor { get; set; }

        public BtCheckGroupBox()
        {
            InitializeComponent();
            
            // When the control becomes visible while unchecked, the area is disabled and greyed. A
            // checked box does not re-enable it here.
            VisibleChanged += (sender, args) =>
            {
                if (!btCheckBox.Checked && Visible)
                {
                    workingArea.Enabled = false;
                    btCheckBox.BackColor = DisabledColor;
                }
            };
        }
        protected override void OnCreateControl()
        {
            // Copies the host's colours into both children at handle creation, so values set by
            // the designer reach them.
            workingArea.BackColor = BackColor;
            workingArea.DisabledColor = DisabledColor;
            workingArea.DisabledTextColor = DisabledTextColor;
            btCheckBox.BackColor = BackColor;
            btCheckBox.Enabled = true;
            base.OnCreateControl();
        }

        /// <summary>
        /// Setting this does not run btCheckBox_Click. The area's state follows only on the next
        /// click or, when unchecked, the next time the control becomes visible.
        /// </summary>
        public bool Checked
        {
            get => btCheckBox.Checked;
            set => btCheckBox.Checked = value;
        }

        /// <summary>
        /// Hides Control.Enabled: only the working area is switched, and the check box stays
        /// usable.
        /// </summary>
        public new bool Enabled {
            get => workingArea.Enabled;
            set => workingArea.Enabled = value;
        }

        /// <summary>
        /// The Indeterminate state leaves the area and colours unchanged.
        /// </summary>
        private void btCheckBox_Click(object sender, System.EventArgs e)
        {
            switch (btCheckBox.CheckState)
            {
                case CheckState.Checked:
                    workingArea.Enabled = true;
                    btCheckBox.BackColor = BackColor;
                    break;
                case CheckState.Unchecked:
                    workingArea.Enabled = false;
                    btCheckBox.BackColor = DisabledColor;
                    break;
            }
        }

        /// <summary>
        /// Content serialization writes the area's own properties and child controls into the
        /// hosting form's designer code.
        /// </summary>
        [Category("Appearance"), DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public WorkingArea WorkingArea => workingArea;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// workingArea is added before btCheckBox, so the Fill-docked area takes the space left
        /// below the top-docked check box.
        /// </summary>
        private void InitializeComponent()
        {
            btCheckBox = new CheckBox();
            workingArea = new WorkingArea();
            SuspendLayout();
            // 
            // btCheckBox
            // 
            btCheckBox.AutoSize = true;
            btCheckBox.BackColor = Color.FromArgb(219, 228, 239);
            btCheckBox.Dock = DockStyle.Top;
            btCheckBox.Font = new Font("Open Sans", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btCheckBox.ForeColor = Color.FromArgb(34, 49, 70);
            btCheckBox.Location = new Point(0, 0);
            btCheckBox.Name = "btCheckBox";
            btCheckBox.Padding = new Padding(10);
            btCheckBox.Size = new Size(207, 34);
            btCheckBox.TabIndex = 0;
            btCheckBox.UseVisualStyleBackColor = false;
            btCheckBox.Click += new System.EventHandler(btCheckBox_Click);
            // 
            // workingArea
            // 
            workingArea.BackColor = Color.FromArgb(219, 228, 239);
            workingArea.CaptionOffset = new Size(0, 0);
            workingArea.DisabledColor = Color.FromArgb(219, 228, 239);
            workingArea.DisabledTextColor = Color.FromArgb(170, 188, 211);
            workingArea.Dock = DockStyle.Fill;
            workingArea.Font = new Font("Open Sans", 12F);
            workingArea.ForeColor = Color.FromArgb(34, 49, 70);
            workingArea.Name = "workingArea";
            workingArea.Size = new Size(207, 116);
            workingArea.TabIndex = 1;
            workingArea.TabStop = false;
            // 
            // BtCheckGroupBox
            // 
            BackColor = Color.FromArgb(219, 228, 239);
            Controls.Add(workingArea);
            Controls.Add(btCheckBox);
            Name = "BtCheckGroupBox";
            Size = new Size(207, 150);
            ResumeLayout(false);
            PerformLayout();
        }
    }

    public class BtCheckGroupBoxControlDesigner : ParentControlDesigner
    {
        public override void Initialize(System.ComponentModel.IComponent component)
        {
            base.Initialize(component);

            // Exposes the inner area under the name WorkingArea so the designer treats it as a
            // drop target of its own.
            if (Control is BtCheckGroupBox parent) EnableDesignMode(parent.WorkingArea, "WorkingArea");
        }
    }

    public class WorkingArea : BtGroupBox
    {
        public WorkingArea() { }

        //this makes sure that the designer can set the location,
        //otherwise no controls can be placed.
        [Category("Appearance")]
        public new System.Drawing.Point Location
        {
            get => base.Location;
            set => base.Location = value;
        }
    }
}
