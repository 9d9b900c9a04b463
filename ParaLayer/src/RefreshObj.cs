/*
 * Describes a refresh step whose injector, volume, speed, repeat count and delay each sit in their
 * own slot of protocol.dwVal. The flag word and the delay-before value come from ProtocolObj.
 */
namespace ParaLayer
{
    using System;
    using System.Windows.Forms;
    using Utilities;

    /// <summary>
    /// (Cell-)Refreshment...
    /// </summary>
    public class RefreshObj : ProtocolObj
    {
        public RefreshObj() : base()
        {
            // base() does no setup, so this call runs Init with no MainPara, which sets the ID to
            // 0 and MeasMode to WELL.
            Init(null, OperationTypes.MOT_INVALID_OPERATION, null);
        }

        public RefreshObj(String str, OperationTypes operationType) : base(str, operationType)
        {
            
        }

        public RefreshObj(String str, OperationTypes operationType, Object o) : base(str, operationType, o)
        {
            
        }

        #region Properties

        public Int32 Injector
        {
            // Injector is one-based to callers and zero-based in storage: setting 1 stores 0.
            // Setting 0 wraps to 0xFFFFFFFF, which reads back as 0.
            get { return (Int32)protocol.dwVal[(Int32)MainPara.ActionParameter.ACTION_REFRESH_INJECTOR_NO] + 1; }
            set { protocol.dwVal[(Int32)MainPara.ActionParameter.ACTION_REFRESH_INJECTOR_NO] = (UInt32)(value - 1); }
        }

        public Int32 Volume
        {
            get { return (Int32)protocol.dwVal[(Int32)MainPara.ActionParameter.ACTION_REFRESH_VOLUME]; }
            set { protocol.dwVal[(Int32)MainPara.ActionParameter.ACTION_REFRESH_VOLUME] = (UInt32)value; }
        }

        public Int32 Speed
        {
            // Speed follows the same offset: setting 3 stores 2, and reading returns 3.
            get { return (Int32)protocol.dwVal[(Int32)MainPara.ActionParameter.ACTION_REFRESH_SPEED] + 1; }
            set { protocol.dwVal[(Int32)MainPara.ActionParameter.ACTION_REFRESH_SPEED] = (UInt32)(value - 1); }
        }

        public Int32 Repeats
        {
            get { return (Int32)protocol.dwVal[(Int32)MainPara.ActionParameter.ACTION_REFRESH_REPEATS]; }
            set { protocol.dwVal[(Int32)MainPara.ActionParameter.ACTION_REFRESH_REPEATS] = (UInt32)value; }
        }

        public Double Delay
        {
            get { return protocol.dwVal[(Int32)MainPara.ActionParameter.ACTION_REFRESH_DELAY] / 10.0; }
            // Stored in tenths of a second. The cast truncates rather than rounds, so 2.57 stores
            // 25 and reads back as 2.5.
            set { protocol.dwVal[(Int32)MainPara.ActionParameter.ACTION_REFRESH_DELAY] = (UInt32)(value * 10.0); }    // always in 1/10 sec
        }

        #endregion Properties
    }
}
