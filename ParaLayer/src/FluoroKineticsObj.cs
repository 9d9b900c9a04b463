/*
 * Presents a fluorescence kinetics protocol as typed properties over the inherited protocol.dwVal
 * array of unsigned slots, and writes a readable summary of it into a TreeView. Each property
 * reads and writes one slot picked by the index constants. Some slots hold a scaled number, and
 * some pack two 16-bit values into the low and high halves. Boolean properties test a slot for one
 * code, and setting one to false leaves the slot unchanged. MakeText reads these properties, along
 * with the inherited Has* capability flags, to choose which lines to add under a tree node.
 */
using System;
using System.Windows.Forms;
using Utilities;

namespace ParaLayer
{
	/// <summary>
	/// Protocol, Init, Name, MeasMode, UseMono and the Has* flags used below are inherited from
	/// ProtocolObj.
	/// </summary>
	public class FluoroKineticsObj:ProtocolObj
	{
		/// <summary>
		/// Use slot values under the names FluorKineticsCtrl compares Use (an int) with; the values
		/// follow its combo order Filter/Filter, Mono/Mono, Exc Filter/Ems Mono, Exc Mono/Ems Filter.
		/// </summary>
		public static class USE
		{
			/// <summary>
			/// Neither this class nor FlashUseEnum defines a value of 2, and both give 3 and 4 the
			/// same meaning.
			/// </summary>
			public const int BOTH_MONOS = 0;
			public const int EMISSION = 1;
			public const int EXC_MONO_EMS_FILTER = 3;
			public const int EXC_FILTER_EMS_MONO = 4;
		}

		/// <summary>
		/// Use slot values as TrfKineticsCtrl names them, in the same combo order.
		/// </summary>
		public enum FlashUseEnum : int
		{
			Mixed = 0,
			Emission = 1,
			Excitation = 3,
			Alpha = 4
		}

		/// <summary>
		/// Indexes into protocol.dwVal; a property touches only the slot its constant names.
		/// </summary>
		private const int nMeasOperation = 0;

		private const int nCountingTime = 1;
		private const int nRepeatedOperation = 2;
		private const int nDelay = 3;
		private const int nTotalTime = 4;
		private const int nEmsFilter = 5;
		private const int nExcFilter = 6;
		private const int nLampEnergy = 7;
		private const int nCounterPosition = 8;
		private const int nEmsFilter2 = 9;
		private const int nExcFilter2 = 10;
		private const int nExcitationAperture = 14;
		private const int nSecondMeasurement = 15;
		private const int nConstantVoltage = 16;

		private const int nIntervalTime = 17;

		private const int nUse = 19;
		private const int nHV = 20;

		private const int nAperture = 21;
		private const int nEmiOpt = 22;
		private const int nExiOpt = 23;


		/// <summary>
		/// Backing field for HvManual; it lives on the object, not in protocol.dwVal, so it is not
		/// written into any slot.
		/// </summary>
		protected bool m_bHvManual;

		/// <summary>
		/// The slot holds hundredths: setting 1.5 stores 150 plus m_dRoundFactor, truncated to
		/// uint, and the getter divides by 100.
		/// </summary>
		public double CountingTime
		{
			get
			{
				return protocol.dwVal[nCountingTime] / 100.0;
			}
			set
			{
				protocol.dwVal[nCountingTime] = (uint)(value * 100.0 + m_dRoundFactor);
			}
		}

		public int Repeats
		{
			get
			{
				return (int)protocol.dwVal[nRepeatedOperation];
			}
			set
			{
				protocol.dwVal[nRepeatedOperation] = (uint)value;
			}
		}

		/// <summary>
		/// The slot holds tenths and the setter truncates without a round factor, so 2.57 becomes
		/// 25 and reads back as 2.5.
		/// </summary>
		public double Delay
		{
			get
			{
				return protocol.dwVal[nDelay] / 10.0;
			}
			set
			{
				protocol.dwVal[nDelay] = (uint)(value * 10);
			}
		}

