/*
 * Maps a kinetics measurement step onto the inherited protocol.dwVal array and renders it as
 * protocol-tree text. Each property reads or writes one fixed slot, named by the index constants,
 * converting between the stored unsigned integer and a scaled double, a flag, or two 16-bit halves
 * packed into one slot. Several properties are views of the same slot: HV backs Low, Medium and
 * High; the nEmsFilter slot backs both the filter/slide pair and the wavelength/slit-width pair;
 * and the nUse slot holds the counter position in its low half and the filter-or-monochromator
 * choice in its high half. MakeText reads these properties back to decide which lines to show.
 */
namespace ParaLayer
{
    using System;
    using System.Windows.Forms;
    using Utilities;

    /// <summary>
    /// ALPHAlisa Kinetics
    /// </summary>
    public class AlphascreenKineticsObj : ProtocolObj
    {
        /// <summary>
        /// Slot indices into protocol.dwVal; slots 11 to 13 and 18 are not read or written by this
        /// class.
        /// </summary>
        const int nMeasOperation = 0;  // 0
        const int nCountingTime = 1;   // 1
        const int nRepeatedOperation = 2;
        const int nDelay = 3; // Delay	- ms
        const int nTotalTime = 4; // total cycle time ms
        const int nEmsFilter = 5; // EmsFilter
        const int nScreeningTime = 6; // 0.01 accuracy
        const int nLampEnergy = 7; //LampEnergy
        const int nIntervalTime = 8;
        const int nCounter = 9;
        const int nHV = 10;	// 10
        const int nUseShake = 14;
        const int nShakeSpeed = 15;
        const int nShakeDiameter = 16;
        const int nShakeType = 17;
        const int nUse = 19;

