/*
 * Exposes the settings of a fluorescence spectral scan as typed properties over the inherited
 * protocol.dwVal array of UInt32 slots, and shows them as child nodes in a WinForms tree. Each
 * property reads or writes one slot chosen by an index constant. A few slots pack two 16-bit
 * halves, and groups of bool properties act as radio-button views of one numbered slot. The
 * constructors call Init and then set both slit widths. MakeText reads the properties back,
 * together with capability flags from the base class, to decide which summary lines to add and in
 * what order.
 */
using System;
using System.Windows.Forms;
using Utilities;

namespace ParaLayer

{
	/// <summary>
	/// A Fluorescence Spectral Scan Object
	/// </summary>
	public class FluoroSpectralScanObj : ProtocolObj

	{
		/// <summary>
		/// Values of the FlashLamp slot (see Halogen and Flash).
		/// </summary>
		public enum LampType : int
		{
			/// <summary>
			/// The numbers match the values stored in the FlashLamp slot, so Halogen is true for 0
			/// and Flash is true for 1.
			/// </summary>
			HalogenLamp = 0,
			FlashLamp = 1
		}

    #region Private Data
		/// <summary>
		/// Each constant is an index into protocol.dwVal. Slots 19, 22 and 23 each hold two 16-bit
		/// values: the low word and the high word.
		/// </summary>
		private const Int32 nMeasOperation         = 0;  
		private const Int32 nCountingTime          = 1;  
		private const Int32 nScanningQuality       = 2;  
		private const Int32 nEmsWaveLengthFixed    = 3;  
		private const Int32 nEmsStartWavelength    = 4;  
		private const Int32 nEmsEndWavelength      = 5;  
		private const Int32 nEmsSlitWidth          = 6;  
		private const Int32 nEmsIncrement          = 7;  
		private const Int32 nExcWaveLengthFixed    = 8;  
		private const Int32 nExcStartWavelength    = 9;  
		private const Int32 nExcEndWavelength      = 10;  
		private const Int32 nExcSlitWidth          = 11; 
		private const Int32 nExcIncrement          = 12;
		private const Int32 nFlashLamp             = 13;  
		private const Int32 nLampEnergy            = 14;
		private const Int32 nCounterPosition       = 15;
		private const Int32 nHV                    = 16;  
		private const Int32 nAperture              = 17;  
		private const Int32 nExcitationAperture    = 18;
		private const Int32 nUse                   = 19;  
		private const Int32 nEmiOpt                = 20;  
		private const Int32 nExiOpt                = 21;  
		private const Int32 nExcFilter             = 22;  
		private const Int32 nEmsFilter             = 23;  
		/// <summary>
		/// Backs HvManual. It is kept outside protocol.dwVal, so it is not part of the stored slot
		/// values, but it changes what Low, Medium, High and Manual report.
		/// </summary>
		protected bool m_bHvManual;
		#endregion


    #region Public Parameters

		public double CountingTime
		{
			// The slot holds hundredths, so a stored 125 reads back as 1.25.
			get { return(protocol.dwVal[nCountingTime] / 100.0); }
			// The value is scaled by 100, the base class round factor is added, and the cast
			// truncates the result. With a factor of 0.5, an input of 1.254 gives 125.9, which is
			// stored as 125.
			set { protocol.dwVal[nCountingTime] = (UInt32) (value*100.0 + m_dRoundFactor);}
		}

		public int ScanningQuality
		{
			get { return((int)(protocol.dwVal[nScanningQuality])); }
			// Like the other int properties, this is a plain cast. A negative int wraps to a large
			// UInt32, and the (int) cast in the getter turns it back into the same negative
			// number.
			set { protocol.dwVal[nScanningQuality] = (UInt32)value;}
		}

		public int EmsWavelengthFixed
		{
            get { return ((int)(protocol.dwVal[nEmsWaveLengthFixed])); }
            set { protocol.dwVal[nEmsWaveLengthFixed] = (UInt32)value; }
		}

		public int EmsStartWavelength
		{
			get { return((int)(protocol.dwVal[nEmsStartWavelength])); }
			set { protocol.dwVal[nEmsStartWavelength] = (UInt32)value;}
		}
	
