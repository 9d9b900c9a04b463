using RenvaLin;
using Utilities.Properties;

namespace Utilities
{
    partial class PrimeCustomizeForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrimeCustomizeForm));
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("100", 1, 1);
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Volume [%]:", 1, 1, new System.Windows.Forms.TreeNode[] {
            treeNode1});
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("0.1", 1, 1);
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("Delay [s]:", 1, 1, new System.Windows.Forms.TreeNode[] {
            treeNode3});
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("10", 1, 1);
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("Speed:", 1, 1, new System.Windows.Forms.TreeNode[] {
            treeNode5});
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("1", 1, 1);
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("Repeats:", 1, 1, new System.Windows.Forms.TreeNode[] {
            treeNode7});
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("Injection", 1, 1, new System.Windows.Forms.TreeNode[] {
            treeNode2,
            treeNode4,
            treeNode6,
            treeNode8});
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("0.1", 0, 0);
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("Delay [s]:", 0, 0, new System.Windows.Forms.TreeNode[] {
            treeNode10});
            System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("Delay", 0, 0, new System.Windows.Forms.TreeNode[] {
            treeNode11});
            System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("20", 2, 2);
            System.Windows.Forms.TreeNode treeNode14 = new System.Windows.Forms.TreeNode("Starting Point [%]:", 2, 2, new System.Windows.Forms.TreeNode[] {
            treeNode13});
            System.Windows.Forms.TreeNode treeNode15 = new System.Windows.Forms.TreeNode("70", 2, 2);
            System.Windows.Forms.TreeNode treeNode16 = new System.Windows.Forms.TreeNode("End Point [%]:", 2, 2, new System.Windows.Forms.TreeNode[] {
            treeNode15});
            System.Windows.Forms.TreeNode treeNode17 = new System.Windows.Forms.TreeNode("10", 2, 2);
            System.Windows.Forms.TreeNode treeNode18 = new System.Windows.Forms.TreeNode("Speed:", 2, 2, new System.Windows.Forms.TreeNode[] {
            treeNode17});
            System.Windows.Forms.TreeNode treeNode19 = new System.Windows.Forms.TreeNode("10", 2, 2);
            System.Windows.Forms.TreeNode treeNode20 = new System.Windows.Forms.TreeNode("Repeats:", 2, 2, new System.Windows.Forms.TreeNode[] {
            treeNode19});
            System.Windows.Forms.TreeNode treeNode21 = new System.Windows.Forms.TreeNode("Oscillate", 2, 2, new System.Windows.Forms.TreeNode[] {
            treeNode14,
            treeNode16,
            treeNode18,
            treeNode20});
            System.Windows.Forms.TreeNode treeNode22 = new System.Windows.Forms.TreeNode("0.1", 3, 3);
            System.Windows.Forms.TreeNode treeNode23 = new System.Windows.Forms.TreeNode("Delay [s]:", 3, 3, new System.Windows.Forms.TreeNode[] {
            treeNode22});
            System.Windows.Forms.TreeNode treeNode24 = new System.Windows.Forms.TreeNode("10", 3, 3);
            System.Windows.Forms.TreeNode treeNode25 = new System.Windows.Forms.TreeNode("Speed:", 3, 3, new System.Windows.Forms.TreeNode[] {
            treeNode24});
            System.Windows.Forms.TreeNode treeNode26 = new System.Windows.Forms.TreeNode("1", 3, 3);
            System.Windows.Forms.TreeNode treeNode27 = new System.Windows.Forms.TreeNode("Repeats:", 3, 3, new System.Windows.Forms.TreeNode[] {
            treeNode26});
            System.Windows.Forms.TreeNode treeNode28 = new System.Windows.Forms.TreeNode("Ventilate", 3, 3, new System.Windows.Forms.TreeNode[] {
            treeNode23,
            treeNode25,
            treeNode27});
            System.Windows.Forms.TreeNode treeNode29 = new System.Windows.Forms.TreeNode("0.1", 4, 4);
            System.Windows.Forms.TreeNode treeNode30 = new System.Windows.Forms.TreeNode("Delay [s]:", 4, 4, new System.Windows.Forms.TreeNode[] {
            treeNode29});
            System.Windows.Forms.TreeNode treeNode31 = new System.Windows.Forms.TreeNode("10", 4, 4);
            System.Windows.Forms.TreeNode treeNode32 = new System.Windows.Forms.TreeNode("Speed:", 4, 4, new System.Windows.Forms.TreeNode[] {
            treeNode31});
            System.Windows.Forms.TreeNode treeNode33 = new System.Windows.Forms.TreeNode("1", 4, 4);
            System.Windows.Forms.TreeNode treeNode34 = new System.Windows.Forms.TreeNode("Repeats:", 4, 4, new System.Windows.Forms.TreeNode[] {
            treeNode33});
            System.Windows.Forms.TreeNode treeNode35 = new System.Windows.Forms.TreeNode("Prime", 4, 4, new System.Windows.Forms.TreeNode[] {
            treeNode30,
            treeNode32,
            treeNode34});
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.treeView_Sequence = new System.Windows.Forms.TreeView();
            this.comboBox_Load = new RenvaLin.BtComboBox();
            this.label_SavePath = new RenvaLin.BtLabel();
            this.button_Save_Service = new RenvaLin.BtButton();
            this.button_clearList = new RenvaLin.BtButton();
            this.button_Load = new RenvaLin.BtButton();
            this.button_Save = new RenvaLin.BtButton();
            this.textBox_FileName = new RenvaLin.BtTextBox();
            this.button_Delete = new RenvaLin.BtButton();
            this.button_Down = new RenvaLin.BtButton();
            this.button_Up = new RenvaLin.BtButton();
            this.treeView_Operations = new RenvaLin.BtTreeView();
            this.label_Prime_Seq = new RenvaLin.BtLabel();
            this.label_Prime_Oper = new RenvaLin.BtLabel();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "blue-stopwatch.png");
            this.imageList1.Images.SetKeyName(1, "blue-drop-full.png");
            this.imageList1.Images.SetKeyName(2, "blue-arrows.png");
            this.imageList1.Images.SetKeyName(3, "blue-drop-empty.png");
            this.imageList1.Images.SetKeyName(4, "blue-drop-half.png");
            // 
            // treeView_Sequence
            // 
            this.treeView_Sequence.AllowDrop = true;
            this.treeView_Sequence.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.treeView_Sequence.Font = new System.Drawing.Font("Lucida Console", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeView_Sequence.HideSelection = false;
            this.treeView_Sequence.ImageIndex = 0;
            this.treeView_Sequence.ImageList = this.imageList1;
            this.treeView_Sequence.Location = new System.Drawing.Point(246, 58);
            this.treeView_Sequence.Name = "treeView_Sequence";
            this.treeView_Sequence.SelectedImageIndex = 0;
            this.treeView_Sequence.Size = new System.Drawing.Size(694, 355);
            this.treeView_Sequence.TabIndex = 5;
            this.treeView_Sequence.DragDrop += new System.Windows.Forms.DragEventHandler(this.treeView_Sequence_DragDrop);
            this.treeView_Sequence.DragEnter += new System.Windows.Forms.DragEventHandler(this.treeView_Sequence_DragEnter);
            // 
            // comboBox_Load
            // 
            this.comboBox_Load.ArrowColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.comboBox_Load.BackColor = System.Drawing.Color.White;
            this.comboBox_Load.ButtonColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.comboBox_Load.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.comboBox_Load.Font = new System.Drawing.Font("Open Sans", 12F);
            this.comboBox_Load.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.comboBox_Load.FormattingEnabled = true;
            this.comboBox_Load.FrameColor = System.Drawing.Color.White;
            this.comboBox_Load.FrameMouseOverColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
            this.comboBox_Load.Location = new System.Drawing.Point(31, 426);
            this.comboBox_Load.Name = "comboBox_Load";
            this.comboBox_Load.Size = new System.Drawing.Size(205, 30);
            this.comboBox_Load.TabIndex = 21;
            // 
            // label_SavePath
            // 
            this.label_SavePath.AutoSize = true;
            this.label_SavePath.Font = new System.Drawing.Font("Open Sans", 9F);
            this.label_SavePath.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.label_SavePath.Location = new System.Drawing.Point(26, 506);
            this.label_SavePath.Name = "label_SavePath";
            this.label_SavePath.Size = new System.Drawing.Size(42, 17);
            this.label_SavePath.TabIndex = 19;
            this.label_SavePath.Text = "label1";
            // 
            // button_Save_Service
            // 
            this.button_Save_Service.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.button_Save_Service.Location = new System.Drawing.Point(899, 479);
            this.button_Save_Service.Name = "button_Save_Service";
            this.button_Save_Service.Size = new System.Drawing.Size(121, 30);
            this.button_Save_Service.TabIndex = 18;
            this.button_Save_Service.Text = "Save_Service";
            this.button_Save_Service.UseVisualStyleBackColor = false;
            this.button_Save_Service.Click += new System.EventHandler(this.button_Save_Service_Click);
            // 
            // button_clearList
            // 
            this.button_clearList.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.button_clearList.Image = global::Utilities.Properties.Resources.white_trash;
            this.button_clearList.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_clearList.Location = new System.Drawing.Point(946, 186);
            this.button_clearList.Name = "button_clearList";
            this.button_clearList.Size = new System.Drawing.Size(74, 30);
            this.button_clearList.TabIndex = 17;
            this.button_clearList.Text = "All";
            this.button_clearList.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_clearList.UseVisualStyleBackColor = false;
            this.button_clearList.Click += new System.EventHandler(this.button_clearList_Click);
            // 
            // button_Load
            // 
            this.button_Load.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.button_Load.Location = new System.Drawing.Point(249, 426);
            this.button_Load.Name = "button_Load";
            this.button_Load.Size = new System.Drawing.Size(75, 30);
            this.button_Load.TabIndex = 16;
            this.button_Load.Text = "&Load";
            this.button_Load.UseVisualStyleBackColor = false;
            this.button_Load.Click += new System.EventHandler(this.button_Load_Click);
            // 
            // button_Save
            // 
            this.button_Save.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.button_Save.Location = new System.Drawing.Point(946, 426);
            this.button_Save.Name = "button_Save";
            this.button_Save.Size = new System.Drawing.Size(74, 30);
            this.button_Save.TabIndex = 14;
            this.button_Save.Text = "&Save";
            this.button_Save.UseVisualStyleBackColor = false;
            this.button_Save.Click += new System.EventHandler(this.button_Save_Click);
            // 
            // textBox_FileName
            // 
            this.textBox_FileName.BackColor = System.Drawing.Color.White;
            this.textBox_FileName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_FileName.Font = new System.Drawing.Font("Open Sans", 12F);
            this.textBox_FileName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.textBox_FileName.FrameMouseOverColor = System.Drawing.Color.Empty;
            this.textBox_FileName.LeftRightTextMargin = 5;
            this.textBox_FileName.Location = new System.Drawing.Point(722, 426);
            this.textBox_FileName.MinimumSize = new System.Drawing.Size(100, 30);
            this.textBox_FileName.Name = "textBox_FileName";
            this.textBox_FileName.SelectionBorderWidth = 1;
            this.textBox_FileName.Size = new System.Drawing.Size(218, 30);
            this.textBox_FileName.TabIndex = 13;
            this.textBox_FileName.Tag = "";
            this.textBox_FileName.Watermark = "Enter File Name";
            // 
            // button_Delete
            // 
            this.button_Delete.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.button_Delete.Image = global::Utilities.Properties.Resources.white_trash;
            this.button_Delete.Location = new System.Drawing.Point(946, 127);
            this.button_Delete.Name = "button_Delete";
            this.button_Delete.Size = new System.Drawing.Size(30, 30);
            this.button_Delete.TabIndex = 11;
            this.button_Delete.UseVisualStyleBackColor = false;
            this.button_Delete.Click += new System.EventHandler(this.button_Delete_Click);
            // 
            // button_Down
            // 
            this.button_Down.BackColor = System.Drawing.Color.Red;
            this.button_Down.Image = global::Utilities.Properties.Resources.white_arrow_down;
            this.button_Down.Location = new System.Drawing.Point(946, 93);
            this.button_Down.Name = "button_Down";
            this.button_Down.Size = new System.Drawing.Size(30, 30);
            this.button_Down.TabIndex = 10;
            this.button_Down.UseVisualStyleBackColor = false;
            this.button_Down.Click += new System.EventHandler(this.button_Down_Click);
            // 
            // button_Up
            // 
            this.button_Up.BackColor = System.Drawing.Color.Red;
            this.button_Up.Image = global::Utilities.Properties.Resources.white_arrow_up;
            this.button_Up.Location = new System.Drawing.Point(946, 59);
            this.button_Up.Name = "button_Up";
            this.button_Up.Size = new System.Drawing.Size(30, 30);
            this.button_Up.TabIndex = 9;
            this.button_Up.UseVisualStyleBackColor = false;
            this.button_Up.Click += new System.EventHandler(this.button_Up_Click);
            // 
            // treeView_Operations
            // 
            this.treeView_Operations.BackColor = System.Drawing.Color.White;
            this.treeView_Operations.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.treeView_Operations.DrawMode = System.Windows.Forms.TreeViewDrawMode.OwnerDrawAll;
            this.treeView_Operations.Font = new System.Drawing.Font("Open Sans", 12F);
            this.treeView_Operations.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.treeView_Operations.ImageIndex = 0;
            this.treeView_Operations.ImageList = this.imageList1;
            this.treeView_Operations.Location = new System.Drawing.Point(30, 58);
            this.treeView_Operations.Name = "treeView_Operations";
            treeNode1.ImageIndex = 1;
            treeNode1.Name = "Volume";
            treeNode1.SelectedImageIndex = 1;
            treeNode1.Text = "100";
            treeNode1.ToolTipText = "Volume ( 0 - 100 %)";
            treeNode2.ImageIndex = 1;
            treeNode2.Name = "Volume_Label";
            treeNode2.SelectedImageIndex = 1;
            treeNode2.Text = "Volume [%]:";
            treeNode2.ToolTipText = "Volume ( 0 - 100 %)";
            treeNode3.ImageIndex = 1;
            treeNode3.Name = "Inj_Delay";
            treeNode3.SelectedImageIndex = 1;
            treeNode3.Text = "0.1";
            treeNode3.ToolTipText = "Delay (0.01 - 600 s)";
            treeNode4.ImageIndex = 1;
            treeNode4.Name = "Inj_Delay_Label";
            treeNode4.SelectedImageIndex = 1;
            treeNode4.Text = "Delay [s]:";
            treeNode4.ToolTipText = "Delay (0.01 - 600 s)";
            treeNode5.ImageIndex = 1;
            treeNode5.Name = "Inj_Speed";
            treeNode5.SelectedImageIndex = 1;
            treeNode5.Text = "10";
            treeNode5.ToolTipText = "Speed (1- 10)";
            treeNode6.ImageIndex = 1;
            treeNode6.Name = "Inj_Speed_Label";
            treeNode6.SelectedImageIndex = 1;
            treeNode6.Text = "Speed:";
            treeNode6.ToolTipText = "Speed (1- 10)";
            treeNode7.ImageIndex = 1;
            treeNode7.Name = "Inj_Repeats";
            treeNode7.SelectedImageIndex = 1;
            treeNode7.Text = "1";
            treeNode7.ToolTipText = "Repeats (1 -99)";
            treeNode8.ImageIndex = 1;
            treeNode8.Name = "Inj_Repeats_Label";
            treeNode8.SelectedImageIndex = 1;
            treeNode8.Text = "Repeats:";
            treeNode8.ToolTipText = "Repeats (1 - 99)";
            treeNode9.ImageIndex = 1;
            treeNode9.Name = "Injection";
            treeNode9.SelectedImageIndex = 1;
            treeNode9.Tag = "Injection";
            treeNode9.Text = "Injection";
            treeNode10.ImageIndex = 0;
            treeNode10.Name = "Delay_Time";
            treeNode10.SelectedImageIndex = 0;
            treeNode10.Text = "0.1";
            treeNode10.ToolTipText = "Delay (0.01 - 600 s)";
            treeNode11.ImageIndex = 0;
            treeNode11.Name = "Delay_Time_Label";
            treeNode11.SelectedImageIndex = 0;
            treeNode11.Text = "Delay [s]:";
            treeNode11.ToolTipText = "Delay (0.01 - 600 s)";
            treeNode12.ImageIndex = 0;
            treeNode12.Name = "Delay";
            treeNode12.SelectedImageIndex = 0;
            treeNode12.Tag = "Delay";
            treeNode12.Text = "Delay";
            treeNode13.ImageIndex = 2;
            treeNode13.Name = "StartingPoint";
            treeNode13.SelectedImageIndex = 2;
            treeNode13.Text = "20";
            treeNode13.ToolTipText = "Starting Point (0 - 100 %)";
            treeNode14.ImageIndex = 2;
            treeNode14.Name = "StartingPoint_Label";
            treeNode14.SelectedImageIndex = 2;
            treeNode14.Text = "Starting Point [%]:";
            treeNode14.ToolTipText = "Starting Point (0 - 100 %)";
            treeNode15.ImageIndex = 2;
            treeNode15.Name = "EndPoint";
            treeNode15.SelectedImageIndex = 2;
            treeNode15.Text = "70";
            treeNode15.ToolTipText = "End Point (0 - 100 %)";
            treeNode16.ImageIndex = 2;
            treeNode16.Name = "EndPoint_Label";
            treeNode16.SelectedImageIndex = 2;
            treeNode16.Text = "End Point [%]:";
            treeNode16.ToolTipText = "End Point (0 - 100 %)";
            treeNode17.ImageIndex = 2;
            treeNode17.Name = "Shake_Speed";
            treeNode17.SelectedImageIndex = 2;
            treeNode17.Text = "10";
            treeNode17.ToolTipText = "Speed (1- 10)";
            treeNode18.ImageIndex = 2;
            treeNode18.Name = "Shake_Speed_Label";
            treeNode18.SelectedImageIndex = 2;
            treeNode18.Text = "Speed:";
            treeNode18.ToolTipText = "Speed (1- 10)";
            treeNode19.ImageIndex = 2;
            treeNode19.Name = "Shake_Repeats";
            treeNode19.SelectedImageIndex = 2;
            treeNode19.Text = "10";
            treeNode19.ToolTipText = "Repeats (1 -99)";
            treeNode20.ImageIndex = 2;
            treeNode20.Name = "Shake_Repeats_Label";
            treeNode20.SelectedImageIndex = 2;
            treeNode20.Text = "Repeats:";
            treeNode20.ToolTipText = "Repeats (1 -99)";
            treeNode21.ImageIndex = 2;
            treeNode21.Name = "Shake";
            treeNode21.SelectedImageIndex = 2;
            treeNode21.Tag = "Shake";
            treeNode21.Text = "Oscillate";
            treeNode22.ImageIndex = 3;
            treeNode22.Name = "Vent_Delay";
            treeNode22.SelectedImageIndex = 3;
            treeNode22.Text = "0.1";
            treeNode22.ToolTipText = "Delay (0.01 - 600 s)";
            treeNode23.ImageIndex = 3;
            treeNode23.Name = "Vent_Delay_Label";
            treeNode23.SelectedImageIndex = 3;
            treeNode23.Text = "Delay [s]:";
            treeNode23.ToolTipText = "Delay (0.01 - 600 s)";
            treeNode24.ImageIndex = 3;
            treeNode24.Name = "Vent_Speed";
            treeNode24.SelectedImageIndex = 3;
            treeNode24.Text = "10";
            treeNode24.ToolTipText = "Speed (1- 10)";
            treeNode25.ImageIndex = 3;
            treeNode25.Name = "Vent_Speed_label";
            treeNode25.SelectedImageIndex = 3;
            treeNode25.Text = "Speed:";
            treeNode25.ToolTipText = "Speed (1- 10)";
            treeNode26.ImageIndex = 3;
            treeNode26.Name = "Vent_Repeats";
            treeNode26.SelectedImageIndex = 3;
            treeNode26.Text = "1";
            treeNode26.ToolTipText = "Repeats (1 -99)";
            treeNode27.ImageIndex = 3;
            treeNode27.Name = "Vent_Repeats_Label";
            treeNode27.SelectedImageIndex = 3;
            treeNode27.Text = "Repeats:";
            treeNode27.ToolTipText = "Repeats (1 -99)";
            treeNode28.ImageIndex = 3;
            treeNode28.Name = "Ventilate";
            treeNode28.SelectedImageIndex = 3;
            treeNode28.Tag = "Ventilate";
            treeNode28.Text = "Ventilate";
            treeNode29.ImageIndex = 4;
            treeNode29.Name = "Prime_Delay";
            treeNode29.SelectedImageIndex = 4;
            treeNode29.Text = "0.1";
            treeNode29.ToolTipText = "Delay (0.01 - 600 s)";
            treeNode30.ImageIndex = 4;
            treeNode30.Name = "Prime_Delay_Label";
            treeNode30.SelectedImageIndex = 4;
            treeNode30.Text = "Delay [s]:";
            treeNode30.ToolTipText = "Delay (0.01 - 600 s)";
            treeNode31.ImageIndex = 4;
            treeNode31.Name = "Prime_Speed";
            treeNode31.SelectedImageIndex = 4;
            treeNode31.Text = "10";
            treeNode31.ToolTipText = "Speed (1- 10)";
            treeNode32.ImageIndex = 4;
            treeNode32.Name = "Prime_Speed_Label";
            treeNode32.SelectedImageIndex = 4;
            treeNode32.Text = "Speed:";
            treeNode32.ToolTipText = "Speed (1- 10)";
            treeNode33.ImageIndex = 4;
            treeNode33.Name = "Prime_Repeats";
            treeNode33.SelectedImageIndex = 4;
            treeNode33.Text = "1";
            treeNode33.ToolTipText = "Repeats (1 -99)";
            treeNode34.ImageIndex = 4;
            treeNode34.Name = "Prime_Repeats_Label";
            treeNode34.SelectedImageIndex = 4;
            treeNode34.Text = "Repeats:";
            treeNode34.ToolTipText = "Repeats (1 -99)";
            treeNode35.ImageIndex = 4;
            treeNode35.Name = "Prime";
            treeNode35.SelectedImageIndex = 4;
            treeNode35.Tag = "Prime";
            treeNode35.Text = "Prime";
            this.treeView_Operations.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode9,
            treeNode12,
            treeNode21,
            treeNode28,
            treeNode35});
            this.treeView_Operations.SelectedImageIndex = 0;
            this.treeView_Operations.ShowNodeToolTips = true;
            this.treeView_Operations.Size = new System.Drawing.Size(206, 355);
            this.treeView_Operations.TabIndex = 4;
            this.treeView_Operations.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.treeView_Operations_AfterLabelEdit);
            this.treeView_Operations.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.treeView_Operations_ItemDrag);
            this.treeView_Operations.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView_Operations_NodeMouseClick);
            // 
            // label_Prime_Seq
            // 
            this.label_Prime_Seq.AutoSize = true;
            this.label_Prime_Seq.Font = new System.Drawing.Font("Open Sans", 12F);
            this.label_Prime_Seq.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.label_Prime_Seq.Location = new System.Drawing.Point(245, 26);
            this.label_Prime_Seq.Name = "label_Prime_Seq";
            this.label_Prime_Seq.Size = new System.Drawing.Size(84, 22);
            this.label_Prime_Seq.TabIndex = 3;
            this.label_Prime_Seq.Text = "Sequence";
            // 
            // label_Prime_Oper
            // 
            this.label_Prime_Oper.AutoSize = true;
            this.label_Prime_Oper.Font = new System.Drawing.Font("Open Sans", 12F);
            this.label_Prime_Oper.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
            this.label_Prime_Oper.Location = new System.Drawing.Point(27, 26);
            this.label_Prime_Oper.Name = "label_Prime_Oper";
            this.label_Prime_Oper.Size = new System.Drawing.Size(95, 22);
            this.label_Prime_Oper.TabIndex = 1;
            this.label_Prime_Oper.Text = "Operations";
            // 
            // PrimeCustomizeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1033, 535);
            this.Controls.Add(this.comboBox_Load);
            this.Controls.Add(this.label_SavePath);
            this.Controls.Add(this.button_Save_Service);
            this.Controls.Add(this.button_clearList);
            this.Controls.Add(this.button_Load);
            this.Controls.Add(this.button_Save);
            this.Controls.Add(this.textBox_FileName);
            this.Controls.Add(this.button_Delete);
            this.Controls.Add(this.button_Down);
            this.Controls.Add(this.button_Up);
            this.Controls.Add(this.treeView_Sequence);
            this.Controls.Add(this.treeView_Operations);
            this.Controls.Add(this.label_Prime_Seq);
            this.Controls.Add(this.label_Prime_Oper);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PrimeCustomizeForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Prime Customize";
            this.Load += new System.EventHandler(this.PrimeCustomizeForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private BtLabel label_Prime_Oper;
        private BtLabel label_Prime_Seq;
        private BtTreeView treeView_Operations;
        private System.Windows.Forms.TreeView treeView_Sequence;
        private System.Windows.Forms.ImageList imageList1;
        private BtButton button_Up;
        private BtButton button_Down;
        private BtButton button_Delete;
        private BtButton button_clearList;
        private BtButton button_Save;
        private BtButton button_Load;
        private BtTextBox textBox_FileName;
        private BtLabel label_SavePath;
        private BtButton button_Save_Service;
        private BtComboBox comboBox_Load;
    }
}
