/*
 * Maps the settings of a repeated fluorescence measurement onto numbered 32-bit slots of the
 * inherited protocol.dwVal array, and turns them into lines of a Windows Forms tree view. Each
 * property reads or writes one slot by a fixed index. Many slots hold two 16-bit values, and their
 * setters rebuild the whole slot with BitHelper.MakeDword, re-reading the other half so it is
 * kept. Several properties are alternative views of the same slot or word, so a write through one
 * shows up in the others. Constructors call the overridden Init, which runs base.Init and then
 * sets position and speed defaults, and afterwards set both slit widths. MakeText reads these
 * properties together with inherited capability flags to choose which lines to show.
 */
using System;
using System.Windows.Forms;
using System.Runtime.Serialization.Formatters.Binary;

using Utilities ;

namespace ParaLayer
{
	/// <summary>
	/// Apart from bHvManual, every property here reads or writes protocol.dwVal through the indices
	/// below. Two properties that use the same index and word therefore see each other's writes.
	/// </summary>
	public class FluoroRepeatedObj : RepeatedObj
    {
		/// <summary>
		/// Slot indices into protocol.dwVal, each naming one 32-bit slot. Indices 0 through 21 are
		/// declared.
		/// </summary>
		const int nMeasOperation=0 , nCountingTime=1 , nTotalTime=2 , nCycleTime=3 ;
		const int nEmsFilter=4 , nExcFilter=5 , nLampEnergy=6 , nCounterPosition=7 ;
		const int nExcitationAperture=8 ;
		const int nInjRepeat3_4=9 , nInjVolume3_4=10 , nInjSpeed3_4=11 , nUseInj3_4=12 ;
		const int nInjRepeat1_2=13 , nInjVolume1_2=14 , nInjSpeed1_2=15 , nUseInj1_2=16 ;
		const int nHV=17 , nAperture=18 , nUse=19 , nEmiOpt=20, nExiOpt=21 ;
		/// <summary>
		/// Kept outside protocol.dwVal. When true, it forces Manual to read true and Low, Medium
		/// and High to read false, whatever the HV slot holds.
		/// </summary>
		protected bool bHvManual ;

		/// <summary>
		/// Times are stored as whole hundredths. The getter divides by 100.0, so a stored 125 reads
		/// as 1.25. The setter multiplies by 100, adds m_dRoundFactor and truncates to uint.
		/// </summary>
		public double CountingTime { get { return protocol.dwVal[nCountingTime]/100.0 ; } set { protocol.dwVal[nCountingTime]=(uint)(value*100.0+m_dRoundFactor) ; } }
		public double TotalTime { get { return protocol.dwVal[nTotalTime]/100.0 ; } set { protocol.dwVal[nTotalTime]=(uint)(value*100.0+m_dRoundFactor) ; } }
		public double CycleTime { get { return protocol.dwVal[nCycleTime]/100.0 ; } set { protocol.dwVal[nCycleTime]=(uint)(value*100.0+m_dRoundFactor) ; } }
		
		/// <summary>
		/// The emission slot packs two 16-bit halves: filter in the low word, slide in the high
		/// word. Each setter rebuilds the dword as MakeDword(low, high), reading the other half
		/// through its getter so it survives. For example, setting EmsFilter to 3 while the slide
		/// is 2 writes low 3, high 2.
		/// </summary>
		public int EmsFilter { get { return BitHelper.LoWord((int)protocol.dwVal[nEmsFilter]) ; } set { protocol.dwVal[nEmsFilter]=(uint)BitHelper.MakeDword((short)value , (short)EmsSlide) ; } }
		public int EmsSlide { get { return BitHelper.HiWord((int)protocol.dwVal[nEmsFilter]) ; } set { protocol.dwVal[nEmsFilter]=(uint)BitHelper.MakeDword((short)EmsFilter , (short)value) ; } }
		/// <summary>
		/// EmsWavelength and EmsSlitWidth alias the same slot and words as EmsFilter and EmsSlide,
		/// so the monochromator and filter views of the emission path overwrite each other. Writing
		/// EmsSlitWidth also changes EmsSlide. Values pass through a short cast, so bits beyond 16
		/// are lost.
		/// </summary>
		public int EmsWavelength { get { return BitHelper.LoWord((int)protocol.dwVal[nEmsFilter]) ; } set { protocol.dwVal[nEmsFilter]=(uint)BitHelper.MakeDword((short)value , (short)EmsSlitWidth) ; } }
		public int EmsSlitWidth { get { return BitHelper.HiWord((int)protocol.dwVal[nEmsFilter]) ; } set { protocol.dwVal[nEmsFilter]=(uint)BitHelper.MakeDword((short)EmsWavelength , (short)value) ; } }
        /// <summary>
        /// The excitation slot uses the same layout and aliasing as the emission slot: ExcFilter
        /// and ExcWavelength share the low word, and ExcSlide and ExcSlitWidth share the high word.
        /// </summary>
        public int ExcFilter { get { return BitHelper.LoWord((int)protocol.dwVal[nExcFilter]); } set { protocol.dwVal[nExcFilter] = (uint)BitHelper.MakeDword((short)value, (short)ExcSlide); } }
        public int ExcSlide { get { return BitHelper.HiWord((int)protocol.dwVal[nExcFilter]); } set { protocol.dwVal[nExcFilter] = (uint)BitHelper.MakeDword((short)ExcFilter, (short)value); } }
        public int ExcWavelength { get { return BitHelper.LoWord((int)protocol.dwVal[nExcFilter]) ; } set { protocol.dwVal[nExcFilter]=(uint)BitHelper.MakeDword((short)value , (short)ExcSlitWidth) ; } }
		public int ExcSlitWidth { get { return BitHelper.HiWord((int)protocol.dwVal[nExcFilter]) ; } set { protocol.dwVal[nExcFilter]=(uint)BitHelper.MakeDword((short)ExcWavelength , (short)value) ; } }
		