		public int EmsEndWavelength
		{
		    get { return((int)(protocol.dwVal[nEmsEndWavelength])); }
		    set { protocol.dwVal[nEmsEndWavelength] = (UInt32)value;}
		}

		public int EmsSlitWidth
		{
			get { return((int)(protocol.dwVal[nEmsSlitWidth])); }
            set { protocol.dwVal[nEmsSlitWidth] = (UInt32)value; }
		}

		public int EmsIncrement
		{
		    get { return((int)(protocol.dwVal[nEmsIncrement])); }
		    set { protocol.dwVal[nEmsIncrement] = (UInt32)value;}
		}
	
		public int ExcWavelengthFixed
		{
            get { return ((int)(protocol.dwVal[nExcWaveLengthFixed])); }
            set { protocol.dwVal[nExcWaveLengthFixed] = (UInt32)value; }
		}
	
		public int ExcStartWavelength
		{
		    get { return((int)(protocol.dwVal[nExcStartWavelength])); }
		    set { protocol.dwVal[nExcStartWavelength] = (UInt32)value;}
		}
	
		public int ExcEndWavelength
		{
			get { return((int)(protocol.dwVal[nExcEndWavelength])); }
			set { protocol.dwVal[nExcEndWavelength] = (UInt32)value;}
		}

		public int ExcSlitWidth
		{
			get { return((int)(protocol.dwVal[nExcSlitWidth])); }
            set { protocol.dwVal[nExcSlitWidth] = (UInt32)value; }
		}

		public int ExcIncrement
		{
			get { return((int)(protocol.dwVal[nExcIncrement])); }
			set { protocol.dwVal[nExcIncrement] = (UInt32)value;}
		}	
	
		public int FlashLamp
		{
			get { return((int)(protocol.dwVal[nFlashLamp])); }
			set { protocol.dwVal[nFlashLamp] = (UInt32)value;}
		}
	
		public bool Halogen
		{
			get { return(0 == protocol.dwVal[nFlashLamp]); }
			// Setting true writes 0. Setting false leaves the slot as it is, so clearing Halogen
			// does not select Flash; the caller must set Flash to true.
			set { protocol.dwVal[nFlashLamp] = (value) ?  0 : protocol.dwVal[nFlashLamp];}
		}
		public bool Flash
		{
			get { return(1 == protocol.dwVal[nFlashLamp]); }
			// Setting true writes 1. Setting false leaves the slot unchanged.
			set { protocol.dwVal[nFlashLamp] = (value) ?  1 : protocol.dwVal[nFlashLamp];}
		}
	
		public int LampEnergy
		{
			get { return((int)(protocol.dwVal[nLampEnergy])); }
			set { protocol.dwVal[nLampEnergy] = (UInt32)value;}
		}
	
		public int CounterPosition
		{
			get { return((int)(protocol.dwVal[nCounterPosition])); }
			set { protocol.dwVal[nCounterPosition] = (UInt32)value;}
		}
	
		public bool Top
		{
			get { return(0 == protocol.dwVal[nCounterPosition]); }
			// Top is slot value 0 and Bottom is 1. Only a true assignment changes the slot, in the
			// same radio style as Halogen and Flash.
			set { protocol.dwVal[nCounterPosition] = (value) ?  0 : protocol.dwVal[nCounterPosition];}
		}
		public bool Bottom
		{
			get { return(1 == protocol.dwVal[nCounterPosition]); }
			set { protocol.dwVal[nCounterPosition] = (value) ?  1 : protocol.dwVal[nCounterPosition];}
		}
	
