/*
 * Presents one label's settings as typed properties over the protocol.dwVal slot array inherited
 * from ProtocolObj, and lists those settings as child nodes in a TreeView. Each property reads or
 * writes one fixed slot. Doubles are stored as scaled integers, several slots hold two values
 * packed with BitHelper.MakeDword, and boolean properties map a slot to specific codes. The
 * constructors call Init before writing the slit widths. MakeText only reads the properties, so
 * the tree shows whatever the slots hold at the moment it is called.
 */
using System;
using System.Windows.Forms;
using Utilities;
using Utilities.Properties;

namespace ParaLayer
{
	public class FpLabelObj : ProtocolObj
	{
		/// <summary>
		/// Stored in hundredths of the property value: 0.5 is written as 50, plus m_dRoundFactor
		/// before the cast truncates, and reads back as 50 / 100.0 = 0.5.
		/// </summary>
		public double CountingTime
		{
			get { return protocol.dwVal[nCountingTime] / 100.0; }
			set { protocol.dwVal[nCountingTime] = (uint)(value * 100.0 + m_dRoundFactor); }
		}
		
		public int LampEnergy
		{
			get { return (int)protocol.dwVal[nLampEnergy]; }
			set { protocol.dwVal[nLampEnergy] = (uint)value; }
		}
		
		/// <summary>
		/// Slot nExcFilter holds two values: the filter in the half LoWord reads and the slide in
		/// the half HiWord reads. Each setter rebuilds the whole slot from the new value and the
		/// current other half, so the other half is kept. Values are cast to short, so anything
		/// outside the short range wraps.
		/// </summary>
		public int ExcFilter
		{
			get { return BitHelper.LoWord((int)protocol.dwVal[nExcFilter]); }
			set
			{
				// keep only the slide in the word!
				protocol.dwVal[nExcFilter] = (uint)BitHelper.MakeDword((short)value, (short)ExcSlide);
			}
		}
		public int ExcSlide
		{
			get { return BitHelper.HiWord((int)protocol.dwVal[nExcFilter]); }
			set
			{
				// keep only the filter in the word!
				protocol.dwVal[nExcFilter] = (uint)BitHelper.MakeDword((short)ExcFilter, (short)value);
			}
		}

		/// <summary>
		/// ExcWavelength and ExcSlitWidth are a second view of the same nExcFilter slot.
		/// ExcWavelength shares its half with ExcFilter, and ExcSlitWidth shares its half with
		/// ExcSlide, so writing one also changes the other.
		/// </summary>
		public int ExcWavelength
		{
			get { return BitHelper.LoWord((int)protocol.dwVal[nExcFilter]); }
			set
			{
				protocol.dwVal[nExcFilter] = (uint)BitHelper.MakeDword((short)value, (short)ExcSlitWidth);
			}
		}
		public int ExcSlitWidth
		{
			get { return BitHelper.HiWord((int)protocol.dwVal[nExcFilter]); }
			set
			{
				protocol.dwVal[nExcFilter] = (uint)BitHelper.MakeDword((short)ExcWavelength, (short)value);
			}
		}
		/// <summary>
		/// Same packing as the excitation pair, but on slot nEmsFilter: filter or wavelength in the
		/// LoWord half, slide or slit width in the HiWord half.
		/// </summary>
		public int EmsFilter
		{
			get { return BitHelper.LoWord((int)protocol.dwVal[nEmsFilter]); }
			set
			{
				// keep only the slide in the word!
				protocol.dwVal[nEmsFilter] = (uint)BitHelper.MakeDword((short)value, (short)EmsSlide);
			}
		}
		public int EmsSlide
		{
			get { return BitHelper.HiWord((int)protocol.dwVal[nEmsFilter]); }
			set
			{
				// keep only the filter in the word!
				protocol.dwVal[nEmsFilter] = (uint)BitHelper.MakeDword((short)EmsFilter, (short)value);
			}
		}

		public int EmsWavelength
		{
			get { return BitHelper.LoWord((int)protocol.dwVal[nEmsFilter]); }
			set
			{
				protocol.dwVal[nEmsFilter] = (uint)BitHelper.MakeDword((short)value, (short)EmsSlitWidth);
			}
		}
		public int EmsSlitWidth
		{
			get { return BitHelper.HiWord((int)protocol.dwVal[nEmsFilter]); }
			set
			{
				protocol.dwVal[nEmsFilter] = (uint)BitHelper.MakeDword((short)EmsWavelength, (short)value);
			}
		}
		
