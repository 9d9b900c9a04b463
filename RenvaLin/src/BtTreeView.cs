/*
 * A TreeView that, in OwnerDrawAll mode, paints each node itself: picture, state and expander
 * icons, dotted connector lines, then the text. GetIcon walks the icon slots in a fixed order
 * (image, state image, expander) and keeps adding up a horizontal offset, so each later icon lands
 * further left of the node's bounds once DrawIcon subtracts that offset from the node's left edge.
 * Colors and font come from BtSkinManager when the control is created. Selecting a node that has
 * children toggles its expansion.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace RenvaLin
{
	public class BtTreeView : TreeView
	{
		private Color _disabledColor;
		[Description("Color for disabled tree node")]
		[Category("Appearance")]
		[DefaultValue(typeof(Color), "Gray")]
		public Color DisabledColor
		{
			get { return _disabledColor; }
			set { _disabledColor = value; }
		}

		/// <summary>
		/// When true, DrawBtNode paints the text of unchecked nodes in DisabledColor, replacing
		/// both the normal and the focused brush.
		/// </summary>
		private bool _useCheckedStateForDisabled;
		[Description("Color for disabled tree node")]
		[Category("Appearance")]
		[DefaultValue(typeof(bool), "false")]
		public bool UseCheckedStateForDisabled
		{
			get { return _useCheckedStateForDisabled; }
			set { _useCheckedStateForDisabled = value; }
		}

		[Description("Distance between icons in tree view.")]
		[Category("Appearance")]
		[DefaultValue(typeof(int), "2")]
		public int IconSpace { get; set; }

		[Description("Places the root icon to left by specified offset.")]
		[Category("Appearance")]
		[DefaultValue(typeof(int), "0")]
		public int RootLeftOffset { get; set; }

		public BtTreeView()
		{
			SetStyle(ControlStyles.OptimizedDoubleBuffer, true);

			IconSpace = 2;
			RootLeftOffset = 0;
			// The initial disabled color is read from the current skin.
			_disabledColor = BtSkinManager.Instance.Colors.TreeViewDisabledNodeTextColor;
			_useCheckedStateForDisabled = false;

			InitializeComponent();
		}

		protected override void OnCreateControl()
		{
			// These skin values are assigned on creation, so they replace any BackColor, ForeColor
			// or Font set before the handle exists.
			BackColor = BtSkinManager.Instance.Colors.BackgroundColor;
			ForeColor = BtSkinManager.Instance.Colors.MainTextColor;
			Font = BtSkinManager.Instance.CustomFont;
			base.OnCreateControl();
		}

		protected override void OnAfterSelect(TreeViewEventArgs e)
		{
			// Runs on every selection, so clicking a parent node flips it between expanded and
			// collapsed.
			if (e.Node.Nodes != null && e.Node.Nodes.Count > 0)
			{
				if (e.Node.IsExpanded)
					e.Node.Collapse();
				else e.Node.Expand();
			}
			base.OnAfterSelect(e);
		}

		protected override void OnDrawNode(DrawTreeNodeEventArgs e)
		{
			if(DrawMode != TreeViewDrawMode.OwnerDrawAll)
			{
				base.OnDrawNode(e);
				return;
			}

			DrawBtNode(e);
		}

		private void DrawBtNode(DrawTreeNodeEventArgs e)
		{
			// Nothing is drawn for empty bounds.
			if (e.Bounds.Height < 1 || e.Bounds.Width < 1)
				return;

			var icon = GetIcon(e.Graphics, e.Node, IconType.Pic);
			var state = GetIcon(e.Graphics, e.Node, IconType.State);
			var expand = GetIcon(e.Graphics, e.Node, IconType.Expand);

			if (icon.HasIcon)
				DrawIcon(e.Graphics, e.Node, icon);
			if (state.HasIcon)
				DrawIcon(e.Graphics, e.Node, state);
			if (expand.HasIcon)
				DrawIcon(e.Graphics, e.Node, expand);

			if (ShowLines)
			{
				// Connector lines for the whole tree are redrawn from the roots each time any
				// single node is drawn.
				foreach (TreeNode node in Nodes)
					DrawSubtreeLines(e.Graphics, node);
			}

			// SystemBrushes.HotTrack is a shared system brush, so only the brushes created here
			// are disposed.
			Brush brush = (e.State & TreeNodeStates.Focused) != 0 ? SystemBrushes.HotTrack : new SolidBrush(ForeColor);
			if (!e.Node.Checked && _useCheckedStateForDisabled)
			{
				if (brush != SystemBrushes.HotTrack)
					brush.Dispose();
				brush = new SolidBrush(_disabledColor);
			}
			Font font = e.Node.NodeFont ?? Font;
			// Widening the layout rectangle by 50 pixels gives DrawString room for text that is
			// wider than the node's own bounds.
			var fRec = new Rectangle(e.Node.Bounds.X, e.Node.Bounds.Y, e.Node.Bounds.Width + 50, e.Node.Bounds.Height);
			e.Graphics.DrawString(e.Node.Text, font, brush, fRec);
			if (brush != SystemBrushes.HotTrack)
				brush.Dispose();
		   
		}

		private void DrawSubtreeLines(Graphics g, TreeNode node)
		{
			if (node == null || !node.IsExpanded)
				return;

			IconInfo info;
			var state = GetIcon(g, node, IconType.State);
			var expand = GetIcon(g, node, IconType.Expand);

			// The line anchor prefers the state icon, then the expander; with neither, the offset
			// is zero and the icon size stays 0.
			if (state.HasIcon)
				info = state;
			else if (expand.HasIcon)
				info = expand;
			else info = new IconInfo(new Point(0, 0), null);

			Pen pen = new Pen(Color.FromArgb(128, 128, 128));
			pen.DashStyle = DashStyle.Dot;

			int parentWidth = 0;
			int parentHeight = 0;
			if(info.HasIcon)
			{
				parentWidth = info.Icon.Width;
				parentHeight = info.Icon.Height;
			}

			// Example: with the node at X=100 and a 16px expander whose offset is 18 (16 plus
			// IconSpace 2), the vertical line runs at 100-18+8=90.
			int parentOffsetX = node.Bounds.Location.X - info.Offset.X + parentWidth / 2;
			int parentOffsetY = node.Bounds.Location.Y + info.Offset.Y + parentHeight;

			foreach (TreeNode subnode in node.Nodes)
			{
				if (subnode == null)
					continue;
				
				var leftmost = GetIcon(g, subnode, IconType.LeftMost);
				// A fallback height of 16 is used when the child has no icon.
				int leftMostHeight = 16;
				if (leftmost.HasIcon)
				{
					leftMostHeight = leftmost.Icon.Height;
				}
				// GetIcon has no case for LeftMost, so it returns the last icon it built, which is
				// the child's leftmost one.
				int offsetX = subnode.Bounds.Location.X - leftmost.Offset.X;
				int offsetY = subnode.Bounds.Location.Y + info.Offset.Y + leftMostHeight / 2;

				// Each child gets a horizontal stub. The vertical line is drawn only once, at the
				// last child, and runs from the bottom of the parent's icon to that child's
				// midline.
				g.DrawLine(pen, parentOffsetX, offsetY, offsetX, offsetY);
				if (subnode == node.LastNode)
					g.DrawLine(pen, parentOffsetX, parentOffsetY, parentOffsetX, offsetY);

				// The recursion stops at collapsed nodes because of the check at the top.
				DrawSubtreeLines(g, subnode);
			}
			pen.Dispose();
		}

		private void DrawIcon(Graphics g, TreeNode node, IconInfo info)
		{
			if (info.HasIcon)
			{
				Point loc = node.Bounds.Location;
				loc.Offset(-info.Offset.X, info.Offset.Y);
				g.DrawImage(info.Icon, loc);
			}
		}

		private bool HasIcon(TreeNode node)
		{
			return !(ImageList == null
				|| node.ImageIndex < 0
				|| ImageList.Images.Count <= node.ImageIndex);
		}
		private bool HasState(TreeNode node)
		{
			return !(node.StateImageIndex < 0
				|| StateImageList == null
				|| StateImageList.Images.Count <= node.StateImageIndex);
		}
		private bool HasExpander(TreeNode node)
		{
			return node.Nodes.Count > 0;
		}

		private int CalcIconOffset_X(Graphics g, TreeNode node, Image icon)
		{
			return icon.Width + IconSpace;
		}

		private int CalcIconOffset_Y(Graphics g, TreeNode node, Image icon)
		{
			Size sz = TextRenderer.MeasureText(g, node.Text, Font);
			// This centers the icon vertically against the text height measured with the control's
			// font, clamped to 0 when the icon is taller.
			return Math.Max(0, (sz.Height - icon.Height) / 2);
		}

		private IconInfo BuildIconInfo(Graphics g, TreeNode node, Image icon, int xOffset)
		{
			var offset_X = CalcIconOffset_X(g, node, icon) + xOffset;
			var offset_Y = CalcIconOffset_Y(g, node, icon);

			return new IconInfo(new Point(offset_X, offset_Y), icon);
		}

		private enum IconType
		{ 
			None,
			Expand,
			State,
			Pic,
			LeftMost
		}

		private struct IconInfo
		{
			public IconInfo(Point offset, Image img)
				: this()
			{
				Offset = offset;
				Icon = img;
				HasIcon = img != null;
			}

			public bool HasIcon { get; private set; }
			public Image Icon { get; private set; }
			public Point Offset { get; private set; }
		}

		private IconInfo GetIcon(Graphics g, TreeNode node, IconType typeRequest)
		{

			int xOffset = 0;
			// If no icon is found, the default has no image and an X offset of IconSpace.
			IconInfo info = new IconInfo(new Point(IconSpace, node.Bounds.Location.Y), null);

			if (HasIcon(node))
			{
				info = BuildIconInfo(g, node, ImageList.Images[node.ImageIndex], xOffset);

				if (typeRequest == IconType.Pic)
					return info;

				xOffset += info.Offset.X;
			}

			if(HasState(node))
			{
				info = BuildIconInfo(g, node, StateImageList.Images[node.StateImageIndex], xOffset);

				if (typeRequest == IconType.State)
					return info;

				// This sets xOffset to info.Offset.X, which already includes the earlier offset.
				// Example: a 16px picture with IconSpace 2 gives 18; a 16px state icon then gives
				// 18+18=36.
				xOffset += (info.Offset.X - xOffset);
			}

			if(HasExpander(node))
			{
				Image img;
				// Expanded nodes show grey_close and collapsed ones grey_open. The count check
				// never fires here, because HasExpander requires children.
				if (node.IsExpanded || node.Nodes.Count < 1)
					img = BtResource.grey_close;
				else img = BtResource.grey_open;
				// Only root-level expanders are shifted further left by RootLeftOffset.
				if (node.Level == 0)
					xOffset += RootLeftOffset;
				info = BuildIconInfo(g, node, img, xOffset);

				return info;
			}

			return info;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Required method for Designer support.
		/// </summary>
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
		}

		#endregion
	}
}
