/*
 * Renders a kinetic measurement protocol as text child nodes in a tree view, and exposes the
 * shaking settings as typed views of fixed slots in the inherited protocol.dwVal array. The
 * constructors pass their arguments to the inherited Init and then set all four slit widths to 15.
 * MakeText either adds a new node under the root or clears the selected one, then appends one line
 * per setting. Which lines appear depends on capability flags and on Use, which chooses between
 * filter and monochromator settings for excitation and emission. The shaking properties read and
 * write slots 11, 12, 13 and 18, the values of nUseShake, nShakeSpeed, nShakeDiameter and
 * nShakeType.
 */
namespace ParaLayer
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using Utilities;
    using Utilities.Properties;

    public class ExtFluoroKineticsObj : FluoroKineticsObj
    {
        /// <summary>
        /// These are slot numbers within protocol.dwVal. The properties below index the shaking
        /// slots with literals equal to these constants, and the value 15 of nSecondMeasurement is
        /// also what the constructors assign as a slit width.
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
        private const int nUseShake = 11;
        private const int nShakeSpeed = 12;
        private const int nShakeDiameter = 13;
        private const int nExcitationAperture = 14;
        private const int nSecondMeasurement = 15;
        private const int nConstantVoltage = 16;
        private const int nIntervalTime = 17;
        private const int nShakeType = 18;
        private const int nUse = 19;

        /// <summary>
        /// Init gets no name, the invalid operation type and no extra object. The chained
        /// assignment then sets ExcSlitWidth2, ExcSlitWidth, EmsSlitWidth2 and EmsSlitWidth all to
        /// 15.
        /// </summary>
        public ExtFluoroKineticsObj()
        {
            this.Init(null, OperationTypes.MOT_INVALID_OPERATION, null);
            int num2 = this.ExcSlitWidth = this.ExcSlitWidth2 = nSecondMeasurement;
            this.EmsSlitWidth2 = num2;
            this.EmsSlitWidth = num2;
        }

        /// <summary>
        /// Same as the parameterless form, except that Init receives the given name and operation
        /// type.
        /// </summary>
        public ExtFluoroKineticsObj(string str, OperationTypes operationType)
        {
            this.Init(str, operationType, null);
            int num2 = this.ExcSlitWidth = this.ExcSlitWidth2 = nSecondMeasurement;
            this.EmsSlitWidth2 = num2;
            this.EmsSlitWidth = num2;
        }

        /// <summary>
        /// Same again, and the extra object o is also handed on to Init.
        /// </summary>
        public ExtFluoroKineticsObj(string str, OperationTypes operationType, object o)
        {
            this.Init(str, operationType, o);
            int num2 = this.ExcSlitWidth = this.ExcSlitWidth2 = nSecondMeasurement;
            this.EmsSlitWidth2 = num2;
            this.EmsSlitWidth = num2;
        }

        /// <summary>
        /// With bAdd true, a new child of tv.Nodes[0] is created, so e must not be null. With bAdd
        /// false, tv.SelectedNode is reused after its children are cleared, so a null selection
        /// throws NullReferenceException. Each line is a resource label plus a value formatted with
        /// Constants.OSCultureInfo, and the order of the Add calls is the order the lines appear
        /// in.
        /// </summary>
        public override void MakeText(TreeView tv, object sender, TreeNodeMouseClickEventArgs e, bool bAdd)
        {
            TreeNode node = tv.Nodes[0];
            TreeNode node2 = null;
            if (bAdd)
            {
                // With no clicked node, e.X and e.Y are passed as the image and selected-image
                // indices, and the Tag becomes this protocol's name. Otherwise the clicked node's
                // image indices and Tag are copied.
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
            // The numeric value of MeasMode selects the node's state image.
            node2.StateImageIndex = (int) this.MeasMode;
            string shortName = null;
            // slide and filter are used only to turn filter IDs into display text. HasRFID decides
            // between ID lookups and slide-and-slot text.
            FilterSlide slide = new FilterSlide();
            RFIDFilter filter = new RFIDFilter(this.HasRFID);
            // The yes/no line appears whenever the feature exists, but the delay value itself is
            // listed only when the feature is also switched on.
            bool flag = this.HasDelayBefore;
            if (flag)
            {
                node2.Nodes.Add(Resources.strUseDelayBefore + (this.UseDelayBefore ? Resources.strYes : Resources.strNo));
            }
            if (flag && this.UseDelayBefore)
            {
                node2.Nodes.Add(Resources.strDelayTime1 + this.DelayBefore.ToString("f2", Constants.OSCultureInfo));
            }
            // Total time shows one decimal and counting time two, so a counting time of 0.5 reads
            // 0.50.
            node2.Nodes.Add(Resources.strTotalTime + this.TotalTime.ToString("f1", Constants.OSCultureInfo));
            node2.Nodes.Add(Resources.strCountingTime + this.CountingTime.ToString("f2", Constants.OSCultureInfo));
            node2.Nodes.Add(Resources.strRepeats + this.Repeats);
            string str2 = "";
            // With shaking on, the same Delay value is labelled as the shake duration, followed by
            // speed, diameter and type. With shaking off, it is labelled as a plain delay time.
            if (this.UseShake)
            {
                node2.Nodes.Add(Resources.strDuration + this.Delay.ToString("f2", Constants.OSCultureInfo));
                // Only speeds 1, 2 and 3 have names. Any other speed leaves str2 at its empty
                // start value, so the speed line shows the label alone.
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
            // With percent HV support, the stored lamp energy is shown as is, with " [%]"
            // formatted into the label. Otherwise it is scaled against 0xffff (65535), so 65535
            // shows 100 and 0 shows 0.
            if (this.HasPercentHv)
            {
                str2 = string.Format(Resources.strLampEnergy, " [%]");
                node2.Nodes.Add(str2 + this.LampEnergy);
            }
            else
            {
                str2 = string.Format(Resources.strLampEnergy, "");
                node2.Nodes.Add(str2 + ((this.LampEnergy * 100) / 0xffff));
            }
            // Use 0 reads as no monochromator and any other Use value as yes.
            if (this.HasEmsMono || this.HasExcMono)
            {
                node2.Nodes.Add(Resources.strMonochromator + ((this.Use == ((uint) 0)) ? Resources.strNo : Resources.strYes));
            }
            // str3 holds the detector text, built once here and added later wherever the Flash and
            // PMT conditions allow. An ExpertHv outside 0–2 leaves it empty.
            string str3 = "";
            switch (this.ExpertHv)
            {
                case 0:
                    str3 = Resources.strHv + this.HV.ToString("f0", Constants.OSCultureInfo);
                    break;

                // Each true flag overwrites the text before it, so the last match wins in the
                // order Low, Medium, High, Manual. Manual shows the numeric HV instead of a level
                // name.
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
                    if (this.Manual)
                    {
                        str3 = Resources.strHv + this.HV.ToString("f0", Constants.OSCultureInfo);
                    }
                    break;

                case 2:
                    str3 = Resources.strHv + Resources.strCalibrated;
                    break;
            }
            if (this.Flash && ((this.Use == 1) && this.HasCurrentMonoPMT))
            {
                node2.Nodes.Add(str3);
            }
            // The aperture line needs both the adjustable-aperture and aperture capabilities, and
            // base.GetAperture turns the stored value into text.
            if (this.HasAdjustableAperture && this.HasAperture)
            {
                node2.Nodes.Add(Resources.strAperture + base.GetAperture(this.Aperture));
            }
            // Use selects the optical lines that follow. 0 lists excitation and emission filters.
            // 1 lists excitation monochromator settings if present, then an emission monochromator
            // or filter. 3 lists an excitation filter with an optional emission monochromator. 4
            // lists an excitation monochromator with an emission filter. Any other value adds none
            // of these lines.
            if (this.Use == 0)
            {
                int index = 0;
                if (this.Flash && this.HasCurrentFilterPMT)
                {
                    node2.Nodes.Add(str3);
                }
                if (this.HasExiOpt)
                {
                    node2.Nodes.Add(Resources.strExiOpt + base.GetExiOpt(this.ExiOpt));
                }
                if (this.HasEmiOpt)
                {
                    node2.Nodes.Add(Resources.strEmiOpt + base.GetEmiOpt(this.EmiOpt));
                }
                str2 = string.Format(Resources.strExcFilter, "");
                // With RFID, the filter is named by ID, and the full name replaces a short name of
                // "No". Without RFID, the text is the short name plus slide letter and slot. For
                // example, filter 3 in a slide whose index is 65 reads "<name> - Slot A3", because
                // Convert.ToChar turns the index into the character with that code.
                if (this.HasRFID)
                {
                    index = this.ExcFilter;
                    shortName = filter.GetShortNameFromID(index);
                    if (shortName == "No")
                    {
                        shortName = filter.GetNameFromID(index);
                    }
                }
                else
                {
                    shortName = string.Format("{0} - Slot {1}{2}", filter.GetShortName(this.ExcSlide, this.ExcFilter), Convert.ToChar(slide.GetSlideIndexFromID(this.ExcSlide)), this.ExcFilter);
                }
                node2.Nodes.Add(str2 + shortName);
                // ExcAperture 1 is shown as small and every other value as wide.
                if (this.HasExcAperture)
                {
                    node2.Nodes.Add(Resources.strExcBeamSize + ((this.ExcAperture == 1) ? Resources.strSmall : Resources.strWide));
                }
                str2 = string.Format(Resources.strEmsFilter, "");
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
            else if (this.Use == 1)
            {
                if (this.Flash && this.HasCurrentMonoPMT)
                {
                    node2.Nodes.Add(str3);
                }
                if (this.HasExcMono)
                {
                    // At most one beam-size line is added, checked in the order default, narrow,
                    // wide. If none of these is set, no line appears.
                    if (this.HasAdjustableBeamSize && this.HasBeamSize)
                    {
                        if (this.DefaultBeam)
                        {
                            node2.Nodes.Add(Resources.strExcBeamSize + Resources.strDefault);
                        }
                        else if (this.NarrowBeam)
                        {
                            node2.Nodes.Add(Resources.strExcBeamSize + Resources.strNarrow);
                        }
                        else if (this.WideBeam)
                        {
                            node2.Nodes.Add(Resources.strExcBeamSize + Resources.strWide);
                        }
                    }
                    str2 = string.Format(Resources.strExcWaveLength, "");
                    node2.Nodes.Add(str2 + this.ExcWavelength);
                    str2 = string.Format(Resources.strExcSlitWidth, "");
                    node2.Nodes.Add(str2 + this.ExcSlitWidth);
                }
                if (this.HasEmsMono)
                {
                    str2 = string.Format(Resources.strEmsWaveLength, "");
                    node2.Nodes.Add(str2 + this.EmsWavelength);
                    str2 = string.Format(Resources.strEmsSlitWidth, "");
                    node2.Nodes.Add(str2 + this.EmsSlitWidth);
                }
                else
                {
                    // Without an emission monochromator, emission is shown as a filter, using the
                    // same RFID or slide-and-slot naming as above.
                    int num2 = 0;
                    str2 = string.Format(Resources.strEmsFilter, "");
                    if (this.HasRFID)
                    {
                        num2 = this.EmsFilter;
                        shortName = filter.GetShortNameFromID(num2);
                        if (shortName == "No")
                        {
                            shortName = filter.GetNameFromID(num2);
                        }
                    }
                    else
                    {
                        shortName = string.Format("{0} - Slot {1}{2}", filter.GetShortName(this.EmsSlide, this.EmsFilter), Convert.ToChar(slide.GetSlideIndexFromID(this.EmsSlide)), this.EmsFilter);
                    }
                    node2.Nodes.Add(str2 + shortName);
                }
            }
            else if (this.Use == 3)
            {
                int num3 = 0;
                // Here the detector line needs both filter and mono current-PMT support, where the
                // Use 0 and Use 1 branches each check only one.
                if (this.Flash && (this.HasCurrentFilterPMT && this.HasCurrentMonoPMT))
                {
                    node2.Nodes.Add(str3);
                }
                if (this.HasExiOpt)
                {
                    node2.Nodes.Add(Resources.strExiOpt + base.GetExiOpt(this.ExiOpt));
                }
                str2 = string.Format(Resources.strExcFilter, "");
                if (this.HasRFID)
                {
                    num3 = this.ExcFilter;
                    shortName = filter.GetShortNameFromID(num3);
                    if (shortName == "No")
                    {
                        shortName = filter.GetNameFromID(num3);
                    }
                }
                else
                {
                    shortName = string.Format("{0} - Slot {1}{2}", filter.GetShortName(this.ExcSlide, this.ExcFilter), Convert.ToChar(slide.GetSlideIndexFromID(this.ExcSlide)), this.ExcFilter);
                }
                node2.Nodes.Add(str2 + shortName);
                if (this.HasExcAperture)
                {
                    node2.Nodes.Add(Resources.strExcBeamSize + ((this.ExcAperture == 1) ? Resources.strSmall : Resources.strWide));
                }
                if (this.HasEmsMono)
                {
                    str2 = string.Format(Resources.strEmsWaveLength, "");
                    node2.Nodes.Add(str2 + this.EmsWavelength);
                    str2 = string.Format(Resources.strEmsSlitWidth, "");
                    node2.Nodes.Add(str2 + this.EmsSlitWidth);
                }
            }
            else if (this.Use == 4)
            {
                int num4 = 0;
                // As for Use 3, both PMT capabilities are required before the detector line is
                // added.
                if (this.Flash && (this.HasCurrentFilterPMT && this.HasCurrentMonoPMT))
                {
                    node2.Nodes.Add(str3);
                }
                if (this.HasEmiOpt)
                {
                    node2.Nodes.Add(Resources.strEmiOpt + base.GetEmiOpt(this.EmiOpt));
                }
                if (this.HasExcMono)
                {
                    if (this.HasAdjustableBeamSize && this.HasBeamSize)
                    {
                        if (this.DefaultBeam)
                        {
                            node2.Nodes.Add(Resources.strExcBeamSize + Resources.strDefault);
                        }
                        else if (this.NarrowBeam)
                        {
                            node2.Nodes.Add(Resources.strExcBeamSize + Resources.strNarrow);
                        }
                        else if (this.WideBeam)
                        {
                            node2.Nodes.Add(Resources.strExcBeamSize + Resources.strWide);
                        }
                    }
                    str2 = string.Format(Resources.strExcWaveLength, "");
                    node2.Nodes.Add(str2 + this.ExcWavelength);
                    str2 = string.Format(Resources.strExcSlitWidth, "");
                    node2.Nodes.Add(str2 + this.ExcSlitWidth);
                }
                str2 = string.Format(Resources.strEmsFilter, "");
                if (this.HasRFID)
                {
                    num4 = this.EmsFilter;
                    shortName = filter.GetShortNameFromID(num4);
                    if (shortName == "No")
                    {
                        shortName = filter.GetNameFromID(num4);
                    }
                }
                else
                {
                    shortName = string.Format("{0} - Slot {1}{2}", filter.GetShortName(this.EmsSlide, this.EmsFilter), Convert.ToChar(slide.GetSlideIndexFromID(this.EmsSlide)), this.EmsFilter);
                }
                node2.Nodes.Add(str2 + shortName);
            }
            // The reading position is listed if any of the three bottom-reading capabilities
            // exists. CounterPosition 0 reads as top and any other value as bottom.
            if (this.HasCountingBelow || (this.HasBottomReadingFilter || this.HasCountingBelowMono))
            {
                node2.Nodes.Add(Resources.strReadingPosition + ((this.CounterPosition == 0) ? Resources.strTop : Resources.strBottom));
            }
            // Second-measurement lines reuse the same labels, with 2 formatted into them where the
            // first set used an empty string. Use 1 shows the second wavelengths and slit widths,
            // or a second emission filter when there is no emission monochromator. Every other Use
            // value shows a second excitation filter and a second emission filter.
            if (this.SecondMeasurement)
            {
                node2.Nodes.Add(Resources.strSecondMeasurement + (this.SecondMeasurement ? Resources.strYes : Resources.strNo));
                if (this.Use == 1)
                {
                    if (this.HasExcMono)
                    {
                        str2 = string.Format(Resources.strExcWaveLength, 2);
                        node2.Nodes.Add(str2 + this.ExcWavelength2);
                        str2 = string.Format(Resources.strExcSlitWidth, 2);
                        node2.Nodes.Add(str2 + this.ExcSlitWidth2);
                    }
                    if (this.HasEmsMono)
                    {
                        str2 = string.Format(Resources.strEmsWaveLength, 2);
                        node2.Nodes.Add(str2 + this.EmsWavelength2);
                        str2 = string.Format(Resources.strEmsSlitWidth, 2);
                        node2.Nodes.Add(str2 + this.EmsSlitWidth2);
                    }
                    else
                    {
                        int num5 = 0;
                        str2 = string.Format(Resources.strEmsFilter, 2);
                        if (this.HasRFID)
                        {
                            num5 = this.EmsFilter2;
                            shortName = filter.GetShortNameFromID(num5);
                            if (shortName == "No")
                            {
                                shortName = filter.GetNameFromID(num5);
                            }
                        }
                        else
                        {
                            shortName = string.Format("{0} - Slot {1}{2}", filter.GetShortName(this.EmsSlide2, this.EmsFilter2), Convert.ToChar(slide.GetSlideIndexFromID(this.EmsSlide2)), this.EmsFilter2);
                        }
                        node2.Nodes.Add(str2 + shortName);
                    }
                }
                else
                {
                    int num6 = 0;
                    str2 = string.Format(Resources.strExcFilter, 2);
                    if (this.HasRFID)
                    {
                        num6 = this.ExcFilter2;
                        shortName = filter.GetShortNameFromID(num6);
                        if (shortName == "No")
                        {
                            shortName = filter.GetNameFromID(num6);
                        }
                    }
                    else
                    {
                        shortName = string.Format("{0} - Slot {1}{2}", filter.GetShortName(this.ExcSlide2, this.ExcFilter2), Convert.ToChar(slide.GetSlideIndexFromID(this.ExcSlide2)), this.ExcFilter2);
                    }
                    node2.Nodes.Add(str2 + shortName);
                    str2 = string.Format(Resources.strEmsFilter, 2);
                    if (this.HasRFID)
                    {
                        num6 = this.EmsFilter2;
                        shortName = filter.GetShortNameFromID(num6);
                        if (shortName == "No")
                        {
                            shortName = filter.GetNameFromID(num6);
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
        /// Slot 11 is stored as 0 or 1, and any nonzero value reads as true.
        /// </summary>
        public bool UseShake
        {
            get
            {
                return Convert.ToBoolean(this.protocol.dwVal[11]);
            }
            set
            {
                this.protocol.dwVal[11] = Convert.ToUInt32(value);
            }
        }

        /// <summary>
        /// Slot 12 holds the raw speed, and MakeText names only 1, 2 and 3.
        /// </summary>
        public int ShakeSpeed
        {
            get
            {
                return (int) this.protocol.dwVal[12];
            }
            set
            {
                this.protocol.dwVal[12] = (uint) value;
            }
        }

        /// <summary>
        /// Slot 13 keeps the diameter in hundredths. Setting 2.5 stores 250, with m_dRoundFactor
        /// added before the uint cast truncates, and reading 250 returns 2.5. Detail finer than
        /// 0.01 is lost on write.
        /// </summary>
        public double Diameter
        {
            get
            {
                return (((double) this.protocol.dwVal[13]) / 100.0);
            }
            set
            {
                this.protocol.dwVal[13] = (uint) ((value * 100.0) + m_dRoundFactor);
            }
        }

        /// <summary>
        /// Slot 18 (0x12) holds the shake type, and MakeText names 0, 1 and 2.
        /// </summary>
        public int Type
        {
            get
            {
                return (int) this.protocol.dwVal[0x12];
            }
            set
            {
                this.protocol.dwVal[0x12] = (uint) value;
            }
        }
    }
}