		public int ExcAperture
		{
			get { return (int)protocol.dwVal[nExcitationAperture]; }
			set { protocol.dwVal[nExcitationAperture] = (uint)value; }
		}
		/// <summary>
		/// These setters act only when given true, and then write code 1 (small), 2 (wide) or 0
		/// (default). Given false, they write the slot back unchanged. Small and NarrowBeam both
		/// test code 1, and Wide and WideBeam both test code 2.
		/// </summary>
		public bool Small
		{
			get { return protocol.dwVal[nExcitationAperture] == 1; }
			set { protocol.dwVal[nExcitationAperture] = value ? 1 : protocol.dwVal[nExcitationAperture]; }
		}
		public bool Wide
		{
			get { return protocol.dwVal[nExcitationAperture] == 2; }
			set { protocol.dwVal[nExcitationAperture] = value ? 2 : protocol.dwVal[nExcitationAperture]; }
		}

		public bool DefaultBeam
		{
			get { return protocol.dwVal[nExcitationAperture] == 0; }
			set { protocol.dwVal[nExcitationAperture] = value ? 0 : protocol.dwVal[nExcitationAperture]; }
		}
		public bool NarrowBeam
		{
			get { return protocol.dwVal[nExcitationAperture] == 1; }
			set { protocol.dwVal[nExcitationAperture] = value ? 1 : protocol.dwVal[nExcitationAperture]; }
		}
		public bool WideBeam
		{
			get { return protocol.dwVal[nExcitationAperture] == 2; }
			set { protocol.dwVal[nExcitationAperture] = value ? 2 : protocol.dwVal[nExcitationAperture]; }
		}
		
		/// <summary>
		/// Convert.ToBoolean treats any nonzero slot value as true; the setter stores exactly 1 or
		/// 0.
		/// </summary>
		public bool SecondMeasurement
		{
			get { return Convert.ToBoolean(protocol.dwVal[nSecondMeasurement]); }
			set { protocol.dwVal[nSecondMeasurement] = Convert.ToUInt32(value); }
		}
		
		/// <summary>
		/// Second emission filter, packed in slot nEmsFilter2 the same way as the first.
		/// </summary>
		public int EmsFilter2
		{
			get { return BitHelper.LoWord((int)protocol.dwVal[nEmsFilter2]); }
			set { protocol.dwVal[nEmsFilter2] = (uint)BitHelper.MakeDword((short)value, (short)EmsSlide2); }
		}
		public int EmsSlide2
		{
			get { return BitHelper.HiWord((int)protocol.dwVal[nEmsFilter2]); }
			set { protocol.dwVal[nEmsFilter2] = (uint)BitHelper.MakeDword((short)EmsFilter2, (short)value); }
		}

		public int EmsWavelength2
		{
			get { return BitHelper.LoWord((int)protocol.dwVal[nEmsFilter2]); }
			set { protocol.dwVal[nEmsFilter2] = (uint)BitHelper.MakeDword((short)value, (short)EmsSlitWidth2); }
		}
		public int EmsSlitWidth2
		{
			get { return BitHelper.HiWord((int)protocol.dwVal[nEmsFilter2]); }
			set { protocol.dwVal[nEmsFilter2] = (uint)BitHelper.MakeDword((short)EmsWavelength2, (short)value); }
		}

		/// <summary>
		/// Stored in thousandths: 1.25 becomes 1250 (plus m_dRoundFactor before truncation). The
		/// getter casts the slot to int before dividing, so the stored bits are read as signed.
		/// </summary>
		public double GFactor
		{
			get { return (int)protocol.dwVal[nGFactor] / 1000.0; }
			set { protocol.dwVal[nGFactor] = (uint)(value * 1000.0 + m_dRoundFactor); }
		}
		
		public int CalculationMode
		{
			get { return (int)protocol.dwVal[nCalculationMode]; }
			set { protocol.dwVal[nCalculationMode] = (uint)value; }
		}
		/// <summary>
		/// ModeG and ModeL are two views of CalculationMode. Setting one to false selects the other
		/// mode: ModeG = false writes 1, and ModeL = false writes 0.
		/// </summary>
		public bool ModeG
		{
			get { return CalculationMode==0; }
			set { CalculationMode = value ? 0 : 1; }
		}
		public bool ModeL
		{
			get { return CalculationMode==1; }
			set { CalculationMode = value ? 1 : 0; }
		}
		