        /// <summary>
        /// Counting time
        /// </summary>
        public double CountingTime
        {
            // Stored in hundredths: setting 1.25 writes 125 plus m_dRoundFactor, truncated by the
            // uint cast, and reading gives 125 / 100 = 1.25.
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
        /// Repeats
        /// </summary>
        public int Repeats
        {
            get { return (int)protocol.dwVal[nRepeatedOperation]; }
            set { protocol.dwVal[nRepeatedOperation] = (uint)value; }
        }

        /// <summary>
        /// delay
        /// </summary>
        public double Delay
        {
            // Stored in tenths, so 2.5 becomes 25; unlike CountingTime, no rounding term is added
            // before the cast truncates.
            get { return protocol.dwVal[nDelay] / 10.0; }
            set { protocol.dwVal[nDelay] = (uint)(value * 10); }
        }

        /// <summary>
        /// TIme
        /// </summary>
        public double TotalTime
        {
            // Uses the same tenths scale as Delay: 12.3 is stored as 123.
            get { return (double)protocol.dwVal[nTotalTime] / 10; }
            set { protocol.dwVal[nTotalTime] = (uint)(value * 10); }
        }

        /// <summary>
        /// EmsFilter
        /// </summary>
        public int EmsFilter
        {
            // The slot packs two 16-bit values, the filter in the low word and the slide in the
            // high word. Each setter re-reads the other half and writes both back, so changing one
            // keeps the other; with slide 2, setting filter 5 stores MakeDword(5, 2).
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
            // EmsWavelength and EmsSlitWidth are a second view of the same slot as EmsFilter and
            // EmsSlide, sharing the low and high words; MakeText uses this pair when Use is 1 and
            // the filter pair otherwise.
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
        /// Screening Time
        /// </summary>
        public double ScreeningTime
        {
            get
            {
                return (double)protocol.dwVal[nScreeningTime] / 100;
            }

            set
            {
                // Same hundredths scale and rounding term as CountingTime.
                protocol.dwVal[nScreeningTime] = (uint)((value * 100) + m_dRoundFactor);
            }
        }

        /// <summary>
        /// Lamp energy
        /// </summary>
        public int LampEnergy
        {
            get { return (int)protocol.dwVal[nLampEnergy]; }
            set { protocol.dwVal[nLampEnergy] = (uint)value; }
        }

        /// <summary>
        /// Struction IntervalTime
        /// </summary>
        public double IntervalTime
        {
            // Stored in thousandths: 1.5 is written as 1500 and read back as 1500 / 1000.0.
            get { return protocol.dwVal[nIntervalTime] / 1000.0; }
            set { protocol.dwVal[nIntervalTime] = (uint)(value * 1000); }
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
            // Low, Medium and High all share the HV slot. Setting one to true stores its preset
            // constant; setting false leaves HV unchanged, so clearing one level never selects
            // another.
            set { protocol.dwVal[nHV] = value ? (uint)Constants.SensitivityLow : protocol.dwVal[nHV]; }
        }

        /// <summary>
        /// Medium
        /// </summary>
        public bool Medium
        {
            // Medium and High read true only when HV lies in their range from Constants, with the
            // lower limit excluded and the upper limit included.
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
        /// UseShake
        /// </summary>
        public bool UseShake
        {
            // Any nonzero stored value reads as true; the setter writes 1 or 0.
            get { return Convert.ToBoolean(protocol.dwVal[nUseShake]); }
            set { protocol.dwVal[nUseShake] = Convert.ToUInt32(value); }
        }

        /// <summary>
        /// ShakeSpeed
        /// </summary>
        public int ShakeSpeed
        {
            get { return (int)protocol.dwVal[nShakeSpeed]; }
            set { protocol.dwVal[nShakeSpeed] = (uint)value; }
        }

        /// <summary>
        /// Diameter
        /// </summary>
        public double Diameter
        {
            get
            {
                return (double)protocol.dwVal[nShakeDiameter] / 100;
            }

            set
            {
                // Same hundredths scale as CountingTime: 3.5 is stored as 350 plus the rounding
                // term.
                protocol.dwVal[nShakeDiameter] = (uint)((value * 100) + m_dRoundFactor);
            }
        }

        /// <summary>
        /// ShakeType
        /// </summary>
        public int Type
        {
            get { return (int)protocol.dwVal[nShakeType]; }
            set { protocol.dwVal[nShakeType] = (uint)value; }
        }

        /// <summary>
        /// CounterPosition
        /// </summary>
        public int CounterPosition
        {
            // The nUse slot holds the counter position in its low word and Use in its high word;
            // each setter re-reads and keeps the other half.
            get { return BitHelper.LoWord((int)protocol.dwVal[nUse]); }
            set { protocol.dwVal[nUse] = (uint)BitHelper.MakeDword((short)value, (short)Use); }
        }

        /// <summary>
        /// Top
        /// </summary>
        public bool Top
        {
            // Top and Bottom test the low word for 0 and 1. Setting either to false changes
            // nothing, and any other low-word value makes both read false.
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
            // Filters and Mono test the high word (Use) for 0 and 1 and, like Top and Bottom,
            // write only when set to true.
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
        public AlphascreenKineticsObj()
        {
            // All three constructors pass their arguments straight to the inherited Init.
            this.Init(null, OperationTypes.MOT_INVALID_OPERATION, null);
        }

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="str"></param>
        /// <param name="operationType"></param>
        public AlphascreenKineticsObj(string str, OperationTypes operationType)
        {
            this.Init(str, operationType, null);
        }

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="str"></param>
        /// <param name="o"></param>
        /// <param name="operationType"></param>
        public AlphascreenKineticsObj(string str, OperationTypes operationType, Object o)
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
        public override void MakeText(TreeView tv, object sender, TreeNodeMouseClickEventArgs e, bool bAdd)
        {
            string str = "";
            string str1 = "";
            int choice;

            // Both helpers are built on every call; HasRFID is passed to the RFIDFilter and also
            // picks which naming route is used for the emission filter at the end.
            Utilities.FilterSlide fs = new FilterSlide();
            RFIDFilter RFIDFilter = new RFIDFilter(HasRFID);

            // Assumes a root node at index 0; new steps are added as its direct children.
            TreeNode root = tv.Nodes[0];
            TreeNode tn = null;

            // Add a new node
            if (bAdd)
            {
                // With no clicked node, the click's X and Y are passed in the image-index
                // positions of Add and the tag is the step name; otherwise the image indices and
                // tag are copied from the clicked node.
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
                // Edit mode needs a selected node; clearing its children stops the rebuild from
                // adding lines twice.
                tn = tv.SelectedNode;
                tn.Nodes.Clear();
            }

            tn.StateImageIndex = (int)MeasMode;

            tn.Nodes.Add(Utilities.Properties.Resources.strTotalTime + TotalTime.ToString("f2", Constants.OSCultureInfo));
            tn.Nodes.Add(Utilities.Properties.Resources.strScreeningTime + ScreeningTime.ToString("f2", Constants.OSCultureInfo));
            tn.Nodes.Add(Utilities.Properties.Resources.strCountingTime + CountingTime.ToString("f2", Constants.OSCultureInfo));
            tn.Nodes.Add(Utilities.Properties.Resources.strRepeats + Repeats.ToString());

            // With shaking on, the Delay value is labelled as the shake duration and the speed,
            // diameter and type lines follow; with shaking off, the same Delay value is labelled
            // as a delay time.
            if (UseShake)
            {
                tn.Nodes.Add(Utilities.Properties.Resources.strDuration + Delay.ToString("f2", Constants.OSCultureInfo));
                
                // Speeds 1 to 3 map to Slow, Normal and Fast; str1 is still empty at this point,
                // so any other speed leaves the line with only its label.
                choice = ShakeSpeed;
                switch (choice)
                {
                    case 1:
                        str1 = Utilities.Properties.Resources.strSlow;
                        break;
                    case 2:
                        str1 = Utilities.Properties.Resources.strNormal;
                        break;
                    case 3:
                        str1 = Utilities.Properties.Resources.strFast;
                        break;
                }

                tn.Nodes.Add(Utilities.Properties.Resources.strSpeed + str1);
                // Printed with one decimal: a stored 350 reads back as 3.50 and prints as 3.5.
                tn.Nodes.Add(Utilities.Properties.Resources.strDiameter + Diameter.ToString("f1", Constants.OSCultureInfo));

                // Types 0 to 2 map to Linear, Orbital and Double orbital.
                choice = Type;
                switch (choice)
                {
                    case 0:
                        str1 = Utilities.Properties.Resources.strLinear;
                        break;
                    case 1:
                        str1 = Utilities.Properties.Resources.strOrbital;
                        break;
                    case 2:
                        str1 = Utilities.Properties.Resources.strDoubleOrbital;
                        break;
                }

                tn.Nodes.Add(Utilities.Properties.Resources.strType + str1);
            }
            else
            {
                tn.Nodes.Add(Utilities.Properties.Resources.strDelayTime1+ Delay.ToString("f2", Constants.OSCultureInfo));
            }

            // Counter 1 is shown as Current; any other value as Photon.
            tn.Nodes.Add(Utilities.Properties.Resources.strCounter + ((Counter == 1) ? Utilities.Properties.Resources.strCurrent : Utilities.Properties.Resources.strPhoton));
            
            // Reset so that an ExpertHv outside 0 to 2 leaves the voltage text empty rather than
            // carrying over the shake type.
            str1 = "";
            // ExpertHv picks how the detector voltage is shown: 0 prints the raw HV with no
            // decimals, 1 names the sensitivity level, and 2 shows Calibrated.
            choice = ExpertHv;
            switch (choice)
            {
                case 0:
                    str1 = Utilities.Properties.Resources.strHv + HV.ToString("f0", Constants.OSCultureInfo);
                    break;
                case 1:
                    // The sensitivity checks run in order and the last match wins; an HV above
                    // 1000 matches none and leaves the text empty.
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

            // The voltage line is added only in current counting mode, and only when the PMT
            // option for the chosen optics path exists: Mono when Use is 1, Filter when Use is 0.
            if (Counter == 1 && Use == 1 && HasCurrentMonoPMT)
            {
                tn.Nodes.Add(str1);
            }
            if (Counter == 1 && Use == 0 && HasCurrentFilterPMT)
            {
                tn.Nodes.Add(str1);
            }

            // With the monochromator chosen, wavelength and slit width are read from the shared
            // nEmsFilter slot and the method returns here, so no filter line follows.
            if (Use == 1)
            {
                str = string.Format(Utilities.Properties.Resources.strEmsWaveLength, "");
                tn.Nodes.Add(str + EmsWavelength.ToString());
                str = string.Format(Utilities.Properties.Resources.strEmsSlitWidth, "");
                tn.Nodes.Add(str + EmsSlitWidth.ToString());

                return;
            }

            int ind = 0;
            str = string.Format(Utilities.Properties.Resources.strEmsFilter, "");

            // With RFID, the short name for the filter ID is shown unless it comes back as "No",
            // in which case the full name is used.
            if (HasRFID)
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
                // Without RFID, the text is the filter's short name, then "Slot", the slide index
                // converted to a char, and the filter number.
                str1 = string.Format("{0} - Slot {1}{2}", ((Filter)RFIDFilter).GetShortName(EmsSlide, EmsFilter), Convert.ToChar(fs.GetSlideIndexFromID(EmsSlide)), EmsFilter);
            }

            tn.Nodes.Add(str + str1);
        }
    }
}
