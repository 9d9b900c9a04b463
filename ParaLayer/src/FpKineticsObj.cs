using System;
using System.Windows.Forms;
using Utilities;
using Utilities.Properties;

namespace ParaLayer
{
    /// <summary>
    /// Polarization kinetics step; its settings are stored as scaled integers in protocol.dwVal at
    /// the slot indexes below.
    /// </summary>
    public class FpKineticsObj : ExtFluoroKineticsObj
    {
        #region Constants for protocol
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
        /// <summary>
        /// Shake type uses slot 18, after the slots that the expert subclass defines from 14.
        /// </summary>
        private const int nShakeType = 18;
        #endregion

        #region
        /// <summary>
        /// To set or get parameter the GFactor
        /// </summary>
        public double GFactor
        {
            // Thousandths in the slot, e.g. a stored 1050 reads as 1.050; the int cast keeps the
            // read signed.
            get { return (int)protocol.dwVal[nGFactor] / 1000.0; }
            set { protocol.dwVal[nGFactor] = (uint)(value * 1000 + m_dRoundFactor); }
        }
        /// <summary>
        /// To set or get parameter the excitation beam size
        /// 0 / Default beam
        /// 1 / Narrow (small) beam
        /// 2 / Wide beam
        /// </summary>
        public int ExcAperture
        {
            // 0 means default beam, 1 narrow or small, 2 wide; Small and NarrowBeam read the same
            // value.
            get { return (int)protocol.dwVal[nExcitationAperture]; }
            set { protocol.dwVal[nExcitationAperture] = (uint)value; }
        }
        /// <summary>
        /// To set or get parameter the state for small beam
        /// </summary>
        public bool Small
        {
            get { return protocol.dwVal[nExcitationAperture] == (uint)1; }
            // Setting any of these beam flags to false keeps the current value, so a beam size
            // changes only by setting another flag to true.
            set { protocol.dwVal[nExcitationAperture] = (uint)(value == true ? 1 : protocol.dwVal[nExcitationAperture]); }
        }
        /// <summary>
        /// To set or get parameter the state for wide beam
        /// </summary>
        public bool Wide
        {
            get { return protocol.dwVal[nExcitationAperture] == (uint)2; }
            set { protocol.dwVal[nExcitationAperture] = (uint)(value == true ? 2 : protocol.dwVal[nExcitationAperture]); }
        }
        /// <summary>
        /// To set or get parameter the state for default beam size
        /// </summary>
        public bool DefaultBeam
        {
            get { return protocol.dwVal[nExcitationAperture] == (uint)0; }
            set { protocol.dwVal[nExcitationAperture] = (uint)(value == true ? 0 : protocol.dwVal[nExcitationAperture]); }
        }
        /// <summary>
        /// To set or get parameter the state for narrow beam size
        /// </summary>
        public bool NarrowBeam
        {
            get { return protocol.dwVal[nExcitationAperture] == (uint)1; }
            set { protocol.dwVal[nExcitationAperture] = (uint)(value == true ? 1 : protocol.dwVal[nExcitationAperture]); }
        }
        /// <summary>
        /// To set or get parameter the state for wide beam size
        /// </summary>
        public bool WideBeam
        {
            get { return protocol.dwVal[nExcitationAperture] == (uint)2; }
            set { protocol.dwVal[nExcitationAperture] = (uint)(value == true ? 2 : protocol.dwVal[nExcitationAperture]); }
        }
        /// <summary>
        /// To set or get parameter the IntervalTime
        /// </summary>
        public double IntervalTime
        {
            // Stored in thousandths without the rounding factor, so the write truncates, e.g.
            // 0.0019 is stored as 1.
            get { return protocol.dwVal[nIntervalTime] / 1000.0; }
            set { protocol.dwVal[nIntervalTime] = (uint)(value * 1000); }
        }
        #region Constructors
        /// <summary>
        /// Default constructor.
        /// </summary>
        public FpKineticsObj()
        {
            Init(null, OperationTypes.MOT_INVALID_OPERATION, null);
        }
        /// <summary>
        /// Constructor with name and operation type
        /// </summary>
        /// <param name="str">the name for constructing FpKineticsObj</param>
        /// <param name="operationType">the type of operation</param>
        public FpKineticsObj(string str, OperationTypes operationType)
        {
            Init(str, operationType, null);
        }
        /// <summary>
        /// Constructor with name, operation type and source object
        /// </summary>
        /// <param name="str">the name for constructing FpKineticsObj</param>
        /// <param name="operationType">the type of operation</param>
        /// <param name="o">the object based on which this FpKineticsObj obejct will be created</param>
        public FpKineticsObj(string str, OperationTypes operationType, object o)
        {
            Init(str, operationType, o);
        }
        #endregion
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

            TreeNode rootNode = tv.Nodes[0];
            TreeNode newNode = null;
            if (bAdd)
            {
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
                newNode = tv.SelectedNode;
                newNode.Nodes.Clear();								// Remove Children
            }
            // The measurement mode doubles as the state image index, so it must be a valid index
            // into the tree's state image list.
            newNode.StateImageIndex = (int)MeasMode;
            FilterSlide slide = new FilterSlide();
            RFIDFilter rfid = new RFIDFilter(HasRFID);
            bool bUseDelayBefore = this.HasDelayBefore;
            if (bUseDelayBefore)
            {
                newNode.Nodes.Add(Resources.strUseDelayBefore + (this.UseDelayBefore ? Resources.strYes : Resources.strNo));
            }
            if (bUseDelayBefore && this.UseDelayBefore)
            {
                newNode.Nodes.Add(Resources.strDelayTime1 + this.DelayBefore.ToString("f2", Constants.OSCultureInfo));
            }
            // Do General Settings
            newNode.Nodes.Add(Resources.strTotalTime + this.TotalTime.ToString("f1", Constants.OSCultureInfo));
            newNode.Nodes.Add(Resources.strCountingTime + this.CountingTime.ToString("f2", Constants.OSCultureInfo));
            newNode.Nodes.Add(Resources.strRepeats + this.Repeats);
            strText = "";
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

            if (HasPercentHv)
            {
                // Percent devices store the energy directly; otherwise the raw 0 to 0xFFFF value
                // is scaled to percent with integer division and the label has no unit.
                strText = string.Format(Resources.strLampEnergy, " [%]");
                newNode.Nodes.Add(strText + this.LampEnergy);
            }
            else
            {
                strText = string.Format(Resources.strLampEnergy, "");
                newNode.Nodes.Add(strText + (this.LampEnergy * 100 / 0xffff));
            }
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
            // Unlike the expert subclass, this line is always added, and any value other than 1,
            // including default 0, is shown as wide.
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
        }
        #endregion
    }
}