		/// <summary>
		/// Same thousandths scaling as GFactor.
		/// </summary>
		public double LValue
		{
			get { return (int)protocol.dwVal[nLValue] / 1000.0; }
			set { protocol.dwVal[nLValue] = (uint)(value * 1000.0 + m_dRoundFactor); }
		}
		
		/// <summary>
		/// Kept as a plain field outside dwVal, so it is not part of the protocol slot values.
		/// </summary>
		protected bool bHvManual;
		public int HV
		{
			get { return (int)protocol.dwVal[nHV]; }
			set { protocol.dwVal[nHV] = (uint)value; }
		}
		/// <summary>
		/// Low, Medium and High compare the HV slot with HvLow, HvMedium and HvHigh, but all three
		/// read false while HvManual is set. Their setters write the matching code only when given
		/// true.
		/// </summary>
		public bool Low
		{
			get { return HvManual ? false : protocol.dwVal[nHV] == HvLow; }
			set { protocol.dwVal[nHV] = value ? (uint)HvLow : protocol.dwVal[nHV]; }
		}
		public bool Medium
		{
			get { return HvManual ? false : protocol.dwVal[nHV] == HvMedium; }
			set { protocol.dwVal[nHV] = value ? (uint)HvMedium : protocol.dwVal[nHV]; }
		}
		public bool High
		{
			get { return HvManual ? false : protocol.dwVal[nHV] == HvHigh; }
			set { protocol.dwVal[nHV] = value ? (uint)HvHigh : protocol.dwVal[nHV]; }
		}
		/// <summary>
		/// Reads true when HvManual is set or when the HV slot matches none of the three preset
		/// codes; the setter writes the slot back unchanged.
		/// </summary>
		public bool Manual
		{
			get { return HvManual ? true : protocol.dwVal[nHV] != HvLow && protocol.dwVal[nHV] != HvMedium && protocol.dwVal[nHV] != HvHigh; }
			set { protocol.dwVal[nHV] = protocol.dwVal[nHV]; }
		}
		public bool HvManual { get { return bHvManual; } set { bHvManual = value; } }
		
		public int Aperture
		{
			get { return (int)protocol.dwVal[nAperture]; }
			set { protocol.dwVal[nAperture] = (uint)value; }
		}

		public int EmiOpt
		{
			get { return (int)protocol.dwVal[nEmiOpt]; }
			set { protocol.dwVal[nEmiOpt] = (uint)value; }
		}

		public int ExiOpt
		{
			get { return (int)protocol.dwVal[nExiOpt]; }
			set { protocol.dwVal[nExiOpt] = (uint)value; }

		}

		/// <summary>
		/// Slot nUse packs the Use code into the LoWord half and the FlashLamp code into the HiWord
		/// half. Filters and Mono test Use for 0 and 1, and Halogen and Flash test FlashLamp for 0
		/// and 1. Each setter keeps the other half and writes only when given true.
		/// </summary>
		public int Use
		{
			get { return BitHelper.LoWord((int)protocol.dwVal[nUse]); }
			set
			{
				protocol.dwVal[nUse] = (uint)BitHelper.MakeDword((short)value, (short)FlashLamp);
			}
		}
		public bool Filters
		{
			get { return BitHelper.LoWord((int)protocol.dwVal[nUse]) == 0; }
			set { protocol.dwVal[nUse] = value ? (uint)BitHelper.MakeDword(0, (short)FlashLamp) : protocol.dwVal[nUse]; }
		}
		public bool Mono
		{
			get { return BitHelper.LoWord((int)protocol.dwVal[nUse]) == 1; }
			set { protocol.dwVal[nUse] = value ? (uint)BitHelper.MakeDword(1, (short)FlashLamp) : protocol.dwVal[nUse]; }
		}
		public int FlashLamp
		{
			get { return BitHelper.HiWord((int)protocol.dwVal[nUse]); }
			set
			{
				protocol.dwVal[nUse] = (uint)BitHelper.MakeDword((short)Use, (short)value);
			}
		}
		public bool Halogen
		{
			get { return BitHelper.HiWord((int)protocol.dwVal[nUse]) == 0; }
			set { protocol.dwVal[nUse] = value ? (uint)BitHelper.MakeDword((short)Use, 0) : protocol.dwVal[nUse]; }
		}
		public bool Flash
		{
			get { return BitHelper.HiWord((int)protocol.dwVal[nUse]) == 1; }
			set { protocol.dwVal[nUse] = value ? (uint)BitHelper.MakeDword((short)Use, 1) : protocol.dwVal[nUse]; }
		}
		
