/*
 * Maps an ALPHA measurement step onto the inherited protocol.dwVal array and renders it as
 * protocol-tree text. Properties read and write fixed slots. Times are scaled by 100, and paired
 * 16-bit fields are packed into one slot. HV is shared by the Low, Medium and High views, and the
 * nUse slot is shared by the counter position and the filter-or-monochromator choice. MakeText
 * adds or rebuilds one tree node and appends lines for delay, timing, counter, detector voltage,
 * emission optics and measurement mode, choosing which lines appear from those same properties.
 */
namespace ParaLayer
{
    using System;
    using System.Windows.Forms;
    using Utilities;

    /// <summary>
    /// ALPHA measurement protocol module
    /// </summary>
    public class AlphascreenObj : ProtocolObj
    {
        /// <summary>
        /// Slot indices into protocol.dwVal for this step; the layout differs from the kinetics
        /// step's, though nUse is 19 in both.
        /// </summary>
        const int nMeasOperation = 0;	// 0
        const int nCountingTime = 1;
        const int nLampEnergy = 2;
        const int nScreeningTime = 3;
        const int nEmsFilter = 4;
        const int nCounter = 5;
        const int nHV = 6;
        const int nUse = 19;

        /// <summary>
        /// Counting time
        /// </summary>
        public double CountingTime
        {
            // Stored in hundredths: setting 0.5 writes 50 plus m_dRoundFactor, truncated by the
            // uint cast, and reading gives 50 / 100 = 0.5.
            get
            {
                return (double)protocol.dwVal[nCountingTime] / 100;
            }

            set
            {
                protocol.dwVal[nCountingTime] = (uint)((value * 100) + m_dRoundFactor);
            }
        }

        /// <summary>
        /// lamp energy
        /// </summary>
        public int LampEnergy
        {
            get { return (int)protocol.dwVal[nLampEnergy]; }
            set { protocol.dwVal[nLampEnergy] = (uint)value; }
        }

        /// <summary>
        /// screening time
        /// </summary>
        public double ScreeningTime
        {
            get
            {
                return (double)protocol.dwVal[nScreeningTime] / 100;
            }

            // Same hundredths scale and rounding term as CountingTime.
            set
            {
                protocol.dwVal[nScreeningTime] = (uint)((value * 100) + m_dRoundFactor);
            }
        }

        /// <summary>
        /// EmsFilter
        /// </summary>
        public int EmsFilter
        {
            // Filter in the low word, slide in the high word; each setter re-reads the other half
            // and writes both back, so with slide 3, setting filter 4 stores MakeDword(4, 3).
            get { return BitHelper.LoWord((int)protocol.dwVal[nEmsFilter]); }
            set { protocol.dwVal[nEmsFilter] = (uint)BitHelper.MakeDword((short)value, (short)EmsSlide); }
        }

        /// <summary>
        /// EmsSlide
        /// </summary>
        public int EmsSlide
        {
            get { return BitHelper.HiWord((int)protocol.dwVal[nEmsFilter]); }
            set { protocol.dwVal[nEmsFilter] = (uint)BitHelper.MakeDword((short)EmsFilter, (short)value); }
        }

        /// <summary>
        /// EmsWavelength
        /// </summary>
        public int EmsWavelength
        {
            // A second view of the same slot: wavelength shares the filter's low word and slit
            // width the slide's high word, and MakeText reads this pair when Use is 1.
            get { return BitHelper.LoWord((int)protocol.dwVal[nEmsFilter]); }
            set { protocol.dwVal[nEmsFilter] = (uint)BitHelper.MakeDword((short)value, (short)EmsSlitWidth); }
        }

        /// <summary>
        /// EmsSlitWidth
        /// </summary>
        public int EmsSlitWidth
        {
            get { return BitHelper.HiWord((int)protocol.dwVal[nEmsFilter]); }
            set { protocol.dwVal[nEmsFilter] = (uint)BitHelper.MakeDword((short)EmsWavelength, (short)value); }
        }

        /// <summary>
        /// Counter
        /// </summary>
        public int Counter
        {
            get { return (int)protocol.dwVal[nCounter]; }
            set { protocol.dwVal[nCounter] = (uint)value; }
        }

        /// <summary>
        /// HV
        /// </summary>
        public int HV
        {
            get { return (int)protocol.dwVal[nHV]; }
            set { protocol.dwVal[nHV] = (uint)value; }
        }
        
        /// <summary>
        /// Low
        /// </summary>
        public bool Low
        {
            // Low reads true at 500 or below, which includes the 500 its setter stores.
            get { return protocol.dwVal[nHV] <= 500 ? true : false; }
            // All three levels share the HV slot; setting one true stores its preset constant,
            // while setting false leaves HV as it is.
            set { protocol.dwVal[nHV] = value ? (uint)Constants.SensitivityLow : protocol.dwVal[nHV]; }
        }

