/*
 * Creates protocol step objects by type name through reflection, so a device can replace any step
 * class with its own subclass. GetProtocolObj first looks for a class named "ParaLayer." + device
 * name + protocol base, then falls back to the plain "ParaLayer." + protocol base. The chosen
 * constructor depends on which arguments are non-null. The shorter overload takes the device name
 * from the active device in the user settings.
 */
namespace ParaLayer
{
    using System;
    using System.Reflection;
    using Utilities;

    public class ProtocolObjFactory
    {
        public static ProtocolObj GetProtocolObj(String protocolBase, String str, OperationTypes operationType, Object obj)
        {
            return GetProtocolObj(GetActiveDevice(), protocolBase, str, operationType, obj);
        }

        public static ProtocolObj GetProtocolObj(String deviceName, String protocolBase, String str, OperationTypes operationType, Object obj)
        {
            ProtocolObj prot = null;
            Object[] param = null;

            Assembly assemb = typeof(ProtocolObj).Assembly;

            // With str null, param stays null and the parameterless constructor runs. obj is then
            // dropped even when it is non-null.
            if (str != null && obj == null)		// str and operationType is set, but that's it (some classes will fill in some defaults)
            {
                param = new Object[2];
                param[0] = str;
                param[1] = operationType;

            }
            else if (str != null && obj != null)		// str and operationType are set, and (this) MainPara that's it (some classes will fill in some defaults)
            {
                param = new Object[3];
                param[0] = str;
                param[1] = operationType;
                param[2] = obj;
            }
            try
            {
                // Device-specific lookup: for protocolBase "RefreshObj" this tries "ParaLayer." +
                // deviceName + "RefreshObj" before the plain "ParaLayer.RefreshObj".
                Type type = Assembly.GetExecutingAssembly().GetType("ParaLayer." + deviceName + protocolBase);
                if (type != null)
                {
                    prot = (ProtocolObj)Activator.CreateInstance(type, param);
                }
                else
                {
                    type = assemb.GetType("ParaLayer." + protocolBase);
                    if (type != null)
                        prot = (ProtocolObj)Activator.CreateInstance(type, param);
                    else
                        throw new Exception("Unexpected Exception: Unknown Protocol (" + protocolBase + ")");
                }
            }
            catch (Exception e)
            {
                // All failures are only written to the console and prot stays null, so callers
                // must check the result for null.
                System.Console.WriteLine(e.Message);
            }

            return prot;
        }

        private static string GetActiveDevice()
        {
            // A missing or empty setting selects index 0. A non-numeric value or an index beyond
            // Constants.DeviceNames throws here, outside GetProtocolObj's catch.
            String sActive = AppConfiguration.Read("userSettings", "ActiveDevice");

            Int32 nActive = 0;
            if (!String.IsNullOrEmpty(sActive))
                nActive = Convert.ToInt32(sActive);
            return Constants.DeviceNames[nActive];
        }

    }
}
