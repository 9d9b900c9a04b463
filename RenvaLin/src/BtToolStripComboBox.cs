/*
 * Lets a BtComboBox sit in a ToolStrip by wrapping it in a ToolStripControlHost; the constructor
 * passes a new BtComboBox to the base as the hosted control. Colour, item, style and selection
 * properties read and write that hosted control directly, so changes go to the same state that
 * BtComboBox paints from. The hosted control's SelectedIndexChanged is re-raised from this item,
 * and an implicit conversion hands out the hosted control.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Design;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace RenvaLin
{
    [ToolboxBitmap(typeof(BtComboBox), "")]
    [ToolStripItemDesignerAvailability(ToolStripItemDesignerAvailability.All)]
    public partial class BtToolStripComboBox : ToolStripControlHost
    {
        [Browsable(false)]
        public BtComboBox ComboBox { get { return Control as BtComboBox; } }
        /// <summary>
        /// A null argument throws NullReferenceException, since cb.ComboBox is read without a
        /// check.
        /// </summary>
        public static implicit operator BtComboBox(BtToolStripComboBox cb)
        {
            return cb.ComboBox;
        }

        [Category("Appearance")]
        [DefaultValue(typeof(Color))]
        [Description("Painting color of drop down button of combo box.")]
        public Color ButtonColor
        {
            get
            {
                return this.ComboBox.ButtonColor;
            }
            set
            {
                this.ComboBox.ButtonColor = value;
            }
        }

        [Category("Appearance")]
        [DefaultValue(typeof(Color))]
        [Description("Color of triangle in combo box dropw down button.")]
        public Color ArrowColor
        {
            get
            {
                return this.ComboBox.ArrowColor;
            }
            set
            {
                this.ComboBox.ArrowColor = value;
            }
        }

        [Category("Appearance")]
        [DefaultValue(typeof(Color), "Transparent")]
        [Description("Color of frame around content of combo box.")]
        public Color FrameColor
        {
            get
            {
                return this.ComboBox.FrameColor;
            }
            set
            {
                this.ComboBox.FrameColor = value;
            }
        }

        [Category("Appearance")]
        [DefaultValue(typeof(Color), "Gray")]
        [Description("Color of frame when if mouse is over combo box.")]
        public Color FrameMouseOverColor
        {
            get
            {
                return this.ComboBox.FrameMouseOverColor;
            }
            set
            {
                this.ComboBox.FrameMouseOverColor = value;
            }
        }

        /// <summary>
        /// Writing this raises the hosted control's BackColorChanged, which replaces its native
        /// background brush.
        /// </summary>
        [Category("Appearance")]
        [DefaultValue(typeof(Color), "White")]
        [Description("Color of frame when if mouse is over combo box.")]
        public Color BackColor
        {
            get
            {
                return this.ComboBox.BackColor;
            }
            set
            {
                this.ComboBox.BackColor = value;
            }
        }

        [Localizable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Editor("System.Windows.Forms.Design.ListControlStringCollectionEditor, System.Design, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a", typeof(UITypeEditor))]
        public ComboBox.ObjectCollection Items
        {
            // Returns the live collection, so edits through it change the hosted list at once.
            get
            {
                return ComboBox.Items;
            }
            set
            {
                // Each item is appended; the existing items are not cleared first.
                foreach (var item in value)
                {
                    ComboBox.Items.Add(item);
                }
            }
        }

        public ComboBoxStyle DropDownStyle
        {
            get
            {
                return ComboBox.DropDownStyle;
            }
            set
            {
                ComboBox.DropDownStyle = value;
            }
        }

        public int DropDownHeight
        {
            get
            {
                return ComboBox.DropDownHeight;
            }
            set
            {
                ComboBox.DropDownHeight = value;
            }
        }


        public int SelectedIndex
        {
            get
            {
                return ComboBox.SelectedIndex;
            }
            set
            {
                ComboBox.SelectedIndex = value;
            }
        }

        /// <summary>
        /// Read-only; selection changes go through SelectedIndex.
        /// </summary>
        public object SelectedItem
        {
            get
            {
                return ComboBox.SelectedItem;
            }
        }

        public IntPtr Handle
        {
            get
            {
                // Reading Control.Handle creates the hosted control's native window if it does not
                // exist yet.
                return ComboBox.Handle;
            }
        }

        public event EventHandler SelectedIndexChanged;
        public BtToolStripComboBox() : base(new BtComboBox())
        {
            // Puts the hosted control at the host's origin.
            ComboBox.Location = new Point(0, 0);
            InitializeComponent();
            ComboBox.SelectedIndexChanged += ComboBox_SelectedIndexChanged;
        }

        /// <summary>
        /// Re-raised only when someone has subscribed; a sender that is the hosted control is
        /// replaced with this item, and any other sender is passed on unchanged.
        /// </summary>
        private void ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (SelectedIndexChanged != null)
            {
                if (sender == ComboBox)
                {
                    SelectedIndexChanged(this, e);
                }
                else
                {
                    SelectedIndexChanged(sender, e);
                }
            }
        }

        protected override void OnSubscribeControlEvents(Control c)
        {
            base.OnSubscribeControlEvents(c);
            // The cast throws InvalidCastException if the hosted control is not a BtComboBox.
            BtComboBox control = (BtComboBox)c;
        }

        protected override void OnUnsubscribeControlEvents(Control c)
        {
            base.OnUnsubscribeControlEvents(c);
            BtComboBox control = (BtComboBox)c;
        }
    }
}