		/// <summary>
		/// Whole-slot values, cast between int and uint with no range check.
		/// </summary>
		public int LampEnergy { get { return (int)protocol.dwVal[nLampEnergy] ; } set { protocol.dwVal[nLampEnergy]=(uint)value ; } }
		public int CounterPosition { get { return (int)protocol.dwVal[nCounterPosition] ; } set { protocol.dwVal[nCounterPosition]=(uint)value ; } }
		/// <summary>
		/// Top and Bottom act as radio-button views of CounterPosition. Assigning true writes 0 or
		/// 1; assigning false leaves the slot as it is, so clearing one never selects the other.
		/// Any value other than 0 or 1 reads false for both.
		/// </summary>
		public bool Top { get { return protocol.dwVal[nCounterPosition]==0 ; } set { protocol.dwVal[nCounterPosition]=(value?0:protocol.dwVal[nCounterPosition]) ; } }
		public bool Bottom { get { return protocol.dwVal[nCounterPosition]==1 ; } set { protocol.dwVal[nCounterPosition]=(value?1:protocol.dwVal[nCounterPosition]) ; } }
		public int ExcAperture { get { return (int)protocol.dwVal[nExcitationAperture] ; } set { protocol.dwVal[nExcitationAperture]=(uint)value ; } }
		/// <summary>
		/// Same pattern on the excitation aperture slot: Small and NarrowBeam both mean 1, Wide and
		/// WideBeam both mean 2, and DefaultBeam means 0. Assigning false changes nothing.
		/// </summary>
		public bool Small { get { return protocol.dwVal[nExcitationAperture]==1 ; } set { protocol.dwVal[nExcitationAperture]=(value?1u:protocol.dwVal[nExcitationAperture]) ; } }
		public bool Wide { get { return protocol.dwVal[nExcitationAperture]==2 ; } set { protocol.dwVal[nExcitationAperture]=(value?2u:protocol.dwVal[nExcitationAperture]) ; } }
		public bool DefaultBeam { get { return protocol.dwVal[nExcitationAperture]==0 ; } set { protocol.dwVal[nExcitationAperture]=(value?0u:protocol.dwVal[nExcitationAperture]) ; } }
		public bool NarrowBeam { get { return protocol.dwVal[nExcitationAperture]==1 ; } set { protocol.dwVal[nExcitationAperture]=(value?1u:protocol.dwVal[nExcitationAperture]) ; } }
		public bool WideBeam { get { return protocol.dwVal[nExcitationAperture]==2 ; } set { protocol.dwVal[nExcitationAperture]=(value?2u:protocol.dwVal[nExcitationAperture]) ; } }

