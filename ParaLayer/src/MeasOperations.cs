/*
 * Keeps an ordered list of protocol steps together with running counts of each kind of step, so
 * totals can be read without walking the list. Add, InsertAt, Remove and RemoveAt change the list
 * and call Update with +1 or -1. Update routes the item's OperationType into the matching
 * counters, and CheckSecondMeasurement decides whether the item counts twice. CopyProtocols builds
 * steps from the records in mainPara.Para.Protocol through ProtocolObjFactory, adds each through
 * Add and hands a tree node for it to MakeText. The counters match the list only while it is
 * changed through these members and while flag changes go through UpdateSecondMeasurement.
 */
using System;
using System.Collections.Generic;
using Utilities;
using ParaLayer;
using System.Windows.Forms;

namespace ParaLayer {
    /// <summary>
    /// Hides List.Add, Remove and RemoveAt with new methods rather than overriding them. Base
    /// members such as Insert, Clear, the indexer setter or any call made through a
    /// List&lt;ProtocolObj&gt; reference change the list without touching the counters.
    /// </summary>
    public class MeasOperations : List<ProtocolObj> {
        /// <summary>
        /// Cast to int and passed to Update as nDirection, so the same additions serve both adding
        /// (+1) and removing (-1) a step.
        /// </summary>
        public enum Dir { Inc = 1, Dec = -1 };
        /// <summary>
        /// Starts the counters at zero to match the empty list.
        /// </summary>
        public MeasOperations()
        {
            m_nLabels = 0;
            m_nShakings = 0;
            m_nWaits = 0;
            m_nDispenses = 0;
            m_nScans = 0;
            m_nKinetics = 0;
            m_nRepeats = 0;
            m_nAbsorbance = 0;
            m_nAlphaScreen = 0;
            m_nFluoroPol = 0;
            m_nRatioKinetics = 0;
            m_nProcesses = 0;
            m_nSecondMeasurements = 0;
        }

        int m_nLabels;
        /// <summary>
        /// Not only label steps: Update also adds to this for scans, spectral scans, absorbance, UV
        /// absorbance, AlphaScreen and fluorescence polarization. A label step with a second
        /// measurement adds 2.
        /// </summary>
        public int Labels
        {
            get { return m_nLabels; }
            set { m_nLabels = value; }
        }
        int m_nShakings;
        public int Shakings
        {
            get { return m_nShakings; }
            set { m_nShakings = value; }
        }
        int m_nWaits;
        public int Waits
        {
            get { return m_nWaits; }
            set { m_nWaits = value; }
        }
        int m_nDispenses;
        public int Dispenses
        {
            get { return m_nDispenses; }
            set { m_nDispenses = value; }
        }
        int m_nScans;
        /// <summary>
        /// Counts both ordinary scanning steps and spectral scans, so SpectralScans is a subset of
        /// this.
        /// </summary>
        public int Scans
        {
            get { return m_nScans; }
            set { m_nScans = value; }
        }
        int m_nKinetics;
        /// <summary>
        /// Each kinetic step adds 1, or 2 when it has a second measurement.
        /// </summary>
        public int Kinetics
        {
            get { return m_nKinetics; }
            set { m_nKinetics = value; }
        }
        int m_nRepeats;
        public int Repeats
        {
            get { return m_nRepeats; }
            set { m_nRepeats = value; }
        }
        int m_nAbsorbance;
        public int Absorbance
        {
            get { return m_nAbsorbance; }
            set { m_nAbsorbance = value; }
        }
        int m_nUvAbsorbance;
        public int UvAbsorbance
        {
            get { return m_nUvAbsorbance; }
            set { m_nUvAbsorbance = value; }
        }
        int m_nAlphaScreen;
        public int AlphaScreen
        {
            get { return m_nAlphaScreen; }
            set { m_nAlphaScreen = value; }
        }
        int m_nFluoroPol;
        public int FluoroPol
        {
            get { return m_nFluoroPol; }
            set { m_nFluoroPol = value; }
        }
        int m_nRatioKinetics;
        /// <summary>
        /// Counts kinetic steps with a second measurement. Each of them is also counted twice in
        /// Kinetics.
        /// </summary>
        public int RatioKinetics
        {
            get { return m_nRatioKinetics; }
            set { m_nRatioKinetics = value; }
        }
        int m_nProcesses;
        /// <summary>
        /// Changed by every Update call whatever the operation type. It therefore also counts steps
        /// such as Unload, Refresh or StartTimer that have no counter of their own.
        /// </summary>
        public int Processes
        {
            get { return m_nProcesses; }
            set { m_nProcesses = value; }
        }
        int m_nSecondMeasurements;
        /// <summary>
        /// Counts label and kinetic steps flagged with a second measurement; other types never add
        /// to it.
        /// </summary>
        public int SecondMeasurements
        {
            get { return m_nSecondMeasurements; }
            set { m_nSecondMeasurements = value; }
        }
        int m_nSpectralScans;
        /// <summary>
        /// Counts only the five spectral scan operation types.
        /// </summary>
        public int SpectralScans
        {
            get { return m_nSpectralScans; }
            set { m_nSpectralScans = value; }
        }


