/*
 * Describes a repeated Alphascreen measurement step as protocol data and shows its settings in a
 * tree. It adds a screening time in slot 15 of the protocol.dwVal array. It also uses inherited
 * values such as counting time, counter, high voltage, emission, timing and injector settings.
 * MakeText reads these properties and writes one child node per setting under a tree node for this
 * step. That node is either new under the tree's first root or the currently selected node with
 * its children cleared. The three constructors differ only in what they pass to Init.
 */
using System;
using System.Windows.Forms;
using Utilities;

namespace ParaLayer
{
    public class AlphascreenRepeatedObj : RepeatedObj
    {
        #region nScreeningTime
        /// <summary>
        /// Index of the protocol.dwVal slot that holds the screening time as a whole number of
        /// hundredths.
        /// </summary>
        const int nScreeningTime = 15;
        /// <summary>
        /// Setting 1.5 adds m_dRoundFactor to 150 and the uint cast truncates the sum; reading a
        /// stored 150 gives 150/100.0 = 1.5.
        /// </summary>
        public double ScreeningTime
        {
            get { return protocol.dwVal[nScreeningTime]/100.0; }
            set { protocol.dwVal[nScreeningTime] = (uint)(value * 100 + m_dRoundFactor); }
        }
        #endregion

        /// <summary>
        /// Default construction runs Init with no name, MOT_INVALID_OPERATION and no extra object.
        /// </summary>
        public AlphascreenRepeatedObj()
            : base()
        {
            this.Init(null, OperationTypes.MOT_INVALID_OPERATION, null);
        }
        public AlphascreenRepeatedObj(string str, OperationTypes operationType)
            : base()
        {
            this.Init(str, operationType, null);
        }
        public AlphascreenRepeatedObj(string str, OperationTypes operationType, object o)
            : base()
        {
            this.Init(str, operationType, o);
        }