		/// <summary>
		/// Injectors 3 and 4 share each slot with injector 4 in the low word and injector 3 in the
		/// high word. This is the reverse of the 1 and 2 pair below, so keep getter and setter
		/// halves matched when editing.
		/// </summary>
		public int InjectorRepeat3 { get { return BitHelper.HiWord((int)protocol.dwVal[nInjRepeat3_4]) ; } set { protocol.dwVal[nInjRepeat3_4]=(uint)BitHelper.MakeDword((short)InjectorRepeat4 , (short)value) ;} }
		public int InjectorRepeat4 { get { return BitHelper.LoWord((int)protocol.dwVal[nInjRepeat3_4]) ; } set { protocol.dwVal[nInjRepeat3_4]=(uint)BitHelper.MakeDword((short)value , (short)InjectorRepeat3) ;} }
		public int Volume3 { get { return BitHelper.HiWord((int)protocol.dwVal[nInjVolume3_4]) ; } set { protocol.dwVal[nInjVolume3_4]=(uint)BitHelper.MakeDword((short)Volume4 , (short)value) ;} }
		public int Volume4 { get { return BitHelper.LoWord((int)protocol.dwVal[nInjVolume3_4]) ; } set { protocol.dwVal[nInjVolume3_4]=(uint)BitHelper.MakeDword((short)value , (short)Volume3) ;} }
		/// <summary>
		/// Speeds are stored one lower than shown, so a stored 0 reads as speed 1. Setting Speed3
		/// to 2 writes 1 to the high word and rewrites the low word as Speed4 minus one, which
		/// leaves injector 4 unchanged.
		/// </summary>
		public int Speed3 { get { return BitHelper.HiWord((int)protocol.dwVal[nInjSpeed3_4])+1 ; } set { protocol.dwVal[nInjSpeed3_4]=(uint)BitHelper.MakeDword((short)(Speed4-1) , (short)(value-1)) ;} }
		public int Speed4 { get { return BitHelper.LoWord((int)protocol.dwVal[nInjSpeed3_4])+1 ; } set { protocol.dwVal[nInjSpeed3_4]=(uint)BitHelper.MakeDword((short)(value-1) , (short)(Speed3-1)) ;} }
		/// <summary>
		/// A word counts as in use when nonzero. Convert.ToInt16 writes true as 1 and false as 0,
		/// and the sibling flag is re-read to keep its half.
		/// </summary>
		public bool UseInjector3 { get { return Convert.ToBoolean(BitHelper.HiWord((int)protocol.dwVal[nUseInj3_4])) ; } set { protocol.dwVal[nUseInj3_4]=(uint)BitHelper.MakeDword(Convert.ToInt16(UseInjector4) , Convert.ToInt16(value)) ;} }
		public bool UseInjector4 { get { return Convert.ToBoolean(BitHelper.LoWord((int)protocol.dwVal[nUseInj3_4])) ; } set { protocol.dwVal[nUseInj3_4]=(uint)BitHelper.MakeDword(Convert.ToInt16(value) , Convert.ToInt16(UseInjector3)) ;} }
		/// <summary>
		/// For injectors 1 and 2, the first of the pair sits in the low word and the second in the
		/// high word.
		/// </summary>
		public int InjectorRepeat1 { get { return BitHelper.LoWord((int)protocol.dwVal[nInjRepeat1_2]) ; } set { protocol.dwVal[nInjRepeat1_2]=(uint)BitHelper.MakeDword((short)value , (short)InjectorRepeat2) ;} }
		public int InjectorRepeat2 { get { return BitHelper.HiWord((int)protocol.dwVal[nInjRepeat1_2]) ; } set { protocol.dwVal[nInjRepeat1_2]=(uint)BitHelper.MakeDword((short)InjectorRepeat1 , (short)value) ;} }
		public int Volume1 { get { return BitHelper.LoWord((int)protocol.dwVal[nInjVolume1_2]) ; } set { protocol.dwVal[nInjVolume1_2]=(uint)BitHelper.MakeDword((short)value , (short)Volume2) ;} }
		public int Volume2 { get { return BitHelper.HiWord((int)protocol.dwVal[nInjVolume1_2]) ; } set { protocol.dwVal[nInjVolume1_2]=(uint)BitHelper.MakeDword((short)Volume1 , (short)value) ;} }
		/// <summary>
		/// Same minus-one storage as Speed3 and Speed4, with injector 1 in the low word and
		/// injector 2 in the high word.
		/// </summary>
		public int Speed1 { get { return BitHelper.LoWord((int)protocol.dwVal[nInjSpeed1_2])+1 ; } set { protocol.dwVal[nInjSpeed1_2]=(uint)BitHelper.MakeDword((short)(value-1) , (short)(Speed2-1)) ;} }
		public int Speed2 { get { return BitHelper.HiWord((int)protocol.dwVal[nInjSpeed1_2])+1 ; } set { protocol.dwVal[nInjSpeed1_2]=(uint)BitHelper.MakeDword((short)(Speed1-1) , (short)(value-1)) ;} }
		public bool UseInjector1 { get { return Convert.ToBoolean(BitHelper.LoWord((int)protocol.dwVal[nUseInj1_2])) ; } set { protocol.dwVal[nUseInj1_2]=(uint)BitHelper.MakeDword(Convert.ToInt16(value) , Convert.ToInt16(UseInjector2)) ;} }
		public bool UseInjector2 { get { return Convert.ToBoolean(BitHelper.HiWord((int)protocol.dwVal[nUseInj1_2])) ; } set { protocol.dwVal[nUseInj1_2]=(uint)BitHelper.MakeDword(Convert.ToInt16(UseInjector1) , Convert.ToInt16(value)) ;} }

