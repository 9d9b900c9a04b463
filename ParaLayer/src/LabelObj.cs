/*
 * Maps the settings of one protocol step onto numbered slots of the inherited protocol.dwVal
 * array, with typed properties for reading and writing them. Several properties share one slot by
 * packing two short halves through BitHelper, so every packed setter rereads the other half before
 * it writes. The constructors run Init and then set the default slit widths. MakeText reads these
 * properties, together with capability flags and values from the base class, to build or rebuild a
 * TreeView node whose children each show one setting.
 */
using System;
using System.Windows.Forms;

using Utilities;

namespace ParaLayer
{
 public class LabelObj : ProtocolObj
  {
   /// <summary>
   /// Slot positions in protocol.dwVal; changing a number makes every property that uses it read
   /// and write a different slot.
   /// </summary>
   private const int	nMeasOperation		= 0;
   private const int	nCountingTime			= 1;
   private const int	nEmsFilter			= 2;
   private const int	nEmsFilter2			= 3;
   private const int	nSecondMeasurement		= 4;
   private const int	nUse				= 5;
   private const int	nCounter			= 6;
   private const int	nHV				= 7;
   private const int    nAperture		= 8;
   private const int    nEmiOpt		= 9;

   #region Properties
   /// <summary>
   /// Stored as whole hundredths, so a stored 150 reads as 1.5. The setter scales by 100 and adds
   /// m_dRoundFactor, then the uint cast drops the fraction; 1.5 becomes 150 whenever that factor
   /// is at least 0 and below 1.
   /// </summary>
   public double CountingTime
    {
    get { return ((double)protocol.dwVal[nCountingTime])/100.0; }
	  set { protocol.dwVal[nCountingTime]   = (uint)((value)*100.0 + m_dRoundFactor); }
    }

   /// <summary>
   /// Shares slot nEmsFilter with EmsSlide: the filter is the LoWord half and the slide the HiWord
   /// half. The setter reads the current EmsSlide first so the slide survives, and values outside
   /// the short range do not survive the (short) cast.
   /// </summary>
   public int EmsFilter
    {
    get { return BitHelper.LoWord ((int)this.protocol.dwVal[nEmsFilter]); }
    set { protocol.dwVal[nEmsFilter] = (uint)BitHelper.MakeDword((short)value,(short)this.EmsSlide); }
    }
    
    public int EmsSlide
    {
    get { return BitHelper.HiWord ((int)this.protocol.dwVal[nEmsFilter]); }
    set { protocol.dwVal[nEmsFilter] = (uint)BitHelper.MakeDword((short)EmsFilter,(short)value); }
    }

    /// <summary>
    /// Same LoWord half as EmsFilter, so writing a wavelength also changes EmsFilter, and
    /// EmsSlitWidth is the same half as EmsSlide. MakeText reads this pair when Use is 1 and the
    /// filter pair otherwise.
    /// </summary>
    public int EmsWavelength
    {
    get { return (int)BitHelper.LoWord ((int)this.protocol.dwVal[nEmsFilter]); }
    set { protocol.dwVal[nEmsFilter] = (uint)BitHelper.MakeDword((short)value,(short)this.EmsSlitWidth); }
    }

    public int EmsSlitWidth
    {
    get { return (int)BitHelper.HiWord ((int)this.protocol.dwVal[nEmsFilter]); }
    set { protocol.dwVal[nEmsFilter] = (uint)BitHelper.MakeDword((short)EmsWavelength,(short)value); }
    }

    /// <summary>
    /// Second-measurement copy of the filter/slide and wavelength/slit-width pairs, packed the same
    /// way into slot nEmsFilter2; MakeText shows it only when SecondMeasurement is true.
    /// </summary>
    public int EmsFilter2
    {
    get { return BitHelper.LoWord ((int)this.protocol.dwVal[nEmsFilter2]); }
    set { protocol.dwVal[nEmsFilter2] = (uint)BitHelper.MakeDword((short)value,(short)this.EmsSlide2); }
    }