        /// <summary>
        /// With bAdd true, a new node named after the step is appended under tv.Nodes[0]. Otherwise
        /// tv.SelectedNode is reused, so it must not be null, and its children are cleared first so
        /// the rebuilt list does not pile onto the old one. Every later line appends a localized
        /// label plus a value as a child of that node, in a fixed order.
        /// </summary>
        public override void MakeText(TreeView tv, Object sender, TreeNodeMouseClickEventArgs e, bool bAdd)
        {
            // tv.Nodes[0] is read even when bAdd is false, so the tree needs at least one root
            // node in both cases.
            TreeNode root = tv.Nodes[0];
            TreeNode NewNode = null;
            if (bAdd)
            {
                if (e.Node == null)
                {
                    NewNode = root.Nodes.Add(this.Name, this.Name, e.X, e.Y);
                    NewNode.Tag = this.Name;
                }

                else
                {
                    // When the click hit a node, the new node copies that node's image indexes and
                    // its Tag instead of using the step name as Tag.
                    NewNode = root.Nodes.Add(this.Name, this.Name, e.Node.ImageIndex, e.Node.SelectedImageIndex);
                    NewNode.Tag = e.Node.Tag;
                }

            }
            else
            {
                NewNode = tv.SelectedNode;
                NewNode.Nodes.Clear();              //delete all subnodes if exist
            }

            // The state image index is taken straight from the numeric value of MeasMode.
            NewNode.StateImageIndex = (int)this.MeasMode;

            string str = "";

            // Both helpers are built fresh on every call and are only used for the filter-based
            // emission line below.
            FilterSlide slide = new FilterSlide();
            RFIDFilter rFIDFilter = new RFIDFilter(HasRFID);

            #region screeningTime, countingTime
            // Times print with two decimals in the OS culture, so 1.5 shows as 1.50 or 1,50
            // depending on the culture's decimal separator.
            NewNode.Nodes.Add(Utilities.Properties.Resources.strScreeningTime + ScreeningTime.ToString("f2", Constants.OSCultureInfo));
            NewNode.Nodes.Add(Utilities.Properties.Resources.strCountingTime + CountingTime.ToString("f2", Constants.OSCultureInfo));
            // Counter
            NewNode.Nodes.Add(Utilities.Properties.Resources.strCounter + (Counter == (int)Counters.AL_CURRENT ? Utilities.Properties.Resources.strCurrent : Utilities.Properties.Resources.strPhoton));
            // strHv is prepared for three HV modes but is only added further down; an ExpertHv
            // value outside these cases leaves it empty.
            string strHv = "";
            switch (ExpertHv)
            {
                case (int)HVFlags.HV_NET:
                    strHv = Utilities.Properties.Resources.strHv + HV.ToString("f0", Constants.OSCultureInfo);
                    break;
                case (int)HVFlags.HV_SENSITIVITY:
                    // These checks are not exclusive: if several flags are set, the later one
                    // wins, so High overrides Medium and Medium overrides Low.
                    if (Low) strHv = Utilities.Properties.Resources.strSensitivity + Utilities.Properties.Resources.strLowUpper;
                    if (Medium) strHv = Utilities.Properties.Resources.strSensitivity + Utilities.Properties.Resources.strMediumUpper;
                    if (High) strHv = Utilities.Properties.Resources.strSensitivity + Utilities.Properties.Resources.strHighUpper;
                    break;
                case (int)HVFlags.HV_CALIBRATED:
                    strHv = Utilities.Properties.Resources.strHv + Utilities.Properties.Resources.strCalibrated;
                    break;
            }
            // The HV line is added at most once, because the two conditions need different Use
            // values. Nothing is added when the photon counter is selected.
            if (Counter == (int)Counters.AL_CURRENT && Use == (uint)UseType.MONO && HasCurrentMonoPMT)
                NewNode.Nodes.Add(strHv);
            if (Counter == (int)Counters.AL_CURRENT && Use == (uint)UseType.FILTER && HasCurrentFilterPMT)
                NewNode.Nodes.Add(strHv);
            #endregion

            #region Emission
            // Monochromator emission shows wavelength and slit width; any other Use value falls
            // into the filter branch.
            if (Use == (uint)UseType.MONO)      //Monocrometer
            {
                // Formatting the resource with an empty argument fills its placeholder with
                // nothing, leaving just the label to which the value is appended.
                str = string.Format(Utilities.Properties.Resources.strEmsWaveLength, "");
                NewNode.Nodes.Add(str + EmsWavelength.ToString());
                str = string.Format(Utilities.Properties.Resources.strEmsSlitWidth, "");
                NewNode.Nodes.Add(str + EmsSlitWidth.ToString());
            }
            else
            {
                int nUsedFilterID = 0;
                String strName;

                str = string.Format(Utilities.Properties.Resources.strEmsFilter, "");
                // With RFID the filter is looked up by EmsFilter alone. When the short name comes
                // back as "No", the full name is shown instead.
                if (HasRFID)
                {
                    nUsedFilterID = EmsFilter;
                    strName = rFIDFilter.GetShortNameFromID(nUsedFilterID);
                    if (strName == "No")
                        strName = rFIDFilter.GetNameFromID(nUsedFilterID);
                }
                else
                {
                    // Without RFID the name comes from the slide and filter pair. A slot suffix
                    // follows, made of the character whose code is the slide index and then the
                    // filter number.
                    strName = (String)((Filter)rFIDFilter).GetShortName(EmsSlide, EmsFilter);
                    strName += " - Slot " + (Convert.ToChar(slide.GetSlideIndexFromID(EmsSlide))) + EmsFilter;
                }

                NewNode.Nodes.Add(str + strName);
            }
            #endregion

            #region other property parameters
            // Only by-plate is tested; any other MeasMode value prints as by-well.
            NewNode.Nodes.Add(Utilities.Properties.Resources.strMeasOperation + (this.MeasMode == (uint)MeasModes.MM_BYPLATE ? Utilities.Properties.Resources.strByPlate : Utilities.Properties.Resources.strByWell));
            NewNode.Nodes.Add(Utilities.Properties.Resources.strTotalTime + TotalTime.ToString("f0", Constants.OSCultureInfo));
            NewNode.Nodes.Add(Utilities.Properties.Resources.strCycleTime + CycleTime.ToString("f2", Constants.OSCultureInfo));
            NewNode.Nodes.Add(Utilities.Properties.Resources.strRepeats + Repeats.ToString());
            #endregion

            #region injector parameters
            // Each of the four injectors has a block with the same layout: number, cycle count,
            // volume and speed. Only enabled injectors are listed, always in the order 1 to 4.
            if (UseInjector1)
            {
                // The injector label shows the numeric value of its InjectionPosition entry.
                NewNode.Nodes.Add(Utilities.Properties.Resources.strInjector + (int)InjectionPosition.INJECTOR_LEFT);
                NewNode.Nodes.Add(Utilities.Properties.Resources.strInjectorCycle + InjectorRepeat1);
                NewNode.Nodes.Add(Utilities.Properties.Resources.strVolume + Volume1);

                // When HasCanInjector is true the speed prints as a raw number. Otherwise the
                // three known speed codes map to low, middle and high labels, and a code outside
                // those three leaves str with its previous text.
                if (HasCanInjector)
                {
                    str = Speed1.ToString();
                }
                else
                {
                    switch (Speed1)
                    {
                        case (int)InjectionSpeed.INJECTION_SLOW:
                            str = Utilities.Properties.Resources.strLow;
                            break;
                        case (int)InjectionSpeed.INJECTION_NORMAL:
                            str = Utilities.Properties.Resources.strMiddle;
                            break;
                        case (int)InjectionSpeed.INJECTION_FAST:
                            str = Utilities.Properties.Resources.strHigh;
                            break;
                    }
                }
                NewNode.Nodes.Add(Utilities.Properties.Resources.strSpeed + str);
            }
                
            // Same layout as the first injector, using the right position and the second set of
            // values.
            if (UseInjector2)
            {
                NewNode.Nodes.Add(Utilities.Properties.Resources.strInjector + (int)InjectionPosition.INJECTOR_RIGHT);
                NewNode.Nodes.Add(Utilities.Properties.Resources.strInjectorCycle + InjectorRepeat2);
                NewNode.Nodes.Add(Utilities.Properties.Resources.strVolume + Volume2);

                if (HasCanInjector)
                {
                    str = Speed2.ToString();
                }
                else
                {
                    switch (Speed2)
                    {
                        case (int)InjectionSpeed.INJECTION_SLOW:
                            str = Utilities.Properties.Resources.strLow;
                            break;
                        case (int)InjectionSpeed.INJECTION_NORMAL:
                            str = Utilities.Properties.Resources.strMiddle;
                            break;
                        case (int)InjectionSpeed.INJECTION_FAST:
                            str = Utilities.Properties.Resources.strHigh;
                            break;
                    }
                }
                NewNode.Nodes.Add(Utilities.Properties.Resources.strSpeed + str);
            }
                
            // Same layout again for the third injector position and its values.
            if (UseInjector3)
            {
                NewNode.Nodes.Add(Utilities.Properties.Resources.strInjector + (int)InjectionPosition.INJECTOR_IRON);
                NewNode.Nodes.Add(Utilities.Properties.Resources.strInjectorCycle + InjectorRepeat3);
                NewNode.Nodes.Add(Utilities.Properties.Resources.strVolume + Volume3);

                if (HasCanInjector)
                {
                    str = Speed3.ToString();
                }
                else
                {
                    switch (Speed3)
                    {
                        case (int)InjectionSpeed.INJECTION_SLOW:
                            str = Utilities.Properties.Resources.strLow;
                            break;
                        case (int)InjectionSpeed.INJECTION_NORMAL:
                            str = Utilities.Properties.Resources.strMiddle;
                            break;
                        case (int)InjectionSpeed.INJECTION_FAST:
                            str = Utilities.Properties.Resources.strHigh;
                            break;
                    }
                }
                NewNode.Nodes.Add(Utilities.Properties.Resources.strSpeed + str);
            }
                
            // Same layout for the fourth injector position; this is the last line added to the
            // node.
            if (UseInjector4)
            {
                NewNode.Nodes.Add(Utilities.Properties.Resources.strInjector + (int)InjectionPosition.INJECTOR_VIAL);
                NewNode.Nodes.Add(Utilities.Properties.Resources.strInjectorCycle + InjectorRepeat4);
                NewNode.Nodes.Add(Utilities.Properties.Resources.strVolume + Volume4);

                if (HasCanInjector)
                {
                    str = Speed4.ToString();
                }
                else
                {
                    switch (Speed4)
                    {
                        case (int)InjectionSpeed.INJECTION_SLOW:
                            str = Utilities.Properties.Resources.strLow;
                            break;
                        case (int)InjectionSpeed.INJECTION_NORMAL:
                            str = Utilities.Properties.Resources.strMiddle;
                            break;
                        case (int)InjectionSpeed.INJECTION_FAST:
                            str = Utilities.Properties.Resources.strHigh;
                            break;
                    }
                }
                NewNode.Nodes.Add(Utilities.Properties.Resources.strSpeed + str);
            }
                
            #endregion
        }
    }
}