		/// <summary>
		/// The slot holds tenths with truncation, as Delay does: 12.34 stores 123 and reads back
		/// 12.3.
		/// </summary>
		public double TotalTime
		{
			get
			{
				return protocol.dwVal[nTotalTime] / 10.0;
			}
			set
			{
				protocol.dwVal[nTotalTime] = (uint)(value * 10.0);
			}
		}


		/// <summary>
		/// The low half of slot 5; the setter re-reads EmsSlide first so the high half survives,
		/// and the (short) cast keeps only 16 bits of the value.
		/// </summary>
		public int EmsFilter
		{
			get
			{
				return BitHelper.LoWord((int)protocol.dwVal[nEmsFilter]);
			}
			set
			{
				protocol.dwVal[nEmsFilter] = (uint)BitHelper.MakeDword((short)value, (short)EmsSlide);
			}
		}

		public int EmsSlide
		{
			get
			{
				return BitHelper.HiWord((int)protocol.dwVal[nEmsFilter]);
			}
			set
			{
				protocol.dwVal[nEmsFilter] = (uint)BitHelper.MakeDword((short)EmsFilter, (short)value);
			}
		}

		/// <summary>
		/// This shares the low half of slot 5 with EmsFilter, so filter/slide and wavelength/slit
		/// width are two readings of the same bits; MakeText picks the reading by Use == 1.
		/// </summary>
		public int EmsWavelength
		{
			get
			{
				return BitHelper.LoWord((int)protocol.dwVal[nEmsFilter]);
			}
			set
			{
				protocol.dwVal[nEmsFilter] = (uint)BitHelper.MakeDword((short)value, (short)EmsSlitWidth);
			}
		}

		public int EmsSlitWidth
		{
			get
			{
				return BitHelper.HiWord((int)protocol.dwVal[nEmsFilter]);
			}
			set
			{
				protocol.dwVal[nEmsFilter] = (uint)BitHelper.MakeDword((short)EmsWavelength, (short)value);
			}
		}

		
		/// <summary>
		/// Slot 6 uses the same layout as slot 5: filter or wavelength in the low half, slide or
		/// slit width in the high half.
		/// </summary>
		public int ExcFilter
		{
			get
			{
				return BitHelper.LoWord((int)protocol.dwVal[nExcFilter]);
			}
			set
			{
				protocol.dwVal[nExcFilter] = (uint)BitHelper.MakeDword((short)value, (short)ExcSlide);
			}
		}

		public int ExcSlide
		{
			get
			{
				return BitHelper.HiWord((int)protocol.dwVal[nExcFilter]);
			}
			set
			{
				protocol.dwVal[nExcFilter] = (uint)BitHelper.MakeDword((short)ExcFilter, (short)value);
			}
		}

		public int ExcWavelength
		{
			get
			{
				return BitHelper.LoWord((int)protocol.dwVal[nExcFilter]);
			}
			set
			{
				protocol.dwVal[nExcFilter] = (uint)BitHelper.MakeDword((short)value, (short)ExcSlitWidth);
			}
		}

		public int ExcSlitWidth
		{
			get
			{
				return BitHelper.HiWord((int)protocol.dwVal[nExcFilter]);
			}
			set
			{
				protocol.dwVal[nExcFilter] = (uint)BitHelper.MakeDword((short)ExcWavelength, (short)value);
			}
		}

		
		
		public int LampEnergy
		{
			get
			{
				return (int)protocol.dwVal[nLampEnergy];
			}
			set
			{
				protocol.dwVal[nLampEnergy] = (uint)value;
			}
		}
		/// <summary>
		/// The raw reading position; Top tests for 0 and Bottom for 1, and MakeText shows any
		/// nonzero value as bottom.
		/// </summary>
		public int CounterPosition
		{
			get
			{
				return (int)protocol.dwVal[nCounterPosition];
			}
			set
			{
				protocol.dwVal[nCounterPosition] = (uint)value;
			}
		}

