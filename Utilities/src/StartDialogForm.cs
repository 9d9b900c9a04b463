/*
 * Defines a dialog with a start text, a lot-number box and a comment box, plus OK and Cancel
 * buttons whose DialogResult values close the form with that result. Enter and Escape trigger the
 * same buttons through AcceptButton and CancelButton. The public properties hand out the
 * designer-created controls, so a caller can set the texts before showing the dialog and read the
 * entered values afterwards. Layout and texts come from the form's resources through
 * ApplyResources.
 */
using System;
using System.Windows;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Utilities;

namespace Utilities
{
	/// <summary>
	/// Form/Dialog to determine lot number and lot information by start.
	/// </summary>
	public class StartDialogForm : System.Windows.Forms.Form
	{
		#region Properties
		public RenvaLin.BtLabel LblStartText
		{
			get{return lblStartText;}
			set{lblStartText = value;}
		}
		public RenvaLin.BtLabel LblLotNumber
		{
			get{return lblLotNumber;}
			set{lblLotNumber = value;}
		}
		public RenvaLin.BtLabel LblComment
		{
			get{return lblComment;}
			set{lblComment = value;}
		}
		public RenvaLin.BtTextBox TxtBoxLotNumber
		{
			get{return txtBoxLotNumber;}
			set{txtBoxLotNumber = value;}
		}
		public RenvaLin.BtTextBox TxtBoxComment
		{
			get{return txtBoxComment;}
			set{txtBoxComment = value;}
		}
		#endregion
		#region Constructors
		/// <summary>
		/// Constructor
		/// </summary>
		public StartDialogForm()
		{
			// InitializeComponent creates every control, so the properties return null until it
			// has run.
			InitializeComponent();

			try
			{
				// The icon path is relative to the current working directory. If App.ico is
				// missing or unreadable, the error is only logged and the default icon stays.
				System.Drawing.Icon ico = new System.Drawing.Icon(@".\"+"App.ico");
				this.Icon = ico;
			}
			catch(System.Exception exc)
			{
				Console.WriteLine("The process failed: {0}", exc.ToString());
			}
		}
		#endregion
		#region Methods
		/// <summary>
		/// prüft ob ein Typ von einem anderen erbt oder ob überhaupt der selbe Typ vorliegt
		/// </summary>
		/// <param name="potentialBase"></param>
		/// <param name="potentialDescendant"></param>
		/// <returns></returns>
		public bool IsSameOrSubclass(Type potentialBase, Type potentialDescendant)
		{
			// IsSubclassOf returns false for the same type and ignores interfaces, hence the extra
			// equality check. A null potentialDescendant throws a NullReferenceException.
			return potentialDescendant.IsSubclassOf(potentialBase)
				   || potentialDescendant == potentialBase;
		}
		#endregion
		#region Nested components
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StartDialogForm));
			this.lblStartText = new RenvaLin.BtLabel();
			this.txtBoxLotNumber = new RenvaLin.BtTextBox();
			this.txtBoxComment = new RenvaLin.BtTextBox();
			this.lblLotNumber = new RenvaLin.BtLabel();
			this.lblComment = new RenvaLin.BtLabel();
			this.btnOk = new RenvaLin.BtButton();
			this.btnCancel = new RenvaLin.BtButton();
			this.SuspendLayout();
			// 
			// lblStartText
			// 
			resources.ApplyResources(this.lblStartText, "lblStartText");
			this.lblStartText.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
			this.lblStartText.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
			this.lblStartText.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
			this.lblStartText.Name = "lblStartText";
			// 
			// txtBoxLotNumber
			// 
			resources.ApplyResources(this.txtBoxLotNumber, "txtBoxLotNumber");
			this.txtBoxLotNumber.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtBoxLotNumber.FrameMouseOverColor = System.Drawing.Color.Empty;
			this.txtBoxLotNumber.LeftRightTextMargin = 5;
			this.txtBoxLotNumber.Name = "txtBoxLotNumber";
			this.txtBoxLotNumber.SelectionBorderWidth = 1;
			this.txtBoxLotNumber.Watermark = null;
			// 
			// txtBoxComment
			// 
			resources.ApplyResources(this.txtBoxComment, "txtBoxComment");
			this.txtBoxComment.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtBoxComment.FrameMouseOverColor = System.Drawing.Color.Empty;
			this.txtBoxComment.LeftRightTextMargin = 5;
			this.txtBoxComment.Name = "txtBoxComment";
			this.txtBoxComment.SelectionBorderWidth = 1;
			this.txtBoxComment.Watermark = null;
			// 
			// lblLotNumber
			// 
			resources.ApplyResources(this.lblLotNumber, "lblLotNumber");
			this.lblLotNumber.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
			this.lblLotNumber.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
			this.lblLotNumber.Name = "lblLotNumber";
			// 
			// lblComment
			// 
			resources.ApplyResources(this.lblComment, "lblComment");
			this.lblComment.DisabledTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(170)))), ((int)(((byte)(188)))), ((int)(((byte)(211)))));
			this.lblComment.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(34)))), ((int)(((byte)(49)))), ((int)(((byte)(70)))));
			this.lblComment.Name = "lblComment";
			// 
			// btnOk
			// 
			resources.ApplyResources(this.btnOk, "btnOk");
			this.btnOk.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
			this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOk.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
			this.btnOk.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(97)))), ((int)(((byte)(193)))));
			this.btnOk.ForeColor = System.Drawing.Color.White;
			this.btnOk.Name = "btnOk";
			this.btnOk.UseVisualStyleBackColor = false;
			// 
			// btnCancel
			// 
			resources.ApplyResources(this.btnCancel, "btnCancel");
			this.btnCancel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(81)))), ((int)(((byte)(160)))));
			this.btnCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(97)))), ((int)(((byte)(193)))));
			this.btnCancel.ForeColor = System.Drawing.Color.White;
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.UseVisualStyleBackColor = false;
			// 
			// StartDialogForm
			// 
			this.AcceptButton = this.btnOk;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.lblComment);
			this.Controls.Add(this.lblLotNumber);
			this.Controls.Add(this.txtBoxComment);
			this.Controls.Add(this.txtBoxLotNumber);
			this.Controls.Add(this.lblStartText);
			this.Name = "StartDialogForm";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private System.ComponentModel.IContainer components;
		private RenvaLin.BtLabel lblStartText;
		private RenvaLin.BtTextBox txtBoxLotNumber;
		private RenvaLin.BtTextBox txtBoxComment;
		private RenvaLin.BtLabel lblLotNumber;
		private RenvaLin.BtLabel lblComment;
		private RenvaLin.BtButton btnOk;
		private RenvaLin.BtButton btnCancel;
	}
}
