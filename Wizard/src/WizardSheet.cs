/*
 * Builds and positions the protocol wizard window. The constructor that takes a parameter object
 * records the device number. AddPages then casts the object to MainPara, writes the device into
 * its protocol and adds the pages, inserting curve and plate-layout pages only for immunoassay
 * protocols. On load, the window is centred on the rectangle stored in the user settings, and the
 * FilterSlides set on the sheet are handed to each measurement page. The change flags are plain
 * properties with no logic of their own.
 */
using System;
using System.Windows.Forms;
using Wizard;
using System.ComponentModel;
using System.Drawing;
using Microsoft.Win32;
using Utilities;
using ParaLayer;


namespace Wizard
{
	/// <summary>
	/// Summary description for WizardSheet.
	/// </summary>
	public class WizardSheet : Wizard.UI.WizardSheet
	{
		/// <summary>
		/// Passed on to MeasurementPage instances in WizardSheet_Load, so it should be assigned
		/// before the form loads.
		/// </summary>
		private Utilities.FilterSlides m_FilterSlides;		
		public Utilities.FilterSlides Filterslides
		{
			get{ return m_FilterSlides;}
			set{ m_FilterSlides = value;}
		}
        

		private ParaLayer.MainPara m_MainPara = null;
		public ParaLayer.MainPara mainPara
		{

			get{ return m_MainPara;}
			set{ m_MainPara = value;}
		}

		/// <summary>
		/// Passed to CompletePage; nothing in this class changes it from true.
		/// </summary>
		private bool m_bSave = true;
		private bool m_bNoBlanksChanged 			= false;
		private bool m_bNoControlsChanged 			= false;
		private bool m_bControlsReplChanged 		= false;
		private bool m_bNoStandardsChanged 			= false;
		private bool m_bStandardsReplChanged 		= false;
		private bool m_bCalibratorsReplChanged 		= false;
		private bool m_bNoSamplesChanged 			= false;
		private bool m_bSamplesReplChanged 			= false;
		private bool m_bStdTypeChanged 			    = false;
		private bool m_bMeasModeChanged 			= false;

		public bool NoBlanksChanged					{ get{ return m_bNoBlanksChanged;} set{ m_bNoBlanksChanged = value;} }
		public bool NoControlsChanged				{ get{ return m_bNoControlsChanged;} set{ m_bNoControlsChanged = value;} }
		public bool ControlsReplChanged				{ get{ return m_bControlsReplChanged;} set{ m_bControlsReplChanged = value;} }
        public bool NoStandardsChanged                { get { return m_bNoStandardsChanged; } set { m_bNoStandardsChanged = value; } }
        public bool StandardsReplChanged                { get { return m_bStandardsReplChanged; } set { m_bStandardsReplChanged = value; } }
		public bool CalibratorsReplChanged			{ get{ return m_bCalibratorsReplChanged;} set{ m_bCalibratorsReplChanged = value;} }
		public bool NoSamplesChanged				{ get{ return m_bNoSamplesChanged;} set{ m_bNoSamplesChanged = value;} }
		public bool SamplesReplChanged				{ get{ return m_bSamplesReplChanged;} set{ m_bSamplesReplChanged = value;} }
        public bool StdTypeChanged                    { get { return m_bStdTypeChanged; } set { m_bStdTypeChanged = value; } }
        public bool MeasModeChanged                    { get { return m_bMeasModeChanged; } set { m_bMeasModeChanged = value; } }

		public WizardSheet()
		{
			InitializeComponent();
            try
{
			    // The icon path is relative to the working directory. If the icon can't be loaded,
			    // the error is written to the console and the default icon stays.
			    Icon icon = new Icon(@".\App.ico");
			    this.Icon = icon;
}
catch(Exception e1)
{
      // Let the user know what went wrong.
      Console.WriteLine("The process failed: {0}", e1.ToString());
}
            		}
        
        public WizardSheet(Object o,int nDevice)
        {
            InitializeComponent();
            // Must be stored before AddPages runs, because AddPages copies it into
            // protocol.Device.
            m_nDevice = nDevice;
            try
            {
                Icon icon = new Icon(@".\App.ico");
                this.Icon = icon;
            }
            catch (Exception e1)
            {
                Console.WriteLine("The process failed: {0}", e1.ToString());
            }
            AddPages(o);
        }
        
        int m_nDevice = 0;
		void AddPages(Object o)

