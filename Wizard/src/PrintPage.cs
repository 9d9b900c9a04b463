/*
 * A wizard page that edits the print section of a shared settings object and then writes it back.
 * Each time the page is activated it copies the stored flags, orientation and margins into the
 * controls and rebuilds both trees. Back and Next both call storeValues, which copies the controls
 * into the object. Items move between the two trees by drag and drop. The order of the selected
 * tree's children becomes the stored print order, and the section flags are taken from whether an
 * item is in that tree.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using RenvaLin;
using ParaLayer;

namespace Wizard
{
	/// <summary>
	/// Print Page: the content, the page layout and the items of the print-out, stored in
	/// mainPara.Print. The items are dragged from the available tree into the selected tree,
	/// whose order is the order of the print-out.
	/// </summary>
	public class PrintPage : Wizard.UI.InternalWizardPage
	{
		/// <summary>
		/// The settings object read by PrintPage_SetActive and written by storeValues; both use its
		/// Print section, and storeValues also writes one flag into protocol.
		/// </summary>
		private ParaLayer.MainPara mainPara;
		private System.ComponentModel.IContainer components = null;
		private BtGroupBox groupBox_Content;
		private BtCheckBox checkBoxPageHeader;
		private BtCheckBox checkBoxFileNames;
		private BtCheckBox checkBoxAllCurves;
		private BtCheckBox checkBoxZoomedCurves;
		private BtCheckBox checkBoxAutomaticPrint;
		private BtGroupBox groupBox_Page;
		private BtRadioButton radioButtonPortrait;
		private BtRadioButton radioButtonLandscape;
		private BtLabel lblMarginLeft;
		private BtNumericUpDown numericUpDownMarginLeft;
		private BtLabel lblMarginRight;
		private BtNumericUpDown numericUpDownMarginRight;
		private BtLabel lblMarginTop;
		private BtNumericUpDown numericUpDownMarginTop;
		private BtLabel lblMarginBottom;
		private BtNumericUpDown numericUpDownMarginBottom;
		private BtTreeView treeViewAvailableItems;
		private BtTreeView treeViewSelectedItems;
		public PrintPage()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
		}

		/// <summary>
		/// Second Constructor
		/// </summary>
		/// <param name="o">MainPara Object</param>
		public PrintPage(object o)
			: this()
		{
			// The cast throws InvalidCastException for any other type, and every handler
			// dereferences this field, so the page must be built with this constructor before it
			// is activated.
			mainPara = (ParaLayer.MainPara)o;
		}

		/// <summary>
		/// Page is activated: shows the stored settings.
		/// </summary>
		private void PrintPage_SetActive(object sender, CancelEventArgs e)
		{
			// Enables Back and Next.
			base.SetWizardButtons(Wizard.UI.WizardButtons.Back | Wizard.UI.WizardButtons.Next);

			this.checkBoxPageHeader.Checked = mainPara.Print.PageHeader;
			this.checkBoxFileNames.Checked = mainPara.Print.FileNames;
			this.checkBoxAllCurves.Checked = mainPara.Print.AllCurves;
			this.checkBoxZoomedCurves.Checked = mainPara.Print.ZoomedCurves;
			this.checkBoxAutomaticPrint.Checked = mainPara.Print.AutomaticPrint;

			// Orientation is stored as an int, so any value other than Landscape, not only
			// Portrait, shows the Portrait button.
			this.radioButtonLandscape.Checked = (mainPara.Print.Orientation == (int)PrintOrientation.Landscape);
			this.radioButtonPortrait.Checked = !this.radioButtonLandscape.Checked;
			// Stored margins are copied unchanged; the spinners are configured for whole
			// millimetres from 0 to 100.
			this.numericUpDownMarginLeft.Value = (decimal)mainPara.Print.Left;
			this.numericUpDownMarginRight.Value = (decimal)mainPara.Print.Right;
			this.numericUpDownMarginTop.Value = (decimal)mainPara.Print.Top;
			this.numericUpDownMarginBottom.Value = (decimal)mainPara.Print.Bottom;

			// Both trees are rebuilt on every activation, so each holds a single top node at
			// Nodes[0]; IsItem, storeValues and AddItems rely on that.
			this.treeViewAvailableItems.Nodes.Clear();
			this.treeViewSelectedItems.Nodes.Clear();
			TreeNode rootNode1 = this.treeViewAvailableItems.Nodes.Add(Utilities.Properties.Resources.strPrintObjAvailableItems);
			TreeNode rootNode2 = this.treeViewSelectedItems.Nodes.Add(Utilities.Properties.Resources.strPrintObjSelectedItems);

			// With nothing stored yet, the sections whose flags are set are preselected; for a new
			// print object that is the measurement data.
			if (mainPara.Print.SelectedItems.Count == 0) {
				if (mainPara.Print.MeasurementData)
					rootNode2.Nodes.Add(Utilities.Properties.Resources.strPrintObjMeasurementData);
				if (mainPara.Print.Results)
					rootNode2.Nodes.Add(Utilities.Properties.Resources.strRptResult);
				if (mainPara.Print.Overlay)
					rootNode2.Nodes.Add(Utilities.Properties.Resources.strOverlayTab);
				if (mainPara.Print.Statistics)
					rootNode2.Nodes.Add(Utilities.Properties.Resources.strPrintObjStatistics);
			}
			else {
				// The stored texts are restored in order; a repeated entry gives repeated nodes.
				for (int i = 0; i < mainPara.Print.SelectedItems.Count; i++) {
					rootNode2.Nodes.Add(mainPara.Print.SelectedItems[i]);
				}
			}
			// This must run after the selected tree is filled, because AddItems leaves out every
			// item that tree already holds.
			this.AddItems();
			rootNode1.Expand();
			rootNode2.Expand();
		}

		/// <summary>
		/// Wizard Back is pressed 
		/// </summary>
		private void PrintPage_WizardBack(object sender, Wizard.UI.WizardPageEventArgs e)
		{
			// Storing on Back as well keeps the edits when the user returns to this page.
			this.storeValues();
		}

		/// <summary>
		/// Wizard Next is pressed 
		/// </summary>
		private void PrintPage_WizardNext(object sender, Wizard.UI.WizardPageEventArgs e)
		{
			this.storeValues();
		}

		/// <summary>
		/// Store the Values into the MainPara Object
		/// </summary>
		private void storeValues()
		{
			this.mainPara.Print.PageHeader = this.checkBoxPageHeader.Checked;
			this.mainPara.Print.FileNames = this.checkBoxFileNames.Checked;
			this.mainPara.Print.AllCurves = this.checkBoxAllCurves.Checked;
			this.mainPara.Print.ZoomedCurves = this.checkBoxZoomedCurves.Checked;
			this.mainPara.Print.AutomaticPrint = this.checkBoxAutomaticPrint.Checked;
			// The same checkbox sets both the print flag and the protocol's report flag.
			this.mainPara.protocol.AutomaticReportPrint = this.checkBoxAutomaticPrint.Checked;

			this.mainPara.Print.Orientation = (int)(this.radioButtonLandscape.Checked ? PrintOrientation.Landscape : PrintOrientation.Portrait);
			this.mainPara.Print.Left = (double)this.numericUpDownMarginLeft.Value;
			this.mainPara.Print.Right = (double)this.numericUpDownMarginRight.Value;
			this.mainPara.Print.Top = (double)this.numericUpDownMarginTop.Value;
			this.mainPara.Print.Bottom = (double)this.numericUpDownMarginBottom.Value;

			// The section flags follow the selected tree.
			this.mainPara.Print.MeasurementData = this.IsItem(Utilities.Properties.Resources.strPrintObjMeasurementData);
			this.mainPara.Print.Results = this.IsItem(Utilities.Properties.Resources.strRptResult);
			this.mainPara.Print.Overlay = this.IsItem(Utilities.Properties.Resources.strOverlayTab);
			this.mainPara.Print.Statistics = this.IsItem(Utilities.Properties.Resources.strPrintObjStatistics);

			// The stored list is rebuilt in the order of the selected tree, so drag-and-drop
			// ordering becomes the print order.
			this.mainPara.Print.SelectedItems.Clear();
			// Only the direct children of the top node count; their Text becomes the stored item.
			TreeNode root = this.treeViewSelectedItems.Nodes[0];
			for (int i = 0; i < root.Nodes.Count; i++) {
				this.mainPara.Print.SelectedItems.Add(root.Nodes[i].Text);
			}
		}

		//check if item or not
		private bool IsItem(string sItem)
		{
			// The match uses exact, case-sensitive text equality on the top node's direct
			// children. For example, with the selected children "Statistics" and "Results", a
			// search for "Results" returns true at the second child.
			TreeNode root = this.treeViewSelectedItems.Nodes[0];
			for (int i = 0; i < root.Nodes.Count; i++) {
				if (root.Nodes[i].Text == sItem) {
					return true;
				}
			}
			return false;
		}

		//add node
		private void AddNode(TreeNode ParentNode1, string sNode)
		{
			// Skips items already selected, so each fixed item appears in only one of the two
			// trees.
			if (!this.IsItem(sNode)) {
				ParentNode1.Nodes.Add(sNode);
			}
		}

		//Add all items not selected into the available tree
		private void AddItems()
		{
			// Of the six fixed items, the sample ID and error items have no flag in storeValues,
			// so they are kept only through SelectedItems.
			TreeNode ParentNode1 = this.treeViewAvailableItems.Nodes[0];

			this.AddNode(ParentNode1, Utilities.Properties.Resources.strPrintObjMeasurementData);
			this.AddNode(ParentNode1, Utilities.Properties.Resources.strRptResult);
			this.AddNode(ParentNode1, Utilities.Properties.Resources.strSampleIdTab);
			this.AddNode(ParentNode1, Utilities.Properties.Resources.strErrorTab);
			this.AddNode(ParentNode1, Utilities.Properties.Resources.strOverlayTab);
			this.AddNode(ParentNode1, Utilities.Properties.Resources.strPrintObjStatistics);
		}

		#region Drag And Drop Handlers
		private void treeView_ItemDrag(object sender, ItemDragEventArgs e)
		{
			// Top nodes have no parent and cannot be dragged, so every node that is dropped is a
			// child item.
			TreeNode node = (TreeNode)e.Item;
			// check parent
			if (node.Parent == null)
				return;
			this.DoDragDrop(e.Item, DragDropEffects.Move);
		}

		private void treeView_DragEnter(object sender, DragEventArgs e)
		{
			// Move is offered for any data; the drop handler then ignores anything that is not a
			// TreeNode.
			e.Effect = DragDropEffects.Move;
		}

		private void treeView_DragDrop(object sender, DragEventArgs e)
		{
			if (e.Data.GetDataPresent("System.Windows.Forms.TreeNode", false)) {
				// The drop event gives screen coordinates, and GetNodeAt needs client coordinates.
				Point ClientPoint = ((TreeView)sender).PointToClient(new Point(e.X, e.Y));
				TreeNode DestinationNode = ((TreeView)sender).GetNodeAt(ClientPoint);
				// Nodes are compared by index and by their parents' Text, and the two top nodes
				// have different texts. Within one tree holding A, B, C at indexes 0, 1, 2,
				// dropping A on C inserts a clone at 3, giving A, B, C, A'; the removal then
				// leaves B, C, A'. Dropping C on A gives 2 > 0, so the clone goes to index 0 and
				// the result is C', A, B.
				TreeNode NewNode = (TreeNode)e.Data.GetData("System.Windows.Forms.TreeNode");

				// Dropping on empty space or on the top node appends the node under the top node.
				if (DestinationNode == null || DestinationNode.Parent == null) {
					((TreeView)sender).Nodes[0].Nodes.Add((TreeNode)NewNode.Clone());
				}
				else if (NewNode.Index > DestinationNode.Index || DestinationNode.Parent.Text != NewNode.Parent.Text) {
					// From the other tree or upward, the node goes in front of the target item.
					DestinationNode.Parent.Nodes.Insert(DestinationNode.Index, (TreeNode)NewNode.Clone());
				}
				else {
					// Downward within the same tree it goes after the target item, because the
					// original node is removed only later.
					DestinationNode.Parent.Nodes.Insert(DestinationNode.Index + 1, (TreeNode)NewNode.Clone());
				}
				((TreeView)sender).Nodes[0].Expand();
				// The dragged node is removed only after its clone has been placed.
				NewNode.Remove();
			}
		}
		#endregion

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only disposes components when called from Dispose; the base class then releases the
			// controls.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.treeViewSelectedItems = new RenvaLin.BtTreeView();
			this.treeViewAvailableItems = new RenvaLin.BtTreeView();
			this.groupBox_Content = new RenvaLin.BtGroupBox();
			this.checkBoxPageHeader = new RenvaLin.BtCheckBox();
			this.checkBoxFileNames = new RenvaLin.BtCheckBox();
			this.checkBoxAllCurves = new RenvaLin.BtCheckBox();
			this.checkBoxZoomedCurves = new RenvaLin.BtCheckBox();
			this.checkBoxAutomaticPrint = new RenvaLin.BtCheckBox();
			this.groupBox_Page = new RenvaLin.BtGroupBox();
			this.radioButtonPortrait = new RenvaLin.BtRadioButton();
			this.radioButtonLandscape = new RenvaLin.BtRadioButton();
			this.lblMarginLeft = new RenvaLin.BtLabel();
			this.numericUpDownMarginLeft = new RenvaLin.BtNumericUpDown();
			this.lblMarginRight = new RenvaLin.BtLabel();
			this.numericUpDownMarginRight = new RenvaLin.BtNumericUpDown();
			this.lblMarginTop = new RenvaLin.BtLabel();
			this.numericUpDownMarginTop = new RenvaLin.BtNumericUpDown();
			this.lblMarginBottom = new RenvaLin.BtLabel();
			this.numericUpDownMarginBottom = new RenvaLin.BtNumericUpDown();
			this.groupBox_Content.SuspendLayout();
			this.groupBox_Page.SuspendLayout();
			this.SuspendLayout();
			//
			// Banner
			//
			this.Banner.Size = new System.Drawing.Size(1090, 81);
			this.Banner.Subtitle = "Define settings for print-out.";
			this.Banner.Title = "Print Page";
			// 
			// groupBox_Content
			// 
			this.groupBox_Content.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(228)))), ((int)(((byte)(239)))));
			this.groupBox_Content.CaptionOffset = new System.Drawing.Size(4, 12);
			this.groupBox_Content.Controls.Add(this.checkBoxPageHeader);
			this.groupBox_Content.Controls.Add(this.checkBoxFileNames);
			this.groupBox_Content.Controls.Add(this.checkBoxAllCurves);
			this.groupBox_Content.Controls.Add(this.checkBoxZoomedCurves);
			this.groupBox_Content.Controls.Add(this.checkBoxAutomaticPrint);
			this.groupBox_Content.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(219)))), ((int)(((byte)(228)))), ((int)(((byte)(239)))));
			this.groupBox_Content.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
			this.groupBox_Content.Font = new System.Drawing.Font("Open Sans", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupBox_Content.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
			this.groupBox_Content.Location = new System.Drawing.Point(24, 99);
			this.groupBox_Content.Name = "groupBox_Content";
			this.groupBox_Content.Size = new System.Drawing.Size(515, 204);
			this.groupBox_Content.TabIndex = 0;
			this.groupBox_Content.TabStop = false;
			this.groupBox_Content.Text = "Content";
			// 
			// checkBoxPageHeader
			// 
			this.checkBoxPageHeader.AutoSize = true;
			this.checkBoxPageHeader.BackColor = System.Drawing.Color.Transparent;
			this.checkBoxPageHeader.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
			this.checkBoxPageHeader.Font = new System.Drawing.Font("Open Sans", 12F);
			this.checkBoxPageHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
			this.checkBoxPageHeader.Location = new System.Drawing.Point(10, 40);
			this.checkBoxPageHeader.Name = "checkBoxPageHeader";
			this.checkBoxPageHeader.Size = new System.Drawing.Size(300, 26);
			this.checkBoxPageHeader.TabIndex = 0;
			this.checkBoxPageHeader.Text = "Page header";
			this.checkBoxPageHeader.TextOffset = new System.Drawing.Size(0, 0);
			this.checkBoxPageHeader.UseVisualStyleBackColor = false;
			// 
			// checkBoxFileNames
			// 
			this.checkBoxFileNames.AutoSize = true;
			this.checkBoxFileNames.BackColor = System.Drawing.Color.Transparent;
			this.checkBoxFileNames.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
			this.checkBoxFileNames.Font = new System.Drawing.Font("Open Sans", 12F);
			this.checkBoxFileNames.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
			this.checkBoxFileNames.Location = new System.Drawing.Point(10, 72);
			this.checkBoxFileNames.Name = "checkBoxFileNames";
			this.checkBoxFileNames.Size = new System.Drawing.Size(300, 26);
			this.checkBoxFileNames.TabIndex = 1;
			this.checkBoxFileNames.Text = "File names";
			this.checkBoxFileNames.TextOffset = new System.Drawing.Size(0, 0);
			this.checkBoxFileNames.UseVisualStyleBackColor = false;
			// 
			// checkBoxAllCurves
			// 
			this.checkBoxAllCurves.AutoSize = true;
			this.checkBoxAllCurves.BackColor = System.Drawing.Color.Transparent;
			this.checkBoxAllCurves.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
			this.checkBoxAllCurves.Font = new System.Drawing.Font("Open Sans", 12F);
			this.checkBoxAllCurves.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
			this.checkBoxAllCurves.Location = new System.Drawing.Point(10, 104);
			this.checkBoxAllCurves.Name = "checkBoxAllCurves";
			this.checkBoxAllCurves.Size = new System.Drawing.Size(300, 26);
			this.checkBoxAllCurves.TabIndex = 2;
			this.checkBoxAllCurves.Text = "All curves";
			this.checkBoxAllCurves.TextOffset = new System.Drawing.Size(0, 0);
			this.checkBoxAllCurves.UseVisualStyleBackColor = false;
			// 
			// checkBoxZoomedCurves
			// 
			this.checkBoxZoomedCurves.AutoSize = true;
			this.checkBoxZoomedCurves.BackColor = System.Drawing.Color.Transparent;
			this.checkBoxZoomedCurves.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
			this.checkBoxZoomedCurves.Font = new System.Drawing.Font("Open Sans", 12F);
			this.checkBoxZoomedCurves.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
			this.checkBoxZoomedCurves.Location = new System.Drawing.Point(10, 136);
			this.checkBoxZoomedCurves.Name = "checkBoxZoomedCurves";
			this.checkBoxZoomedCurves.Size = new System.Drawing.Size(300, 26);
			this.checkBoxZoomedCurves.TabIndex = 3;
			this.checkBoxZoomedCurves.Text = "Zoomed curves";
			this.checkBoxZoomedCurves.TextOffset = new System.Drawing.Size(0, 0);
			this.checkBoxZoomedCurves.UseVisualStyleBackColor = false;
			// 
			// checkBoxAutomaticPrint
			// 
			this.checkBoxAutomaticPrint.AutoSize = true;
			this.checkBoxAutomaticPrint.BackColor = System.Drawing.Color.Transparent;
			this.checkBoxAutomaticPrint.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
			this.checkBoxAutomaticPrint.Font = new System.Drawing.Font("Open Sans", 12F);
			this.checkBoxAutomaticPrint.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
			this.checkBoxAutomaticPrint.Location = new System.Drawing.Point(10, 168);
			this.checkBoxAutomaticPrint.Name = "checkBoxAutomaticPrint";
			this.checkBoxAutomaticPrint.Size = new System.Drawing.Size(300, 26);
			this.checkBoxAutomaticPrint.TabIndex = 4;
			this.checkBoxAutomaticPrint.Text = "Automatic print";
			this.checkBoxAutomaticPrint.TextOffset = new System.Drawing.Size(0, 0);
			this.checkBoxAutomaticPrint.UseVisualStyleBackColor = false;
			// 
			// groupBox_Page
			// 
			this.groupBox_Page.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(219)))), ((int)(((byte)(228)))), ((int)(((byte)(239)))));
			this.groupBox_Page.CaptionOffset = new System.Drawing.Size(4, 12);
			this.groupBox_Page.Controls.Add(this.radioButtonPortrait);
			this.groupBox_Page.Controls.Add(this.radioButtonLandscape);
			this.groupBox_Page.Controls.Add(this.lblMarginLeft);
			this.groupBox_Page.Controls.Add(this.numericUpDownMarginLeft);
			this.groupBox_Page.Controls.Add(this.lblMarginRight);
			this.groupBox_Page.Controls.Add(this.numericUpDownMarginRight);
			this.groupBox_Page.Controls.Add(this.lblMarginTop);
			this.groupBox_Page.Controls.Add(this.numericUpDownMarginTop);
			this.groupBox_Page.Controls.Add(this.lblMarginBottom);
			this.groupBox_Page.Controls.Add(this.numericUpDownMarginBottom);
			this.groupBox_Page.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(219)))), ((int)(((byte)(228)))), ((int)(((byte)(239)))));
			this.groupBox_Page.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
			this.groupBox_Page.Font = new System.Drawing.Font("Open Sans", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupBox_Page.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
			this.groupBox_Page.Location = new System.Drawing.Point(554, 99);
			this.groupBox_Page.Name = "groupBox_Page";
			this.groupBox_Page.Size = new System.Drawing.Size(515, 204);
			this.groupBox_Page.TabIndex = 1;
			this.groupBox_Page.TabStop = false;
			this.groupBox_Page.Text = "Page Layout";
			// 
			// radioButtonPortrait
			// 
			this.radioButtonPortrait.AutoSize = true;
			this.radioButtonPortrait.Font = new System.Drawing.Font("Open Sans", 12F);
			this.radioButtonPortrait.Location = new System.Drawing.Point(10, 40);
			this.radioButtonPortrait.Name = "radioButtonPortrait";
			this.radioButtonPortrait.Size = new System.Drawing.Size(150, 26);
			this.radioButtonPortrait.TabIndex = 0;
			this.radioButtonPortrait.TabStop = true;
			this.radioButtonPortrait.Text = "Portrait";
			this.radioButtonPortrait.UseVisualStyleBackColor = true;
			// 
			// radioButtonLandscape
			// 
			this.radioButtonLandscape.AutoSize = true;
			this.radioButtonLandscape.Font = new System.Drawing.Font("Open Sans", 12F);
			this.radioButtonLandscape.Location = new System.Drawing.Point(200, 40);
			this.radioButtonLandscape.Name = "radioButtonLandscape";
			this.radioButtonLandscape.Size = new System.Drawing.Size(150, 26);
			this.radioButtonLandscape.TabIndex = 1;
			this.radioButtonLandscape.TabStop = true;
			this.radioButtonLandscape.Text = "Landscape";
			this.radioButtonLandscape.UseVisualStyleBackColor = true;
			// 
			// lblMarginLeft
			// 
			this.lblMarginLeft.AutoSize = true;
			this.lblMarginLeft.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
			this.lblMarginLeft.Font = new System.Drawing.Font("Open Sans", 12F);
			this.lblMarginLeft.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
			this.lblMarginLeft.Location = new System.Drawing.Point(6, 74);
			this.lblMarginLeft.Name = "lblMarginLeft";
			this.lblMarginLeft.Size = new System.Drawing.Size(200, 22);
			this.lblMarginLeft.TabIndex = 2;
			this.lblMarginLeft.Text = "Left margin (mm)";
			// 
			// numericUpDownMarginLeft
			// 
			this.numericUpDownMarginLeft.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.numericUpDownMarginLeft.Location = new System.Drawing.Point(260, 72);
			this.numericUpDownMarginLeft.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
			this.numericUpDownMarginLeft.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			this.numericUpDownMarginLeft.Name = "numericUpDownMarginLeft";
			this.numericUpDownMarginLeft.Size = new System.Drawing.Size(82, 25);
			this.numericUpDownMarginLeft.TabIndex = 3;
			this.numericUpDownMarginLeft.Value = new decimal(new int[] { 0, 0, 0, 0 });
			// 
			// lblMarginRight
			// 
			this.lblMarginRight.AutoSize = true;
			this.lblMarginRight.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
			this.lblMarginRight.Font = new System.Drawing.Font("Open Sans", 12F);
			this.lblMarginRight.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
			this.lblMarginRight.Location = new System.Drawing.Point(6, 106);
			this.lblMarginRight.Name = "lblMarginRight";
			this.lblMarginRight.Size = new System.Drawing.Size(200, 22);
			this.lblMarginRight.TabIndex = 4;
			this.lblMarginRight.Text = "Right margin (mm)";
			// 
			// numericUpDownMarginRight
			// 
			this.numericUpDownMarginRight.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.numericUpDownMarginRight.Location = new System.Drawing.Point(260, 104);
			this.numericUpDownMarginRight.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
			this.numericUpDownMarginRight.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			this.numericUpDownMarginRight.Name = "numericUpDownMarginRight";
			this.numericUpDownMarginRight.Size = new System.Drawing.Size(82, 25);
			this.numericUpDownMarginRight.TabIndex = 5;
			this.numericUpDownMarginRight.Value = new decimal(new int[] { 0, 0, 0, 0 });
			// 
			// lblMarginTop
			// 
			this.lblMarginTop.AutoSize = true;
			this.lblMarginTop.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
			this.lblMarginTop.Font = new System.Drawing.Font("Open Sans", 12F);
			this.lblMarginTop.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
			this.lblMarginTop.Location = new System.Drawing.Point(6, 138);
			this.lblMarginTop.Name = "lblMarginTop";
			this.lblMarginTop.Size = new System.Drawing.Size(200, 22);
			this.lblMarginTop.TabIndex = 6;
			this.lblMarginTop.Text = "Top margin (mm)";
			// 
			// numericUpDownMarginTop
			// 
			this.numericUpDownMarginTop.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.numericUpDownMarginTop.Location = new System.Drawing.Point(260, 136);
			this.numericUpDownMarginTop.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
			this.numericUpDownMarginTop.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			this.numericUpDownMarginTop.Name = "numericUpDownMarginTop";
			this.numericUpDownMarginTop.Size = new System.Drawing.Size(82, 25);
			this.numericUpDownMarginTop.TabIndex = 7;
			this.numericUpDownMarginTop.Value = new decimal(new int[] { 0, 0, 0, 0 });
			// 
			// lblMarginBottom
			// 
			this.lblMarginBottom.AutoSize = true;
			this.lblMarginBottom.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
			this.lblMarginBottom.Font = new System.Drawing.Font("Open Sans", 12F);
			this.lblMarginBottom.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
			this.lblMarginBottom.Location = new System.Drawing.Point(6, 170);
			this.lblMarginBottom.Name = "lblMarginBottom";
			this.lblMarginBottom.Size = new System.Drawing.Size(200, 22);
			this.lblMarginBottom.TabIndex = 8;
			this.lblMarginBottom.Text = "Bottom margin (mm)";
			// 
			// numericUpDownMarginBottom
			// 
			this.numericUpDownMarginBottom.Font = new System.Drawing.Font("Open Sans", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.numericUpDownMarginBottom.Location = new System.Drawing.Point(260, 168);
			this.numericUpDownMarginBottom.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
			this.numericUpDownMarginBottom.Minimum = new decimal(new int[] { 0, 0, 0, 0 });
			this.numericUpDownMarginBottom.Name = "numericUpDownMarginBottom";
			this.numericUpDownMarginBottom.Size = new System.Drawing.Size(82, 25);
			this.numericUpDownMarginBottom.TabIndex = 9;
			this.numericUpDownMarginBottom.Value = new decimal(new int[] { 0, 0, 0, 0 });
			// 
			// treeViewAvailableItems
			// 
			this.treeViewAvailableItems.AllowDrop = true;
			this.treeViewAvailableItems.BackColor = System.Drawing.Color.White;
			this.treeViewAvailableItems.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.treeViewAvailableItems.Font = new System.Drawing.Font("Open Sans", 12F);
			this.treeViewAvailableItems.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
			this.treeViewAvailableItems.Location = new System.Drawing.Point(24, 320);
			this.treeViewAvailableItems.Name = "treeViewAvailableItems";
			this.treeViewAvailableItems.ShowLines = false;
			this.treeViewAvailableItems.ShowPlusMinus = false;
			this.treeViewAvailableItems.ShowRootLines = false;
			this.treeViewAvailableItems.Size = new System.Drawing.Size(515, 320);
			this.treeViewAvailableItems.TabIndex = 3;
			this.treeViewAvailableItems.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.treeView_ItemDrag);
			this.treeViewAvailableItems.DragDrop += new System.Windows.Forms.DragEventHandler(this.treeView_DragDrop);
			this.treeViewAvailableItems.DragEnter += new System.Windows.Forms.DragEventHandler(this.treeView_DragEnter);
			// 
			// treeViewSelectedItems
			// 
			this.treeViewSelectedItems.AllowDrop = true;
			this.treeViewSelectedItems.BackColor = System.Drawing.Color.White;
			this.treeViewSelectedItems.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.treeViewSelectedItems.Font = new System.Drawing.Font("Open Sans", 12F);
			this.treeViewSelectedItems.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
			this.treeViewSelectedItems.Location = new System.Drawing.Point(554, 320);
			this.treeViewSelectedItems.Name = "treeViewSelectedItems";
			this.treeViewSelectedItems.ShowLines = false;
			this.treeViewSelectedItems.ShowPlusMinus = false;
			this.treeViewSelectedItems.ShowRootLines = false;
			this.treeViewSelectedItems.Size = new System.Drawing.Size(515, 320);
			this.treeViewSelectedItems.TabIndex = 4;
			this.treeViewSelectedItems.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.treeView_ItemDrag);
			this.treeViewSelectedItems.DragDrop += new System.Windows.Forms.DragEventHandler(this.treeView_DragDrop);
			this.treeViewSelectedItems.DragEnter += new System.Windows.Forms.DragEventHandler(this.treeView_DragEnter);
			// 
			// PrintPage
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
			this.Controls.Add(this.groupBox_Content);
			this.Controls.Add(this.groupBox_Page);
			this.Controls.Add(this.treeViewAvailableItems);
			this.Controls.Add(this.treeViewSelectedItems);
			this.Name = "PrintPage";
			this.Size = new System.Drawing.Size(1090, 660);
			this.SetActive += new System.ComponentModel.CancelEventHandler(this.PrintPage_SetActive);
			this.WizardNext += new Wizard.UI.WizardPageEventHandler(this.PrintPage_WizardNext);
			this.WizardBack += new Wizard.UI.WizardPageEventHandler(this.PrintPage_WizardBack);
			this.Controls.SetChildIndex(this.Banner, 0);
			this.Controls.SetChildIndex(this.groupBox_Content, 0);
			this.Controls.SetChildIndex(this.groupBox_Page, 0);
			this.Controls.SetChildIndex(this.treeViewAvailableItems, 0);
			this.Controls.SetChildIndex(this.treeViewSelectedItems, 0);
			this.groupBox_Content.ResumeLayout(false);
			this.groupBox_Content.PerformLayout();
			this.groupBox_Page.ResumeLayout(false);
			this.groupBox_Page.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
