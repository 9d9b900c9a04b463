/*
 * Represents a start-timer step with no settings of its own: each constructor passes its arguments
 * to Init and then sets MeasMode to 0, overriding any value Init left.
 */
using System.Windows.Forms;

namespace ParaLayer
{
	/// <summary> class for start timer </summary>
	public class StartTimerObj : ProtocolObj
	{
		/// <summary> Constructor </summary>
		public StartTimerObj()
		{
            Init(null, ParaLayer.OperationTypes.MOT_INVALID_OPERATION, null);
            this.MeasMode = 0;
		}
        public StartTimerObj(string str, ParaLayer.OperationTypes operationType)
		{
            Init(str, operationType, null);
            this.MeasMode = 0;
		}

        public StartTimerObj(string str, ParaLayer.OperationTypes operationType, object o)
		{
            Init(str, operationType, o);
            this.MeasMode = 0;
		}
	}
}