		/// <summary>
		/// HV holds the raw high-voltage value. Low, Medium and High compare it with HvLow,
		/// HvMedium and HvHigh, and assigning true to one of them stores that preset value in this
		/// slot.
		/// </summary>
		public int HV { get { return (int)protocol.dwVal[nHV] ; } set { protocol.dwVal[nHV]=(uint)value ; } }
		/// <summary>
		/// Presets read false whenever HvManual is set, even if the slot holds a matching preset
		/// value.
		/// </summary>
		public bool Low { get { if(HvManual) return false ; return protocol.dwVal[nHV]==HvLow ; } set { protocol.dwVal[nHV]=(value?(uint)HvLow:protocol.dwVal[nHV]) ; } }
		public bool Medium { get { if(HvManual) return false ; return protocol.dwVal[nHV]==HvMedium ; } set { protocol.dwVal[nHV]=(value?(uint)HvMedium:protocol.dwVal[nHV]) ; } }
		public bool High { get { if(HvManual) return false ; return protocol.dwVal[nHV]==HvHigh ; } set { protocol.dwVal[nHV]=(value?(uint)HvHigh:protocol.dwVal[nHV]) ; } }
		/// <summary>
		/// Manual reads true when HvManual is set or when the slot matches none of the three
		/// presets.
		/// </summary>
		public bool Manual { get { if(HvManual) return true ; return protocol.dwVal[nHV]!=HvLow && protocol.dwVal[nHV]!=HvMedium && protocol.dwVal[nHV]!=HvHigh ; } set { protocol.dwVal[nHV]=protocol.dwVal[nHV] ; } }
		public bool HvManual { get { return bHvManual ; } set { bHvManual=value ; } }
		public int Aperture { get { return (int)protocol.dwVal[nAperture] ; } set { protocol.dwVal[nAperture]=(uint)value ; } }
		/// <summary>
		/// The nUse slot packs the optical path in its low word and the lamp in its high word.
		/// Writing Use keeps the lamp half and also copies the value into UseMono. MakeText treats
		/// path 0 as filters, 1 as monochromator, and 3 and 4 as mixed paths.
		/// </summary>
		public int Use { get { return BitHelper.LoWord((int)protocol.dwVal[nUse]) ; } set { protocol.dwVal[nUse]=(uint)BitHelper.MakeDword((short)value , (short)FlashLamp) ; UseMono=value ; } }
		/// <summary>
		/// Assigning true writes path 0 directly and does not touch UseMono as the Use setter does.
		/// Assigning false does nothing.
		/// </summary>
		public bool Filters { get { return BitHelper.LoWord((int)protocol.dwVal[nUse])==0 ; } set { protocol.dwVal[nUse]=(value?(uint)BitHelper.MakeDword((short)0 , (short)FlashLamp):protocol.dwVal[nUse]) ; } }
		/// <summary>
		/// Any nonzero path value counts as Mono, so paths 3 and 4 read as Mono too. Assigning true
		/// writes 1 to the low word when the path is filters and keeps any nonzero path.
		/// </summary>
		public bool Mono { get { return BitHelper.LoWord((int)protocol.dwVal[nUse])>0 ; } set { protocol.dwVal[nUse]=(value?(uint)BitHelper.MakeDword((short)(Use>0?Use:1) , (short)FlashLamp):protocol.dwVal[nUse]) ; } }
		/// <summary>
		/// The lamp code sits in the high word. Halogen reads true for 0 and Flash for 1, and
		/// assigning true to either writes that code while keeping the path word.
		/// </summary>
		public int FlashLamp { get { return BitHelper.HiWord((int)protocol.dwVal[nUse]) ; } set { protocol.dwVal[nUse]=(uint)BitHelper.MakeDword((short)Use , (short)value) ; } }
		public bool Halogen { get { return BitHelper.HiWord((int)protocol.dwVal[nUse])==0 ; } set { protocol.dwVal[nUse]=(value?(uint)BitHelper.MakeDword((short)Use , (short)0):protocol.dwVal[nUse]) ; } }
		public bool Flash { get { return BitHelper.HiWord((int)protocol.dwVal[nUse])==1 ; } set { protocol.dwVal[nUse]=(value?(uint)BitHelper.MakeDword((short)Use , (short)1):protocol.dwVal[nUse]) ; } }
		/// <summary>
		/// Option codes stored whole. MakeText passes them to GetEmiOpt and GetExiOpt for display.
		/// </summary>
		public int EmiOpt { get { return (int)protocol.dwVal[nEmiOpt] ; } set { protocol.dwVal[nEmiOpt]=(uint)value ; } }
		public int ExiOpt { get { return (int)protocol.dwVal[nExiOpt] ; } set { protocol.dwVal[nExiOpt]=(uint)value ; } }
		

		/// <summary>
		/// Starts with an invalid operation type and no name. The slit widths are set after Init,
		/// so they overwrite the high words Init left. Because those words alias EmsSlide and
		/// ExcSlide, both slides also become 15.
		/// </summary>
		public FluoroRepeatedObj()
		{
			Init( null , OperationTypes.MOT_INVALID_OPERATION , null ) ;
			EmsSlitWidth=ExcSlitWidth=15 ;
		}
		