        /// <summary>
        /// The item goes into the list before the counters change. The second-measurement flag is
        /// read from the item at this moment.
        /// </summary>
        public new void Add(ProtocolObj item)
        {
            base.Add(item);
            Update(item.OperationType, CheckSecondMeasurement(item), (int)Dir.Inc);
        }

        /// <summary>
        /// Uses the base Insert, so an invalid index throws before any counter changes.
        /// </summary>
        public void InsertAt(int nIndex, ProtocolObj item)
        {
            Insert(nIndex, item);
            Update(item.OperationType, CheckSecondMeasurement(item), (int)Dir.Inc);
        }

        /// <summary>
        /// Counts the item down before it leaves the list, reading its flag as it is now. If the
        /// flag changed since it was added without UpdateSecondMeasurement, the decrement differs
        /// from the increment.
        /// </summary>
        public new void Remove(ProtocolObj item)
        {
            Update(item.OperationType, CheckSecondMeasurement(item), (int)Dir.Dec);
            base.Remove(item);
        }

        /// <summary>
        /// The item is read first so its type and flag are still known once it is gone. An
        /// out-of-range index throws here, before any counter changes.
        /// </summary>
        public new void RemoveAt(int nIndex)
        {
            ProtocolObj item = base[nIndex];
            Update(item.OperationType, CheckSecondMeasurement(item), (int)Dir.Dec);
            base.RemoveAt(nIndex);
        }

        /// <summary>
        /// Clears the steps and zeroes every counter, including the two the constructor leaves to
        /// their default.
        /// </summary>
        public void RemoveAll()
        {
            // The base List.RemoveAll with IsProtocol as predicate; it removes each non-null
            // entry.
            RemoveAll(IsProtocol);
            m_nLabels = 0;
            m_nShakings = 0;
            m_nWaits = 0;
            m_nDispenses = 0;
            m_nScans = 0;
            m_nKinetics = 0;
            m_nRepeats = 0;
            m_nAbsorbance = 0;
            m_nUvAbsorbance = 0;
            m_nAlphaScreen = 0;
            m_nFluoroPol = 0;
            m_nRatioKinetics = 0;
            m_nProcesses = 0;
            m_nSecondMeasurements = 0;
            m_nSpectralScans = 0;
        }

