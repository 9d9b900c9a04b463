using System;
using System.Windows.Forms;
using Utilities;
using Utilities.Properties;

namespace ParaLayer
{
	/// <summary>
	/// Scanning object of general fluorometer.
	/// </summary>
	[Serializable]
	public class FluoroScanObj : ScanObj
	{
		#region [PARAMETER]
		/// <summary>
		/// Scan operation index.
		/// </summary>
		private const int nMeasOperation = 0;
		/// <summary>
		/// Counting time index.
		/// </summary>
		private const int nCountingTime = 1;
		/// <summary>
		/// Horizontal resolution index.
		/// </summary>
		private const int nHorizontalSteps = 2;
		/// <summary>
		/// Vertical resolution index.
		/// </summary>
		private const int nVerticalSteps = 3;
		/// <summary>
		/// Axial resolution index.
		/// </summary>
		private const int nPointDisplacement = 4;
		/// <summary>
		/// Scanning mode index.
		/// </summary>
		private const int nScanningMode = 5;
		/// <summary>
		/// Emission filter index.
		/// </summary>
		private const int nEmsFilter = 6;
		/// <summary>
		///  Excitation filter index.
		/// </summary>
		private const int nExcFilter = 7;
		/// <summary>
		/// Lamp index.
		/// </summary>
		private const int nLampEnergy = 8;
		/// <summary>
		/// Counter position index.
		/// </summary>
		private const int nCounterPosition = 9;
		/// <summary>
		/// Excitation beam index.
		/// </summary>
		private const int nExcitationAperture = 10;
		/// <summary>
		/// Pref.Ex.Us index.
		/// </summary>
		private const int nUse = 11;
		/// <summary>
		/// PMT sensitivity index.
		/// </summary>
		private const int nHV = 12;
		/// <summary>
		/// Aperture index.
		/// </summary>
		private const int nAperture = 13;
		/// <summary>
		/// Emission optics index.
		/// </summary>
		private const int nEmiOpt = 14;
		/// <summary>
		/// Excitation optics index.
		/// </summary>
		private const int nExiOpt = 15;
		/// <summary>
		/// Manual HV or not.
		/// </summary>
		protected bool bHvManual;

		/// <summary>
		/// The emission filter.
		/// </summary>
		public int EmsFilter
		{
			// Slot 6 packs two 16-bit halves: the low word holds the filter ID or wavelength, the
			// high word holds the slide ID or slit width. For example, filter 3 on slide 2 is
			// stored as 0x00020003.
			get { return BitHelper.LoWord((int)protocol.dwVal[nEmsFilter]); }
			// The high word is read back through EmsSlide first and repacked, so setting the
			// filter keeps the slide. The (Int16) cast keeps only the low 16 bits of the value.
			set { protocol.dwVal[nEmsFilter] = (uint)BitHelper.MakeDword((Int16)value, (Int16)EmsSlide); }
		}

		/// <summary>
		/// The emission filter slide.
		/// </summary>
		public int EmsSlide
		{
			get { return BitHelper.HiWord((int)protocol.dwVal[nEmsFilter]); }
			set { protocol.dwVal[nEmsFilter] = (uint)BitHelper.MakeDword((Int16)EmsFilter, (Int16)value); }
		}
		/// <summary>
		/// The emission wavelength.
		/// </summary>
		public int EmsWavelength
		{
			// EmsWavelength and EmsFilter read the same low word of slot 6, so a filter setup and
			// a monochromator setup overwrite each other.
			get { return BitHelper.LoWord((int)protocol.dwVal[nEmsFilter]); }
			// The slit width in the high word is kept. With the (Int16) cast, wavelengths above
			// 32767 do not round-trip.
			set { protocol.dwVal[nEmsFilter] = (uint)BitHelper.MakeDword((Int16)value, (Int16)EmsSlitWidth); }
		}
		/// <summary>
		/// The emission slitwidth.
		/// </summary>
		public int EmsSlitWidth
		{
			// EmsSlitWidth shares the high word with EmsSlide, so the two always report the same
			// stored number.
			get { return BitHelper.HiWord((int)protocol.dwVal[nEmsFilter]); }
			set { protocol.dwVal[nEmsFilter] = (uint)BitHelper.MakeDword((Int16)EmsWavelength, (Int16)value); }
		}
		/// <summary>
		/// The excitation filter.
		/// </summary>
		public int ExcFilter
		{
			// Slot 7 uses the same packing as slot 6: the low word holds the excitation filter ID
			// or wavelength, the high word holds the slide ID or slit width.
			get { return BitHelper.LoWord((int)protocol.dwVal[nExcFilter]); }
			set { protocol.dwVal[nExcFilter] = (uint)BitHelper.MakeDword((Int16)value, (Int16)ExcSlide); }
		}

