using System;

namespace ParaLayer
{
	/// <summary>
	/// Chart axis scaling choices, serializable so they can be stored with the rest of the
	/// settings.
	/// </summary>
	[Serializable()]
	public class ScaleObj
	{
		/// <summary>
		/// Each bound has an auto flag and a fix flag, and auto is on by default; the shown code
		/// does not keep the two flags exclusive.
		/// </summary>
		private bool m_bYMinAuto = true;
		private bool m_bYMinFix;
		private bool m_bYMaxAuto = true;
		private bool m_bYMaxFix;
		private bool m_bXMinAuto = true;
		private bool m_bXMinFix;
		private bool m_bXMaxAuto = true;
		private bool m_bXMaxFix;
		private int m_nYMin;
		/// <summary>
		/// Default max of 1 with min 0 gives a non-empty range before any data sets the limits.
		/// </summary>
		private int m_nYMax = 1;
		/// <summary>
		/// X limits are doubles while Y and Z limits are ints, so X can hold fractional axis
		/// values.
		/// </summary>
		private double m_dXMin;
		private double m_dXMax = 1.0;
		/// <summary>
		/// Z bounds follow the same auto/fix/value pattern as Y.
		/// </summary>
		private bool m_bZMinAuto = true;
		private bool m_bZMinFix;
		private bool m_bZMaxAuto = true;
		private bool m_bZMaxFix;
		private int m_nZMin;
		private int m_nZMax = 1;

		public ScaleObj() { }

		// auto y scaling min
		public bool YMinAuto
		{
			get { return m_bYMinAuto;	}
			set { m_bYMinAuto = value;	}
		}
		
		// fix y scaling min
		public bool YMinFix
		{
			get { return m_bYMinFix;	}
			set { m_bYMinFix = value;	}
		}

		// auto y scaling max
		public bool YMaxAuto
		{
			get { return m_bYMaxAuto;	}
			set { m_bYMaxAuto = value;	}
		}
		// fix y scaling max
		public bool YMaxFix
		{
			get { return m_bYMaxFix;	}
			set { m_bYMaxFix = value;	}
		}

		// auto x scaling min
		public bool XMinAuto
		{
			get { return m_bXMinAuto;	}
			set { m_bXMinAuto = value;	}
		}
		// fix x scaling min
		public bool XMinFix
		{
			get { return m_bXMinFix;	}
			set { m_bXMinFix = value;	}
		}

		// auto x scaling max
		public bool XMaxAuto
		{
			get { return m_bXMaxAuto;	}
			set { m_bXMaxAuto = value;	}
		}
		// fix x scaling max
		public bool XMaxFix
		{
			get { return m_bXMaxFix;	}
			set { m_bXMaxFix = value;	}
		}

		// y min value
		public int YMin
		{
			get { return m_nYMin;	}
			set { m_nYMin = value;	}
		}

		// y max value
		public int YMax
		{
			get { return m_nYMax;	}
			set { m_nYMax = value;	}
		}
	
		// x min value
		public double XMin
		{
			get { return m_dXMin;	}
			set { m_dXMin = value;	}
		}
		
		// x max value
		public double XMax
		{
			get { return m_dXMax;	}
			set { m_dXMax = value;	}
		}
		// auto Z scaling min
		public bool ZMinAuto
		{
			get { return m_bZMinAuto;	}
			set { m_bZMinAuto = value;	}
		}
		
		// fix Z scaling min
		public bool ZMinFix
		{
			get { return m_bZMinFix;	}
			set { m_bZMinFix = value;	}
		}

		// auto Z scaling max
		public bool ZMaxAuto
		{
			get { return m_bZMaxAuto;	}
			set { m_bZMaxAuto = value;	}
		}
		// fix Z scaling max
		public bool ZMaxFix
		{
			get { return m_bZMaxFix;	}
			set { m_bZMaxFix = value;	}
		}
		// z min value
		public int ZMin
		{
			get { return m_nZMin;	}
			set { m_nZMin = value;	}
		}

		// z max value
		public int ZMax
		{
			get { return m_nZMax;	}
			set { m_nZMax = value;	}
		}
	}
}