		/// <summary>
		/// Indexes into protocol.dwVal. Slot 19 holds both Use and FlashLamp, and the excitation
		/// and emission slots each hold two packed values.
		/// </summary>
		const int nMeasOperation	= 0;
		const int nCountingTime		= 1;
		const int nLampEnergy		= 2;
		const int nExcFilter		= 3;
		const int nEmsFilter		= 4;
		const int nExcitationAperture = 5;
		const int nSecondMeasurement= 6;
		const int nGFactor			= 7;
		const int nEmsFilter2		= 8;
		const int nCalculationMode	= 9;
		const int nLValue			= 10;
		const int nHV				= 11;
		const int nAperture			= 12;
        const int nEmiOpt = 13;
        const int nExiOpt = 14;
        const int nUse = 19;


        /// <summary>
        /// After Init, the chained assignment writes 15 into the HiWord half of the nEmsFilter,
        /// nExcFilter and nEmsFilter2 slots. This happens right to left (EmsSlitWidth, then
        /// ExcSlitWidth, then EmsSlitWidth2), and each write keeps that slot's LoWord half.
        /// </summary>
        public FpLabelObj() : base() 
		{
			Init(null, OperationTypes.MOT_INVALID_OPERATION, null);

            EmsSlitWidth2 = ExcSlitWidth = EmsSlitWidth = 15;
		}

        public FpLabelObj(string str, OperationTypes operationType)
            : base()
        {
            Init(str, operationType, null);

            EmsSlitWidth2 = ExcSlitWidth = EmsSlitWidth = 15;
        }
        public FpLabelObj(string str, OperationTypes operationType, object o)
            : base()
        {
            Init(str, operationType, o);

            EmsSlitWidth2 = ExcSlitWidth = EmsSlitWidth = 15;
        }