		/// <summary>
		/// The excitation filter slide.
		/// </summary>
		public int ExcSlide
		{
			get { return BitHelper.HiWord((int)protocol.dwVal[nExcFilter]); }
			set { protocol.dwVal[nExcFilter] = (uint)BitHelper.MakeDword((Int16)ExcFilter, (Int16)value); }
		}
		/// <summary>
		/// The excitation wavelength.
		/// </summary>
		public int ExcWavelength
		{
			// ExcWavelength and ExcFilter are two views of the same low word of slot 7.
			get { return BitHelper.LoWord((int)protocol.dwVal[nExcFilter]); }
			set { protocol.dwVal[nExcFilter] = (uint)BitHelper.MakeDword((Int16)value, (Int16)ExcSlitWidth); }
		}
		/// <summary>
		/// The excitation slitwidth.
		/// </summary>
		public int ExcSlitWidth
		{
			// ExcSlitWidth and ExcSlide are two views of the same high word of slot 7.
			get { return BitHelper.HiWord((int)protocol.dwVal[nExcFilter]); }
			set { protocol.dwVal[nExcFilter] = (uint)BitHelper.MakeDword((Int16)ExcWavelength, (Int16)value); }
		}
		/// <summary>
		/// The energy of the lamp.
		/// </summary>
		public int LampEnergy
		{
			// The raw value is stored as given. MakeText shows it either directly as a percent or
			// scaled against ushort.MaxValue, depending on HasPercentHv.
			get { return (int)protocol.dwVal[nLampEnergy]; }
			set { protocol.dwVal[nLampEnergy] = (uint)value; }
		}