		public int HV
		{
			get { return((int)(protocol.dwVal[nHV])); }
			set { protocol.dwVal[nHV] = (UInt32)value;}
		}
		public bool Low
		{
			// When HvManual is set this always reports false, whatever HV holds. Otherwise it is
			// true only when HV equals the HvLow preset from the base class.
			get { return(HvManual?false:(HvLow == protocol.dwVal[nHV])); }
			// Only true writes the preset. Assigning false does nothing.
			set { if(value) protocol.dwVal[nHV] = (UInt32) HvLow; }
		}
		public bool Medium
		{
			get { return(HvManual?false:(HvMedium == protocol.dwVal[nHV])); }
			set { if(value) protocol.dwVal[nHV] = (UInt32) HvMedium; }
		}
		public bool High
		{
			get { return(HvManual?false:(HvHigh == protocol.dwVal[nHV])); }
			set { if(value) protocol.dwVal[nHV] = (UInt32) HvHigh; }
		}
		public bool Manual
		{
			// True when HvManual is set, or when HV matches none of the three presets. For
			// example, with HvManual false and an HV that equals no preset, Manual is true while
			// Low, Medium and High are all false.
			get { return(HvManual?true:((HvLow != protocol.dwVal[nHV]) 
				&& (HvMedium != protocol.dwVal[nHV]) 
				&& (HvHigh != protocol.dwVal[nHV]))); }
			// Writes the slot back unchanged, so assigning Manual has no effect. Manual can only
			// become true through HvManual or by storing an HV outside the presets.
			set { protocol.dwVal[nHV] = protocol.dwVal[nHV]; }
		}
		public bool HvManual
		{
			get { return(m_bHvManual); }
			set { m_bHvManual = value; }
		}
	
		public int Aperture
		{
			get { return((int)(protocol.dwVal[nAperture])); }
			set{ protocol.dwVal[nAperture] = (UInt32)value;}
		}
	
		public int ExcAperture
		{
			get { return((int)(protocol.dwVal[nExcitationAperture])); }
			set { protocol.dwVal[nExcitationAperture] = (UInt32)value;}
		}
		public bool DefaultBeam
		{
			get { return(0 == protocol.dwVal[nExcitationAperture]); }
			// Slot 18 value 0 is the default beam, 1 is narrow and 2 is wide. Any other value
			// makes all three properties false.
			set { protocol.dwVal[nExcitationAperture] = (value) ?  0 : protocol.dwVal[nExcitationAperture];}
		}
		public bool NarrowBeam
		{
			get { return(1 == protocol.dwVal[nExcitationAperture]); }
			set { protocol.dwVal[nExcitationAperture] = (value) ?  1 : protocol.dwVal[nExcitationAperture];}
		}
		public bool WideBeam
		{
			get { return(2 == protocol.dwVal[nExcitationAperture]); }
			set { protocol.dwVal[nExcitationAperture] = (value) ?  2 : protocol.dwVal[nExcitationAperture];}
		}
	
		public int Use 
		{
			// Only the low word of slot 19 is the use mode. The high word is ignored when reading.
			get { return(BitHelper.LoWord((int)protocol.dwVal[nUse]));}
			// The mode goes into the low word and the current FlashLamp value into the high word.
			// For example, Use = 3 with FlashLamp = 1 leaves 3 in the low word and 1 in the high
			// word. The base class UseMono is also updated to the same value.
			set { protocol.dwVal[nUse] = (UInt32) BitHelper.MakeDword((Int16)value, (Int16)FlashLamp); 
				UseMono = value;}
		}
		public bool Filters
		{
			get { return(0 == BitHelper.LoWord((int)protocol.dwVal[nUse])); }
			// Setting true writes 0 to the low word, with FlashLamp in the high word. Setting
			// false leaves the slot untouched.
			set { protocol.dwVal[nUse] = (value) ? (UInt32)BitHelper.MakeDword((Int16)0, (Int16)FlashLamp) : protocol.dwVal[nUse]; }
		}
		public bool Mono
		{
			get { return(0 < BitHelper.LoWord((int)protocol.dwVal[nUse])); }
			// Setting true writes 1 to the low word when it is 0 (filters) and keeps any nonzero
			// low word and the current FlashLamp.
			set{ protocol.dwVal[nUse] = (value) ? (UInt32) BitHelper.MakeDword((Int16)(Use > 0 ? Use : 1), (Int16)FlashLamp) : protocol.dwVal[nUse]; }
		}

		public int EmiOpt
		{
			get { return((int)(protocol.dwVal[nEmiOpt])); }
			set { protocol.dwVal[nEmiOpt] = (UInt32)value;}
		}

		public int ExiOpt
		{
			get { return((int)(protocol.dwVal[nExiOpt])); }
			set { protocol.dwVal[nExiOpt] = (UInt32)value;  }
		}
	