    public int EmsSlide2
    {
    get { return BitHelper.HiWord ((int)this.protocol.dwVal[nEmsFilter2]); }
    set { protocol.dwVal[nEmsFilter2] = (uint)BitHelper.MakeDword((short)EmsFilter2,(short)value); }
    }

    public int EmsWavelength2
    {
    get { return BitHelper.LoWord ((int)this.protocol.dwVal[nEmsFilter2]); }
    set { protocol.dwVal[nEmsFilter2] = (uint)BitHelper.MakeDword((short)value,(short)this.EmsSlitWidth2); }
    }

    public int EmsSlitWidth2
    {
    get { return BitHelper.HiWord ((int)this.protocol.dwVal[nEmsFilter2]); }
    set { protocol.dwVal[nEmsFilter2] = (uint)BitHelper.MakeDword((short)EmsWavelength2,(short)value); }
    }

    /// <summary>
    /// Any nonzero slot value reads as true; the setter stores 1 or 0.
    /// </summary>
    public bool SecondMeasurement
    {
    get { return Convert.ToBoolean(protocol.dwVal[nSecondMeasurement]);  }
    set { protocol.dwVal[nSecondMeasurement] = Convert.ToUInt32(value);}
    }

    /// <summary>
    /// LoWord half of slot nUse, which holds Use in its HiWord half. MakeText shows 0 as top and
    /// any other value as bottom.
    /// </summary>
    public int CounterPosition
    {
    get { return BitHelper.LoWord((int)protocol.dwVal[nUse]);  }
    set { protocol.dwVal[nUse] = (uint)BitHelper.MakeDword((short)value, (short)Use); }
    }

    /// <summary>
    /// Top, Bottom, Filters, Mono and HiSense act as radio choices over slot nUse: setting true
    /// writes that choice's code, while setting false leaves the slot as it was, so clearing one
    /// never selects another.
    /// </summary>
    public bool Top
    {
    get { return BitHelper.LoWord((int)protocol.dwVal[nUse]) == 0; }
    set { protocol.dwVal[nUse] = value? (uint)BitHelper.MakeDword((short)0, (short)this.Use) : protocol.dwVal[nUse]; }
    }

    public bool Bottom
    {
    get { return BitHelper.LoWord((int)protocol.dwVal[nUse]) == 1; }
    set { protocol.dwVal[nUse] = value? (uint)BitHelper.MakeDword((short)1, (short)Use) : protocol.dwVal[nUse]; }
    }

    /// <summary>
    /// HiWord half of slot nUse: 0 for filters, 1 for monochromator and 2 for HiSense, as the
    /// boolean views test. Only this setter also copies the value to UseMono; Filters, Mono and
    /// HiSense change the same half without touching UseMono.
    /// </summary>
    public uint Use
    {
    get { return (uint)BitHelper.HiWord((int)protocol.dwVal[nUse]);    }
    set 
      { 
	    protocol.dwVal[nUse] = (uint)BitHelper.MakeDword((short)CounterPosition,(short)value);
	    UseMono = (int)value;
      }
    }

    public bool Filters
    {
    get { return BitHelper.HiWord((int)protocol.dwVal[nUse]) == 0; }
    set { protocol.dwVal[nUse] = value? (uint)BitHelper.MakeDword((short)CounterPosition, (short)0) : protocol.dwVal[nUse]; }
    }

    public bool Mono
    {
    get { return BitHelper.HiWord((int)protocol.dwVal[nUse]) == 1; }
    set { protocol.dwVal[nUse] = value? (uint)BitHelper.MakeDword((short)CounterPosition,(short)1) : protocol.dwVal[nUse]; }
    }