        /// <summary>
        /// Converts each valid stored protocol record into a step object, adds it to this list and
        /// thus the counters, and builds a tree node for it. Any exception ends the loop; entries
        /// already added stay in the list.
        /// </summary>
        public void CopyProtocols(object sender, TreeView tvOperations, MainPara mainPara)
        {
            try
            {
                string strType = "";
                // Walks the record array in order, so the steps are appended in the same order as
                // the records.
                for (int i = 0; i < mainPara.Para.Protocol.Length; i++ )
                {
                    ProtocolObj protocolObj = null;
                    // A record is skipped when its operation type is MOT_INVALID_OPERATION or its
                    // nID is 0; both must pass.
                    if ((mainPara.Para.Protocol[i].OperationType != OperationTypes.MOT_INVALID_OPERATION) &&
                        (mainPara.Para.Protocol[i].nID != 0))
                    {
                        // The display name comes from the fixed char array szName, with '\0'
                        // passed to ArrayToString as the end marker.
                        string name = ConvertTypes.ArrayToString(mainPara.Para.Protocol[i].szName, '\0');
                        // Image index for the tree node: 1 wait, 2 dispense, 3 shake, 4
                        // label-style, 5 kinetic, 6 scanning, 7 repeated, 8 spectral scan, 9
                        // unload, 10 refresh, 11 start timer, 0 anything else.
                        int nImageIndex = 0;
                        switch (mainPara.Para.Protocol[i].OperationType)
                        {
                            case OperationTypes.MOT_WAIT:
                                nImageIndex = 1;
                                protocolObj = (DelayObj)ProtocolObjFactory.GetProtocolObj("DelayObj", name, mainPara.Para.Protocol[i].OperationType, mainPara);
                                strType = "Delay";
                                break;
                            case OperationTypes.MOT_SHAKE:
                                nImageIndex = 3;
                                protocolObj = (ShakeObj)ProtocolObjFactory.GetProtocolObj("ShakeObj", name, mainPara.Para.Protocol[i].OperationType, mainPara);
                                strType = "Shake";
                                break;
                            case OperationTypes.MOT_DISPENSE:
                                nImageIndex = 2;
                                protocolObj = (DispenseObj)ProtocolObjFactory.GetProtocolObj("DispenseObj", name, mainPara.Para.Protocol[i].OperationType, mainPara);
                                strType = "Dispense";
                                break;
                            // For measurement types Protocol is assigned before Use is read, so
                            // Use is read from an object that already holds this record; UseMono
                            // then takes that value.
                            case OperationTypes.MOT_LABEL:
                                nImageIndex = 4;
                                protocolObj = (LabelObj)ProtocolObjFactory.GetProtocolObj("LabelObj", name, mainPara.Para.Protocol[i].OperationType, mainPara);
                                strType = "Label";
                                protocolObj.Protocol = mainPara.Para.Protocol[i];
                                protocolObj.UseMono = (int)((LabelObj)protocolObj).Use;
                                break;
                            case OperationTypes.MOT_KINETIC:
                                nImageIndex = 5;
                                protocolObj = (ExtKineticsObj)ProtocolObjFactory.GetProtocolObj("ExtKineticsObj", name, mainPara.Para.Protocol[i].OperationType, mainPara);
                                strType = "Kinetic";
                                protocolObj.Protocol = mainPara.Para.Protocol[i];
                                protocolObj.UseMono = (int)((ExtKineticsObj)protocolObj).Use;
                                break;
                            case OperationTypes.MOT_SCANNING:
                                nImageIndex = 6;
                                protocolObj = (LumiScanObj)ProtocolObjFactory.GetProtocolObj("LumiScanObj", name, mainPara.Para.Protocol[i].OperationType, mainPara);
                                strType = "Scanning";
                                protocolObj.Protocol = mainPara.Para.Protocol[i];
                                protocolObj.UseMono = (int)((LumiScanObj)protocolObj).Use;
                                break;
                            case OperationTypes.MOT_REPEATED:
                                nImageIndex = 7;
                                protocolObj = (RepeatedObj)ProtocolObjFactory.GetProtocolObj("RepeatedObj", name, mainPara.Para.Protocol[i].OperationType, mainPara);
                                strType = "Repeated";
                                protocolObj.Protocol = mainPara.Para.Protocol[i];
                                protocolObj.UseMono = (int)((RepeatedObj)protocolObj).Use;
                                break;

                            // The fluorescence, absorbance, time-resolved, AlphaScreen and
                            // fluorescence polarization groups below follow the same pattern with
                            // their own factory keys. Label, kinetic, scanning and repeated
                            // variants share image indices 4 to 7.
                            case OperationTypes.MOT_FLUORO_LABEL:
                                nImageIndex = 4;
                                protocolObj = (FluoroLabelObj)ProtocolObjFactory.GetProtocolObj("FluoroLabelObj", name, mainPara.Para.Protocol[i].OperationType, mainPara);
                                strType = "Label";
                                protocolObj.Protocol = mainPara.Para.Protocol[i];
                                protocolObj.UseMono = ((FluoroLabelObj)protocolObj).Use;
                                break;
                            case OperationTypes.MOT_FLUORO_KINETIC:
                                nImageIndex = 5;
                                protocolObj = (ExtFluoroKineticsObj)ProtocolObjFactory.GetProtocolObj("ExtFluoroKineticsObj", name, mainPara.Para.Protocol[i].OperationType, mainPara);
                                strType = "Kinetic";
                                protocolObj.Protocol = mainPara.Para.Protocol[i];
                                protocolObj.UseMono = ((ExtFluoroKineticsObj)protocolObj).Use;
                                break;
                            case OperationTypes.MOT_FLUORO_SCANNING:
                                nImageIndex = 6;
                                protocolObj = (FluoroScanObj)ProtocolObjFactory.GetProtocolObj("FluoroScanObj", name, mainPara.Para.Protocol[i].OperationType, mainPara);
                                strType = "Scanning";
                                protocolObj.Protocol = mainPara.Para.Protocol[i];
                                protocolObj.UseMono = ((FluoroScanObj)protocolObj).Use;
                                break;
                            case OperationTypes.MOT_FLUORO_REPEATED:
                                nImageIndex = 7;
                                protocolObj = (FluoroRepeatedObj)ProtocolObjFactory.GetProtocolObj("FluoroRepeatedObj", name, mainPara.Para.Protocol[i].OperationType, mainPara);
                                strType = "Repeated";
                                protocolObj.Protocol = mainPara.Para.Protocol[i];
                                protocolObj.UseMono = ((FluoroRepeatedObj)protocolObj).Use;
                                break;

                            case OperationTypes.MOT_ABSORBANCE:
                                nImageIndex = 4;
                                protocolObj = (AbsorbanceObj)ProtocolObjFactory.GetProtocolObj("AbsorbanceObj", name, mainPara.Para.Protocol[i].OperationType, mainPara);
                                strType = "Label";
                                protocolObj.Protocol = mainPara.Para.Protocol[i];
                                protocolObj.UseMono = ((AbsorbanceObj)protocolObj).Use;
                                break;
                            case OperationTypes.MOT_ABSORBANCE_KINETIC:
                                nImageIndex = 5;
                                protocolObj = (ExtAbsorbanceKineticsObj)ProtocolObjFactory.GetProtocolObj("ExtAbsorbanceKineticsObj", name, mainPara.Para.Protocol[i].OperationType, mainPara);
                                strType = "Kinetic";
                                protocolObj.Protocol = mainPara.Para.Protocol[i];
                                protocolObj.UseMono = ((ExtAbsorbanceKineticsObj)protocolObj).Use;
                                break;
                            case OperationTypes.MOT_ABSORBANCE_SCANNING:
                                nImageIndex = 6;
                                protocolObj = (AbsorbanceScanObj)ProtocolObjFactory.GetProtocolObj("AbsorbanceScanObj", name, mainPara.Para.Protocol[i].OperationType, mainPara);
                                strType = "Scanning";
                                protocolObj.Protocol = mainPara.Para.Protocol[i];
                                protocolObj.UseMono = ((AbsorbanceScanObj)protocolObj).Use;
                                break;
                            case OperationTypes.MOT_ABSORBANCE_REPEATED:
                                nImageIndex = 7;
                                protocolObj = (AbsorbanceRepeatedObj)ProtocolObjFactory.GetProtocolObj("AbsorbanceRepeatedObj", name, mainPara.Para.Protocol[i].OperationType, mainPara);
                                strType = "Repeated";
                                protocolObj.Protocol = mainPara.Para.Protocol[i];
                                protocolObj.UseMono = ((AbsorbanceRepeatedObj)protocolObj).Use;
                                break;

                            case OperationTypes.MOT_TRFLUORO_LABEL:
                                nImageIndex = 4;
                                protocolObj = (TrfLabelObj)ProtocolObjFactory.GetProtocolObj("TrfLabelObj", name, mainPara.Para.Protocol[i].OperationType, mainPara);
                                strType = "Label";
                                protocolObj.Protocol = mainPara.Para.Protocol[i];
                                protocolObj.UseMono = (int)((TrfLabelObj)protocolObj).Use;
                                break;
                            case OperationTypes.MOT_TRFLUORO_KINETIC:
                                nImageIndex = 5;
                                protocolObj = (TrfKineticsObj)ProtocolObjFactory.GetProtocolObj("TrfKineticsObj", name, mainPara.Para.Protocol[i].OperationType, mainPara);
                                strType = "Kinetic";
                                protocolObj.Protocol = mainPara.Para.Protocol[i];
                                protocolObj.UseMono = (int)((TrfKineticsObj)protocolObj).Use;
                                break;
                            case OperationTypes.MOT_TRFLUORO_SCANNING:
                                nImageIndex = 6;
                                protocolObj = (TrfScanObj)ProtocolObjFactory.GetProtocolObj("TrfScanObj", name, mainPara.Para.Protocol[i].OperationType, mainPara);
                                strType = "Scanning";
                                protocolObj.Protocol = mainPara.Para.Protocol[i];
                                protocolObj.UseMono = (int)((TrfScanObj)protocolObj).Use;
                                break;

                            case OperationTypes.MOT_ALPHASCREEN:
                                nImageIndex = 4;
                                protocolObj = (AlphascreenObj)ProtocolObjFactory.GetProtocolObj("AlphascreenObj", name, mainPara.Para.Protocol[i].OperationType, mainPara);
                                strType = "Label";
                                protocolObj.Protocol = mainPara.Para.Protocol[i];
                                protocolObj.UseMono = (int)((AlphascreenObj)protocolObj).Use;
                                break;
                            case OperationTypes.MOT_ALPHASCREEN_KINETIC:
                                nImageIndex = 5;
                                protocolObj = (AlphascreenKineticsObj)ProtocolObjFactory.GetProtocolObj("AlphascreenKineticsObj", name, mainPara.Para.Protocol[i].OperationType, mainPara);
                                strType = "Kinetic";
                                protocolObj.Protocol = mainPara.Para.Protocol[i];
                                protocolObj.UseMono = (int)((AlphascreenKineticsObj)protocolObj).Use;
                                break;
                            case OperationTypes.MOT_ALPHASCREEN_REPEATED:
                                nImageIndex = 7;
                                protocolObj = (AlphascreenRepeatedObj)ProtocolObjFactory.GetProtocolObj("AlphascreenRepeatedObj", name, mainPara.Para.Protocol[i].OperationType, mainPara);
                                strType = "Repeated";
                                protocolObj.Protocol = mainPara.Para.Protocol[i];
                                protocolObj.UseMono = (int)((AlphascreenRepeatedObj)protocolObj).Use;
                                break;

                            case OperationTypes.MOT_FLUORO_POL:
                                nImageIndex = 4;
                                protocolObj = (FpLabelObj)ProtocolObjFactory.GetProtocolObj("FpLabelObj", name, mainPara.Para.Protocol[i].OperationType, mainPara);
                                strType = "Label";
                                protocolObj.Protocol = mainPara.Para.Protocol[i];
                                protocolObj.UseMono = ((FpLabelObj)protocolObj).Use;
                                break;
                            case OperationTypes.MOT_FLUORO_POL_KINETIC:
                                nImageIndex = 5;
                                protocolObj = (FpKineticsExObj)ProtocolObjFactory.GetProtocolObj("FpKineticsExObj", name, mainPara.Para.Protocol[i].OperationType, mainPara);
                                strType = "Kinetic";
                                protocolObj.Protocol = mainPara.Para.Protocol[i];
                                protocolObj.UseMono = ((FpKineticsExObj)protocolObj).Use;
                                break;
                            case OperationTypes.MOT_FLUORO_POL_REPEATED:
                                nImageIndex = 7;
                                protocolObj = (FpRepeatedExObj)ProtocolObjFactory.GetProtocolObj("FpRepeatedExObj", name, mainPara.Para.Protocol[i].OperationType, mainPara);
                                strType = "Repeated";
                                protocolObj.Protocol = mainPara.Para.Protocol[i];
                                protocolObj.UseMono = ((FpRepeatedExObj)protocolObj).Use;
                                break;

                            // The four UV absorbance types get a plain ProtocolObj from the
                            // factory, so neither UseMono nor Protocol is set inside these cases.
                            case OperationTypes.MOT_UVABSORBANCE:
                                nImageIndex = 4;
                                protocolObj = (ProtocolObj)ProtocolObjFactory.GetProtocolObj("ProtocolObj", name, mainPara.Para.Protocol[i].OperationType, mainPara);
                                strType = "Label";
                                break;
                            case OperationTypes.MOT_UVABSORBANCE_KINETIC:
                                nImageIndex = 5;
                                protocolObj = (ProtocolObj)ProtocolObjFactory.GetProtocolObj("ProtocolObj", name, mainPara.Para.Protocol[i].OperationType, mainPara);
                                strType = "Kinetic";
                                break;
                            case OperationTypes.MOT_UVABSORBANCE_SCANNING:
                                nImageIndex = 6;
                                protocolObj = (ProtocolObj)ProtocolObjFactory.GetProtocolObj("ProtocolObj", name, mainPara.Para.Protocol[i].OperationType, mainPara);
                                strType = "Scanning";
                                break;
                            case OperationTypes.MOT_UVABSORBANCE_REPEATED:
                                nImageIndex = 7;
                                protocolObj = (ProtocolObj)ProtocolObjFactory.GetProtocolObj("ProtocolObj", name, mainPara.Para.Protocol[i].OperationType, mainPara);
                                strType = "Repeated";
                                break;
                            
                            case OperationTypes.MOT_UNLOAD:
                                nImageIndex = 9;
                                protocolObj = (UnloadObj)ProtocolObjFactory.GetProtocolObj("UnloadObj", name, mainPara.Para.Protocol[i].OperationType, mainPara);
                                strType = "Unload";
                                break;
                            case OperationTypes.MOT_REFRESH:
                                nImageIndex = 10;
                                protocolObj = (RefreshObj)ProtocolObjFactory.GetProtocolObj("RefreshObj", name, mainPara.Para.Protocol[i].OperationType, mainPara);
                                strType = "Refresh";
                                break;
                            case OperationTypes.MOT_START_TIMER:
                                nImageIndex = 11;
                                protocolObj = (StartTimerObj)ProtocolObjFactory.GetProtocolObj("StartTimerObj", name, mainPara.Para.Protocol[i].OperationType, mainPara);
                                strType = "StartTimer";
                                break;

                            // Every spectral scan type shares image 8 and the Tag "Spectral
                            // Scanning".
                            case OperationTypes.MOT_LUMI_SPECTRAL_SCAN:
                                nImageIndex = 8;
                                protocolObj = (LumiSpectralScanObj)ProtocolObjFactory.GetProtocolObj("LumiSpectralScanObj", name, mainPara.Para.Protocol[i].OperationType, mainPara);
                                strType = "Spectral Scanning";
                                break;
                            case OperationTypes.MOT_FLUORO_SPECTRAL_SCAN:
                                nImageIndex = 8;
                                protocolObj = (FluoroSpectralScanObj)ProtocolObjFactory.GetProtocolObj("FluoroSpectralScanObj", name, mainPara.Para.Protocol[i].OperationType, mainPara);
                                strType = "Spectral Scanning";
                                break;
                            case OperationTypes.MOT_ABSORBANCE_SPECTRAL_SCAN:
                                nImageIndex = 8;
                                protocolObj = (AbsorbanceSpectralScanObj)ProtocolObjFactory.GetProtocolObj("AbsorbanceSpectralScanObj", name, mainPara.Para.Protocol[i].OperationType, mainPara);
                                strType = "Spectral Scanning";
                                break;
                            case OperationTypes.MOT_TRFLUORO_SPECTRAL_SCAN:
                                nImageIndex = 8;
                                protocolObj = (TrfSpectralScanObj)ProtocolObjFactory.GetProtocolObj("TrfSpectralScanObj", name, mainPara.Para.Protocol[i].OperationType, mainPara);
                                strType = "Spectral Scanning";
                                break;
                            case OperationTypes.MOT_ALPHASCREEN_SPECTRAL_SCAN:
                                nImageIndex = 8;
                                protocolObj = (AlphascreenSpectralScanObj)ProtocolObjFactory.GetProtocolObj("AlphascreenSpectralScanObj", name, mainPara.Para.Protocol[i].OperationType, mainPara);
                                strType = "Spectral Scanning";
                                break;

                            // Unknown types still become a plain ProtocolObj, are added and get a
                            // tree node with image 0.
                            default:
                                nImageIndex = 0;
                                protocolObj = ProtocolObjFactory.GetProtocolObj("ProtocolObj", name, mainPara.Para.Protocol[i].OperationType, mainPara);
                                break;
                        }
                        // Assigned for every case after the switch, which covers the cases that do
                        // not set Protocol themselves.
                        protocolObj.Protocol = mainPara.Para.Protocol[i];
                        // Goes through the hiding Add, so the counters are updated from the new
                        // object's type and flag.
                        Add(protocolObj);

                        // The node text is the object's Name. The same index is used for both the
                        // normal and the selected image.
                        TreeNode treeNode = new TreeNode(protocolObj.Name, nImageIndex, nImageIndex);
                        // The Tag holds the category string chosen in the switch.
                        treeNode.Tag = strType;
                        // Builds a click event object for the new node with no mouse button and
                        // zero clicks. The image index is also passed as its two coordinate
                        // arguments.
                        TreeNodeMouseClickEventArgs tnmcea = new TreeNodeMouseClickEventArgs(treeNode, MouseButtons.None, 0, nImageIndex, nImageIndex);
                        // Hands the tree, the original sender and the built event to MakeText with
                        // true.
                        protocolObj.MakeText(tvOperations, sender, tnmcea, true);
                    }
                }
            }
            catch (Exception ex)
            {
                // The failure is only written to the console; callers get no exception or return
                // value to tell them the copy stopped early.
                Console.WriteLine("The process failed: {0}", ex.ToString());
            }
        }