		{
			// Throws InvalidCastException unless the argument is a MainPara. Each page receives
			// the original object.
			mainPara = (MainPara) o;

			mainPara.protocol.Device = m_nDevice;
			// PlateLayoutFlags is allocated with DO_MAX_WELLS_EX entries only when it is missing,
			// so existing flags are kept.
			if (mainPara.protocol.PlateLayoutFlags == null)
				mainPara.protocol.PlateLayoutFlags = new uint[Constants.DO_MAX_WELLS_EX];
			// Pages are appended in a fixed order: welcome, general, sample, measurement and DLA
			// type first, then any immunoassay pages, then export, print and complete last.
			Pages.Add(new WelcomePage());
			Pages.Add(new GeneralPage(o));
			Pages.Add(new SamplePage(o));
			Pages.Add(new MeasurementPage(o));
			
			Pages.Add(new DLATypePage(o));


			if (mainPara.protocol.ProtType == "Immunoassay")
			{
				// A title that contains none of "_full", "_refs" or "_mast" is replaced with the
				// curve-fit resource title.
				if (!(mainPara.protocol.Title.Contains("_full") || mainPara.protocol.Title.Contains("_refs") || mainPara.protocol.Title.Contains("_mast")))
					mainPara.protocol.Title = Properties.Resources.Prot_Title_Curvefit;
				else
				{
					// Otherwise the title is replaced only when the last '_' has a space before
					// it. For example, "Assay _full" has '_' at index 6 and a space at 5, so it is
					// replaced, while "Assay_full" is kept. The index > 0 check keeps index-1
					// inside the string.
					int index = mainPara.protocol.Title.LastIndexOf('_');
					if (index != -1 && index > 0 && mainPara.protocol.Title[index-1] == ' ')
					{
						if (mainPara.protocol.Title.Contains("_full") || mainPara.protocol.Title.Contains("_refs") || mainPara.protocol.Title.Contains("_mast"))
							mainPara.protocol.Title = Properties.Resources.Prot_Title_Curvefit;
					}
				}
				Pages.Add(new CurvePropertiesPage(o));
				Pages.Add(new CurvePropertiesPage2(o));
				Pages.Add(new PlateLayoutPage(o));
			}
			
			Pages.Add(new ExportPage(o));
			Pages.Add(new PrintPage(o));
			Pages.Add(new CompletePage(o, m_bSave));
		}

		void WizardSheet_Load(object sender, EventArgs e)
		{
			char[] splitter = {','};
			// The Location and Size settings are expected as "x,y" integers. Fewer than two parts
			// or non-numeric text makes this handler throw.
			String[] parts = Utilities.AppConfiguration.Read("userSettings","Location").Split(splitter);
			Point loc = new Point(this.Location.X,this.Location.Y);
			loc.X = Convert.ToInt32(parts[0]);
			loc.Y = Convert.ToInt32(parts[1]);
			String[] parts1 = Utilities.AppConfiguration.Read("userSettings","Size").Split(splitter);
			Point SizeXY = new Point(this.Size.Width,this.Size.Height);
			SizeXY.X = Convert.ToInt32(parts1[0]);
			SizeXY.Y = Convert.ToInt32(parts1[1]);

            for (int i = 0; i < Pages.Count; i++)
            {
                // The exact type is compared, so pages derived from MeasurementPage don't receive
                // the filter slides.
                if (Pages[i].GetType().Equals(typeof(MeasurementPage)))
                {
                    ((MeasurementPage)Pages[i]).Filterslides = this.Filterslides;
                }
            }
            // Centres this window on the saved rectangle. For example, a saved location of
            // (100,50) and size of (800,600) give a centre of (500,350), so a 400x200 window goes
            // to (300,250).
            Point center = new Point(loc.X + SizeXY.X / 2, loc.Y + SizeXY.Y / 2);
			Point TopLeft = new Point(center.X - this.Size.Width / 2, center.Y - this.Size.Height / 2);
			// A negative left edge becomes 100. A top edge above 120 falls back to the saved
			// rectangle's top: a saved top of 40 with height 100 gives centre 90, so the top
			// becomes 90-50 = 40.
			if (TopLeft.X < 0)
				TopLeft.X = 100;
			if (TopLeft.Y < 120)
				TopLeft.Y = center.Y - SizeXY.Y / 2;



			this.Location = TopLeft;
		}
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Disposes the designer container when disposing from code, then lets the base form
		/// release the rest.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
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
			this.SuspendLayout();
			this.AcceptButton = this.nextButton;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.AutoSize = true;
			this.ClientSize = new System.Drawing.Size(384, 141);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Location = new Point(200, 200);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "WizardSheet";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Protocol Wizard";
			this.Load+=new EventHandler(WizardSheet_Load);
			this.ResumeLayout(false);
			
			
		}
		#endregion
	}
}