		public int ExcFilter
		{
			get { return(BitHelper.LoWord((int)protocol.dwVal[nExcFilter])); }
			// The filter occupies the low word. The setter reads the current ExcSlide and writes
			// it back into the high word, so changing one half keeps the other. Both halves are
			// cast to Int16 first.
			set { protocol.dwVal[nExcFilter] = (UInt32) BitHelper.MakeDword((Int16)value, (Int16)ExcSlide); }
		}
	
		public int ExcSlide
		{
			get { return(BitHelper.HiWord((int)protocol.dwVal[nExcFilter])); }
			// Writes the slide into the high word and keeps the current ExcFilter in the low word.
			set { protocol.dwVal[nExcFilter] = (UInt32) BitHelper.MakeDword((Int16)ExcFilter, (Int16)value);}
		}
	
		public int EmsFilter
		{
			get { return(BitHelper.LoWord((int)protocol.dwVal[nEmsFilter])); }
			// Same packing as ExcFilter, applied to slot 23 for the emission side: the filter is
			// the low word and EmsSlide the high word.
			set { protocol.dwVal[nEmsFilter] = (UInt32) BitHelper.MakeDword((Int16)value, (Int16)EmsSlide); }
		}
	
		public int EmsSlide
		{
			get { return(BitHelper.HiWord((int)protocol.dwVal[nEmsFilter])); }
			set { protocol.dwVal[nEmsFilter] = (UInt32) BitHelper.MakeDword((Int16)EmsFilter, (Int16)value);}
		}

		#endregion

		#region constructors
		/// <summary>
		/// Constructor
		/// </summary>
		public FluoroSpectralScanObj()
			: base()
		{
			// No name or data object is given, and the operation type is MOT_INVALID_OPERATION.
			Init (null, OperationTypes.MOT_INVALID_OPERATION, null);
			// Runs after Init, so both slit widths end up at 15 no matter what Init left in slots
			// 6 and 11.
			EmsSlitWidth = ExcSlitWidth = 15;
		}		

		public FluoroSpectralScanObj(string str, OperationTypes operationType)
			: base()
		{
			Init (str, operationType, null);
			EmsSlitWidth = ExcSlitWidth = 15;
		}	

		public FluoroSpectralScanObj(string str, OperationTypes operationType, object o)
			: base()
		{
			Init (str, operationType, o);
			EmsSlitWidth = ExcSlitWidth = 15;
		}	
		#endregion

