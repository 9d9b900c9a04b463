/*
 * Provides a wizard page for editing export settings: header and footer text, an export folder,
 * which export kinds are on, and an ordered list of items moved between two trees by drag and
 * drop. Each time the page becomes active, ExportPage_SetActive loads values from the shared
 * MainPara's Export settings, picks an export kind from the MeasurementPage's operation counts,
 * and rebuilds both trees. AddItems then fills the available tree with whatever the selected tree
 * lacks. Leaving by Next or Back runs storeValues, which writes the controls back into
 * MainPara.Export; Back also counts raw-data protocol operations to choose the previous page.
 * Activation reads both the MainPara and a WizardSheet parent, so the page must be built with the
 * MainPara constructor and hosted in a WizardSheet.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Wizard {
	/// <summary>
	/// Export Page
	/// </summary>
	public class ExportPage : Wizard.UI.InternalWizardPage {
		/// <summary>
		/// Shared settings object read on activation and written by storeValues; it stays null when
		/// the parameterless constructor is used, and ExportPage_SetActive would then fail on its
		/// first dereference.
		/// </summary>
		private ParaLayer.MainPara mainPara;
		private IContainer components;
		private RenvaLin.BtTextBox txtBoxHeader;
		private RenvaLin.BtTextBox txtBoxFooter;
		private RenvaLin.BtCheckBox checkBoxAutomaticExport;
		private RenvaLin.BtLabel lblHeader;
		private RenvaLin.BtLabel lblContent;
		private RenvaLin.BtLabel lblFooter;
		private Panel panelContent;
		private RenvaLin.BtCheckBox checkBoxStastistics;
		private RenvaLin.BtCheckBox checkBoxRawDataExport;
		private RenvaLin.BtCheckBox checkBoxMultiLabelExport;
		private RenvaLin.BtCheckBox checkBoxLabelExport;
		private RenvaLin.BtPictureBox pictureBoxInfoHeader;
		private RenvaLin.BtPictureBox pictureBoxInfoFooter;
		private ToolTip toolTip1;
		private ContextMenuStrip contextMenuText;
		private ToolStripMenuItem dateToolStripMenuItem;
		private ToolStripMenuItem timeToolStripMenuItem;
		private ToolStripMenuItem tabToolStripMenuItem;
		private RenvaLin.BtLabel lblDirectory;
		private RenvaLin.BtTextBox txtBoxExportFolder;
		private RenvaLin.BtButton btnDirectory;
		private Panel panelContent1;
		/// <summary>
		/// Its single root's children are the ordered selection that storeValues copies into
		/// Export.SelectedItems and that IsItem searches.
		/// </summary>
		private RenvaLin.BtTreeView treeViewSelectedItems;
		/// <summary>
		/// Holds a single root whose children are the items not in the selected tree, as built by
		/// AddItems.
		/// </summary>
		private RenvaLin.BtTreeView treeViewAvailableItems;
		private ImageList imageListAvailableItems;
		private ImageList imageListSelectedItems;

		System.IO.MemoryStream stream1 = new MemoryStream();
		System.IO.MemoryStream stream2 = new MemoryStream();

		/// <summary>
		/// Constructor
		/// </summary>
		public ExportPage() {
			InitializeComponent();
		}

		/// <summary>
		/// Second Constructor
		/// </summary>
		/// <param name="o">MainPara Object</param>
		public ExportPage(object o)
			: this() {
			// The cast throws InvalidCastException if o is not a MainPara; a null argument leaves
			// mainPara null.
			mainPara = (ParaLayer.MainPara)o;
		}

		/// <summary>
		/// Page is activated
		/// </summary>
		/// <param name="sender">sender</param>
		/// <param name="e">e</param>
		private void ExportPage_SetActive(object sender, CancelEventArgs e) {
			// Only Back and Next are enabled on this page.
			base.SetWizardButtons(Wizard.UI.WizardButtons.Back | Wizard.UI.WizardButtons.Next);

			this.txtBoxHeader.Text = mainPara.Export.Header;
			this.txtBoxFooter.Text = mainPara.Export.Footer;
			this.txtBoxExportFolder.Text = mainPara.Export.ExportFolder;

			// Each assignment clears the flag in mainPara.Export and the check box together, so
			// the label, multi-label and raw-data choice is derived afresh below on every
			// activation, while statistics and automatic export keep their stored values.
			this.checkBoxLabelExport.Checked = mainPara.Export.LabelExport = false;
			this.checkBoxMultiLabelExport.Checked = mainPara.Export.MultiLabelExport = false;
			this.checkBoxRawDataExport.Checked = mainPara.Export.RawDataExport = false;
			this.checkBoxStastistics.Checked = mainPara.Export.StatisticsExport;
			this.checkBoxAutomaticExport.Checked = mainPara.Export.AutomaticExport;

			// Get Operations in MeasurmentPage
			if (this.checkBoxLabelExport.Checked == false &&
				this.checkBoxMultiLabelExport.Checked == false &&
				this.checkBoxRawDataExport.Checked == false) {

				ParaLayer.MeasOperations measOperations = new ParaLayer.MeasOperations();
				Wizard.WizardSheet title;

				// Assumes the hosting form is a WizardSheet; the first MeasurementPage found
				// supplies the operation counts, otherwise the newly constructed MeasOperations is
				// used.
				title = (WizardSheet)this.ParentForm;
				for (int i = 0; i < title.Pages.Count; i++) {
					if (title.Pages[i] is MeasurementPage) {
						measOperations = ((MeasurementPage)title.Pages[i]).measOperations;
						break;
					}
				}

				// The first matching rule wins, so order matters. Example: Labels 1, Kinetics 2,
				// Scans 0 selects raw-data export; Labels 1, Kinetics 0, Scans 0, FluoroPol 1
				// skips the first rule and selects multi-label export before the plain label rule
				// is reached.
				if (measOperations.Labels == 1 && measOperations.Kinetics > 0 && measOperations.Scans == 0) {
					this.checkBoxRawDataExport.Checked = true;
				}
				else if (measOperations.Labels == 1 && measOperations.FluoroPol == 1) {
					this.checkBoxMultiLabelExport.Checked = true;
				}
				else if (measOperations.Labels == 1 && measOperations.Scans == 0) {
					this.checkBoxLabelExport.Checked = true;
				}
				else if (measOperations.Labels == 1 && measOperations.Scans == 1) {
					this.checkBoxRawDataExport.Checked = true;
				}
				else if (measOperations.Labels > 1) {
					this.checkBoxMultiLabelExport.Checked = true;
				}
				else if (measOperations.Kinetics > 0) {
					this.checkBoxRawDataExport.Checked = true;
				}
				else if (measOperations.Repeats > 0) {
					this.checkBoxRawDataExport.Checked = true;
				}
			}
			else if (this.checkBoxLabelExport.Checked == true) {
				// The enum is converted to int because RawDataType is compared as a number.
				if (mainPara.protocol.RawDataType == Convert.ToInt32(ParaLayer.Protocol.eRawDataType.eKineticSingle)) {
					this.checkBoxLabelExport.Checked = false;
					this.checkBoxRawDataExport.Checked = true;
				}
			}

			// Defaults the raw-data check box caption to the kinetics wording and switches it to
			// the scanning wording only for the eScanning raw-data type.
			this.checkBoxRawDataExport.Text = Utilities.Properties.Resources.strKinetics + " " + Utilities.Properties.Resources.strExport;
			if (mainPara.protocol.RawDataType == Convert.ToInt32(ParaLayer.Protocol.eRawDataType.eKineticSingle)) {
				this.checkBoxRawDataExport.Text = Utilities.Properties.Resources.strKinetics + " " + Utilities.Properties.Resources.strExport;
			}
			if (mainPara.protocol.RawDataType == Convert.ToInt32(ParaLayer.Protocol.eRawDataType.eScanning)) {
				this.checkBoxRawDataExport.Text = Utilities.Properties.Resources.strScanning + " " + Utilities.Properties.Resources.strExport;
			}

			// Both trees are cleared and rebuilt on each activation, so nodes never accumulate
			// across visits; roots use image index 1, which both image lists name Empty.bmp, while
			// child nodes keep the tree's default image.
			this.treeViewAvailableItems.Nodes.Clear();
			this.treeViewSelectedItems.Nodes.Clear();
			TreeNode rootNode1 = this.treeViewAvailableItems.Nodes.Add(Utilities.Properties.Resources.strPrintObjAvailableItems);
			TreeNode rootNode2 = this.treeViewSelectedItems.Nodes.Add(Utilities.Properties.Resources.strPrintObjSelectedItems);
			rootNode1.ImageIndex = 1;
			rootNode1.SelectedImageIndex = 1;
			rootNode2.ImageIndex = 1;
			rootNode2.SelectedImageIndex = 1;

			bool bFlag = false;
			// With no stored selection, the selected tree starts with the measurement-data and
			// statistics items.
			if (mainPara.Export.SelectedItems.Count == 0) {
				rootNode2.Nodes.Add(Utilities.Properties.Resources.strPrintObjMeasurementData);
				rootNode2.Nodes.Add(Utilities.Properties.Resources.strPrintObjStatistics);
			}
			else {
				// Every stored entry containing the measurement-data text collapses into one
				// measurement-data node, tracked by bFlag. Example: two such entries plus one
				// other entry yield two child nodes.
				for (int i = 0; i < mainPara.Export.SelectedItems.Count; i++) {
					if (mainPara.Export.SelectedItems[i].Contains(Utilities.Properties.Resources.strPrintObjMeasurementData)) {
						if (!bFlag) {
							bFlag = true;
							rootNode2.Nodes.Add(Utilities.Properties.Resources.strPrintObjMeasurementData);
						}
					}
					else {
						rootNode2.Nodes.Add(mainPara.Export.SelectedItems[i]);
					}
				}
			}
			// Must run after the selected tree is filled, because AddItems skips any item already
			// selected.
			this.AddItems();
			rootNode1.Expand();
			rootNode2.Expand();
		}

		/// <summary>
		/// Wizard Back is pressed 
		/// </summary>
		/// <param name="sender">sender</param>
		/// <param name="e">e</param>
		private void ExportPage_WizardBack(object sender, Wizard.UI.WizardPageEventArgs e) {
			// Values are saved first so edits survive going back and returning to this page.
			this.storeValues();
			int count = 0;

			// The protocol list ends at the first MOT_INVALID_OPERATION entry or at the end of the array,
			// whichever comes first. Each operation counts once, and absorbance or fluorescence
			// labels with a second measurement count twice. Example: one absorbance label with a
			// second measurement gives a count of 2.
			if (mainPara.protocol.ProtType == "Raw Data") {
				ParaLayer.RPARA para_r = mainPara.Para;
				int protocolIndex = 0;
				// Protocol[0] is read before any length check, so the array must hold at least one
				// entry.
				while (para_r.Protocol[protocolIndex].OperationType != ParaLayer.OperationTypes.MOT_INVALID_OPERATION) {
					switch (para_r.Protocol[protocolIndex].OperationType) {
						case ParaLayer.OperationTypes.MOT_ABSORBANCE:
							count++;
							// The object initializer assigns Protocol before SecondMeasurement is
							// read, and the object is used only for that check.
							ParaLayer.LabelObj labelObject = new ParaLayer.LabelObj(Utilities.ConvertTypes.ArrayToString(para_r.Protocol[protocolIndex].szName, '\0'), ParaLayer.OperationTypes.MOT_ABSORBANCE, mainPara) {
								Protocol = mainPara.Para.Protocol[protocolIndex]
							};
							// Second Measurement
							if (labelObject.SecondMeasurement)
								count++;
							break;
						case ParaLayer.OperationTypes.MOT_FLUORO_LABEL:
							count++;
							ParaLayer.FluoroLabelObj fluoroLabelObject = new ParaLayer.FluoroLabelObj(Utilities.ConvertTypes.ArrayToString(para_r.Protocol[protocolIndex].szName, '\0'), ParaLayer.OperationTypes.MOT_FLUORO_LABEL, mainPara) {
								Protocol = mainPara.Para.Protocol[protocolIndex]
							};
							// Second Measurement
							if (fluoroLabelObject.SecondMeasurement)
								count++;
							break;
						case ParaLayer.OperationTypes.MOT_KINETIC:
						case ParaLayer.OperationTypes.MOT_REPEATED:
						case ParaLayer.OperationTypes.MOT_LABEL:
							count++;
							break;
						case ParaLayer.OperationTypes.MOT_SCANNING:	// scan mode
							count++;
							break;
					}
					protocolIndex++;
					if (protocolIndex >= para_r.Protocol.Length)
						break;
				}
			}

			if (mainPara.protocol.ProtType == "Raw Data") {
				// Only a raw-data protocol with RawDataType equal to 1 and exactly two counted
				// operations goes back to DLATypePage; a protocol type other than raw data or
				// immunoassay leaves e.NewPage unchanged.
				if (mainPara.protocol.RawDataType == 1 && count == 2) {
					e.NewPage = "DLATypePage";
				}
				else {
					e.NewPage = "MeasurementPage";	// from Wizard namespace
				}
			}
			else if (mainPara.protocol.ProtType == "Immunoassay") {
				e.NewPage = "PlateLayoutPage";
			}
		}

		/// <summary>
		/// Wizard Next is pressed 
		/// </summary>
		/// <param name="sender">sender</param>
		/// <param name="e">e</param>
		private void ExportPage_WizardNext(object sender, Wizard.UI.WizardPageEventArgs e) {
			// Next only saves; the following page is left to the wizard's default order.
			this.storeValues();
		}

		/// <summary>
		/// Store the Values into the MainPara Object
		/// </summary>
		private void storeValues() {
			this.mainPara.Export.Header = this.txtBoxHeader.Text;
			this.mainPara.Export.Footer = this.txtBoxFooter.Text;
			this.mainPara.Export.ExportFolder = this.txtBoxExportFolder.Text;
			this.mainPara.Export.LabelExport = this.checkBoxLabelExport.Checked;
			this.mainPara.Export.MultiLabelExport = this.checkBoxMultiLabelExport.Checked;
			this.mainPara.Export.RawDataExport = this.checkBoxRawDataExport.Checked;
			this.mainPara.Export.StatisticsExport = this.checkBoxStastistics.Checked;
			this.mainPara.Export.AutomaticExport = this.checkBoxAutomaticExport.Checked;

			// Multi-Plate export?
			if (mainPara.Para.PlateRepeats > 1) {
				this.mainPara.Export.LabelExport = false;
				this.mainPara.Export.RawDataExport = true;
			}

			// The list is rebuilt in the tree's display order, so the user's drag order becomes
			// the stored order; Nodes[0] is the root created in ExportPage_SetActive.
			this.mainPara.Export.SelectedItems.Clear();
			TreeNode root = this.treeViewSelectedItems.Nodes[0];
			for (int i = 0; i < root.Nodes.Count; i++) {
				this.mainPara.Export.SelectedItems.Add(root.Nodes[i].Text);
			}
		}

		//check if item or not
		private bool IsItem(string sItem) {
			// Compares exact node text against the selected tree's children only, so the available
			// tree is never searched.
			TreeNode root = this.treeViewSelectedItems.Nodes[0];
			for (int i = 0; i < root.Nodes.Count; i++) {
				if (root.Nodes[i].Text == sItem) {
					return true;
				}
			}
			return false;
		}

		//add node
		private int AddNode(TreeNode ParentNode1, string sNode) {
			// An item is added only when it is not already selected; the return value is always 1.
			if (!this.IsItem(sNode)) {
				ParentNode1.Nodes.Add(sNode);
			}
			return 1;
		}

		//Add all string into the selectedItems treeview
		private int AddItems() {
			// Builds the available list as the complement of the selection, in a fixed order of
			// six items.
			TreeNode ParentNode1 = this.treeViewAvailableItems.Nodes[0];

			this.AddNode(ParentNode1, Utilities.Properties.Resources.strPrintObjMeasurementData);
			this.AddNode(ParentNode1, Utilities.Properties.Resources.strRptResult);
			this.AddNode(ParentNode1, Utilities.Properties.Resources.strSampleIdTab);
			this.AddNode(ParentNode1, Utilities.Properties.Resources.strErrorTab);
			this.AddNode(ParentNode1, Utilities.Properties.Resources.strOverlayTab);
			this.AddNode(ParentNode1, Utilities.Properties.Resources.strPrintObjStatistics);

			return 1;
		}

		#region Drag And Drop Handlers
		private void treeView_ItemDrag(object sender, ItemDragEventArgs e) {
			TreeNode node = (TreeNode)e.Item;
			// check parent
			if (node.Parent == null)
				return;
			this.DoDragDrop(e.Item, DragDropEffects.Move);
		}

		private void treeView_DragEnter(object sender, DragEventArgs e) {
			// Every drag over either tree is accepted as a move, including drops back into the
			// same tree.
			e.Effect = DragDropEffects.Move;
		}

		private void treeView_DragDrop(object sender, DragEventArgs e) {
			// A drop is a clone-and-remove: the clone is inserted at the target, then the dragged
			// node is removed at the end.
			if (e.Data.GetDataPresent("System.Windows.Forms.TreeNode", false)) {
				Point ClientPoint = ((TreeView)sender).PointToClient(new Point(e.X, e.Y));
				TreeNode DestinationNode = ((TreeView)sender).GetNodeAt(ClientPoint);
				TreeNode NewNode = (TreeNode)e.Data.GetData("System.Windows.Forms.TreeNode");

				// Dropping on empty space appends the clone under TopNode, the first visible node.
				if (DestinationNode == null) {
					DestinationNode = ((TreeView)sender).TopNode;
					DestinationNode.Nodes.Add((TreeNode)NewNode.Clone());

					if (DestinationNode.Parent == null)
						DestinationNode.Expand();
					else
						DestinationNode.Parent.Expand();
				}
				else {
					Console.WriteLine("DestinationNode.Index {0}", DestinationNode.Index);
					Console.WriteLine("NewNode.Index {0}", NewNode.Index);

					// Differing parent texts mean the node came from the other tree, and the clone
					// goes before the destination.
					if (DestinationNode.Parent != null && DestinationNode.Parent.Text != NewNode.Parent.Text) {
						DestinationNode.Parent.Nodes.Insert(DestinationNode.Index, (TreeNode)NewNode.Clone());
					}
					else if ((DestinationNode.NextNode != null) && (DestinationNode.PrevNode != null)) {
						// Within one tree, moving up inserts before the destination and moving
						// down inserts after it. Example: A,B,C,D, drag A onto C: the clone goes
						// at index 3, giving A,B,C,A,D, and removing the original leaves B,C,A,D.
						// Dropping a node on itself leaves the order unchanged.
						if (NewNode.Index > DestinationNode.Index) {
							DestinationNode.Parent.Nodes.Insert(DestinationNode.Index, (TreeNode)NewNode.Clone());
						}
						else {
							DestinationNode.Parent.Nodes.Insert(DestinationNode.NextNode.Index, (TreeNode)NewNode.Clone());
						}
					}
					else if ((DestinationNode.PrevNode == null) && (DestinationNode.NextNode != null)) {
						try {
							// First child of the list: the clone becomes the new first child.
							DestinationNode.Parent.Nodes.Insert(0, (TreeNode)NewNode.Clone());
						}
						catch (System.Exception ex) {
							Console.WriteLine("The process failed: {0}", ex.ToString());
						}
					}
					else if ((DestinationNode.PrevNode != null) && (DestinationNode.NextNode == null)) {
						try {
							// Last child of the list: the clone is appended.
							DestinationNode.Parent.Nodes.Add((TreeNode)NewNode.Clone());
						}
						catch (System.Exception ex) {
							Console.WriteLine("The process failed: {0}", ex.ToString());
						}
					}
					else if ((DestinationNode.PrevNode == null) && (DestinationNode.NextNode == null)) {
						try {
							// A node without siblings is either the root, which receives the clone
							// as a child, or a lone child, whose parent receives it.
							if (DestinationNode.Parent == null)
								DestinationNode.Nodes.Add((TreeNode)NewNode.Clone());
							else
								DestinationNode.Parent.Nodes.Add((TreeNode)NewNode.Clone());

						}
						catch (System.Exception ex) {
							Console.WriteLine("The process failed: {0}", ex.ToString());
						}
					}

					if (DestinationNode.Parent == null)
						DestinationNode.Expand();
					else
						DestinationNode.Parent.Expand();
				}
				// Removing the original after inserting the clone keeps each item in exactly one
				// tree.
				NewNode.Remove();
			}
		}

		#endregion

		//Menupoint Date is clicked 
		private void dateToolStripMenuItem_Click(object sender, System.EventArgs e) {
			// The target box is chosen by position: if the menu's top edge lies below the footer
			// box's top edge on screen, the Tag text is appended to the footer, otherwise to the
			// header.
			Point ContextPoint = this.contextMenuText.PointToScreen(new Point(0, 0));
			Point ControlPoint = this.PointToScreen(this.txtBoxFooter.Location);

			if (ContextPoint.Y > ControlPoint.Y) {
				// Appends the Tag text to the end of the text, not at the caret.
				this.txtBoxFooter.Text += this.dateToolStripMenuItem.Tag;
			}
			else {
				this.txtBoxHeader.Text += this.dateToolStripMenuItem.Tag;
			}
		}

		//Menupoint Time is clicked   
		private void timeToolStripMenuItem_Click(object sender, System.EventArgs e) {
			// Uses the same position test as the date item.
			Point ContextPoint = this.contextMenuText.PointToScreen(new Point(0, 0));
			Point ControlPoint = this.PointToScreen(this.txtBoxFooter.Location);

			if (ContextPoint.Y > ControlPoint.Y) {
				this.txtBoxFooter.Text += this.timeToolStripMenuItem.Tag;
			}
			else {
				this.txtBoxHeader.Text += this.timeToolStripMenuItem.Tag;
			}
		}

		//Menupoint Tab is clicked
		private void tabToolStripMenuItem_Click(object sender, System.EventArgs e) {
			// Uses the same position test as the date item.
			Point ContextPoint = this.contextMenuText.PointToScreen(new Point(0, 0));
			Point ControlPoint = this.PointToScreen(this.txtBoxFooter.Location);

			if (ContextPoint.Y > ControlPoint.Y) {
				this.txtBoxFooter.Text += this.tabToolStripMenuItem.Tag;
			}
			else {
				this.txtBoxHeader.Text += this.tabToolStripMenuItem.Tag;
			}
		}

		//Open the FolderBrowser
		private void btnDirectory_Click(object sender, System.EventArgs e) {
			FolderBrowserDialog fbd = new FolderBrowserDialog();
			fbd.Description = Utilities.Properties.Resources.strExportFolderDescription;
			// With an empty folder box, the dialog opens at the user's documents folder plus the
			// application's product name.
			if (string.IsNullOrEmpty(this.txtBoxExportFolder.Text)) {
				fbd.SelectedPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + "\\" + System.Windows.Forms.Application.ProductName;
			}
			else {
				fbd.SelectedPath = this.txtBoxExportFolder.Text;
			}
			// The box changes only when the user confirms with OK.
			if (fbd.ShowDialog() == DialogResult.OK) {
				this.txtBoxExportFolder.Text = fbd.SelectedPath;
			}
		}

		#region (Designer)

		/// <summary>
		/// Clean up any resources being used
		/// </summary>
		/// <param name="disposing">disposing</param>
		protected override void Dispose(bool disposing) {
			if (disposing) {
				// components owns the context menu, tooltip and image lists created with it in
				// InitializeComponent.
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Wizard.ExportPage));
			this.txtBoxHeader = new RenvaLin.BtTextBox();
			this.contextMenuText = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.dateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.timeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.tabToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.txtBoxFooter = new RenvaLin.BtTextBox();
			this.checkBoxAutomaticExport = new RenvaLin.BtCheckBox();
			this.lblHeader = new RenvaLin.BtLabel();
			this.lblContent = new RenvaLin.BtLabel();
			this.lblFooter = new RenvaLin.BtLabel();
			this.panelContent = new System.Windows.Forms.Panel();
			this.checkBoxStastistics = new RenvaLin.BtCheckBox();
			this.checkBoxRawDataExport = new RenvaLin.BtCheckBox();
			this.checkBoxMultiLabelExport = new RenvaLin.BtCheckBox();
			this.checkBoxLabelExport = new RenvaLin.BtCheckBox();
			this.pictureBoxInfoHeader = new RenvaLin.BtPictureBox();
			this.pictureBoxInfoFooter = new RenvaLin.BtPictureBox();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.lblDirectory = new RenvaLin.BtLabel();
			this.txtBoxExportFolder = new RenvaLin.BtTextBox();
			this.btnDirectory = new RenvaLin.BtButton();
			this.panelContent1 = new System.Windows.Forms.Panel();
			this.treeViewSelectedItems = new RenvaLin.BtTreeView();
			this.imageListSelectedItems = new System.Windows.Forms.ImageList(this.components);
			this.treeViewAvailableItems = new RenvaLin.BtTreeView();
			this.imageListAvailableItems = new System.Windows.Forms.ImageList(this.components);
			this.contextMenuText.SuspendLayout();
			this.panelContent.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxInfoHeader)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxInfoFooter)).BeginInit();
			this.panelContent1.SuspendLayout();
			this.SuspendLayout();
			// 
			// Banner
			// 
			resources.ApplyResources(this.Banner, "Banner");
			this.Banner.Subtitle = "Define settings for data export.";
			this.Banner.Title = "Export Page";
			// 
			// txtBoxHeader
			// 
			this.txtBoxHeader.ContextMenuStrip = this.contextMenuText;
			this.txtBoxHeader.FrameMouseOverColor = System.Drawing.Color.Empty;
			this.txtBoxHeader.LeftRightTextMargin = 5;
			resources.ApplyResources(this.txtBoxHeader, "txtBoxHeader");
			this.txtBoxHeader.Name = "txtBoxHeader";
			this.txtBoxHeader.SelectionBorderWidth = 1;
			this.txtBoxHeader.Watermark = null;
			// 
			// contextMenuText
			// 
			this.contextMenuText.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dateToolStripMenuItem,
            this.timeToolStripMenuItem,
            this.tabToolStripMenuItem});
			this.contextMenuText.Name = "contextMenuText";
			resources.ApplyResources(this.contextMenuText, "contextMenuText");
			// 
			// dateToolStripMenuItem
			// 
			this.dateToolStripMenuItem.Name = "dateToolStripMenuItem";
			resources.ApplyResources(this.dateToolStripMenuItem, "dateToolStripMenuItem");
			this.dateToolStripMenuItem.Tag = "#DATE";
			this.dateToolStripMenuItem.Click += new System.EventHandler(this.dateToolStripMenuItem_Click);
			// 
			// timeToolStripMenuItem
			// 
			this.timeToolStripMenuItem.Name = "timeToolStripMenuItem";
			resources.ApplyResources(this.timeToolStripMenuItem, "timeToolStripMenuItem");
			this.timeToolStripMenuItem.Tag = "#TIME";
			this.timeToolStripMenuItem.Click += new System.EventHandler(this.timeToolStripMenuItem_Click);
			// 
			// tabToolStripMenuItem
			// 
			this.tabToolStripMenuItem.Name = "tabToolStripMenuItem";
			resources.ApplyResources(this.tabToolStripMenuItem, "tabToolStripMenuItem");
			this.tabToolStripMenuItem.Tag = "#TAB";
			this.tabToolStripMenuItem.Click += new System.EventHandler(this.tabToolStripMenuItem_Click);
			// 
			// txtBoxFooter
			// 
			this.txtBoxFooter.ContextMenuStrip = this.contextMenuText;
			this.txtBoxFooter.FrameMouseOverColor = System.Drawing.Color.Empty;
			this.txtBoxFooter.LeftRightTextMargin = 5;
			resources.ApplyResources(this.txtBoxFooter, "txtBoxFooter");
			this.txtBoxFooter.Name = "txtBoxFooter";
			this.txtBoxFooter.SelectionBorderWidth = 1;
			this.txtBoxFooter.Watermark = null;
			// 
			// checkBoxAutomaticExport
			// 
			resources.ApplyResources(this.checkBoxAutomaticExport, "checkBoxAutomaticExport");
			this.checkBoxAutomaticExport.BackColor = System.Drawing.Color.Transparent;
			this.checkBoxAutomaticExport.BoxColor = System.Drawing.Color.White;
			this.checkBoxAutomaticExport.BoxFrameColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(223)))), ((int)(((byte)(229)))));
			this.checkBoxAutomaticExport.BoxMouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
			this.checkBoxAutomaticExport.DisabledBoxColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
			this.checkBoxAutomaticExport.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
			this.checkBoxAutomaticExport.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
			this.checkBoxAutomaticExport.Name = "checkBoxAutomaticExport";
			this.checkBoxAutomaticExport.TextOffset = new System.Drawing.Size(0, 0);
			this.checkBoxAutomaticExport.UseVisualStyleBackColor = false;
			// 
			// lblHeader
			// 
			resources.ApplyResources(this.lblHeader, "lblHeader");
			this.lblHeader.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
			this.lblHeader.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
			this.lblHeader.Name = "lblHeader";
			// 
			// lblContent
			// 
			resources.ApplyResources(this.lblContent, "lblContent");
			this.lblContent.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
			this.lblContent.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
			this.lblContent.Name = "lblContent";
			// 
			// lblFooter
			// 
			resources.ApplyResources(this.lblFooter, "lblFooter");
			this.lblFooter.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
			this.lblFooter.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
			this.lblFooter.Name = "lblFooter";
			// 
			// panelContent
			// 
			this.panelContent.Controls.Add(this.checkBoxStastistics);
			this.panelContent.Controls.Add(this.checkBoxRawDataExport);
			this.panelContent.Controls.Add(this.checkBoxMultiLabelExport);
			this.panelContent.Controls.Add(this.checkBoxLabelExport);
			resources.ApplyResources(this.panelContent, "panelContent");
			this.panelContent.Name = "panelContent";
			// 
			// checkBoxStastistics
			// 
			resources.ApplyResources(this.checkBoxStastistics, "checkBoxStastistics");
			this.checkBoxStastistics.BackColor = System.Drawing.Color.Transparent;
			this.checkBoxStastistics.BoxColor = System.Drawing.Color.White;
			this.checkBoxStastistics.BoxFrameColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(223)))), ((int)(((byte)(229)))));
			this.checkBoxStastistics.BoxMouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
			this.checkBoxStastistics.DisabledBoxColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
			this.checkBoxStastistics.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
			this.checkBoxStastistics.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
			this.checkBoxStastistics.Name = "checkBoxStastistics";
			this.checkBoxStastistics.TextOffset = new System.Drawing.Size(15, 1);
			this.checkBoxStastistics.UseVisualStyleBackColor = false;
			// 
			// checkBoxRawDataExport
			// 
			resources.ApplyResources(this.checkBoxRawDataExport, "checkBoxRawDataExport");
			this.checkBoxRawDataExport.BackColor = System.Drawing.Color.Transparent;
			this.checkBoxRawDataExport.BoxColor = System.Drawing.Color.White;
			this.checkBoxRawDataExport.BoxFrameColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(223)))), ((int)(((byte)(229)))));
			this.checkBoxRawDataExport.BoxMouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
			this.checkBoxRawDataExport.DisabledBoxColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
			this.checkBoxRawDataExport.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
			this.checkBoxRawDataExport.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
			this.checkBoxRawDataExport.Name = "checkBoxRawDataExport";
			this.checkBoxRawDataExport.TextOffset = new System.Drawing.Size(15, 1);
			this.checkBoxRawDataExport.UseVisualStyleBackColor = false;
			// 
			// checkBoxMultiLabelExport
			// 
			resources.ApplyResources(this.checkBoxMultiLabelExport, "checkBoxMultiLabelExport");
			this.checkBoxMultiLabelExport.BackColor = System.Drawing.Color.Transparent;
			this.checkBoxMultiLabelExport.BoxColor = System.Drawing.Color.White;
			this.checkBoxMultiLabelExport.BoxFrameColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(223)))), ((int)(((byte)(229)))));
			this.checkBoxMultiLabelExport.BoxMouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
			this.checkBoxMultiLabelExport.DisabledBoxColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
			this.checkBoxMultiLabelExport.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
			this.checkBoxMultiLabelExport.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
			this.checkBoxMultiLabelExport.Name = "checkBoxMultiLabelExport";
			this.checkBoxMultiLabelExport.TextOffset = new System.Drawing.Size(15, 1);
			this.checkBoxMultiLabelExport.UseVisualStyleBackColor = false;
			// 
			// checkBoxLabelExport
			// 
			resources.ApplyResources(this.checkBoxLabelExport, "checkBoxLabelExport");
			this.checkBoxLabelExport.BackColor = System.Drawing.Color.Transparent;
			this.checkBoxLabelExport.BoxColor = System.Drawing.Color.White;
			this.checkBoxLabelExport.BoxFrameColor = System.Drawing.Color.FromArgb(((int)(((byte)(218)))), ((int)(((byte)(223)))), ((int)(((byte)(229)))));
			this.checkBoxLabelExport.BoxMouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
			this.checkBoxLabelExport.DisabledBoxColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
			this.checkBoxLabelExport.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
			this.checkBoxLabelExport.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
			this.checkBoxLabelExport.Name = "checkBoxLabelExport";
			this.checkBoxLabelExport.TextOffset = new System.Drawing.Size(15, 1);
			this.checkBoxLabelExport.UseVisualStyleBackColor = false;
			// 
			// pictureBoxInfoHeader
			// 
			this.pictureBoxInfoHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
			resources.ApplyResources(this.pictureBoxInfoHeader, "pictureBoxInfoHeader");
			this.pictureBoxInfoHeader.Image = global::Wizard.Properties.Resources.white_question;
			this.pictureBoxInfoHeader.IsHelp = false;
			this.pictureBoxInfoHeader.Name = "pictureBoxInfoHeader";
			this.pictureBoxInfoHeader.TabStop = false;
			this.toolTip1.SetToolTip(this.pictureBoxInfoHeader, resources.GetString("pictureBoxInfoHeader.ToolTip"));
			// 
			// pictureBoxInfoFooter
			// 
			this.pictureBoxInfoFooter.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
			this.pictureBoxInfoFooter.Image = global::Wizard.Properties.Resources.white_question;
			resources.ApplyResources(this.pictureBoxInfoFooter, "pictureBoxInfoFooter");
			this.pictureBoxInfoFooter.IsHelp = false;
			this.pictureBoxInfoFooter.Name = "pictureBoxInfoFooter";
			this.pictureBoxInfoFooter.TabStop = false;
			this.toolTip1.SetToolTip(this.pictureBoxInfoFooter, resources.GetString("pictureBoxInfoFooter.ToolTip"));
			// 
			// toolTip1
			// 
			this.toolTip1.AutoPopDelay = 20000;
			this.toolTip1.InitialDelay = 500;
			this.toolTip1.IsBalloon = true;
			this.toolTip1.ReshowDelay = 100;
			this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
			this.toolTip1.ToolTipTitle = "Note";
			// 
			// lblDirectory
			// 
			resources.ApplyResources(this.lblDirectory, "lblDirectory");
			this.lblDirectory.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
			this.lblDirectory.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
			this.lblDirectory.Name = "lblDirectory";
			// 
			// txtBoxExportFolder
			// 
			this.txtBoxExportFolder.FrameMouseOverColor = System.Drawing.Color.Empty;
			this.txtBoxExportFolder.LeftRightTextMargin = 5;
			resources.ApplyResources(this.txtBoxExportFolder, "txtBoxExportFolder");
			this.txtBoxExportFolder.Name = "txtBoxExportFolder";
			this.txtBoxExportFolder.SelectionBorderWidth = 1;
			this.txtBoxExportFolder.Watermark = null;
			// 
			// btnDirectory
			// 
			this.btnDirectory.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
			resources.ApplyResources(this.btnDirectory, "btnDirectory");
			this.btnDirectory.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
			this.btnDirectory.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(97)))), ((int)(((byte)(193)))));
			this.btnDirectory.ForeColor = System.Drawing.Color.White;
			this.btnDirectory.Name = "btnDirectory";
			this.btnDirectory.UseVisualStyleBackColor = false;
			this.btnDirectory.Click += new System.EventHandler(this.btnDirectory_Click);
			// 
			// panelContent1
			// 
			this.panelContent1.Controls.Add(this.treeViewSelectedItems);
			this.panelContent1.Controls.Add(this.treeViewAvailableItems);
			resources.ApplyResources(this.panelContent1, "panelContent1");
			this.panelContent1.Name = "panelContent1";
			// 
			// treeViewSelectedItems
			// 
			this.treeViewSelectedItems.AllowDrop = true;
			resources.ApplyResources(this.treeViewSelectedItems, "treeViewSelectedItems");
			this.treeViewSelectedItems.BackColor = System.Drawing.Color.White;
			this.treeViewSelectedItems.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.treeViewSelectedItems.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
			this.treeViewSelectedItems.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
			this.treeViewSelectedItems.ImageList = this.imageListSelectedItems;
			this.treeViewSelectedItems.Name = "treeViewSelectedItems";
			this.treeViewSelectedItems.ShowLines = false;
			this.treeViewSelectedItems.ShowPlusMinus = false;
			this.treeViewSelectedItems.ShowRootLines = false;
			this.treeViewSelectedItems.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.treeView_ItemDrag);
			this.treeViewSelectedItems.DragDrop += new System.Windows.Forms.DragEventHandler(this.treeView_DragDrop);
			this.treeViewSelectedItems.DragEnter += new System.Windows.Forms.DragEventHandler(this.treeView_DragEnter);
			// 
			// imageListSelectedItems
			// 
			this.imageListSelectedItems.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListSelectedItems.ImageStream")));
			this.imageListSelectedItems.TransparentColor = System.Drawing.Color.Transparent;
			this.imageListSelectedItems.Images.SetKeyName(0, "blue-check.png");
			this.imageListSelectedItems.Images.SetKeyName(1, "Empty.bmp");
			// 
			// treeViewAvailableItems
			// 
			this.treeViewAvailableItems.AllowDrop = true;
			resources.ApplyResources(this.treeViewAvailableItems, "treeViewAvailableItems");
			this.treeViewAvailableItems.BackColor = System.Drawing.Color.White;
			this.treeViewAvailableItems.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.treeViewAvailableItems.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
			this.treeViewAvailableItems.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
			this.treeViewAvailableItems.ImageList = this.imageListAvailableItems;
			this.treeViewAvailableItems.Name = "treeViewAvailableItems";
			this.treeViewAvailableItems.ShowLines = false;
			this.treeViewAvailableItems.ShowPlusMinus = false;
			this.treeViewAvailableItems.ShowRootLines = false;
			this.treeViewAvailableItems.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.treeView_ItemDrag);
			this.treeViewAvailableItems.DragDrop += new System.Windows.Forms.DragEventHandler(this.treeView_DragDrop);
			this.treeViewAvailableItems.DragEnter += new System.Windows.Forms.DragEventHandler(this.treeView_DragEnter);
			// 
			// imageListAvailableItems
			// 
			this.imageListAvailableItems.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListAvailableItems.ImageStream")));
			this.imageListAvailableItems.TransparentColor = System.Drawing.Color.Transparent;
			this.imageListAvailableItems.Images.SetKeyName(0, "blue-arrows.png");
			this.imageListAvailableItems.Images.SetKeyName(1, "Empty.bmp");
			// 
			// ExportPage
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(239)))), ((int)(((byte)(244)))), ((int)(((byte)(249)))));
			this.Controls.Add(this.panelContent1);
			this.Controls.Add(this.btnDirectory);
			this.Controls.Add(this.txtBoxExportFolder);
			this.Controls.Add(this.lblDirectory);
			this.Controls.Add(this.pictureBoxInfoFooter);
			this.Controls.Add(this.pictureBoxInfoHeader);
			this.Controls.Add(this.lblFooter);
			this.Controls.Add(this.lblContent);
			this.Controls.Add(this.lblHeader);
			this.Controls.Add(this.checkBoxAutomaticExport);
			this.Controls.Add(this.txtBoxFooter);
			this.Controls.Add(this.txtBoxHeader);
			this.Controls.Add(this.panelContent);
			this.Name = "ExportPage";
			this.SetActive += new System.ComponentModel.CancelEventHandler(this.ExportPage_SetActive);
			this.WizardNext += new Wizard.UI.WizardPageEventHandler(this.ExportPage_WizardNext);
			this.WizardBack += new Wizard.UI.WizardPageEventHandler(this.ExportPage_WizardBack);
			this.Controls.SetChildIndex(this.panelContent, 0);
			this.Controls.SetChildIndex(this.txtBoxHeader, 0);
			this.Controls.SetChildIndex(this.Banner, 0);
			this.Controls.SetChildIndex(this.txtBoxFooter, 0);
			this.Controls.SetChildIndex(this.checkBoxAutomaticExport, 0);
			this.Controls.SetChildIndex(this.lblHeader, 0);
			this.Controls.SetChildIndex(this.lblContent, 0);
			this.Controls.SetChildIndex(this.lblFooter, 0);
			this.Controls.SetChildIndex(this.pictureBoxInfoHeader, 0);
			this.Controls.SetChildIndex(this.pictureBoxInfoFooter, 0);
			this.Controls.SetChildIndex(this.lblDirectory, 0);
			this.Controls.SetChildIndex(this.txtBoxExportFolder, 0);
			this.Controls.SetChildIndex(this.btnDirectory, 0);
			this.Controls.SetChildIndex(this.panelContent1, 0);
			this.contextMenuText.ResumeLayout(false);
			this.panelContent.ResumeLayout(false);
			this.panelContent.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxInfoHeader)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxInfoFooter)).EndInit();
			this.panelContent1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