    public bool HiSense
    {
    get { return BitHelper.HiWord((int)protocol.dwVal[nUse]) == 2; }
    set { protocol.dwVal[nUse] = value? (uint)BitHelper.MakeDword((short)CounterPosition,(short)2) : protocol.dwVal[nUse]; }
    }

   /// <summary>
   /// MakeText shows 1 as current and any other value as photon counting.
   /// </summary>
   public int Counter
    {
    get { return (int)protocol.dwVal[nCounter]; }
	set { protocol.dwVal[nCounter] = (uint)value; }
    }

   /// <summary>
   /// Raw HV value. Low, Medium and High are range views over the same slot, and each of their
   /// setters replaces it with a preset from Constants.
   /// </summary>
   public int HV
    {
    get { return (int)protocol.dwVal[nHV]; }
	set { protocol.dwVal[nHV] = (uint)value; }
    }

   /// <summary>
   /// Setting Low stores 500, inside its own band of up to 500.
   /// </summary>
   public bool Low
    {
    // Tested against the literal 500, unlike Medium and High, which use limits from Constants; an
    // HV of 0 also reads as Low.
    get {return protocol.dwVal[nHV] <= 500; }
	set { protocol.dwVal[nHV] = value ? (uint)Constants.SensitivityLow : protocol.dwVal[nHV] ; }
    }

   public bool Medium
    {
    // Lower bound exclusive, upper bound inclusive, both from Constants; setting false changes
    // nothing.
    get {return protocol.dwVal[nHV] > Constants.SensitivityMediumLowerLimit && protocol.dwVal[nHV] <= Constants.SensitivityMediumUpperLimit; }
	set { protocol.dwVal[nHV] = value ? (uint)Constants.SensitivityMedium : protocol.dwVal[nHV] ; }
    }

   public bool High
    {
    get {return protocol.dwVal[nHV] > Constants.SensitivityHighLowerLimit && protocol.dwVal[nHV] <= Constants.SensitivityHighUpperLimit; }
	set { protocol.dwVal[nHV] = value ? (uint)Constants.SensitivityHigh : protocol.dwVal[nHV] ; }
    }

   /// <summary>
   /// MakeText turns this into text through GetAperture, and only when both HasAdjustableAperture
   /// and HasAperture are true.
   /// </summary>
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

    #endregion

    /// <summary>
    /// Init runs first. The chained assignment then sets EmsSlitWidth2 and EmsSlitWidth to 15, and
    /// because slit width shares its half with the slide number, EmsSlide and EmsSlide2 also read
    /// 15.
    /// </summary>
    public LabelObj() 
    {
	  this.Init(null, OperationTypes.MOT_INVALID_OPERATION,null);  
	  this.EmsSlitWidth  = this.EmsSlitWidth2  = 15;  
	}

    public LabelObj(string str, OperationTypes operationType) 
    {
	  this.Init(str, operationType,null);  
      this.EmsSlitWidth  = this.EmsSlitWidth2  = 15;  
	}

    public LabelObj(string str, OperationTypes operationType, Object o) 
    {
	  this.Init(str, operationType,o);  
      this.EmsSlitWidth  = this.EmsSlitWidth2  = 15;  
	}