        /// <summary>
        /// Medium
        /// </summary>
        public bool Medium
        {
            // True only when HV lies in the range from Constants, with the lower limit excluded
            // and the upper limit included.
            get { return protocol.dwVal[nHV] > Constants.SensitivityMediumLowerLimit && protocol.dwVal[nHV] <= Constants.SensitivityMediumUpperLimit ? true : false; }
            set { protocol.dwVal[nHV] = value ? (uint)Constants.SensitivityMedium : protocol.dwVal[nHV]; }
        }

        /// <summary>
        /// High
        /// </summary>
        public bool High
        {
            get { return protocol.dwVal[nHV] > Constants.SensitivityHighLowerLimit && protocol.dwVal[nHV] <= Constants.SensitivityHighUpperLimit ? true : false; }
            set { protocol.dwVal[nHV] = value ? (uint)Constants.SensitivityHigh : protocol.dwVal[nHV]; }
        }

        /// <summary>
        /// CounterPosition
        /// </summary>
        public int CounterPosition
        {
            // The counter position is the low word of the nUse slot and Use is the high word; each
            // setter keeps the other half.
            get { return BitHelper.LoWord((int)protocol.dwVal[nUse]); }
            set { protocol.dwVal[nUse] = (uint)BitHelper.MakeDword((short)value, (short)Use); }
        }

        /// <summary>
        /// Top
        /// </summary>
        public bool Top
        {
            // Top and Bottom test the low word for 0 and 1 and write only when set to true; any
            // other low-word value makes both read false.
            get { return BitHelper.LoWord((int)protocol.dwVal[nUse]) == 0 ? true : false; }
            set { protocol.dwVal[nUse] = value ? (uint)BitHelper.MakeDword((short)0, (short)Use) : protocol.dwVal[nUse]; }
        }

        /// <summary>
        /// Bottom
        /// </summary>
        public bool Bottom
        {
            get { return BitHelper.LoWord((int)protocol.dwVal[nUse]) == 1 ? true : false; }
            set { protocol.dwVal[nUse] = value ? (uint)BitHelper.MakeDword((short)1, (short)Use) : protocol.dwVal[nUse]; }
        }

        /// <summary>
        /// Use
        /// </summary>
        public uint Use
        {
            get { return (uint)BitHelper.HiWord((int)protocol.dwVal[nUse]); }
            set { protocol.dwVal[nUse] = (uint)BitHelper.MakeDword((short)CounterPosition, (short)value); }
        }

        /// <summary>
        /// Filter
        /// </summary>
        public bool Filters
        {
            // Filters and Mono test Use for 0 and 1 and, like Top and Bottom, write only when set
            // to true.
            get { return BitHelper.HiWord((int)protocol.dwVal[nUse]) == 0 ? true : false; }
            set { protocol.dwVal[nUse] = value ? (uint)BitHelper.MakeDword((short)CounterPosition, (short)0) : protocol.dwVal[nUse]; }
        }

        /// <summary>
        /// Mono
        /// </summary>
        public bool Mono
        {
            get { return BitHelper.HiWord((int)protocol.dwVal[nUse]) == 1 ? true : false; }
            set { protocol.dwVal[nUse] = value ? (uint)BitHelper.MakeDword((short)CounterPosition, (short)1) : protocol.dwVal[nUse]; }
        }

        /// <summary>
        /// default constructor
        /// </summary>
        public AlphascreenObj()
        {
            // All three constructors pass their arguments straight to the inherited Init.
            this.Init(null, OperationTypes.MOT_INVALID_OPERATION, null);
        }

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="str"></param>
        /// <param name="operationType"></param>
        public AlphascreenObj(string str, OperationTypes operationType) 
        {
            this.Init(str, operationType, null);
        }

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="str"></param>
        /// <param name="o"></param>
        /// <param name="operationType"></param>
        public AlphascreenObj(string str, OperationTypes operationType, Object o)
        {
            this.Init(str, operationType, o);
        }