		#region methods
        /// <summary>
        /// Writes a read-only summary of the settings as child nodes. With bAdd true it adds a new
        /// node under the first root node. With bAdd false it rebuilds the currently selected node,
        /// so it needs tv.SelectedNode to be non-null. The lines that appear depend on the stored
        /// values and on the base class capability flags.
        /// </summary>
        public override  void MakeText (TreeView tv, object sender, 
            TreeNodeMouseClickEventArgs e, bool bAdd)
        {
			// Both helpers are only used to turn filter and slide IDs into display names further
			// down.
			Utilities.FilterSlide slide = new Utilities.FilterSlide();
			Utilities.RFIDFilter filter = new Utilities.RFIDFilter(HasRFID);
	        TreeNode nodeLayer = tv.Nodes[0];
	        TreeNode nodeSelected  = null;
	        if (bAdd)
	        {
		        if (e.Node == null)
		        {
			        // When there is no clicked node, e.X and e.Y are passed as the image index and
			        // selected image index, and the tag is the Name.
			        nodeSelected = nodeLayer.Nodes.Add(Name,Name,e.X,e.Y);
			        nodeSelected.Tag = Name;
		        }
		        else
		        {
			        // Takes the image indices and the tag from the clicked node.
			        nodeSelected = nodeLayer.Nodes.Add(Name,Name,
				        e.Node.ImageIndex,e.Node.SelectedImageIndex);
			        nodeSelected.Tag = e.Node.Tag;
		        }
	        }
	        else
	        {
		        nodeSelected = tv.SelectedNode;
		        // The old children are cleared first, so calling this again on the same node
		        // replaces its lines instead of adding duplicates.
		        nodeSelected.Nodes.Clear();
	        }
	        nodeSelected.StateImageIndex = (Int32)this.MeasMode;
	        string ss = "";
	        string sName = "";
	        bool b = HasDelayBefore;
        	// The delay flag line appears only on devices that support a delay. The delay time
        	// line appears only when the delay is also turned on.
        	if (b)
                nodeSelected.Nodes.Add(Utilities.Properties.Resources.strUseDelayBefore + 
			        (UseDelayBefore? Utilities.Properties.Resources.strYes: Utilities.Properties.Resources.strNo));
	        if (b && UseDelayBefore)
		        nodeSelected.Nodes.Add(Utilities.Properties.Resources.strDelayTime1 + DelayBefore.ToString ("f2", Utilities.Constants.OSCultureInfo));
	        // Formatted to two decimals in the OS culture. A stored 125 shows as 1.25, or 1,25 in
	        // a culture that uses a decimal comma.
	        nodeSelected.Nodes.Add(Utilities.Properties.Resources.strCountingTime + CountingTime.ToString ("f2", Utilities.Constants.OSCultureInfo));

	        // The label's placeholder is filled with the unit " [%]".
	        ss = string.Format (Utilities.Properties.Resources.strLampEnergy, " [%]");
	        nodeSelected.Nodes.Add (ss+LampEnergy.ToString());
	        // High-voltage lines appear only with the flash lamp and a device that has a PMT on
	        // its current mono. ExpertHv picks the form: 0 shows the raw HV, 1 shows the
	        // sensitivity preset or the raw HV when Manual, and 2 shows a calibrated label. Any
	        // other value adds no HV line.
	        if (HasCurrentMonoPMT && Flash)
	        {
		        switch (ExpertHv)
		        {
			        case 0:
				        nodeSelected.Nodes.Add (Utilities.Properties.Resources.strHv + HV.ToString ("f0", Utilities.Constants.OSCultureInfo));
				        break;
			        case 1:
				        // When HvManual is set, Low, Medium and High are all false, so only the
				        // Manual branch adds a line.
				        if (Low)
					        nodeSelected.Nodes.Add (Utilities.Properties.Resources.strSensitivity + Utilities.Properties.Resources.strLowUpper);
				        if (Medium)
					        nodeSelected.Nodes.Add (Utilities.Properties.Resources.strSensitivity + Utilities.Properties.Resources.strMediumUpper);
				        if (High)
					        nodeSelected.Nodes.Add (Utilities.Properties.Resources.strSensitivity + Utilities.Properties.Resources.strHighUpper);
				        if (Manual)
					        nodeSelected.Nodes.Add (Utilities.Properties.Resources.strHv + HV.ToString ("f0", Utilities.Constants.OSCultureInfo));
				        break;
			        case 2:
				        nodeSelected.Nodes.Add (Utilities.Properties.Resources.strHv + Utilities.Properties.Resources.strCalibrated);
				        break;
		        }
	        }
	        // The monochromator line is added unconditionally, followed by the aperture name from
	        // GetAperture.
	        nodeSelected.Nodes.Add (Utilities.Properties.Resources.strMonochromator + Utilities.Properties.Resources.strYes);
	        nodeSelected.Nodes.Add (Utilities.Properties.Resources.strAperture  + GetAperture (Aperture));
	        int nTemp = 0;
	        // Only use modes 1, 3 and 4 add further lines. Any other low word, including 0
	        // (filters), stops after the aperture line.
	        switch (Use)
	        {
		        case 1:
			        // The beam size is shown only when all three beam capability flags are set. If
			        // slot 18 holds a value other than 0, 1 or 2, no beam line is added.
			        if (HasAdjustableBeamSize && HasExcMono && HasBeamSize)
			        {
				        if (DefaultBeam)
					        nodeSelected.Nodes.Add (Utilities.Properties.Resources.strExcBeamSize + Utilities.Properties.Resources.strDefault);
				        else if (NarrowBeam)
					        nodeSelected.Nodes.Add (Utilities.Properties.Resources.strExcBeamSize + Utilities.Properties.Resources.strNarrow);
				        else if (WideBeam)
					        nodeSelected.Nodes.Add (Utilities.Properties.Resources.strExcBeamSize + Utilities.Properties.Resources.strWide);
			        }
			        // An excitation fixed wavelength of 0 means the excitation side scans, so its
			        // start, slit, increment and end are listed. The emission side then shows
			        // either its fixed wavelength and slit, or its filter when there is no
			        // emission mono.
			        if (ExcWavelengthFixed == 0)
			        {
				        nodeSelected.Nodes.Add (Utilities.Properties.Resources.strExcStartWaveLength + ExcStartWavelength.ToString());
				        // Filling the placeholder with an empty string leaves only the label text.
				        ss = string.Format(Utilities.Properties.Resources.strExcSlitWidth, "");
				        nodeSelected.Nodes.Add (ss + ExcSlitWidth.ToString());
				        nodeSelected.Nodes.Add (Utilities.Properties.Resources.strExcIncrement + ExcIncrement.ToString());
				        nodeSelected.Nodes.Add (Utilities.Properties.Resources.strExcEndWaveLength + ExcEndWavelength.ToString());
				        if (HasEmsMono)
				        {
					        nodeSelected.Nodes.Add (Utilities.Properties.Resources.strEmsWaveLengthFixed + EmsWavelengthFixed.ToString());
					        ss = string.Format(Utilities.Properties.Resources.strEmsSlitWidth, "");
					        nodeSelected.Nodes.Add (ss + EmsSlitWidth.ToString());
				        }
				        else
				        {
					        ss = string.Format (Utilities.Properties.Resources.strEmsFilter, "");
					        // With RFID, the short name of the filter ID is used. A short name of
					        // "No" is replaced by the full name.
					        if (HasRFID)
					        {
						        nTemp = EmsFilter;
						        sName = filter.GetShortNameFromID (nTemp);
						        if (sName == "No")
							        sName = filter.GetNameFromID (nTemp);
					        }
					        else
						        sName = string.Format ("{0} - Slot {1}{2}", ((Utilities.Filter)filter).GetShortName(EmsSlide,EmsFilter), Convert.ToChar(slide.GetSlideIndexFromID (EmsSlide)), EmsFilter);
					        nodeSelected.Nodes.Add (ss + sName);
				        }
			        }
			        else
			        {
				        // A nonzero excitation fixed wavelength means excitation stays at that
				        // wavelength, so the emission side is listed as a scan (start, slit,
				        // increment, end) or as a filter.
				        nodeSelected.Nodes.Add (Utilities.Properties.Resources.strExcWaveLengthFixed + ExcWavelengthFixed.ToString());
				        ss = string.Format(Utilities.Properties.Resources.strExcSlitWidth, "");
				        nodeSelected.Nodes.Add (ss + ExcSlitWidth.ToString());
				        if (HasEmsMono)
				        {
					        nodeSelected.Nodes.Add (Utilities.Properties.Resources.strEmsStartWaveLength + EmsStartWavelength.ToString());
					        ss = string.Format(Utilities.Properties.Resources.strEmsSlitWidth, "");
					        nodeSelected.Nodes.Add (ss + EmsSlitWidth.ToString());
					        nodeSelected.Nodes.Add (Utilities.Properties.Resources.strEmsIncrement + EmsIncrement.ToString());
					        nodeSelected.Nodes.Add (Utilities.Properties.Resources.strEmsEndWaveLength + EmsEndWavelength.ToString());
				        }
				        else
				        {
					        // Same emission filter naming as in the branch above.
					        ss = string.Format (Utilities.Properties.Resources.strEmsFilter, "");
					        if (HasRFID)
					        {
						        nTemp = EmsFilter;
						        sName = filter.GetShortNameFromID (nTemp);
						        if (sName == "No")
							        sName = filter.GetNameFromID (nTemp);
					        }
					        else
						        sName = string.Format ("{0} - Slot {1}{2}", ((Utilities.Filter)filter).GetShortName(EmsSlide,EmsFilter), Convert.ToChar(slide.GetSlideIndexFromID (EmsSlide)), EmsFilter);
					        nodeSelected.Nodes.Add (ss + sName);
				        }
			        }
			        break;
		        // Mode 3 uses an excitation filter instead of the mono. The emission scan lines
		        // are added only when there is an emission mono.
		        case 3:
			        if (HasExiOpt)
				        nodeSelected.Nodes.Add (Utilities.Properties.Resources.strExiOpt + GetExiOpt (ExiOpt));
			        ss = string.Format (Utilities.Properties.Resources.strExcFilter, "");
			        if (HasRFID)
			        {
				        nTemp = ExcFilter;
				        sName = filter.GetShortNameFromID (nTemp);
				        if (sName == "No")
					        sName = filter.GetNameFromID (nTemp);
			        }
			        else
				        sName = string.Format ("{0} - Slot {1}{2}", ((Utilities.Filter)filter).GetShortName(ExcSlide,ExcFilter), Convert.ToChar(slide.GetSlideIndexFromID (ExcSlide)), ExcFilter);
			        nodeSelected.Nodes.Add (ss + sName);
			        if (HasExcAperture)
				        nodeSelected.Nodes.Add (Utilities.Properties.Resources.strExcBeamSize + (ExcAperture == 1 ? Utilities.Properties.Resources.strSmall : Utilities.Properties.Resources.strWide));
			        if (HasEmsMono)
			        {
				        nodeSelected.Nodes.Add (Utilities.Properties.Resources.strEmsStartWaveLength + EmsStartWavelength.ToString());
				        ss = string.Format(Utilities.Properties.Resources.strEmsSlitWidth, "");
				        nodeSelected.Nodes.Add (ss + EmsSlitWidth.ToString());
				        nodeSelected.Nodes.Add (Utilities.Properties.Resources.strEmsIncrement + EmsIncrement.ToString());
				        nodeSelected.Nodes.Add (Utilities.Properties.Resources.strEmsEndWaveLength + EmsEndWavelength.ToString());
			        }
			        break;
		        // Mode 4 lists the excitation scan only when an excitation mono exists, and always
		        // ends with the emission filter line.
		        case 4:
			        if (HasEmiOpt)
				        nodeSelected.Nodes.Add (Utilities.Properties.Resources.strEmiOpt + GetEmiOpt (EmiOpt));
			        if (HasExcMono == true)
			        {
				        // The same beam size check as in mode 1, except that HasExcMono is already
				        // tested by the enclosing if.
				        if (HasAdjustableBeamSize && HasBeamSize)
				        {
					        if (DefaultBeam)
						        nodeSelected.Nodes.Add(Utilities.Properties.Resources.strExcBeamSize + Utilities.Properties.Resources.strDefault);
					        else if (NarrowBeam)
						        nodeSelected.Nodes.Add(Utilities.Properties.Resources.strExcBeamSize + Utilities.Properties.Resources.strNarrow);
					        else if (WideBeam)
						        nodeSelected.Nodes.Add(Utilities.Properties.Resources.strExcBeamSize + Utilities.Properties.Resources.strWide);
				        }
				        nodeSelected.Nodes.Add(Utilities.Properties.Resources.strExcStartWaveLength + ExcStartWavelength.ToString());
				        ss = string.Format(Utilities.Properties.Resources.strExcSlitWidth, "");
				        nodeSelected.Nodes.Add(ss + ExcSlitWidth.ToString());
				        nodeSelected.Nodes.Add(Utilities.Properties.Resources.strExcIncrement + ExcIncrement.ToString());
				        nodeSelected.Nodes.Add(Utilities.Properties.Resources.strExcEndWaveLength + ExcEndWavelength.ToString());
			        }
			        ss = string.Format (Utilities.Properties.Resources.strEmsFilter, "");
			        if (HasRFID)
			        {
				        // The emission filter ID goes through the same RFID name lookup used in
				        // the other modes.
				        nTemp = EmsFilter;
				        sName = filter.GetShortNameFromID (nTemp);
				        if (sName == "No")
					        sName = filter.GetNameFromID (nTemp);
			        }
			        else
				        sName = string.Format ("{0} - Slot {1}{2}", ((Utilities.Filter)filter).GetShortName(EmsSlide,EmsFilter), Convert.ToChar(slide.GetSlideIndexFromID (EmsSlide)), EmsFilter);
			        nodeSelected.Nodes.Add (ss + sName);
			        break;
	        }
        }
#endregion
    }
}