   /// <summary>
   /// With bAdd, appends a new child under the first root node of tv. Without it, the currently
   /// selected node is reused; it must not be null, and its children are cleared so the lines are
   /// rebuilt rather than added a second time. Each setting then becomes one child line, in the
   /// order below.
   /// </summary>
   public override void MakeText (TreeView tv, object sender, TreeNodeMouseClickEventArgs e, bool bAdd)
    {
    TreeNode node = tv.Nodes[0];
    TreeNode newNode = null;

    if (bAdd)
      {
      // Without a clicked node the new node is tagged with Name; with one, it takes that node's
      // image indices and Tag.
      if (e.Node == null)
	    {
	    newNode      = node.Nodes.Add(this.Name,this.Name,e.X,e.Y);
  	    newNode.Tag  = Name;
	    }
      else
	    {
	    newNode      = node.Nodes.Add(this.Name,this.Name,e.Node.ImageIndex,e.Node.SelectedImageIndex);
	    newNode.Tag  = e.Node.Tag;
        }
	  }
	else
	  {
	  newNode      = tv.SelectedNode;
	  newNode.Nodes.Clear();
	  }

	// MeasMode picks the state image; the last line shows the same value as by plate (0) or by
	// well.
	newNode.StateImageIndex = (int)this.MeasMode; 

    String s="", sFilter;

    // Both helpers are created on every call; rfidFilter is given HasRFID and is also cast to
    // Filter for slot-based names.
    FilterSlide filterSlide = new FilterSlide();
    RFIDFilter rfidFilter = new RFIDFilter(this.HasRFID);

    if (HasDelayBefore == true)
	    newNode.Nodes.Add (Utilities.Properties.Resources.strUseDelayBefore + (UseDelayBefore? Utilities.Properties.Resources.strYes : Utilities.Properties.Resources.strNo));

    // The delay time appears only when the delay is both available and enabled.
    if ((HasDelayBefore == true) && (UseDelayBefore == true))
	    newNode.Nodes.Add(Utilities.Properties.Resources.strDelayTime1 + DelayBefore.ToString("f2",Constants.OSCultureInfo));

    newNode.Nodes.Add (Utilities.Properties.Resources.strCountingTime + CountingTime.ToString("f2",Constants.OSCultureInfo));

    if (HasEmsMono)
	    newNode.Nodes.Add(Utilities.Properties.Resources.strMonochromator + (Use==1? Utilities.Properties.Resources.strYes: Utilities.Properties.Resources.strNo));
        
    //counter
    newNode.Nodes.Add(Utilities.Properties.Resources.strCounter + (Counter==1? Utilities.Properties.Resources.strCurrent: Utilities.Properties.Resources.strPhoton));
    
    string strSensitivity ="";
    // Builds the sensitivity text in one of three forms chosen by ExpertHv: the raw HV, a
    // Low/Medium/High level, or a calibrated label. Any other ExpertHv leaves it empty.
    switch (this.ExpertHv)
      {
      case 0 :   //HV
           strSensitivity = Utilities.Properties.Resources.strHv + HV.ToString("f0",Constants.OSCultureInfo);
		   break;
      case 1:    //sensitivity
		   // The checks are not else-linked; with HV above 1000, no level
		   // matches and the line comes out empty.
		   if (Low) strSensitivity = Utilities.Properties.Resources.strSensitivity + Utilities.Properties.Resources.strLowUpper;
	  	   if (Medium) strSensitivity = Utilities.Properties.Resources.strSensitivity + Utilities.Properties.Resources.strMediumUpper;
		   // When the ranges overlap, the last true check wins, so High overrides Medium and
		   // Medium overrides Low.
		   if (High) strSensitivity = Utilities.Properties.Resources.strSensitivity + Utilities.Properties.Resources.strHighUpper;
           break;
      case 2:     //calibrated
 		   strSensitivity = Utilities.Properties.Resources.strHv + Utilities.Properties.Resources.strCalibrated;
           break;
      }

    // The sensitivity line appears only for current counting (Counter 1) and only when the PMT
    // flag for the active path is set. The two checks need different Use values, so at most one
    // line is added, and none when Use is 2.
    if (Counter == 1 && Use == 1 && this.HasCurrentMonoPMT)
	      newNode.Nodes.Add (strSensitivity);

    if (Counter == 1 && Use == 0 && this.HasCurrentFilterPMT)
	      newNode.Nodes.Add (strSensitivity);


    if (HasAdjustableAperture && HasAperture)
       newNode.Nodes.Add (Utilities.Properties.Resources.strAperture + GetAperture(Aperture));

    // Monochromator mode shows wavelength and slit width; every other Use shows the HiSense,
    // EmiOpt and filter lines instead. The empty argument fills the format slot with nothing,
    // while the second measurement passes 2 into the same texts.
    if (Use == 1)
	    {
	    s = string.Format (Utilities.Properties.Resources.strEmsWaveLength,"");
	    newNode.Nodes.Add (s + EmsWavelength.ToString());

	    s = string.Format (Utilities.Properties.Resources.strEmsSlitWidth,"");
	    newNode.Nodes.Add (s + EmsSlitWidth.ToString());
        }
    else
      {
        if (HasHiSense)
	       newNode.Nodes.Add (Utilities.Properties.Resources.strHiSense + (Use == 2? Utilities.Properties.Resources.strYes: Utilities.Properties.Resources.strNo));

        if (HasEmiOpt)
	       newNode.Nodes.Add (Utilities.Properties.Resources.strEmiOpt + GetEmiOpt(EmiOpt));

        if (HasFilter)
	        {
	        int id=0;
	        s = string.Format (Utilities.Properties.Resources.strEmsFilter, "");
	        // With RFID, the filter is named from its ID and falls back to the full name when the
	        // short name comes back as "No". Without RFID, the text is the short name, " - Slot ",
	        // the slide index turned into a character by its code, and then the filter number.
	        if (HasRFID)
	          {
	          id = EmsFilter;
	          sFilter = rfidFilter.GetShortNameFromID(id);
	          if (sFilter == "No")
		        sFilter = rfidFilter.GetNameFromID(id);
	          }
	        else 
	          sFilter = String.Format ("{0} - Slot {1}{2}", ((Filter)rfidFilter).GetShortName(EmsSlide,EmsFilter), Convert.ToChar(filterSlide.GetSlideIndexFromID(EmsSlide)), EmsFilter);

	        newNode.Nodes.Add(s + sFilter);
	        }
	    }

    // Reading position is shown when any bottom-reading capability exists; CounterPosition 0 shows
    // top, and anything else shows bottom.
    if (HasCountingBelow || HasBottomReadingFilter || HasCountingBelowMono)
	    newNode.Nodes.Add(Utilities.Properties.Resources.strReadingPosition + (CounterPosition == 0? Utilities.Properties.Resources.strTop: Utilities.Properties.Resources.strBottom));

    // These lines appear only when the second measurement is enabled. They follow the same Use
    // split as the first block but read the properties ending in 2.
    if (SecondMeasurement)
	    {
	    newNode.Nodes.Add (Utilities.Properties.Resources.strSecondMeasurement + (SecondMeasurement? Utilities.Properties.Resources.strYes: Utilities.Properties.Resources.strNo));

	    if (Use == 1)
	      {
	      s = string.Format (Utilities.Properties.Resources.strEmsWaveLength,2);
	      newNode.Nodes.Add(s + EmsWavelength2.ToString());

	      s = string.Format (Utilities.Properties.Resources.strEmsSlitWidth,2);
	      newNode.Nodes.Add (s + EmsSlitWidth2.ToString());
          }
        else
          {
	      int id=0;
          s = string.Format (Utilities.Properties.Resources.strEmsFilter,2);
	      if (HasRFID)
	        {
	        id = EmsFilter2;
	        sFilter = rfidFilter.GetShortNameFromID(id);
	        if (sFilter == "No")
		      sFilter = rfidFilter.GetNameFromID(id);
	        }
	      else 
	        sFilter = String.Format ("{0} - Slot {1}{2}", ((Filter)rfidFilter).GetShortName(EmsSlide2,EmsFilter2), Convert.ToChar(filterSlide.GetSlideIndexFromID(EmsSlide2)), EmsFilter2);

	      newNode.Nodes.Add(s + sFilter);
          }
        }

    newNode.Nodes.Add(Utilities.Properties.Resources.strMeasOperation + (MeasMode == 0? Utilities.Properties.Resources.strByPlate: Utilities.Properties.Resources.strByWell));
	}

  }
}