        /// <summary>
        /// The function makes the index and the text we see in the protocol form
        /// </summary>
        /// <param name="tv"></param>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <param name="bAdd"></param>
        public override void MakeText(TreeView tv, Object sender, TreeNodeMouseClickEventArgs  e, bool bAdd )
        {
            string str = "";
            string str1 = "";
            int choice;

            // Both helpers are built on every call; HasRFID decides which naming route is used for
            // the emission filter.
            FilterSlide fs = new FilterSlide();
            RFIDFilter RFIDFilter = new RFIDFilter(HasRFID);

            // Assumes a root node at index 0, under which new steps are added.
            TreeNode root = tv.Nodes[0];
            TreeNode tn = null;

            // Add a new node
            if (bAdd)
            {
                // With no clicked node, the click's X and Y are passed in the image-index
                // positions and the tag is the step name; otherwise the image indices and tag are
                // copied from the clicked node.
                if (e.Node == null)
                {
                    // First
                    tn = root.Nodes.Add(this.Name, this.Name, e.X, e.Y);
					tn.Tag = this.Name;
                }
                else
                {
                    tn = root.Nodes.Add(this.Name, this.Name, e.Node.ImageIndex, e.Node.SelectedImageIndex);
					tn.Tag = e.Node.Tag;
                }
            }
            else  // Edit a node
            {
                // Editing needs a selected node; its children are cleared before the lines are
                // rebuilt.
                tn = tv.SelectedNode;
                tn.Nodes.Clear();
            }

            tn.StateImageIndex = (int)MeasMode;

            if (HasDelayBefore)
            {
                tn.Nodes.Add(Utilities.Properties.Resources.strUseDelayBefore + (UseDelayBefore ? Utilities.Properties.Resources.strYes : Utilities.Properties.Resources.strNo));
            }

            // The delay time line needs both the option and its switch; with only the option
            // present, just the Yes/No line appears.
            if (HasDelayBefore && UseDelayBefore)
            {
                tn.Nodes.Add(Utilities.Properties.Resources.strDelayTime1 + DelayBefore.ToString("f2", Constants.OSCultureInfo));
            }

            tn.Nodes.Add(Utilities.Properties.Resources.strScreeningTime + ScreeningTime.ToString("f2", Constants.OSCultureInfo));
            tn.Nodes.Add(Utilities.Properties.Resources.strCountingTime + CountingTime.ToString("f2", Constants.OSCultureInfo));
            // Counter 1 reads Current; any other value reads Photon.
            tn.Nodes.Add(Utilities.Properties.Resources.strCounter + ((Counter == 1) ? Utilities.Properties.Resources.strCurrent : Utilities.Properties.Resources.strPhoton));
            
            str1 = "";
            // ExpertHv 0 prints the raw HV with no decimals, 1 names a sensitivity level, and 2
            // shows Calibrated; any other value leaves str1 empty.
            choice = ExpertHv;
            switch (choice)
            {
                case 0:
                    str1 = Utilities.Properties.Resources.strHv + HV.ToString("f0", Constants.OSCultureInfo);
                    break;
                // The checks run in order and the last matching level sets the text; above 1000
                // none match.
                case 1:
                    if (Low)
                    {
                        str1 = Utilities.Properties.Resources.strSensitivity + Utilities.Properties.Resources.strLowUpper;
                    }
                    
                    if (Medium)
                    {
                        str1 = Utilities.Properties.Resources.strSensitivity + Utilities.Properties.Resources.strMediumUpper;
                    }

                    if (High)
                    {
                        str1 = Utilities.Properties.Resources.strSensitivity + Utilities.Properties.Resources.strHighUpper;
                    }

                    break;
                
                case 2:
                    str1 = Utilities.Properties.Resources.strHv + Utilities.Properties.Resources.strCalibrated;
                    break;
            }

            // The voltage line is shown only for current counting, and only when the PMT option
            // for the chosen path exists: Mono when Use is 1, Filter when Use is 0.
            if (Counter == 1 && Use == 1 && HasCurrentMonoPMT)
            {
                tn.Nodes.Add(str1);
            }

            if (Counter == 1 && Use == 0 && HasCurrentFilterPMT)
            {
                tn.Nodes.Add(str1);
            }

            // Unlike the kinetics step, this branch does not return, so the measurement-mode line
            // is still added after the emission lines.
            if (Use == 1)
            {
                str = string.Format(Utilities.Properties.Resources.strEmsWaveLength, "");
                tn.Nodes.Add(str + EmsWavelength.ToString());
                str = string.Format(Utilities.Properties.Resources.strEmsSlitWidth, "");
                tn.Nodes.Add(str + EmsSlitWidth.ToString());
            }
            else
            {
                int ind = 0;
                str = string.Format(Utilities.Properties.Resources.strEmsFilter, "");
                // With RFID, the short name is used unless it comes back as "No", and then the
                // full name is shown.
                if (HasRFID )
                {
                    ind = EmsFilter;
                    str1 = RFIDFilter.GetShortNameFromID(ind);
                    if (str1 == "No")
                    {
                        str1 = RFIDFilter.GetNameFromID(ind);
                    }
                }
                else
                {
                    // Without RFID, the text is the filter's short name, then "Slot", the slide
                    // index converted to a char, and the filter number.
                    str1 = string.Format("{0} - Slot {1}{2}", ((Filter)RFIDFilter).GetShortName(EmsSlide, EmsFilter), Convert.ToChar(fs.GetSlideIndexFromID(EmsSlide)), EmsFilter);
                }

                tn.Nodes.Add(str + str1);
            }

            // MeasMode 0 reads By plate; any other value reads By well.
            tn.Nodes.Add(Utilities.Properties.Resources.strMeasOperation + (MeasMode == 0 ? Utilities.Properties.Resources.strByPlate : Utilities.Properties.Resources.strByWell));
        }
    }
}
