/*
 * Extends the kinetics protocol step with expert settings kept in slots 14 to 21 of
 * protocol.dwVal. These settings are a second emission filter, an L value, HV with sensitivity
 * presets, aperture, and emission and excitation optimize values. The second filter packs two
 * 16-bit values into one slot, and the property pairs that read it share that storage. Low,
 * Medium, High and Manual are views over the HV slot, and the bHvManual field overrides them.
 * MakeText adds or rebuilds a tree node listing the step's settings, using device flags, an INI
 * setting and the calculation mode to choose which lines appear.
 */
using System;
using System.Windows.Forms;
using Utilities;
using Utilities.Properties;

namespace ParaLayer
{
    /// <summary>
    ///　Class for FpKineticsExObj
    /// </summary>
    public class FpKineticsExObj : FpKineticsObj
    {
        #region Constants for protocol
        /// <summary>
        /// Indices into protocol.dwVal. Slots 0 to 13 and 18 repeat the base class's private
        /// constants, so both classes address the same slots. Slots 14 to 21 are used only by this
        /// class.
        /// </summary>
        private const int nMeasOperation = 0;
        private const int nCountingTime = 1;
        private const int nRepeatedOperation = 2;
        private const int nDelay = 3;
        private const int nTotalTime = 4;
        private const int nEmsFilter = 5;
        private const int nExcFilter = 6;
        private const int nLampEnergy = 7;
        private const int nGFactor = 8;
        private const int nExcitationAperture = 9;
        private const int nIntervalTime = 10;
        private const int nUseShake = 11;
        private const int nShakeSpeed = 12;
        private const int nShakeDiameter = 13;

        private const int nEmsFilter2 = 14;
        private const int nLValue = 15;
        private const int nHV = 16;
        private const int nAperture = 17;
        private const int nShakeType = 18;
        private const int nUse = 19;
        private const int nEmiOpt = 20;
        private const int nExiOpt = 21;
        #endregion

        #region Expert

        //HV, SENSIBILITY
        protected bool bHvManual;