		/// <summary>
		/// Same defaults as the parameterless constructor, with the given name string and operation
		/// type passed to Init.
		/// </summary>
		public FluoroRepeatedObj( string str , OperationTypes operationType )
		{
			Init( str , operationType , null ) ;
			EmsSlitWidth=ExcSlitWidth=15 ;
		}

		/// <summary>
		/// As above, and also forwards o to Init.
		/// </summary>
		public FluoroRepeatedObj( string str , OperationTypes operationType , Object o )
		{
			Init( str , operationType , o ) ;
			EmsSlitWidth=ExcSlitWidth=15 ;
		}

		/// <summary>
		/// Runs base.Init first, then selects the top reading position and stores 1 in every speed
		/// half, so each injector speed reads 2. Because these come after base.Init, they replace
		/// any values the base call put in those slots.
		/// </summary>
		protected override void Init( string str , OperationTypes operationType , Object o )
		{
			base.Init( str , operationType , o ) ;
			Top=true ;
			Speed1=Speed2=Speed3=Speed4=2 ;
		}

        /// <summary>
        /// Builds or rebuilds one child node under the tree's first root and fills it with one text
        /// line per setting. With bAdd, a new node is added whose key and text are Name. Otherwise
        /// the selected node is reused and its children cleared, so calling again refreshes the
        /// lines instead of duplicating them.
        /// </summary>
        public override void MakeText(System.Windows.Forms.TreeView tv, object sender, TreeNodeMouseClickEventArgs e, bool bAdd)
        {
            TreeNode tnOper = tv.Nodes[0];
            TreeNode tnItem = null;
            if (bAdd)
            {
                // With no clicked node, e.X and e.Y are passed as the image and selected-image
                // indices of the new node, and Tag is set to Name. Otherwise the clicked node
                // supplies both indices and its Tag.
                if (e.Node == null)
                {
                    tnItem = tnOper.Nodes.Add(Name, Name, e.X, e.Y);
                    tnItem.Tag = Name;
                }
                else
                {
                    tnItem = tnOper.Nodes.Add(Name, Name, e.Node.ImageIndex, e.Node.SelectedImageIndex);
                    tnItem.Tag = e.Node.Tag;
                }
            }
            else
            {
                // Relies on a node being selected. Its children are cleared so the lines below
                // replace the old ones.
                tnItem = tv.SelectedNode;
                tnItem.Nodes.Clear();
            }
            // The state image shows the measurement mode, cast to an int.
            tnItem.StateImageIndex = (int)MeasMode;
            string str = "";
            string name;
            // Both helpers are used only to turn filter and slide numbers into display text. rf is
            // built with HasRFID.
            Utilities.FilterSlide fs = new Utilities.FilterSlide();
            RFIDFilter rf = new RFIDFilter(HasRFID);
            
            tnItem.Nodes.Add(Utilities.Properties.Resources.strCountingTime + CountingTime.ToString("f2", Constants.OSCultureInfo));
            // With percent HV, the lamp energy is shown raw with a [%] suffix in the label.
            // Otherwise the 16-bit range is scaled to a percentage with integer math, so 32768
            // shows as 50 and 65535 as 100.
            if (HasPercentHv)
            {
                str = string.Format(Utilities.Properties.Resources.strLampEnergy, " [%]");
                tnItem.Nodes.Add(str + this.LampEnergy.ToString());
            }
            else
            {
                str = string.Format(Utilities.Properties.Resources.strLampEnergy, "");
                tnItem.Nodes.Add(str + (this.LampEnergy * 100 / 65535).ToString());
            }
            // Shown only when either path has a monochromator. It reads Yes for any nonzero path,
            // including 3 and 4.
            if (HasEmsMono || HasExcMono)
            {
                tnItem.Nodes.Add(Utilities.Properties.Resources.strMonochromator + (this.Use == 0 ? Utilities.Properties.Resources.strNo : Utilities.Properties.Resources.strYes));
            }
            // The HV or sensitivity text built here is not added yet; each path branch below adds
            // it only when the lamp is Flash and the matching PMT flags are set. An ExpertHv
            // outside 0 to 2 leaves it empty.
            str = "";
            switch (ExpertHv)
            {
                case 0:
                    str = Utilities.Properties.Resources.strHv + HV.ToString("f0", Constants.OSCultureInfo);
                    break;
                // The checks run in sequence and the last true one wins. Manual comes last and is
                // true whenever no preset matches or HvManual is set, so a manual voltage shows
                // the raw HV value.
                case 1:
                    {
                        if (Low)
                            str = Utilities.Properties.Resources.strSensitivity + Utilities.Properties.Resources.strLowUpper;
                        if (Medium)
                            str = Utilities.Properties.Resources.strSensitivity + Utilities.Properties.Resources.strMediumUpper;
                        if (High)
                            str = Utilities.Properties.Resources.strSensitivity + Utilities.Properties.Resources.strHighUpper;
                        if (Manual)
                            str = Utilities.Properties.Resources.strHv + HV.ToString("f0", Constants.OSCultureInfo);
                        break;
                    }
                // Mode 2 shows a fixed calibrated label instead of a number.
                case 2:
                    {
                        str = Utilities.Properties.Resources.strHv + Utilities.Properties.Resources.strCalibrated;
                        break;
                    }
            }
            // The aperture line needs both the adjustable and presence flags.
            if (HasAdjustableAperture && HasAperture)
                tnItem.Nodes.Add(Utilities.Properties.Resources.strAperture + GetAperture(Aperture));

            // Path 0: excitation and emission both use filters, and both option lines may appear.
            if (Use == 0)
            {
                if (Flash && HasCurrentFilterPMT)
                    tnItem.Nodes.Add(str);
                if (HasExiOpt)
                    tnItem.Nodes.Add(Utilities.Properties.Resources.strExiOpt + GetExiOpt(ExiOpt));
                if (HasEmiOpt)
                    tnItem.Nodes.Add(Utilities.Properties.Resources.strEmiOpt + GetEmiOpt(EmiOpt));
                // filterID only carries the ID into the RFID lookups.
                int filterID = 0;

                str = string.Format(Utilities.Properties.Resources.strExcFilter, "");
                // With RFID, the filter is named by its ID, falling back to the full name when the
                // short name comes back as the string No. Without RFID, the text is the short
                // name, then Slot, the slide index as a character and the filter position.
                // Convert.ToChar treats the index as a character code, so code 65 with filter 3
                // gives Slot A3.
                if (HasRFID)
                {
                    filterID = ExcFilter;
                    name = rf.GetShortNameFromID(filterID);
                    if (name == "No")
                        name = rf.GetNameFromID(filterID);
                }
                else
                {
                    name = string.Format("{0} - Slot {1}{2}",
                        ((Utilities.Filter)rf).GetShortName(ExcSlide, ExcFilter),
                        Convert.ToChar(fs.GetSlideIndexFromID(ExcSlide)), ExcFilter);
                }
                tnItem.Nodes.Add(str + name);

                // Any aperture value other than 1 is shown as wide, including 0.
                if (HasExcAperture)
                    tnItem.Nodes.Add(Utilities.Properties.Resources.strExcBeamSize + (ExcAperture == 1 ? Utilities.Properties.Resources.strSmall : Utilities.Properties.Resources.strWide));

                // Emission filter text is built the same way as the excitation one above, from
                // EmsSlide and EmsFilter.
                str = string.Format(Utilities.Properties.Resources.strEmsFilter, "");
                if (HasRFID)
                {
                    filterID = EmsFilter;
                    name = rf.GetShortNameFromID(filterID);
                    if (name == "No")
                        name = rf.GetNameFromID(filterID);
                }
                else
                {
                    name = string.Format("{0} - Slot {1}{2}",
                        ((Utilities.Filter)rf).GetShortName(EmsSlide, EmsFilter),
                        Convert.ToChar(fs.GetSlideIndexFromID(EmsSlide)), EmsFilter);
                }
                tnItem.Nodes.Add(str + name);
            }
            else if (Use == 1)
            {
                // Path 1: monochromator excitation when fitted, and emission by monochromator if
                // present or else by filter. Here the HV text needs only the mono PMT flag.
                if (Flash && HasCurrentMonoPMT)
                    tnItem.Nodes.Add(str);
                if (HasExcMono)
                {
                    // Beam size lines follow DefaultBeam, NarrowBeam and WideBeam on the aperture
                    // slot; a value outside 0 to 2 adds no line. Wavelength and slit width come
                    // from the same words that hold filter and slide in filter mode.
                    if (HasAdjustableBeamSize && HasBeamSize)
                    {
                        if (DefaultBeam)
                            tnItem.Nodes.Add(Utilities.Properties.Resources.strExcBeamSize + Utilities.Properties.Resources.strDefault);
                        else if (NarrowBeam)
                            tnItem.Nodes.Add(Utilities.Properties.Resources.strExcBeamSize + Utilities.Properties.Resources.strNarrow);
                        else if (WideBeam)
                            tnItem.Nodes.Add(Utilities.Properties.Resources.strExcBeamSize + Utilities.Properties.Resources.strWide);
                    }
                    str = string.Format(Utilities.Properties.Resources.strExcWaveLength, "");
                    tnItem.Nodes.Add(str + this.ExcWavelength.ToString());
                    str = string.Format(Utilities.Properties.Resources.strExcSlitWidth, "");
                    tnItem.Nodes.Add(str + this.ExcSlitWidth.ToString());
                }
                if (HasEmsMono)
                {
                    str = string.Format(Utilities.Properties.Resources.strEmsWaveLength, "");
                    tnItem.Nodes.Add(str + this.EmsWavelength.ToString());
                    str = string.Format(Utilities.Properties.Resources.strEmsSlitWidth, "");
                    tnItem.Nodes.Add(str + this.EmsSlitWidth.ToString());
                }
                else
                {
                    // Emission falls back to a filter when only excitation has a monochromator,
                    // named as in path 0.
                    int filterID = 0;

                    str = string.Format(Utilities.Properties.Resources.strEmsFilter, "");
                    if (HasRFID)
                    {
                        filterID = EmsFilter;
                        name = rf.GetShortNameFromID(filterID);
                        if (name == "No")
                            name = rf.GetNameFromID(filterID);
                    }
                    else
                    {
                        name = string.Format("{0} - Slot {1}{2}",
                            ((Utilities.Filter)rf).GetShortName(EmsSlide, EmsFilter),
                            Convert.ToChar(fs.GetSlideIndexFromID(EmsSlide)), EmsFilter);
                    }
                    tnItem.Nodes.Add(str + name);
                }
            }
            else if (Use == 3)
            {
                // Path 3: filter excitation only, with both option lines. No emission line is
                // added in this branch, and the HV text needs both PMT flags.
                if (Flash && HasCurrentFilterPMT && HasCurrentMonoPMT)
                    tnItem.Nodes.Add(str);
                if (HasExiOpt)
                    tnItem.Nodes.Add(Utilities.Properties.Resources.strExiOpt + GetExiOpt(ExiOpt));
                if (HasEmiOpt)
                    tnItem.Nodes.Add(Utilities.Properties.Resources.strEmiOpt + GetEmiOpt(EmiOpt));
                int filterID = 0;

                str = string.Format(Utilities.Properties.Resources.strExcFilter, "");
                if (HasRFID)
                {
                    filterID = ExcFilter;
                    name = rf.GetShortNameFromID(filterID);
                    if (name == "No")
                        name = rf.GetNameFromID(filterID);
                }
                else
                {
                    name = string.Format("{0} - Slot {1}{2}",
                        ((Utilities.Filter)rf).GetShortName(ExcSlide, ExcFilter),
                        Convert.ToChar(fs.GetSlideIndexFromID(ExcSlide)), ExcFilter);
                }
                tnItem.Nodes.Add(str + name);

                if (HasExcAperture)
                    tnItem.Nodes.Add(Utilities.Properties.Resources.strExcBeamSize + (ExcAperture == 1 ? Utilities.Properties.Resources.strSmall : Utilities.Properties.Resources.strWide));
            }
            else if (Use == 4)
            {
                // Path 4: monochromator excitation with filter emission, named as in path 0, and
                // only the emission option listed. Paths other than 0, 1, 3 and 4 add none of
                // these optical lines.
                if (Flash && HasCurrentFilterPMT && HasCurrentMonoPMT)
                    tnItem.Nodes.Add(str);
                if (HasEmiOpt)
                    tnItem.Nodes.Add(Utilities.Properties.Resources.strEmiOpt + GetEmiOpt(EmiOpt));
                if (HasExcMono)
                {
                    if (HasAdjustableBeamSize && HasBeamSize)
                    {
                        if (DefaultBeam)
                            tnItem.Nodes.Add(Utilities.Properties.Resources.strExcBeamSize + Utilities.Properties.Resources.strDefault);
                        else if (NarrowBeam)
                            tnItem.Nodes.Add(Utilities.Properties.Resources.strExcBeamSize + Utilities.Properties.Resources.strNarrow);
                        else if (WideBeam)
                            tnItem.Nodes.Add(Utilities.Properties.Resources.strExcBeamSize + Utilities.Properties.Resources.strWide);
                    }
                    str = string.Format(Utilities.Properties.Resources.strExcWaveLength, "");
                    tnItem.Nodes.Add(str + this.ExcWavelength.ToString());
                    str = string.Format(Utilities.Properties.Resources.strExcSlitWidth, "");
                    tnItem.Nodes.Add(str + this.ExcSlitWidth.ToString());
                }
                int filterID = 0;

                str = string.Format(Utilities.Properties.Resources.strEmsFilter, "");
                if (HasRFID)
                {
                    filterID = EmsFilter;
                    name = rf.GetShortNameFromID(filterID);
                    if (name == "No")
                        name = rf.GetNameFromID(filterID);
                }
                else
                {
                    name = string.Format("{0} - Slot {1}{2}",
                        ((Utilities.Filter)rf).GetShortName(EmsSlide, EmsFilter),
                        Convert.ToChar(fs.GetSlideIndexFromID(EmsSlide)), EmsFilter);
                }
                tnItem.Nodes.Add(str + name);
            }
            // Shown when any bottom-reading capability exists. 0 shows Top and every other value
            // shows Bottom.
            if (HasCountingBelow || HasBottomReadingFilter || HasCountingBelowMono)
                tnItem.Nodes.Add(Utilities.Properties.Resources.strReadingPosition + (CounterPosition == 0 ? Utilities.Properties.Resources.strTop : Utilities.Properties.Resources.strBottom));
            // MeasMode 0 shows by plate, anything else by well. Total time is shown with no
            // decimals, while counting and cycle times keep two.
            tnItem.Nodes.Add(Utilities.Properties.Resources.strMeasOperation + (this.MeasMode == 0 ? Utilities.Properties.Resources.strByPlate : Utilities.Properties.Resources.strByWell));
            tnItem.Nodes.Add(Utilities.Properties.Resources.strTotalTime + this.TotalTime.ToString("f0", Constants.OSCultureInfo));
            tnItem.Nodes.Add(Utilities.Properties.Resources.strCycleTime + this.CycleTime.ToString("f2", Constants.OSCultureInfo));
            tnItem.Nodes.Add(Utilities.Properties.Resources.strRepeats + Repeats);
            // Each enabled injector adds four lines: number, cycle, volume and speed. With
            // HasCanInjector the speed is shown as a number. Otherwise speeds 1, 2 and 3 map to
            // low, middle and high, so the default of 2 from Init shows as middle.
            if (UseInjector1)
            {
                tnItem.Nodes.Add(Utilities.Properties.Resources.strInjector + 1);
                tnItem.Nodes.Add(Utilities.Properties.Resources.strInjectorCycle + InjectorRepeat1);
                tnItem.Nodes.Add(Utilities.Properties.Resources.strVolume + Volume1);
                if (HasCanInjector)
                    str = Speed1.ToString();
                else
                    switch (Speed1)
                    {
                        case 1:
                            str = Utilities.Properties.Resources.strLow;
                            break;
                        case 2:
                            str = Utilities.Properties.Resources.strMiddle;
                            break;
                        case 3:
                            str = Utilities.Properties.Resources.strHigh;
                            break;
                    }
                tnItem.Nodes.Add(Utilities.Properties.Resources.strSpeed + str);
            }
            // Same four lines for injector 2, whose values sit in the high words of the 1 and 2
            // slots.
            if (UseInjector2)
            {
                tnItem.Nodes.Add(Utilities.Properties.Resources.strInjector + 2);
                tnItem.Nodes.Add(Utilities.Properties.Resources.strInjectorCycle + InjectorRepeat2);
                tnItem.Nodes.Add(Utilities.Properties.Resources.strVolume + Volume2);
                if (HasCanInjector)
                    str = Speed2.ToString();
                else
                    switch (Speed2)
                    {
                        case 1:
                            str = Utilities.Properties.Resources.strLow;
                            break;
                        case 2:
                            str = Utilities.Properties.Resources.strMiddle;
                            break;
                        case 3:
                            str = Utilities.Properties.Resources.strHigh;
                            break;
                    }
                tnItem.Nodes.Add(Utilities.Properties.Resources.strSpeed + str);
            }
            // Injector 3 reads from the high words of the 3 and 4 slots.
            if (UseInjector3)
            {
                tnItem.Nodes.Add(Utilities.Properties.Resources.strInjector + 3);
                tnItem.Nodes.Add(Utilities.Properties.Resources.strInjectorCycle + InjectorRepeat3);
                tnItem.Nodes.Add(Utilities.Properties.Resources.strVolume + Volume3);
                if (HasCanInjector)
                    str = Speed3.ToString();
                else
                    switch (Speed3)
                    {
                        case 1:
                            str = Utilities.Properties.Resources.strLow;
                            break;
                        case 2:
                            str = Utilities.Properties.Resources.strMiddle;
                            break;
                        case 3:
                            str = Utilities.Properties.Resources.strHigh;
                            break;
                    }
                tnItem.Nodes.Add(Utilities.Properties.Resources.strSpeed + str);
            }
            // Injector 4 reads from the low words of the 3 and 4 slots.
            if (UseInjector4)
            {
                tnItem.Nodes.Add(Utilities.Properties.Resources.strInjector + 4);
                tnItem.Nodes.Add(Utilities.Properties.Resources.strInjectorCycle + InjectorRepeat4);
                tnItem.Nodes.Add(Utilities.Properties.Resources.strVolume + Volume4);
                if (HasCanInjector)
                    str = Speed4.ToString();
                else
                    switch (Speed4)
                    {
                        case 1:
                            str = Utilities.Properties.Resources.strLow;
                            break;
                        case 2:
                            str = Utilities.Properties.Resources.strMiddle;
                            break;
                        case 3:
                            str = Utilities.Properties.Resources.strHigh;
                            break;
                    }
                tnItem.Nodes.Add(Utilities.Properties.Resources.strSpeed + str);
            }
        }
    }
}