		public bool Top
		{
			get
			{
				return protocol.dwVal[nCounterPosition] == 0;
			}
			set
			{
				// Assigning false keeps the current code, so clearing Top does not select Bottom.
				protocol.dwVal[nCounterPosition] = value ? 0 : protocol.dwVal[nCounterPosition];
			}
		}

		public bool Bottom
		{
			get
			{
				return protocol.dwVal[nCounterPosition] == 1;
			}
			set
			{
				protocol.dwVal[nCounterPosition] = value ? 1 : protocol.dwVal[nCounterPosition];
			}
		}

		/// <summary>
		/// Slots 9 and 10 repeat the layout of slots 5 and 6 for the second measurement, which
		/// MakeText lists only when SecondMeasurement is set.
		/// </summary>
		public int EmsFilter2
		{
			get
			{
				return BitHelper.LoWord((int)protocol.dwVal[nEmsFilter2]);
			}
			set
			{
				protocol.dwVal[nEmsFilter2] = (uint)BitHelper.MakeDword((short)value, (short)EmsSlide2);
			}
		}

		public int EmsSlide2
		{
			get
			{
				return BitHelper.HiWord((int)protocol.dwVal[nEmsFilter2]);
			}
			set
			{
				protocol.dwVal[nEmsFilter2] = (uint)BitHelper.MakeDword((short)EmsFilter2, (short)value);
			}
		}

		public int EmsWavelength2
		{
			get
			{
				return BitHelper.LoWord((int)protocol.dwVal[nEmsFilter2]);
			}
			set
			{
				protocol.dwVal[nEmsFilter2] = (uint)BitHelper.MakeDword((short)value, (short)EmsSlitWidth2);
			}

		}

		public int EmsSlitWidth2
		{
			get
			{
				return BitHelper.HiWord((int)protocol.dwVal[nEmsFilter2]);
			}
			set
			{
				protocol.dwVal[nEmsFilter2] = (uint)BitHelper.MakeDword((short)EmsWavelength2, (short)value);
			}

		}


		
		public int ExcFilter2
		{
			get
			{
				return BitHelper.LoWord((int)protocol.dwVal[nExcFilter2]);
			}
			set
			{
				protocol.dwVal[nExcFilter2] = (uint)BitHelper.MakeDword((short)value, (short)ExcSlide2);
			}
		}

		public int ExcSlide2
		{
			get
			{
				return BitHelper.HiWord((int)protocol.dwVal[nExcFilter2]);
			}
			set
			{
				protocol.dwVal[nExcFilter2] = (uint)BitHelper.MakeDword((short)ExcFilter2, (short)value);
			}
		}

		public int ExcWavelength2
		{
			get
			{
				return BitHelper.LoWord((int)protocol.dwVal[nExcFilter2]);
			}
			set
			{
				protocol.dwVal[nExcFilter2] = (uint)BitHelper.MakeDword((short)value, (short)ExcSlitWidth2);
			}

		}

		public int ExcSlitWidth2
		{
			get
			{
				return BitHelper.HiWord((int)protocol.dwVal[nExcFilter2]);
			}
			set
			{
				protocol.dwVal[nExcFilter2] = (uint)BitHelper.MakeDword((short)ExcWavelength2, (short)value);
			}

		}


		public int ExcAperture//1:小；2；大
		{
			get
			{
				return (int)protocol.dwVal[nExcitationAperture];
			}
			set
			{
				protocol.dwVal[nExcitationAperture] = (uint)value;
			}
		}

		/// <summary>
		/// Small and NarrowBeam both test code 1, Wide and WideBeam both test 2, and DefaultBeam
		/// tests 0; assigning false to any of them leaves the slot as it is.
		/// </summary>
		public bool Small
		{
			get
			{
				return protocol.dwVal[nExcitationAperture] == 1;
			}
			set
			{
				protocol.dwVal[nExcitationAperture] = value ? 1 : protocol.dwVal[nExcitationAperture];
			}
		}

		public bool Wide
		{
			get
			{
				return protocol.dwVal[nExcitationAperture] == 2;
			}
			set
			{
				protocol.dwVal[nExcitationAperture] = value ? 2 : protocol.dwVal[nExcitationAperture];
			}
		}