		/// <summary>
		/// With bAdd set, adds a new node named Name under the root node tv.Nodes[0]. When there is
		/// no clicked node, e.X and e.Y are passed as the image and selected-image indexes;
		/// otherwise the clicked node's image indexes and Tag are reused. Without bAdd, the
		/// selected node is reused and its children are cleared first. One child node per setting
		/// is then appended.
		/// </summary>
		public override void MakeText(TreeView tv, object sender, TreeNodeMouseClickEventArgs e, bool bAdd)
		{
			TreeNode tvParent = tv.Nodes[0];
			TreeNode tn = null;
			if ( bAdd )
			{
				if ( e.Node == null )
				{
					tn = tvParent.Nodes.Add(Name, Name, e.X, e.Y);
					tn.Tag = Name;
				}
				else
				{
					tn = tvParent.Nodes.Add(Name, Name, e.Node.ImageIndex, e.Node.SelectedImageIndex);
					tn.Tag = e.Node.Tag;
				}
			}
			else
			{
				tn = tv.SelectedNode;
				tn.Nodes.Clear();
			}

            tn.StateImageIndex = (int)MeasMode;

			string strTemp, strFilter;
			FilterSlide fwSlide = new FilterSlide();
			RFIDFilter RFIDFilter = new RFIDFilter(HasRFID);

			// The delay time is listed only when the device has a delay-before option and that
			// option is enabled.
			bool isFirstPeriodFilters = HasDelayBefore;
			if (isFirstPeriodFilters)
				tn.Nodes.Add(Resources.strUseDelayBefore + (UseDelayBefore ? Resources.strYes : Resources.strNo));
			if (isFirstPeriodFilters && UseDelayBefore)
				tn.Nodes.Add(Resources.strDelayTime1 + DelayBefore.ToString("f2", Constants.OSCultureInfo));

			tn.Nodes.Add(Resources.strCountingTime + CountingTime.ToString("f2", Constants.OSCultureInfo));


            strTemp = String.Format(Resources.strLampEnergy, " [%]");
            // Without HasPercentHv, the stored energy is scaled from the 0..65535 range to a
            // percentage with integer division: 32768 * 100 / 65535 gives 50.
            if (HasPercentHv)
				tn.Nodes.Add (strTemp + LampEnergy.ToString ());
            else
                tn.Nodes.Add(strTemp + (LampEnergy * 100 / UInt16.MaxValue).ToString());

            // The ExpertHv profile value chooses how HV is shown and defaults to 1. With 0, the
            // raw HV number is shown. With 1, a sensitivity label is shown; the checks run in
            // order, so Manual, tested last, overrides and shows the number. With 2, a calibrated
            // label is shown. Any other value leaves strHv empty.
            int iExpertHv = Win32.GetPrivateProfileIntEx(DeviceName, "ExpertHv", 1, IniPath);
            string strHv = "";
            switch (iExpertHv)
            {
                case 0:
                    strHv = Resources.strHv + HV.ToString("f0", Constants.OSCultureInfo);
                    break;
                case 1:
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
            // The HV line is added only for a device with a current-filter PMT whose FlashLamp
            // half equals 1.
            if (HasCurrentFilterPMT && Flash)
                tn.Nodes.Add(strHv);

            if (HasAdjustableAperture && HasAperture)
                tn.Nodes.Add(Resources.strAperture + GetAperture(Aperture));
            if (HasExiOpt)
                tn.Nodes.Add(Resources.strExiOpt + GetExiOpt(ExiOpt));
            if (HasEmiOpt)
                tn.Nodes.Add(Resources.strEmiOpt + GetEmiOpt(EmiOpt));

            int val = 0;
            strTemp = String.Format(Resources.strExcFilter, "");
            // With RFID, the short name for the filter ID is used, falling back to the full name
            // when the short name is "No". Otherwise the text is the short name, then "Slot", then
            // the character whose code is the slide index, then the filter number.
            if (HasRFID)
            {
                val = ExcFilter;
                strFilter = RFIDFilter.GetShortNameFromID(val);
                if (strFilter == "No")
                    strFilter = RFIDFilter.GetNameFromID(val);
            }
            else
                strFilter = String.Format("{0} - Slot {1}{2}",
                    ((Filter)RFIDFilter).GetShortName(ExcSlide, ExcFilter),
                    Convert.ToChar(fwSlide.GetSlideIndexFromID(ExcSlide)), ExcFilter);
            tn.Nodes.Add(strTemp + strFilter);
            // ExcAperture 1 is shown as small, and any other value, including 0, as wide.
            if (HasExcAperture)
                tn.Nodes.Add(Resources.strExcBeamSize + (ExcAperture == 1 ? Resources.strSmall : Resources.strWide));
            strTemp = String.Format(Resources.strEmsFilter, "");
            if (HasRFID)
            {
                val = EmsFilter;
                strFilter = RFIDFilter.GetShortNameFromID(val);
                if (strFilter == "No")
                    strFilter = RFIDFilter.GetNameFromID(val);
            }
            else
                strFilter = String.Format("{0} - Slot {1}{2}",
                    ((Filter)RFIDFilter).GetShortName(EmsSlide, EmsFilter),
                    Convert.ToChar(fwSlide.GetSlideIndexFromID(EmsSlide)), EmsFilter);
            tn.Nodes.Add(strTemp + strFilter);

            // The format argument 2 marks this line as the second emission filter, where the first
            // line passed an empty string.
            strTemp = String.Format(Resources.strEmsFilter, 2);
            if (HasRFID)
            {
                val = EmsFilter2;
                strFilter = RFIDFilter.GetShortNameFromID(val);
                if (strFilter == "No")
                    strFilter = RFIDFilter.GetNameFromID(val);
            }
            else
                strFilter = String.Format("{0} - Slot {1}{2}",
                    ((Filter)RFIDFilter).GetShortName(EmsSlide2, EmsFilter2),
                    Convert.ToChar(fwSlide.GetSlideIndexFromID(EmsSlide2)), EmsFilter2);
            tn.Nodes.Add(strTemp + strFilter);

			// Only CalculationMode 1 shows the L value; every other mode shows the G factor with
			// three decimals.
			if (CalculationMode == 1)
                tn.Nodes.Add(Resources.strLValue + LValue.ToString("f0", Constants.OSCultureInfo));
			else
				tn.Nodes.Add(Resources.strGFactor + GFactor.ToString("f3", Constants.OSCultureInfo));

            // MeasMode 0 is shown as by plate, and any other value as by well. The same MeasMode
            // value was used earlier as the node's state image index.
            tn.Nodes.Add(Resources.strMeasOperation + (MeasMode == 0 ? Resources.strByPlate : Resources.strByWell));
        }

	}

}
