/*
 * Maps background measurement settings onto slots 1 to 6 of the inherited protocol.dwVal array.
 * The class only converts between typed properties and raw slot values: a time in hundredths, two
 * integers and three on/off flags.
 */
using System;
using System.Windows.Forms;
using Utilities;

namespace ParaLayer
{
    public class BackgroundObj : ProtocolObj
    {
        #region nMeasTime
        /// <summary>
        /// Hundredths: 0.25 is stored as 25 after adding m_dRoundFactor and truncating, and 25
        /// reads back as 0.25.
        /// </summary>
        public double BkgMeasTime
        {
            get { return protocol.dwVal[1]/100.0; }
            set { protocol.dwVal[1] = (uint)(value * 100 + m_dRoundFactor); }
        }
        #endregion

        #region nThreshold
        public int  BkgThreshold
        {
            // Threshold and repeats are plain integer casts with no scaling.
            get { return (int)protocol.dwVal[2]; }
            set { protocol.dwVal[2] = (uint)value; }
        }
        #endregion

        #region nRepeats
        public int BkgRepeats
        {
            get { return (int)protocol.dwVal[3]; }
            set { protocol.dwVal[3] = (uint)value; }
        }
        #endregion

        #region bSubtract
        /// <summary>
        /// Flags are written as 1 or 0; on reading, any nonzero slot value counts as true.
        /// </summary>
        public Boolean BkgSubtract
        {
            get { return Convert.ToBoolean(protocol.dwVal[4]); }
            set { protocol.dwVal[4] = Convert.ToUInt32(value); }
        }
        #endregion

        #region bUseThreshold
        public Boolean UseBkgThreshold
        {
            get { return Convert.ToBoolean(protocol.dwVal[5]); }
            set { protocol.dwVal[5] = Convert.ToUInt32(value); }
        }
        #endregion

        #region bUseMeasTime
        public Boolean UseBkgMeas
        {
            get { return Convert.ToBoolean(protocol.dwVal[6]); }
            set { protocol.dwVal[6] = Convert.ToUInt32(value); }
        }
        #endregion

        public BackgroundObj()
            : base()
        {
            this.Init(null, OperationTypes.MOT_INVALID_OPERATION, null);
        }
        public BackgroundObj(string str, OperationTypes operationType)
            : base()
        {
            this.Init(str, operationType, null);
        }
        public BackgroundObj(string str, OperationTypes operationType, object o)
            : base()
        {
            this.Init(str, operationType, o);
        }
    }
}
