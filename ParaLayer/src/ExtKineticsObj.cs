/*
 * Renders a kinetic measurement protocol as text nodes in a tree view, and exposes several of its
 * settings as typed views of fixed slots in the inherited protocol.dwVal array. The constructors
 * call the inherited Init and then set both emission slit widths to 15. MakeText creates or
 * refreshes a node, then adds lines whose presence depends on capability flags, on Use (which
 * picks monochromator or filter emission settings) and on Counter. HV and the Low, Medium and High
 * properties share slot 20, so writing one changes what the others report.
 */
namespace ParaLayer
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using Utilities;
    using Utilities.Properties;

    public class ExtKineticsObj : KineticsObj
    {
        /// <summary>
        /// These are slot numbers in protocol.dwVal. The properties below index slots 14–17 and
        /// 19–22 with literals equal to the constants from nUseShake to nEmiOpt, apart from nUse.
        /// </summary>
        private const int nMeasOperation = 0;
        private const int nCountingTime = 1;
        private const int nRepeatedOperation = 2;
        private const int nDelay = 3;
        private const int nTotalTime = 4;
        private const int nEmsFilter = 5;
        private const int nInjectorDelay = 6;
        private const int nInjectorNo = 7;
        private const int nInjectorVolume = 8;
        private const int nInjectorSpeed = 9;
        private const int nUseInjector = 10;
        private const int nEmsFilter2 = 11;
        private const int nSecondMeasurement = 12;
        private const int nIntervalTime = 13;
        private const int nUseShake = 14;
        private const int nShakeSpeed = 15;
        private const int nShakeDiameter = 0x10;
        private const int nShakeType = 0x11;
        private const int nUse = 0x12;
        private const int nCounter = 0x13;
        private const int nHV = 20;
        private const int nAperture = 0x15;
        private const int nEmiOpt = 0x16;

        /// <summary>
        /// After Init, both emission slit widths are set to 15, the value of nShakeSpeed. The
        /// excitation slit widths are not touched here.
        /// </summary>
        public ExtKineticsObj()
        {
            this.Init(null, OperationTypes.MOT_INVALID_OPERATION, null);
            this.EmsSlitWidth = this.EmsSlitWidth2 = nShakeSpeed;
        }

        /// <summary>
        /// Same as the parameterless form, except that Init receives the given name and operation
        /// type.
        /// </summary>
        public ExtKineticsObj(string str, OperationTypes operationType)
        {
            this.Init(str, operationType, null);
            this.EmsSlitWidth = this.EmsSlitWidth2 = nShakeSpeed;
        }

        /// <summary>
        /// Same again, and the extra object o is also handed on to Init.
        /// </summary>
        public ExtKineticsObj(string str, OperationTypes operationType, object o)
        {
            this.Init(str, operationType, o);
            this.EmsSlitWidth = this.EmsSlitWidth2 = nShakeSpeed;
        }

        /// <summary>
        /// Adds or refreshes the node in the same way as the fluorescence MakeText. bAdd true needs
        /// a non-null e and adds under tv.Nodes[0]. bAdd false clears and refills tv.SelectedNode,
        /// which must not be null.
        /// </summary>
        public override void MakeText(TreeView tv, object sender, TreeNodeMouseClickEventArgs e, bool bAdd)
        {
            TreeNode node = tv.Nodes[0];
            TreeNode node2 = null;
            if (bAdd)
            {
                if (e.Node == null)
                {
                    node2 = node.Nodes.Add(this.Name, this.Name, e.X, e.Y);
                    node2.Tag = this.Name;
                }
                else
                {
                    node2 = node.Nodes.Add(this.Name, this.Name, e.Node.ImageIndex, e.Node.SelectedImageIndex);
                    node2.Tag = e.Node.Tag;
                }
            }
            else
            {
                node2 = tv.SelectedNode;
                node2.Nodes.Clear();
            }
            node2.StateImageIndex = (int) this.MeasMode;
            string shortName = null;
            FilterSlide slide = new FilterSlide();
            RFIDFilter filter = new RFIDFilter(this.HasRFID);
            bool flag = this.HasDelayBefore;
            if (flag)
            {
                node2.Nodes.Add(Resources.strUseDelayBefore + (this.UseDelayBefore ? Resources.strYes : Resources.strNo));
            }
            if (flag && this.UseDelayBefore)
            {
                node2.Nodes.Add(Resources.strDelayTime1 + this.DelayBefore.ToString("f2", Constants.OSCultureInfo));
            }
            // Total time is shown without decimals here and counting time with two.
            node2.Nodes.Add(Resources.strTotalTime + this.TotalTime.ToString("f0", Constants.OSCultureInfo));
            node2.Nodes.Add(Resources.strCountingTime + this.CountingTime.ToString("f2", Constants.OSCultureInfo));
            node2.Nodes.Add(Resources.strRepeats + this.Repeats);
            string str2 = "";
            // With shaking on, Delay is labelled as the shake duration and the shake details
            // follow. Otherwise Delay is labelled as a plain delay time.
            if (this.UseShake)
            {
                node2.Nodes.Add(Resources.strDuration + this.Delay.ToString("f2", Constants.OSCultureInfo));
                // Speeds other than 1–3 leave the speed text empty.
                switch (this.ShakeSpeed)
                {
                    case 1:
                        str2 = Resources.strSlow;
                        break;

                    case 2:
                        str2 = Resources.strNormal;
                        break;

                    case 3:
                        str2 = Resources.strFast;
                        break;
                }
                node2.Nodes.Add(Resources.strSpeed + str2);
                node2.Nodes.Add(Resources.strDiameter + this.Diameter.ToString("f1", Constants.OSCultureInfo));
                switch (this.Type)
                {
                    case 0:
                        str2 = Resources.strLinear;
                        break;

                    case 1:
                        str2 = Resources.strOrbital;
                        break;

                    case 2:
                        str2 = Resources.strDoubleOrbital;
                        break;
                }
                node2.Nodes.Add(Resources.strType + str2);
            }
            else
            {
                node2.Nodes.Add(Resources.strDelayTime1 + this.Delay.ToString("f2", Constants.OSCultureInfo));
            }
            if (this.HasEmsMono)
            {
                // Only Use 1 counts as monochromator.
                node2.Nodes.Add(Resources.strMonochromator + ((this.Use == 1) ? Resources.strYes : Resources.strNo));
            }
            // Counter 1 shows as current and any other value as photon. Counter 1 is also what
            // allows the HV line below.
            node2.Nodes.Add(Resources.strCounter + ((this.Counter == 1) ? Resources.strCurrent : Resources.strPhoton));
            string str3 = "";
            // With ExpertHv 1, the level comes from slot 20, so HV 600 makes only Medium true.
            // Above 1000 no level matches and str3 stays empty, as it does for an ExpertHv outside
            // 0–2.
            switch (this.ExpertHv)
            {
                case 0:
                    str3 = Resources.strHv + this.HV.ToString("f0", Constants.OSCultureInfo);
                    break;

                case 1:
                    if (this.Low)
                    {
                        str3 = Resources.strSensitivity + Resources.strLowUpper;
                    }
                    if (this.Medium)
                    {
                        str3 = Resources.strSensitivity + Resources.strMediumUpper;
                    }
                    if (this.High)
                    {
                        str3 = Resources.strSensitivity + Resources.strHighUpper;
                    }
                    break;

                case 2:
                    str3 = Resources.strHv + Resources.strCalibrated;
                    break;
            }
            // The two conditions exclude each other through Use, so the HV line is added at most
            // once, and only when Counter is 1.
            if ((this.Counter == 1) && ((this.Use == 1) && this.HasCurrentMonoPMT))
            {
                node2.Nodes.Add(str3);
            }
            if ((this.Counter == 1) && ((this.Use == 0) && this.HasCurrentFilterPMT))
            {
                node2.Nodes.Add(str3);
            }
            if (this.HasAdjustableAperture && this.HasAperture)
            {
                node2.Nodes.Add(Resources.strAperture + base.GetAperture(this.Aperture));
            }
            // Use 1 shows the emission wavelength and slit width. Every other value shows HiSense,
            // EmiOpt and filter lines as the capabilities allow, and HiSense reads yes only for
            // Use 2.
            if (this.Use == 1)
            {
                str2 = string.Format(Resources.strEmsWaveLength, "");
                node2.Nodes.Add(str2 + this.EmsWavelength);
                str2 = string.Format(Resources.strEmsSlitWidth, "");
                node2.Nodes.Add(str2 + this.EmsSlitWidth);
            }
            else
            {
                if (this.HasHiSense)
                {
                    node2.Nodes.Add(Resources.strHiSense + ((this.Use == 2) ? Resources.strYes : Resources.strNo));
                }
                if (this.HasEmiOpt)
                {
                    node2.Nodes.Add(Resources.strEmiOpt + base.GetEmiOpt(this.EmiOpt));
                }
                if (this.HasFilter)
                {
                    int index = 0;
                    str2 = string.Format(Resources.strEmsFilter, "");
                    // With RFID, the filter is named by ID, and the full name replaces a short
                    // name of "No". Otherwise the text is the short name, the slide letter from
                    // Convert.ToChar of the slide index, and the slot number.
                    if (this.HasRFID)
                    {
                        index = this.EmsFilter;
                        shortName = filter.GetShortNameFromID(index);
                        if (shortName == "No")
                        {
                            shortName = filter.GetNameFromID(index);
                        }
                    }
                    else
                    {
                        shortName = string.Format("{0} - Slot {1}{2}", filter.GetShortName(this.EmsSlide, this.EmsFilter), Convert.ToChar(slide.GetSlideIndexFromID(this.EmsSlide)), this.EmsFilter);
                    }
                    node2.Nodes.Add(str2 + shortName);
                }
            }
            // The position is listed if any bottom-reading capability exists. CounterPosition 0
            // reads as top, anything else as bottom.
            if (this.HasCountingBelow || (this.HasBottomReadingFilter || this.HasCountingBelowMono))
            {
                node2.Nodes.Add(Resources.strReadingPosition + ((this.CounterPosition == 0) ? Resources.strTop : Resources.strBottom));
            }
            // Second-measurement lines put 2 into the labels. Use 1 shows the second emission
            // wavelength and slit width, and other values show the second emission filter.
            if (this.SecondMeasurement)
            {
                node2.Nodes.Add(Resources.strSecondMeasurement + (this.SecondMeasurement ? Resources.strYes : Resources.strNo));
                if (this.Use == 1)
                {
                    str2 = string.Format(Resources.strEmsWaveLength, 2);
                    node2.Nodes.Add(str2 + this.EmsWavelength2);
                    str2 = string.Format(Resources.strEmsSlitWidth, 2);
                    node2.Nodes.Add(str2 + this.EmsSlitWidth2);
                }
                else
                {
                    int num2 = 0;
                    str2 = string.Format(Resources.strEmsFilter, 2);
                    if (this.HasRFID)
                    {
                        num2 = this.EmsFilter2;
                        shortName = filter.GetShortNameFromID(num2);
                        if (shortName == "No")
                        {
                            shortName = filter.GetNameFromID(num2);
                        }
                    }
                    else
                    {
                        shortName = string.Format("{0} - Slot {1}{2}", filter.GetShortName(this.EmsSlide2, this.EmsFilter2), Convert.ToChar(slide.GetSlideIndexFromID(this.EmsSlide2)), this.EmsFilter2);
                    }
                    node2.Nodes.Add(str2 + shortName);
                }
            }
        }

        /// <summary>
        /// Slot 14 stores 0 or 1, and any nonzero value reads as true.
        /// </summary>
        public bool UseShake
        {
            get
            {
                return Convert.ToBoolean(this.protocol.dwVal[14]);
            }
            set
            {
                this.protocol.dwVal[14] = Convert.ToUInt32(value);
            }
        }

        /// <summary>
        /// Slot 15 holds the raw speed, and MakeText names only 1, 2 and 3.
        /// </summary>
        public int ShakeSpeed
        {
            get
            {
                return (int) this.protocol.dwVal[15];
            }
            set
            {
                this.protocol.dwVal[15] = (uint) value;
            }
        }

        /// <summary>
        /// Slot 16 holds hundredths. Setting 3.0 stores 300 after m_dRoundFactor is added and the
        /// cast truncates, and reading 300 returns 3.0.
        /// </summary>
        public double Diameter
        {
            get
            {
                return (((double) this.protocol.dwVal[0x10]) / 100.0);
            }
            set
            {
                this.protocol.dwVal[0x10] = (uint) ((value * 100.0) + m_dRoundFactor);
            }
        }

        /// <summary>
        /// Slot 17 holds the shake type, and MakeText names 0, 1 and 2.
        /// </summary>
        public int Type
        {
            get
            {
                return (int) this.protocol.dwVal[0x11];
            }
            set
            {
                this.protocol.dwVal[0x11] = (uint) value;
            }
        }

        /// <summary>
        /// Slot 19, where MakeText treats 1 as current counting and everything else as photon.
        /// </summary>
        public int Counter
        {
            get
            {
                return (int) this.protocol.dwVal[0x13];
            }
            set
            {
                this.protocol.dwVal[0x13] = (uint) value;
            }
        }

        /// <summary>
        /// Slot 20 is shared with Low, Medium and High. Writing 600 here makes Medium read true,
        /// and setting any level to true replaces this value.
        /// </summary>
        public int HV
        {
            get
            {
                return (int) this.protocol.dwVal[20];
            }
            set
            {
                this.protocol.dwVal[20] = (uint) value;
            }
        }

        public bool Low
        {
            get
            {
                // The level ranges are ≤500 low, 501–750 medium and 751–1000 high. Values above
                // 1000 match no level.
                return (this.protocol.dwVal[20] <= 500);
            }
            set
            {
                // Setting true writes the preset for that level, and false leaves the value
                // unchanged. Each preset (500, 700, 850) falls in its own level's range.
                this.protocol.dwVal[20] = Convert.ToUInt32(value ? 500 : this.protocol.dwVal[20]);
            }
        }

        /// <summary>
        /// True for 501–750. Setting Medium true while High reads true stores 700, after which High
        /// reads false.
        /// </summary>
        public bool Medium
        {
            get
            {
                return ((this.protocol.dwVal[20] > 500) && (this.protocol.dwVal[20] <= 750));
            }
            set
            {
                this.protocol.dwVal[20] = Convert.ToUInt32(value ? 700 : this.protocol.dwVal[20]);
            }
        }

        public bool High
        {
            get
            {
                return ((this.protocol.dwVal[20] > 750) && (this.protocol.dwVal[20] <= 0x3e8));
            }
            set
            {
                this.protocol.dwVal[20] = Convert.ToUInt32(value ? 850 : this.protocol.dwVal[20]);
            }
        }

        /// <summary>
        /// Slot 21, which MakeText passes to base.GetAperture for display.
        /// </summary>
        public int Aperture
        {
            get
            {
                return (int) this.protocol.dwVal[0x15];
            }
            set
            {
                this.protocol.dwVal[0x15] = (uint) value;
            }
        }

        /// <summary>
        /// Slot 22, which MakeText passes to base.GetEmiOpt for display.
        /// </summary>
        public int EmiOpt
        {
            get
            {
                return (int) this.protocol.dwVal[0x16];
            }
            set
            {
                this.protocol.dwVal[0x16] = (uint) value;
            }
        }
    }
}