		public bool DefaultBeam
		{
			get
			{
				return protocol.dwVal[nExcitationAperture] == 0;
			}
			set
			{
				protocol.dwVal[nExcitationAperture] = value ? 0 : protocol.dwVal[nExcitationAperture];
			}
		}


		public bool NarrowBeam
		{
			get
			{
				return protocol.dwVal[nExcitationAperture] == 1;
			}
			set
			{
				protocol.dwVal[nExcitationAperture] = value ? 1 : protocol.dwVal[nExcitationAperture];
			}
		}

		public bool WideBeam
		{
			get
			{
				return protocol.dwVal[nExcitationAperture] == 2;
			}
			set
			{
				protocol.dwVal[nExcitationAperture] = value ? 2 : protocol.dwVal[nExcitationAperture];
			}
		}


		/// <summary>
		/// Any nonzero slot reads as true; the setter writes 1 or 0.
		/// </summary>
		public bool SecondMeasurement
		{
			get
			{
				return Convert.ToBoolean(protocol.dwVal[nSecondMeasurement]);
			}
			set
			{
				protocol.dwVal[nSecondMeasurement] = Convert.ToUInt32(value);
			}
		}
		public bool ConstantVoltage
		{
			get
			{
				return Convert.ToBoolean(protocol.dwVal[nConstantVoltage]);
			}
			set
			{
				protocol.dwVal[nConstantVoltage] = Convert.ToUInt32(value);
			}
		}

		/// <summary>
		/// The slot holds thousandths: 0.25 stores 250, and the fraction past the third decimal is
		/// truncated.
		/// </summary>
		public double IntervalTime
		{
			get
			{
				return protocol.dwVal[nIntervalTime] / 1000.0;
			}
			set
			{
				protocol.dwVal[nIntervalTime] = (uint)(value * 1000.0);
			}
		}


		/// <summary>
		/// Use is the low half of slot 19 and FlashLamp the high half; the setter keeps FlashLamp
		/// and also assigns the same value to UseMono.
		/// </summary>
		public int Use
		{
			get
			{
				return BitHelper.LoWord((int)protocol.dwVal[nUse]);
			}
			set
			{
				protocol.dwVal[nUse] = (uint)BitHelper.MakeDword((short)value, (short)FlashLamp);
				UseMono = value;
			}
		}

		public bool Filters //0
		{
			get
			{
				return BitHelper.LoWord((int)protocol.dwVal[nUse]) == 0;
			}
			set
			{
				// True writes 0 to the low half and keeps FlashLamp; false leaves the slot
				// unchanged.
				protocol.dwVal[nUse] = value ? (uint)BitHelper.MakeDword((short)0, (short)FlashLamp) : protocol.dwVal[nUse];
			}
		}

		public bool Mono //大于0
		{
			get
			{
				return BitHelper.LoWord((int)protocol.dwVal[nUse]) > 0;
			}
			set
			{
				// True writes 1 to Use when it is 0 (filters) and keeps any non-zero Use and the
				// FlashLamp.
				protocol.dwVal[nUse] = value ? (uint)BitHelper.MakeDword((short)(Use > 0 ? Use : 1), (short)FlashLamp) : protocol.dwVal[nUse];
			}
		}

		public int FlashLamp
		{
			get
			{
				return BitHelper.HiWord((int)protocol.dwVal[nUse]);
			}
			set
			{
				protocol.dwVal[nUse] = (uint)BitHelper.MakeDword((short)Use, (short)value);
			}
		}
		/// <summary>
		/// Halogen and Flash test the high half of slot 19 for 0 or 1, and their setters rewrite
		/// only that half, keeping Use.
		/// </summary>
		public bool Halogen //0
		{
			get
			{
				return BitHelper.HiWord((int)protocol.dwVal[nUse]) == 0;
			}
			set
			{
				protocol.dwVal[nUse] = value ? (uint)BitHelper.MakeDword((short)Use, (short)0) : protocol.dwVal[nUse];
			}
		}

