/*
 * Subclass of ProtocolObj whose three constructors all forward to Init, using null and
 * MOT_INVALID_OPERATION for the arguments not passed.
 */
using Utilities;
using ParaLayer;
using System.Windows.Forms;

namespace ParaLayer
{
    public class NewMapObj : ProtocolObj
    {
        public NewMapObj()
        {
            Init(null, OperationTypes.MOT_INVALID_OPERATION, null);
        }
        public NewMapObj(string str, OperationTypes operationType)
        {
            Init(str, operationType, null);
        }

        public NewMapObj(string str, OperationTypes operationType, object o)
        {
            Init(str, operationType, o);
        }
    }
}