        /// <summary>
        /// Returns the SecondMeasurement flag for the four step types that have one, and false for
        /// every other type. The checks run one after another without else, so if an item passes
        /// more than one of these tests, the last matching check wins.
        /// </summary>
        private bool CheckSecondMeasurement(ProtocolObj item)
        {
            bool bSecondMeasurement = false;
            if (item is LabelObj)
            {
                bSecondMeasurement = ((LabelObj)item).SecondMeasurement;
            }
            if (item is FluoroLabelObj)
            {
                bSecondMeasurement = ((FluoroLabelObj)item).SecondMeasurement;
            }
            if (item is KineticsObj)
            {
                bSecondMeasurement = ((KineticsObj)item).SecondMeasurement;
            }
            if (item is FluoroKineticsObj)
            {
                bSecondMeasurement = ((FluoroKineticsObj)item).SecondMeasurement;
            }
            return bSecondMeasurement;
        }

        /// <summary>
        /// Adds nDirection (+1 or -1) to Processes and then to the counters for the type's group.
        /// Example, adding MOT_FLUORO_LABEL with a second measurement: Processes +1, Labels +2,
        /// SecondMeasurements +1. The same call with -1 undoes it exactly, provided the flag is
        /// unchanged.
        /// </summary>
        public void Update(OperationTypes ot, bool bSecondMeasurement, int nDirection)
        {
            // Sits outside the switch, so types that reach the empty default case still change
            // Processes.
            m_nProcesses += nDirection;
            switch (ot)
            {
                case OperationTypes.MOT_WAIT:
                    Waits += nDirection;
                    break;
                case OperationTypes.MOT_DISPENSE:
                    Dispenses += nDirection;
                    break;
                case OperationTypes.MOT_SHAKE:
                    Shakings += nDirection;
                    break;
                // Only these three label types look at the second-measurement flag. Absorbance, UV
                // absorbance, AlphaScreen and fluorescence polarization labels have their own
                // cases below and add 1 to Labels.
                case OperationTypes.MOT_LABEL:
                case OperationTypes.MOT_FLUORO_LABEL:
                case OperationTypes.MOT_TRFLUORO_LABEL:
                    Labels += nDirection;
                    // A second measurement counts as an extra label reading, so Labels moves by 2
                    // in total.
                    if (bSecondMeasurement)
                    {
                        SecondMeasurements += nDirection;
                        Labels += nDirection;
                    }
                    break;
                // A scan counts as both a scan and a label reading.
                case OperationTypes.MOT_SCANNING:
                case OperationTypes.MOT_FLUORO_SCANNING:
                case OperationTypes.MOT_ABSORBANCE_SCANNING:
                case OperationTypes.MOT_TRFLUORO_SCANNING:
                case OperationTypes.MOT_UVABSORBANCE_SCANNING:
                    Scans += nDirection;
                    Labels += nDirection;
                    break;
                // Spectral scans move three counters: Scans, Labels and SpectralScans.
                case OperationTypes.MOT_LUMI_SPECTRAL_SCAN:
                case OperationTypes.MOT_FLUORO_SPECTRAL_SCAN:
                case OperationTypes.MOT_ABSORBANCE_SPECTRAL_SCAN:
                case OperationTypes.MOT_TRFLUORO_SPECTRAL_SCAN:
                case OperationTypes.MOT_ALPHASCREEN_SPECTRAL_SCAN:
                    Scans += nDirection;
                    Labels += nDirection;
                    SpectralScans += nDirection;
                    break;
                // Example, removing a kinetic step with a second measurement (nDirection -1):
                // Kinetics -2, RatioKinetics -1, SecondMeasurements -1, Processes -1.
                case OperationTypes.MOT_KINETIC:
                case OperationTypes.MOT_FLUORO_KINETIC:
                case OperationTypes.MOT_ABSORBANCE_KINETIC:
                case OperationTypes.MOT_ALPHASCREEN_KINETIC:
                case OperationTypes.MOT_FLUORO_POL_KINETIC:
                case OperationTypes.MOT_TRFLUORO_KINETIC:
                case OperationTypes.MOT_UVABSORBANCE_KINETIC:
                    Kinetics += nDirection;
                    if (bSecondMeasurement)
                    {
                        SecondMeasurements += nDirection;
                        RatioKinetics += nDirection;
                        Kinetics += nDirection;
                    }
                    break;
                // Repeated steps count only in Repeats and Processes, not in Labels, whatever the
                // flag.
                case OperationTypes.MOT_REPEATED:
                case OperationTypes.MOT_FLUORO_REPEATED:
                case OperationTypes.MOT_ABSORBANCE_REPEATED:
                case OperationTypes.MOT_ALPHASCREEN_REPEATED:
                case OperationTypes.MOT_FLUORO_POL_REPEATED:
                case OperationTypes.MOT_UVABSORBANCE_REPEATED:
                    Repeats += nDirection;
                    break;
                // Each of the single-label types below moves its own counter and Labels by one.
                case OperationTypes.MOT_ABSORBANCE:
                    Absorbance += nDirection;
                    Labels += nDirection;
                    break;
                case OperationTypes.MOT_UVABSORBANCE:
                    UvAbsorbance += nDirection;
                    Labels += nDirection;
                    break;
                case OperationTypes.MOT_ALPHASCREEN:
                    AlphaScreen += nDirection;
                    Labels += nDirection;
                    break;
                case OperationTypes.MOT_FLUORO_POL:
                    FluoroPol += nDirection;
                    Labels += nDirection;
                    break;
                
                // Wait-free types such as Unload, Refresh and StartTimer end here, changing only
                // Processes.
                default:
                    break;
            }
        }