		public bool Flash //1
		{
			get
			{
				return BitHelper.HiWord((int)protocol.dwVal[nUse]) == 1;
			}
			set
			{
				protocol.dwVal[nUse] = value ? (uint)BitHelper.MakeDword((short)Use, (short)1) : protocol.dwVal[nUse];
			}
		}
	
		public int HV
		{
			get
			{
				return (int)protocol.dwVal[nHV];
			}
			set
			{
				protocol.dwVal[nHV] = (uint)value;
			}
		}

		

		/// <summary>
		/// Low, Medium and High all return false while HvManual is set, even when the HV slot
		/// equals the preset HvLow, HvMedium or HvHigh.
		/// </summary>
		public bool Low
		{
			get
			{
				if (HvManual)
				{
					return false;
				}
				return (protocol.dwVal[nHV] == HvLow);
			}
			set
			{
				protocol.dwVal[nHV] = value ? (uint)HvLow : protocol.dwVal[nHV];
			}
		}

		public bool Medium
		{
			get
			{
				if (HvManual)
				{
					return false;
				}
				return protocol.dwVal[nHV] == HvMedium;
			}
			set
			{
				protocol.dwVal[nHV] = value ? (uint)HvMedium : protocol.dwVal[nHV];
			}
		}

		public bool High
		{
			get
			{
				if (HvManual)
				{
					return false;
				}
				return protocol.dwVal[nHV] == HvHigh;
			}
			set
			{
				protocol.dwVal[nHV] = value ? (uint)HvHigh : protocol.dwVal[nHV];
			}
		}

		/// <summary>
		/// Reads true when HvManual is set, or when the HV slot matches none of the three presets;
		/// for example, a slot value between HvLow and HvMedium counts as manual.
		/// </summary>
		public bool Manual
		{
			get
			{
				if (HvManual)
				{
					return true;
				}
				if (protocol.dwVal[nHV] == HvLow)
				{
					return false;
				}
				if (protocol.dwVal[nHV] == HvMedium)
				{
					return false;
				}
				if (protocol.dwVal[nHV] == HvHigh)
				{
					return false;
				}
				return true;
			}
			set
			{
				// Assigning Manual leaves the HV slot unchanged; the getter takes the manual state
				// from HvManual or the slot value.
				protocol.dwVal[nHV] = value ? protocol.dwVal[nHV] : protocol.dwVal[nHV];
			}
		}

		
		public bool HvManual
		{
			get
			{
				return m_bHvManual;
			}
			set
			{
				m_bHvManual = value;
			}
		}

		public int Aperture
		{
			get
			{
				return (int)protocol.dwVal[nAperture];
			}
			set
			{
				protocol.dwVal[nAperture] = (uint)value;
			}
		}

		public int EmiOpt
		{
			get
			{
				return (int)protocol.dwVal[nEmiOpt];
			}
			set
			{
				protocol.dwVal[nEmiOpt] = (uint)value;
			}
		}

		public int ExiOpt
		{
			get
			{
				return (int)protocol.dwVal[nExiOpt];
			}
			set
			{
				protocol.dwVal[nExiOpt] = (uint)value;
			}
		}
		


		/// <summary>
		/// Starts with no name, no tag and MOT_INVALID_OPERATION, which Init receives.
		/// </summary>
		public FluoroKineticsObj()
			: base()
		{
			Init(null, OperationTypes.MOT_INVALID_OPERATION, null);
		}

		public FluoroKineticsObj(string str, OperationTypes operationType)
		{
			Init(str, operationType, null);
		}

		public FluoroKineticsObj(string str, OperationTypes operationType, object o)
		{
			Init(str, operationType, o);
		}