        /// <summary>
        /// To set or get parameter the Emission Filter 2 = Wavelength 2+ Slit 2
        /// </summary>
        public int EmsFilter2
        {
            // The second emission filter number is the low word of slot 14. The setter reads the
            // current high word back through EmsSlide2 and repacks both, so writing one half keeps
            // the other.
            get { return BitHelper.LoWord((int)protocol.dwVal[nEmsFilter2]); }
            set { protocol.dwVal[nEmsFilter2] = (uint)BitHelper.MakeDword((short)value, (short)EmsSlide2); }
        }
        /// <summary>
        /// To set or get parameter the Emission Filter 2 slide
        /// </summary>
        public int EmsSlide2
        {
            // The slide is the high word of the same slot, and its setter repacks with the current
            // EmsFilter2 as the low word.
            get { return BitHelper.HiWord((int)protocol.dwVal[nEmsFilter2]); }
            set { protocol.dwVal[nEmsFilter2] = (uint)BitHelper.MakeDword((short)EmsFilter2, (short)value); }
        }
        /// <summary>
        /// To set or get parameter the Emission Filter Wavelength
        /// </summary>
        public int EmsWavelength2
        {
            // Reads the same low word as EmsFilter2, so writing EmsWavelength2 also changes
            // EmsFilter2.
            get { return BitHelper.LoWord((int)protocol.dwVal[nEmsFilter2]); }
            set { protocol.dwVal[nEmsFilter2] = (uint)BitHelper.MakeDword((short)value, (short)EmsSlitWidth2); }
        }
        /// <summary>
        /// To set or get parameter the Emission Filter slit width
        /// </summary>
        public int EmsSlitWidth2
        {
            // Same high word as EmsSlide2, so these two properties share one value.
            get { return BitHelper.HiWord((int)protocol.dwVal[nEmsFilter2]); }
            set { protocol.dwVal[nEmsFilter2] = (uint)BitHelper.MakeDword((short)EmsWavelength2, (short)value); }
        }
        /// <summary>
        /// To set or get parameter the L Value
        /// </summary>
        public double LValue
        {
            // Stored in thousandths: a slot value of 1500 reads as 1.5. The setter multiplies by
            // 1000 and adds m_dRoundFactor before truncating to uint.
            get { return (int)protocol.dwVal[nLValue] / 1000.0; }
            set { protocol.dwVal[nLValue] = (uint)(value * 1000 + m_dRoundFactor); }
        }
        /// <summary>
        /// To set or get parameter the HV
        /// </summary>
        public int HV
        {
            get { return (int)protocol.dwVal[nHV]; }
            set { protocol.dwVal[nHV] = (uint)value; }
        }
        /// <summary>
        /// To set or get parameter state low sensitivity
        /// </summary>
        public bool Low
        {
            get
            {
                // A manual HV flag hides every preset, even when the slot happens to equal HvLow.
                if (HvManual == true)
                    return false;
                return (protocol.dwVal[nHV] == HvLow);
            }
            // Assigning true stores HvLow. Assigning false writes the slot back unchanged, so
            // clearing a preset never alters HV. Medium and High below follow the same rule.
            set { protocol.dwVal[nHV] = value ? (uint)HvLow : protocol.dwVal[nHV]; }
        }
        /// <summary>
        /// To set or get parameter state medium sensitivity
        /// </summary>
        public bool Medium
        {
            get
            {
                if (HvManual == true)
                    return false;
                return (protocol.dwVal[nHV] == HvMedium);
            }
            set { protocol.dwVal[nHV] = value ? (uint)HvMedium : protocol.dwVal[nHV]; }
        }
        /// <summary>
        /// To set or get parameter state high sensitivity
        /// </summary>
        public bool High
        {
            get
            {
                if (HvManual == true)
                    return false;
                return (protocol.dwVal[nHV] == HvHigh);
            }
            set { protocol.dwVal[nHV] = value ? (uint)HvHigh : protocol.dwVal[nHV]; }
        }
        /// <summary>
        /// To set or get parameter state manual sensitivity
        /// </summary>
        public bool Manual
        {
            get
            {
                // True when the manual flag is set, or when the stored HV matches none of HvLow,
                // HvMedium or HvHigh. For example, any custom value such as one between presets
                // reads as manual.
                if (HvManual == true)
                    return true;
                else
                    return !((protocol.dwVal[nHV] == HvLow) ||
                             (protocol.dwVal[nHV] == HvMedium) ||
                             (protocol.dwVal[nHV] == HvHigh));
            }
            // Writes the slot to itself, so assigning Manual changes nothing stored. Manual mode
            // is switched through HvManual.
            set { protocol.dwVal[nHV] = protocol.dwVal[nHV]; }
        }
        /// <summary>
        /// To set or get parameter the state of manual sensitivity
        /// </summary>
        public bool HvManual
        {
            get { return bHvManual; }
            set { bHvManual = value; }
        }
        /// <summary>
        /// To set or get parameter the Aperture value
        /// </summary>
        public int Aperture
        {
            get { return (int)protocol.dwVal[nAperture]; }
            set { protocol.dwVal[nAperture] = (uint)value; }
        }
        /// <summary>
        /// To set or get parameter emission optimize setting
        /// </summary>
        public int EmiOpt
        {
            get { return (int)protocol.dwVal[nEmiOpt]; }
            set { protocol.dwVal[nEmiOpt] = (uint)value; }
        }
        /// <summary>
        /// To set or get parameter excitation optimize setting
        /// </summary>
        public int ExiOpt
        {
            get { return (int)protocol.dwVal[nExiOpt]; }
            set { protocol.dwVal[nExiOpt] = (uint)value; }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Default constructor.
        /// </summary>
        public FpKineticsExObj()
        {
            // The implicit base constructor has already run Init with null and
            // MOT_INVALID_OPERATION. The chained assignment then runs right to left, giving each
            // of the four slit widths the value of the constant nLValue, which is 15.
            Init(null, OperationTypes.MOT_INVALID_OPERATION, null);
            ExcSlitWidth = ExcSlitWidth2 = EmsSlitWidth2 = EmsSlitWidth = nLValue;
        }
        public FpKineticsExObj(string str, OperationTypes operationType)
        {
            // The parameterless base constructor runs first, then Init runs again with the given
            // name and operation type.
            Init(str, operationType, null);
            ExcSlitWidth = ExcSlitWidth2 = EmsSlitWidth2 = EmsSlitWidth = nLValue;
        }
        public FpKineticsExObj(string str, OperationTypes operationType, object o)
        {
            Init(str, operationType, o);
            ExcSlitWidth = ExcSlitWidth2 = EmsSlitWidth2 = EmsSlitWidth = nLValue;
        }
        #endregion

        #region MakeText
        /// <summary>
        /// Add or update the tree node showing the settings of this protocol step
        /// </summary>
        /// <param name="tv">the treeview control for displaying protocol tree</param>
        /// <param name="sender">The object where the event handler is attached.</param>
        /// <param name="e">The MouseEventArgs that contains the event data.</param>
        /// <param name="bAdd">Is it add or modify a node</param>
        public override void MakeText(TreeView tv, object sender, TreeNodeMouseClickEventArgs e, bool bAdd)
        {
            string strText;
            string strFilter;
            int num;

            // Requires the tree to have a root at Nodes[0]. Added step nodes become its children.
            TreeNode rootNode = tv.Nodes[0];
            TreeNode newNode = null;
            if (bAdd)
            {
                // With no clicked node, e.X and e.Y are passed as the image and selected image
                // indices of TreeNodeCollection.Add.
                if (e.Node == null)									// Set Node By Position
                {
                    newNode = rootNode.Nodes.Add(this.Name, this.Name, e.X, e.Y);
                    newNode.Tag = this.Name;
                }
                else												// Set Node By SubNode
                {
                    newNode = rootNode.Nodes.Add(this.Name, this.Name, e.Node.ImageIndex, e.Node.SelectedImageIndex);
                    newNode.Tag = e.Node.Tag;
                }
            }
            else
            {
                // The modify path needs a selected node. Its children are cleared so the list
                // below is rebuilt rather than appended.
                newNode = tv.SelectedNode;
                newNode.Nodes.Clear();								// Remove Children
            }
            // The state image follows MeasMode, so by-plate and by-well steps can show different
            // state icons.
            newNode.StateImageIndex = (int)MeasMode;
            FilterSlide slide = new FilterSlide();
            RFIDFilter rfid = new RFIDFilter(HasRFID);
            bool bUseDelayBefore = this.HasDelayBefore;
            if (bUseDelayBefore)
            {
                newNode.Nodes.Add(Resources.strUseDelayBefore + (this.UseDelayBefore ? Resources.strYes : Resources.strNo));
            }
            // The delay-before value is listed only when the device supports it and it is enabled.
            if (bUseDelayBefore && this.UseDelayBefore)
            {
                newNode.Nodes.Add(Resources.strDelayTime1 + this.DelayBefore.ToString("f2", Constants.OSCultureInfo));
            }
            // Do General Settings
            newNode.Nodes.Add(Resources.strTotalTime + this.TotalTime.ToString("f1", Constants.OSCultureInfo));
            newNode.Nodes.Add(Resources.strCountingTime + this.CountingTime.ToString("f2", Constants.OSCultureInfo));
            newNode.Nodes.Add(Resources.strRepeats + this.Repeats);
            strText = "";
            // When shaking, Delay is labelled as the shake duration. Otherwise it is labelled as a
            // delay time. An unmatched speed code leaves the empty text, and an unmatched type
            // code leaves the speed text.
            if (this.UseShake)
            {
                newNode.Nodes.Add(Resources.strDuration + this.Delay.ToString("f2", Constants.OSCultureInfo));
                num = this.ShakeSpeed;
                switch (num)
                {
                    case 1: strText = Resources.strSlow; break;
                    case 2: strText = Resources.strNormal; break;
                    case 3: strText = Resources.strFast; break;
                }
                newNode.Nodes.Add(Resources.strSpeed + strText);
                newNode.Nodes.Add(Resources.strDiameter + this.Diameter.ToString("f1", Constants.OSCultureInfo));
                num = this.Type;
                switch (num)
                {
                    case 0: strText = Resources.strLinear; break;
                    case 1: strText = Resources.strOrbital; break;
                    case 2: strText = Resources.strDoubleOrbital; break;
                }
                newNode.Nodes.Add(Resources.strType + strText);
            }
            else
            {
                newNode.Nodes.Add(Resources.strDelayTime1 + this.Delay.ToString("f2", Constants.OSCultureInfo));
            }
            // The label always carries " [%]". With HasPercentHv the raw value is shown. Otherwise
            // it is scaled from a 0 to 0xffff range, so 65535 shows 100.
            string strLampEnergy = string.Format(Resources.strLampEnergy, " [%]");
            if (HasPercentHv)
            {
                newNode.Nodes.Add(strLampEnergy + this.LampEnergy);
            }
            else
            {
                newNode.Nodes.Add(strLampEnergy + (this.LampEnergy * 100 / 0xffff));
            }

            // Read from the INI section named by DeviceName, with a default of 1. Mode 0 shows raw
            // HV, 1 shows a preset name, and 2 shows calibrated. Any other value leaves strHv
            // empty.
            int nExpertHv = Win32.GetPrivateProfileIntEx(DeviceName, "ExpertHv", 1, IniPath);
            string strHv = "";
            switch (nExpertHv)
            {
                case 0:
                    strHv = Resources.strHv + this.HV.ToString("f0", Constants.OSCultureInfo);
                    break;
                case 1:
                    // These checks run in order, and Manual is checked last, so a manual or
                    // non-preset HV is shown as a number.
                    if (Low) strHv = Resources.strSensitivity + Resources.strLowUpper;
                    if (Medium) strHv = Resources.strSensitivity + Resources.strMediumUpper;
                    if (High) strHv = Resources.strSensitivity + Resources.strHighUpper;
                    if (Manual) strHv = Resources.strHv + this.HV.ToString("f0", Constants.OSCultureInfo);
                    break;
                case 2:
                    strHv = Resources.strHv + Resources.strCalibrated;
                    break;
            }

            // The HV or sensitivity line appears only for devices with a current-filter PMT in
            // flash mode.
            if (HasCurrentFilterPMT && Flash) newNode.Nodes.Add(strHv);

            if (this.HasAdjustableAperture && HasAperture)
                newNode.Nodes.Add(Resources.strAperture + GetAperture(this.Aperture));

            if (this.HasExiOpt)
                newNode.Nodes.Add(Resources.strExiOpt + GetExiOpt(this.ExiOpt));

            if (this.HasEmiOpt)
                newNode.Nodes.Add(Resources.strEmiOpt + GetEmiOpt(this.EmiOpt));

            // With RFID, the short name for the filter ID is used, falling back to the full name
            // when the short name is "No". Without RFID, the slide-based short name is followed by
            // " - Slot ", the character whose code GetSlideIndexFromID returns, and the filter
            // number.
            int nFilter = 0;
            strText = string.Format(Resources.strExcFilter, "");
            if (HasRFID)
            {
                nFilter = ExcFilter;
                strFilter = rfid.GetShortNameFromID(nFilter);
                if (strFilter == "No")
                {
                    strFilter = rfid.GetNameFromID(nFilter);
                }
            }
            else
            {
                strFilter = ((Filter)rfid).GetShortName(ExcSlide, ExcFilter) + " - Slot "
                    + Convert.ToChar(slide.GetSlideIndexFromID(ExcSlide)) + ExcFilter;
            }
            newNode.Nodes.Add(strText + strFilter);
            // A beam size of 1 shows small. Every other value, including 0, shows wide.
            if (HasExcAperture)
                newNode.Nodes.Add(Resources.strExcBeamSize + ((ExcAperture == 1) ? Resources.strSmall : Resources.strWide));

            strText = string.Format(Resources.strEmsFilter, "");
            if (HasRFID)
            {
                nFilter = EmsFilter;
                strFilter = rfid.GetShortNameFromID(nFilter);
                if (strFilter == "No")
                {
                    strFilter = rfid.GetNameFromID(nFilter);
                }
            }
            else
            {
                strFilter = ((Filter)rfid).GetShortName(EmsSlide, EmsFilter) + " - Slot "
                    + Convert.ToChar(slide.GetSlideIndexFromID(EmsSlide)) + EmsFilter;
            }
            newNode.Nodes.Add(strText + strFilter);

            //Filter 2 or Bandwidth 2
            strText = string.Format(Resources.strEmsFilter, 2);
            // The second emission filter uses the same naming rules, fed from EmsFilter2 and
            // EmsSlide2.
            if (HasRFID)
            {
                nFilter = EmsFilter2;
                strFilter = rfid.GetShortNameFromID(nFilter);
                if (strFilter == "No")
                {
                    strFilter = rfid.GetNameFromID(nFilter);
                }
            }
            else
            {
                strFilter = ((Filter)rfid).GetShortName(EmsSlide2, EmsFilter2) + " - Slot "
                    + Convert.ToChar(slide.GetSlideIndexFromID(EmsSlide2)) + EmsFilter2;
            }
            newNode.Nodes.Add(strText + strFilter);

            // Calculation mode 1 shows the L value with no decimals. Any other mode shows the G
            // factor with three decimals.
            if (CalculationMode == 1)
            {
                newNode.Nodes.Add(Resources.strLValue + LValue.ToString("f0", Constants.OSCultureInfo));
            }
            else
            {
                newNode.Nodes.Add(Resources.strGFactor + GFactor.ToString("f3", Constants.OSCultureInfo));
            }

            // MeasMode 0 is listed as by plate, and any other value as by well.
            newNode.Nodes.Add(Resources.strMeasOperation + ((MeasMode == 0) ?
                Resources.strByPlate : Resources.strByWell));
        }
        #endregion
    }
}