		/// <summary>
		/// The position of the counter.
		/// </summary>
		public int CounterPosition
		{
			get { return (int)protocol.dwVal[nCounterPosition]; }
			set { protocol.dwVal[nCounterPosition] = (uint)value; }
		}
		/// <summary>
		/// Top or bottom.
		/// </summary>
		public bool Top
		{
			// Top and Bottom are views of CounterPosition: 0 means top and 1 means bottom.
			get { return protocol.dwVal[nCounterPosition] == 0; }
			// Setting false leaves the slot unchanged, so clearing Top does not select Bottom. The
			// same holds for every bool setter below that is paired with a raw slot.
			set { protocol.dwVal[nCounterPosition] = value == true ? 0 : protocol.dwVal[nCounterPosition]; }
		}
		/// <summary>
		/// True if the counter is at the bottom. Otherwise false.
		/// </summary>
		public bool Bottom
		{
			get { return protocol.dwVal[nCounterPosition] == 1; }
			set { protocol.dwVal[nCounterPosition] = value == true ? 1 : protocol.dwVal[nCounterPosition]; }
		}
		/// <summary>
		/// The excitation beam mode.
		/// </summary>
		public int ExcAperture
		{
			// Slot 10 is read by two sets of flags. Small and Wide describe the filter beam;
			// DefaultBeam, NarrowBeam and WideBeam describe the monochromator beam. Values 1 and 2
			// mean the same thing in both.
			get { return (int)protocol.dwVal[nExcitationAperture]; }
			set { protocol.dwVal[nExcitationAperture] = (uint)value; }
		}
		/// <summary>
		/// True if the excitation beam is small. Otherwise false.
		/// </summary>
		public bool Small
		{
			// Small and NarrowBeam are true for the same stored value, 1.
			get { return protocol.dwVal[nExcitationAperture] == 1; }
			set { protocol.dwVal[nExcitationAperture] = (value == true) ? 1 : protocol.dwVal[nExcitationAperture]; }
		}
		/// <summary>
		/// True if the excitation beam is wide. Otherwise false.
		/// </summary>
		public bool Wide
		{
			get { return protocol.dwVal[nExcitationAperture] == 2; }
			set { protocol.dwVal[nExcitationAperture] = (value == true) ? 2 : protocol.dwVal[nExcitationAperture]; }
		}
		/// <summary>
		/// True when the beam shape is default. Otherwise false.
		/// </summary>
		public bool DefaultBeam
		{
			// DefaultBeam is the only flag that is true for 0. MakeText shows a filter beam of 0
			// as wide, because it only tests for 1.
			get { return protocol.dwVal[nExcitationAperture] == 0; }
			set { protocol.dwVal[nExcitationAperture] = (value == true) ? 0 : protocol.dwVal[nExcitationAperture]; }
		}
		/// <summary>
		/// True when the beam shape is narrow. Otherwise false.
		/// </summary>
		public bool NarrowBeam
		{
			get { return protocol.dwVal[nExcitationAperture] == 1; }
			set { protocol.dwVal[nExcitationAperture] = (value == true) ? 1 : protocol.dwVal[nExcitationAperture]; }
		}
		/// <summary>
		/// True when the beam shape is wide. Otherwise false.
		/// </summary>
		public bool WideBeam
		{
			get { return protocol.dwVal[nExcitationAperture] == 2; }
			set { protocol.dwVal[nExcitationAperture] = (value == true) ? 2 : protocol.dwVal[nExcitationAperture]; }
		}
		/// <summary>
		/// Prefered excitation optic.
		/// </summary>
		public int Use
		{
			// Slot 11 packs two 16-bit halves: the low word holds the preferred excitation (Use),
			// the high word holds the lamp type (FlashLamp).
			get { return BitHelper.LoWord((int)protocol.dwVal[nUse]); }
			// Writing Use also copies the value to UseMono, so the two stay the same.
			set { protocol.dwVal[nUse] = (uint)BitHelper.MakeDword((Int16)value, (Int16)FlashLamp); UseMono = value; }
		}
		/// <summary>
		/// True if the preferd excitation source is filter. Otherwise flase.
		/// </summary>
		public bool Filters
		{
			get { return BitHelper.LoWord((int)protocol.dwVal[nUse]) == (int)TExcitationUsed.euFilters; }
			set { protocol.dwVal[nUse] = value == true ? (uint)BitHelper.MakeDword((Int16)TExcitationUsed.euFilters, (Int16)FlashLamp) : protocol.dwVal[nUse]; }
		}
		/// <summary>
		/// True if the prefered excitation source is monochromator. Otherwise flase.
		/// </summary>
		public bool Mono
		{
			// Any Use value above euFilters counts as Mono, including the nonconfocal and confocal
			// modes (3 and 4) handled in MakeText.
			get { return BitHelper.LoWord((int)protocol.dwVal[nUse]) > (int)TExcitationUsed.euFilters; }
			// Setting Mono selects the monochromator (Use 1) when filters are set and keeps any
			// monochromator mode already set.
			set { protocol.dwVal[nUse] = value == true ? (uint)BitHelper.MakeDword((Int16)(Use > 0 ? Use : 1), (Int16)FlashLamp) : protocol.dwVal[nUse]; }
		}
		/// <summary>
		/// The lamp type (flash or continous).
		/// </summary>
		public int FlashLamp
		{
			// The lamp type lives in the high word of slot 11. The setter keeps Use in the low
			// word.
			get { return BitHelper.HiWord((int)protocol.dwVal[nUse]); }
			set { protocol.dwVal[nUse] = (uint)BitHelper.MakeDword((Int16)Use, (Int16)value); }
		}
		/// <summary>
		/// True if the lamp is halogen. Otherwise flase.
		/// </summary>
		public bool Halogen
		{
			// Halogen and Flash compare the high word with TLampType values. Setting either one
			// keeps the excitation mode in the low word.
			get { return BitHelper.HiWord((int)protocol.dwVal[nUse]) == (int)TLampType.ltHalogen; }
			set { protocol.dwVal[nUse] = value == true ? (uint)BitHelper.MakeDword((Int16)Use, (Int16)TLampType.ltHalogen) : protocol.dwVal[nUse]; }
		}
		/// <summary>
		/// True if the lamp is flash. Otherwise flase.
		/// </summary>
		public bool Flash
		{
			get { return BitHelper.HiWord((int)protocol.dwVal[nUse]) == (int)TLampType.ltFlash; }
			set { protocol.dwVal[nUse] = value == true ? (uint)BitHelper.MakeDword((Int16)Use, (Int16)TLampType.ltFlash) : protocol.dwVal[nUse]; }
		}
		/// <summary>
		/// The PMT HV mode.
		/// </summary>
		public int HV
		{
			// Slot 12 holds either a preset sensitivity code or a numeric HV value. HvManual
			// decides how it is read.
			get { return (int)protocol.dwVal[nHV]; }
			set { protocol.dwVal[nHV] = (uint)value; }
		}
		/// <summary>
		/// PMT sensitivity's low.
		/// </summary>
		public bool Low
		{
			// When HvManual is set, Low, Medium and High all read false, even if the stored number
			// equals a preset code.
			get { return (HvManual == true) ? false : protocol.dwVal[nHV] == HvLow; }
			set { protocol.dwVal[nHV] = (value == true) ? (uint)HvLow : protocol.dwVal[nHV]; }
		}
		/// <summary>
		/// True if the PMT sensitivity is medium. Otherwise false.
		/// </summary>
		public bool Medium
		{
			get { return (HvManual == true) ? false : protocol.dwVal[nHV] == HvMedium; }
			set { protocol.dwVal[nHV] = (value == true) ? (uint)HvMedium : protocol.dwVal[nHV]; }
		}
		/// <summary>
		/// True if the PMT sensitivity is high. Otherwise false.
		/// </summary>
		public bool High
		{
			get { return (HvManual == true) ? false : protocol.dwVal[nHV] == HvHigh; }
			set { protocol.dwVal[nHV] = (value == true) ? (uint)HvHigh : protocol.dwVal[nHV]; }
		}
		/// <summary>
		/// True if the PMT sensitivity is manual. Otherwise false.
		/// </summary>
		public bool Manual
		{
			get
			{
				// Manual is true when HvManual is set, or when the stored value matches none of
				// HvLow, HvMedium or HvHigh. So any other number counts as a manual HV.
				return HvManual == true ? true : protocol.dwVal[nHV] == HvLow || protocol.dwVal[nHV] == HvMedium ||
					protocol.dwVal[nHV] == HvHigh ? false : true;
			}
			// Both branches write back the same value, so setting Manual never changes slot 12.
			// Use HV or HvManual to change it.
			set { protocol.dwVal[nHV] = value == true ? protocol.dwVal[nHV] : protocol.dwVal[nHV]; }
		}
		/// <summary>
		/// helps to know if we use the HV WORD as a number or a TPMTHV
		/// </summary>
		public bool HvManual
		{
			// HvManual is a plain field and is not stored in the protocol slots.
			get { return bHvManual; }
			set { bHvManual = value; }
		}
		/// <summary>
		/// The excitation aperture.
		/// </summary>
		public int Aperture
		{
			get { return (int)protocol.dwVal[nAperture]; }
			set { protocol.dwVal[nAperture] = (uint)value; }
		}
		/// <summary>
		/// The emission optics.
		/// </summary>
		public int EmiOpt
		{
			get { return (int)protocol.dwVal[nEmiOpt]; }
			set { protocol.dwVal[nEmiOpt] = (uint)value; }
		}
		/// <summary>
		/// The excitation optics.
		/// </summary>
		public int ExiOpt
		{
			get { return (int)protocol.dwVal[nExiOpt]; }
			set { protocol.dwVal[nExiOpt] = (uint)value; }
		}
		#endregion