		/// <summary>
		/// With bAdd it appends a new child under the first root node; otherwise it empties the
		/// selected node and refills it. Either way, the lines follow the current property values.
		/// </summary>
		public override void MakeText(TreeView tv, object sender, TreeNodeMouseClickEventArgs e, bool bAdd)
		{
			TreeNode root = tv.Nodes[0];
			TreeNode trn = null;

			if ( bAdd )
			{
				// With no clicked node, e.X and e.Y are passed as the image and selected-image
				// indexes, and the tag is the protocol Name.
				if ( e.Node == null ) 
				{
					trn = root.Nodes.Add(Name, Name, e.X, e.Y);
					trn.Tag = Name;
				}
				else
				{
					trn = root.Nodes.Add(Name, Name, e.Node.ImageIndex, e.Node.SelectedImageIndex);
					trn.Tag = e.Node.Tag;
				}

			}
			else
			{
				// Clearing the children first keeps a re-render from stacking a second copy of
				// every line.
				trn = tv.SelectedNode;
				trn.Nodes.Clear();
			}

			// The node's state image index is taken from MeasMode.
			trn.StateImageIndex = (int)MeasMode;
			string str;
			string name;
			FilterSlide fs = new FilterSlide();
			RFIDFilter RFIDF = new RFIDFilter(HasRFID);
			if (HasDelayBefore)
			{
				trn.Nodes.Add(Utilities.Properties.Resources.strUseDelayBefore + (UseDelayBefore ? Utilities.Properties.Resources.strYes : Utilities.Properties.Resources.strNo));
			}

			// The delay time line appears only when the instrument supports a delay before and the
			// protocol uses it.
			if (HasDelayBefore && UseDelayBefore)
			{
				trn.Nodes.Add(Utilities.Properties.Resources.strDelayTime1 + DelayBefore.ToString("f2", Utilities.Constants.OSCultureInfo));
			}

			trn.Nodes.Add(Utilities.Properties.Resources.strCountingTime + CountingTime.ToString("f2", Utilities.Constants.OSCultureInfo));

			if (HasPercentHv)
			{
				str = string.Format(Utilities.Properties.Resources.strLampEnergy, " [%]");
				trn.Nodes.Add(str + LampEnergy.ToString());
			}
			else
			{
				str = string.Format(Utilities.Properties.Resources.strLampEnergy, "");
				// Without percent support the raw energy runs from 0 to 65535 and is scaled with
				// integer division; for example, 32768 * 100 / 65535 shows 50.
				trn.Nodes.Add(str + (LampEnergy * 100 / 65535).ToString());
			}
			if(HasEmsMono || HasExcMono)
				trn.Nodes.Add(Utilities.Properties.Resources.strMonochromator + (Use==0?Utilities.Properties.Resources.strNo:Utilities.Properties.Resources.strYes));
			// Only Use == 1 lists wavelengths and slit widths; Use 0, 3 and 4 all fall to the
			// filter branch and read the same slots as filter and slide.
			if (Use == 1)
			{
				str = string.Format(Utilities.Properties.Resources.strExcWaveLength, "");
				trn.Nodes.Add(str + ExcWavelength.ToString());

				str = string.Format(Utilities.Properties.Resources.strExcSlitWidth, "");
				trn.Nodes.Add(str + ExcSlitWidth.ToString());

				str = string.Format(Utilities.Properties.Resources.strEmsWaveLength, "");
				trn.Nodes.Add(str + EmsWavelength.ToString());

				str = string.Format(Utilities.Properties.Resources.strEmsSlitWidth, "");
				trn.Nodes.Add(str + EmsSlitWidth.ToString());
			}
			else
			{
				int id = 0;
				str = string.Format(Utilities.Properties.Resources.strExcFilter, "");
				if (HasRFID)
				{
					id = ExcFilter;
					name = RFIDF.GetShortNameFromID(id);
					// When the RFID short name comes back as "No", the full name for the same ID
					// is shown instead.
					if (name == "No")
						name = RFIDF.GetNameFromID(id);
				}
				else
				{
					// Without RFID the label joins the filter's short name, the character for the
					// slide index and the filter number; if the index is 65, the text ends "Slot
					// A" followed by the filter number.
					name = string.Format("{0} - Slot {1}{2}", ((Filter)RFIDF).GetShortName(ExcSlide, ExcFilter), Convert.ToChar(fs.GetSlideIndexFromID(ExcSlide)), ExcFilter);
				}
				trn.Nodes.Add(str + name);
				// A code of 1 shows small, and any other code, including 0, shows wide.
				trn.Nodes.Add(Utilities.Properties.Resources.strExcBeamSize + (ExcAperture == 1 ? Utilities.Properties.Resources.strSmall : Utilities.Properties.Resources.strWide));

				str = string.Format(Utilities.Properties.Resources.strEmsFilter, "");
				if (HasRFID)
				{
					id = EmsFilter;
					name = RFIDF.GetShortNameFromID(id);
					if (name == "No")
						name = RFIDF.GetNameFromID(id);
				}
				else
				{
					name = string.Format("{0} - Slot {1}{2}", ((Filter)RFIDF).GetShortName(EmsSlide, EmsFilter), Convert.ToChar(fs.GetSlideIndexFromID(EmsSlide)), EmsFilter);
				}
				trn.Nodes.Add(str + name);
			}
			// The reading position line appears if any of the three bottom-reading capabilities is
			// present.
			if (HasCountingBelow || HasBottomReadingFilter ||HasCountingBelowMono)
			{
				trn.Nodes.Add(Utilities.Properties.Resources.strReadingPosition + (CounterPosition == 0 ? Utilities.Properties.Resources.strTop : Utilities.Properties.Resources.strBottom));
			}

			// The second block formats its labels with 2 in place of the empty suffix, and uses
			// the same Use == 1 test to choose between monochromator and filter lines.
			if (SecondMeasurement)
			{
				trn.Nodes.Add(Utilities.Properties.Resources.strSecondMeasurement + (SecondMeasurement ? Utilities.Properties.Resources.strYes : Utilities.Properties.Resources.strNo));
				if (Use == 1)
				{
					str = string.Format(Utilities.Properties.Resources.strExcWaveLength, 2);
					trn.Nodes.Add(str + ExcWavelength2.ToString());

					str = string.Format(Utilities.Properties.Resources.strExcSlitWidth, 2);
					trn.Nodes.Add(str + ExcSlitWidth2.ToString());

					str = string.Format(Utilities.Properties.Resources.strEmsWaveLength, 2);
					trn.Nodes.Add(str + EmsWavelength2.ToString());

					str = string.Format(Utilities.Properties.Resources.strEmsSlitWidth, 2);
					trn.Nodes.Add(str + EmsSlitWidth2.ToString());
				}
				else
				{
					int id = 0;
					str = string.Format(Utilities.Properties.Resources.strExcFilter, 2);
					if (HasRFID)
					{
						id = ExcFilter2;
						name = RFIDF.GetShortNameFromID(id);
						if (name == "No")
							name = RFIDF.GetNameFromID(id);
					}
					else
					{
						name = string.Format("{0} - Slot {1}{2}", ((Filter)RFIDF).GetShortName(ExcSlide2, ExcFilter2), Convert.ToChar(fs.GetSlideIndexFromID(ExcSlide2)), ExcFilter2);
					}
					trn.Nodes.Add(str + name);

					str = string.Format(Utilities.Properties.Resources.strEmsFilter, 2);
					if (HasRFID)
					{
						id = EmsFilter2;
						name = RFIDF.GetShortNameFromID(id);
						if (name == "No")
							name = RFIDF.GetNameFromID(id);
					}
					else
					{
						name = string.Format("{0} - Slot {1}{2}", ((Filter)RFIDF).GetShortName(EmsSlide2, EmsFilter2), Convert.ToChar(fs.GetSlideIndexFromID(EmsSlide2)), EmsFilter2);
					}
					trn.Nodes.Add(str + name);
				}

				
			}
			// MeasMode 0 shows by plate, and any other value shows by well.
			trn.Nodes.Add(Utilities.Properties.Resources.strMeasOperation + (MeasMode == 0 ? Utilities.Properties.Resources.strByPlate : Utilities.Properties.Resources.strByWell));

			
		}
	}
	
}