        /// <summary>
        /// Repeats only the second-measurement share of Update, without touching Processes or the
        /// base counts. Call it with +1 when a step already in the list gains the flag and with -1
        /// when it loses it; otherwise the later Remove or RemoveAt subtracts a different amount
        /// than Add added.
        /// </summary>
        public void UpdateSecondMeasurement(OperationTypes ot, bool bSecondMeasurement, int nDirection)
        {
            switch (ot)
            {
                case OperationTypes.MOT_KINETIC:
                case OperationTypes.MOT_FLUORO_KINETIC:
                case OperationTypes.MOT_ABSORBANCE_KINETIC:
                case OperationTypes.MOT_ALPHASCREEN_KINETIC:
                case OperationTypes.MOT_FLUORO_POL_KINETIC:
                case OperationTypes.MOT_TRFLUORO_KINETIC:
                case OperationTypes.MOT_UVABSORBANCE_KINETIC:
                    // Same three moves as the kinetic branch of Update: SecondMeasurements,
                    // RatioKinetics and Kinetics.
                    if (bSecondMeasurement)
                    {
                        SecondMeasurements += nDirection;
                        RatioKinetics += nDirection;
                        Kinetics += nDirection;
                    }
                    break;
                case OperationTypes.MOT_LABEL:
                case OperationTypes.MOT_FLUORO_LABEL:
                case OperationTypes.MOT_TRFLUORO_LABEL:
                    // Same two moves as the label branch of Update: SecondMeasurements and Labels.
                    if (bSecondMeasurement)
                    {
                        SecondMeasurements += nDirection;
                        Labels += nDirection;
                    }
                    break;
                
                default:
                    break;
            }
        }

        /// <summary>
        /// Used as the RemoveAll predicate. The is test is false for null, so null entries are not
        /// removed.
        /// </summary>
        static private bool IsProtocol(object item)
        {
            if (item is ProtocolObj)
                return true;
            else
                return false;
        }
    }
}