		#region [CONSTRUCTION]
		/// <summary>
		/// FluoroScanObj's Constructor.
		/// </summary>
		public FluoroScanObj()
		{
			Init(null, OperationTypes.MOT_INVALID_OPERATION, null);
			// Both slit widths start at 15, the value of the index constant nExiOpt. This runs
			// after Init. The filter or wavelength in the low words is kept.
			EmsSlitWidth = ExcSlitWidth = nExiOpt;
		}
		/// <summary>
		/// FluoroScanObj's Constructor.
		/// </summary>
		/// <param name="str">Reading name.</param>
		/// <param name="operationType">Operation Type.</param>
		public FluoroScanObj(string str, OperationTypes operationType)
		{
			// Init runs first because the slit width setters write into protocol.dwVal.
			Init(str, operationType, null);
			EmsSlitWidth = ExcSlitWidth = nExiOpt;
		}
		/// <summary>
		/// FluoroScanObj's Constructor.
		/// </summary>
		/// <param name="str">Reading name.</param>
		/// <param name="operationType">Operation Type.</param>
		/// <param name="o">The object.</param>
		/// <remarks>used for copy constructor.</remarks>
		public FluoroScanObj(string str, OperationTypes operationType, object o)
		{
			// o is the MainPara, not a step to copy: Init starts from an empty protocol, so the
			// slit widths then get the default 15, the same as in the other constructors.
			Init(str, operationType, o);
			EmsSlitWidth = ExcSlitWidth = nExiOpt;
		}
		#endregion

		#region [OVERRIDE]
		/// <summary>
		/// Makes the TextView.
		/// </summary>
		/// <param name="tv">TreeView.</param>
		/// <param name="sender">Object.</param>
		/// <param name="e">Mouse Clicked.</param>
		/// <param name="bAdd">Add or modify.</param>
		public override void MakeText(TreeView tv, object sender, TreeNodeMouseClickEventArgs e, bool bAdd)
		{
			//get a pointer to th eprotocol node
			TreeNode topNode = tv.Nodes[0];
			// With bAdd set, a new child of the top node is made. Otherwise the selected node is
			// reused and its detail lines are rebuilt.
			TreeNode childNode = null;
			//creates a new node
			if (bAdd)
			{
				// Without a clicked node, e.X and e.Y are passed as the image indexes of the new
				// node.
				if (e.Node == null)
				{
					childNode = topNode.Nodes.Add(Name, Name, e.X, e.Y);
					childNode.Tag = Name;
				}
				else
				{
					childNode = topNode.Nodes.Add(Name, Name, e.Node.ImageIndex, e.Node.SelectedImageIndex);
					childNode.Tag = e.Node.Tag;
				}
			}
			//use the selected node used for cloning also.
			else
			{
				childNode = tv.SelectedNode;
				// The old detail lines are cleared so that editing a node does not add its lines
				// twice. This needs a selected node.
				childNode.Nodes.Clear();
			}
			//sets the flag hinting the scan type number
			childNode.StateImageIndex = (int)MeasMode;
			//writs the info about the scan onto this new node
			string str = "", strFilter;
			FilterSlide slide = new FilterSlide();
			RFIDFilter filters = new RFIDFilter(HasRFID);
			//Counting time
			childNode.Nodes.Add(Resources.strCountingTime + CountingTime.ToString("f2", Constants.OSCultureInfo));
			//Lamp energy
			if (HasPercentHv)
			{
				str = string.Format(Resources.strLampEnergy, " [%]");
				childNode.Nodes.Add(str + LampEnergy.ToString());
			}
			else
			{
				str = string.Format(Resources.strLampEnergy, "");
				// Without percent support, the raw energy is scaled to a percent of
				// ushort.MaxValue with integer division. For example, 32767 * 100 / 65535 gives
				// 49.
				childNode.Nodes.Add(str + (LampEnergy * 100 / ushort.MaxValue).ToString());
			}
			//Monochromator
			if (HasEmsMono || HasExcMono)
			{
				// Any Use other than 0 is shown as using the monochromator, including the modes 3
				// and 4.
				childNode.Nodes.Add(Resources.strMonochromator + (Use == 0 ? Resources.strNo : Resources.strYes));
			}
			//PMT sensitivity.
			string strHv = "";
			// The HV line is built once here and only added in the modes where the lamp is flash
			// and the reader supports it. A value of ExpertHv other than 0, 1 or 2 leaves the line
			// empty.
			switch (ExpertHv)
			{
				case 0:
					strHv = Resources.strHv + HV.ToString("f0", Constants.OSCultureInfo);
					break;
				case 1:
					// The checks are not exclusive, so a later match replaces the text. Manual is
					// checked last, so a manual HV always shows as a number.
					if (Low)
						strHv = Resources.strSensitivity + Resources.strLowUpper;
					if (Medium)
						strHv = Resources.strSensitivity + Resources.strMediumUpper;
					if (High)
						strHv = Resources.strSensitivity + Resources.strHighUpper;
					if (Manual)
						strHv = Resources.strHv + HV.ToString("f0", Constants.OSCultureInfo);
					break;
				case 2:
					strHv = Resources.strHv + Resources.strCalibrated;
					break;
			}
			//if it knows if it has ajustable aperture, then writes the info about it
			if (HasAdjustableAperture && HasAperture)
				childNode.Nodes.Add(Resources.strAperture + GetAperture(Aperture));
			//if Filter is on, then these options are to be writen
			if (Use == 0)
			{
				//if the lamp is fLash that it has the option PMT sensitiy
				if (Flash && HasCurrentFilterPMT)
					childNode.Nodes.Add(strHv);
				//if the fluoroHub part has excitation optics
				if (HasExiOpt)
					childNode.Nodes.Add(Resources.strExiOpt + GetExiOpt(ExiOpt));
				//if the fLuoroHub part has emission optics
				if (HasEmiOpt)
					childNode.Nodes.Add(Resources.strEmiOpt + GetEmiOpt(EmiOpt));
				//excitation filter
				int nFilter = 0;
				strFilter = string.Format(Resources.strExcFilter, "");
				if (HasRFID)
				{
					nFilter = ExcFilter;
					str = filters.GetShortNameFromID(nFilter);
					// When the short name comes back as "No", the full name from the filter table
					// is shown instead.
					if (str == "No")
						str = filters.GetNameFromID(nFilter);
				}
				else
					str = string.Format("{0} - Slot {1}{2}", ((Filter)filters).GetShortName(ExcSlide, ExcFilter), Convert.ToChar(slide.GetSlideIndexFromID(ExcSlide)), ExcFilter);
				childNode.Nodes.Add(strFilter + str);
				//excitation aperture
				if (HasExcAperture)
					childNode.Nodes.Add(Resources.strExcBeamSize + (ExcAperture == 1 ? Resources.strSmall : Resources.strWide));
				//emissionn filter
				strFilter = string.Format(Resources.strEmsFilter, "");
				if (HasRFID)
				{
					nFilter = EmsFilter;
					str = filters.GetShortNameFromID(nFilter);
					if (str == "No")
						str = filters.GetNameFromID(nFilter);
				}
				else
					str = string.Format("{0} - Slot {1}{2}", ((Filter)filters).GetShortName(EmsSlide, EmsFilter), Convert.ToChar(slide.GetSlideIndexFromID(EmsSlide)), EmsFilter);
				childNode.Nodes.Add(strFilter + str);
			}
			//if the monochromator is on => prefered excitation used is monochromator
			else if (Use == 1) {
				//if the lamp is fLash that it has the option PMT sensitiy
				if (Flash && HasCurrentMonoPMT)
					childNode.Nodes.Add(strHv);
				//excitation wavelength
				if (HasExcMono)
				{
					// The beam size line is added only when exactly one of 0, 1 or 2 is stored.
					// Any other value adds no line.
					if (HasAdjustableBeamSize && HasBeamSize)
					{
						if (DefaultBeam)
							childNode.Nodes.Add(Resources.strExcBeamSize + Resources.strDefault);
						else if (NarrowBeam)
							childNode.Nodes.Add(Resources.strExcBeamSize + Resources.strNarrow);
						else if (WideBeam)
							childNode.Nodes.Add(Resources.strExcBeamSize + Resources.strWide);
					}
					str = string.Format(Resources.strExcWaveLength, "");
					childNode.Nodes.Add(str + ExcWavelength.ToString());
					str = string.Format(Resources.strExcSlitWidth, "");
					childNode.Nodes.Add(str + ExcSlitWidth.ToString());
				}
				//emission wavelength
				if (HasEmsMono)
				{
					str = string.Format(Resources.strEmsWaveLength, "");
					childNode.Nodes.Add(str + EmsWavelength.ToString());
					str = string.Format(Resources.strEmsSlitWidth, "");
					childNode.Nodes.Add(str + EmsSlitWidth.ToString());
				}
				else
				{
					//emission filter
					int nFilter = 0;
					strFilter = string.Format(Resources.strEmsFilter, "");
					// An emission monochromator is absent here, so the emission filter is shown in
					// its place, the same way as in filter mode.
					if (HasRFID)
					{
						nFilter = EmsFilter;
						str = filters.GetShortNameFromID(nFilter);
						if (str == "No")
							str = filters.GetNameFromID(nFilter);
					}
					else
						str = string.Format("{0} - Slot {1}{2}",
							((Filter)filters).GetShortName(EmsSlide, EmsFilter),
							Convert.ToChar(slide.GetSlideIndexFromID(EmsSlide)), EmsFilter);
					childNode.Nodes.Add(strFilter + str);
				}
			}
			else if (Use == 3) // nonconfocal
			{
				//if the lamp is fLash that it has the option PMT sensitiy
				if (Flash && HasCurrentFilterPMT && HasCurrentMonoPMT)
					childNode.Nodes.Add(strHv);
				//if the fluoroHub part has excitation optics
				if (HasExiOpt)
					childNode.Nodes.Add(Resources.strExiOpt + GetExiOpt(ExiOpt));
				//excitation filter
				int nFilter = 0;
				strFilter = string.Format(Resources.strExcFilter, "");
				if (HasRFID)
				{
					nFilter = ExcFilter;
					str = filters.GetShortNameFromID(nFilter);
					if (str == "No")
						str = filters.GetNameFromID(nFilter);
				}
				else
					str = string.Format("{0} - Slot {1}{2}", ((Filter)filters).GetShortName(ExcSlide, ExcFilter), Convert.ToChar(slide.GetSlideIndexFromID(ExcSlide)), ExcFilter);
				childNode.Nodes.Add(strFilter + str);
				//excitation aperture
				if (HasExcAperture)
					childNode.Nodes.Add(Resources.strExcBeamSize + (ExcAperture == 1 ? Resources.strSmall : Resources.strWide));
				//emission wavelength
				if (HasEmsMono)
				{
					str = string.Format(Resources.strEmsWaveLength, "");
					childNode.Nodes.Add(str + EmsWavelength.ToString());
					str = string.Format(Resources.strEmsSlitWidth, "");
					childNode.Nodes.Add(str + EmsSlitWidth.ToString());
				}
			}
			else if (Use == 4) // confocal
			{
				//if the lamp is fLash that it has the option PMT sensitiy
				if (Flash && HasCurrentFilterPMT && HasCurrentMonoPMT)
					childNode.Nodes.Add(strHv);
				//if the fLuoroHub part has emission optics
				if (HasEmiOpt)
					childNode.Nodes.Add(Resources.strEmiOpt + GetEmiOpt(EmiOpt));
				//excitation wavelength
				if (HasExcMono)
				{
					if (HasAdjustableBeamSize && HasBeamSize)
					{
						if (DefaultBeam)
							childNode.Nodes.Add(Resources.strExcBeamSize + Resources.strDefault);
						else if (NarrowBeam)
							childNode.Nodes.Add(Resources.strExcBeamSize + Resources.strNarrow);
						else if (WideBeam)
							childNode.Nodes.Add(Resources.strExcBeamSize + Resources.strWide);

					}

					str = string.Format(Resources.strExcWaveLength, "");
					childNode.Nodes.Add(str + ExcWavelength.ToString());
					str = string.Format(Resources.strExcSlitWidth, "");
					childNode.Nodes.Add(str + ExcSlitWidth.ToString());
				}
				//emission filter
				int nFilter = 0;
				strFilter = string.Format(Resources.strEmsFilter, "");
				if (HasRFID)
				{
					nFilter = EmsFilter;
					str = filters.GetShortNameFromID(nFilter);
					if (str == "No")
						str = filters.GetNameFromID(nFilter);
				}
				else
					str = string.Format("{0} - Slot {1}{2}", ((Filter)filters).GetShortName(EmsSlide, EmsFilter), Convert.ToChar(slide.GetSlideIndexFromID(EmsSlide)), EmsFilter);
				childNode.Nodes.Add(strFilter + str);
			}
			//onlt PMT fLuoroHubs have reading position option
			if (HasCountingBelow || HasBottomReadingFilter || HasCountingBelowMono)
				childNode.Nodes.Add(Resources.strReadingPosition +
					(CounterPosition == (int)TCounterPos.cpTop ? Resources.strTop : Resources.strBottom));
			//add the rest of the scan info data
			childNode.Nodes.Add(Resources.strSteps + ScanX.ToString());
			// Displacement and counting time use two decimals in the OS culture. The step count
			// uses the default ToString.
			childNode.Nodes.Add(Resources.strDisplacement + Displacement.ToString("f2", Constants.OSCultureInfo));
			childNode.Nodes.Add(Resources.strScanningMode +
				(ScanMode == (int)TScanMode.sm_rect ? Resources.strRectangular : Resources.strRound));
			// MeasMode 0 is shown as by plate, and any other value as by well. The same number
			// also set the node's StateImageIndex above.
			childNode.Nodes.Add(Resources.strMeasOperation + (MeasMode == 0 ? Resources.strByPlate : Resources.strByWell));
		}
		#endregion
	}
}
