using System;
using System.Reflection;
using System.Runtime.Serialization;

namespace Utilities
{
    public sealed class SeBinder : SerializationBinder
    {
        public override Type BindToType(string assemblyName, string typeName)
        {
            if (assemblyName.Contains("ProtocolWizard") && typeName.Contains("Protocol"))
            {
                // ParaLayer.dll is loaded for reflection only, just to read its full name. The
                // text before the first comma is the simple name, and the type is looked up as
                // that name plus ".Protocol".
                assemblyName = Assembly.ReflectionOnlyLoadFrom(System.IO.Path.Combine(System.IO.Path.GetDirectoryName(typeof(SeBinder).Assembly.Location), "ParaLayer.dll")).FullName;
                string[] split = assemblyName.Split(new Char[] { ',' });
                if (split.Length>0)
                {
                    typeName = split[0] + ".Protocol";		// Assembly.FullName
                }
            }
			else if (assemblyName.Contains("Output") && typeName.Contains("PrintObj"))
			{
				assemblyName = Assembly.ReflectionOnlyLoadFrom(System.IO.Path.Combine(System.IO.Path.GetDirectoryName(typeof(SeBinder).Assembly.Location), "ParaLayer.dll")).FullName;
				string[] split = assemblyName.Split(new Char[] { ',' });
				if (split.Length>0)
				{
					typeName = split[0] + ".PrintObj";		// Assembly.FullName
				}
			}
			else if (assemblyName.Contains("Output") && typeName.Contains("ExportObj"))
			{
				assemblyName = Assembly.ReflectionOnlyLoadFrom(System.IO.Path.Combine(System.IO.Path.GetDirectoryName(typeof(SeBinder).Assembly.Location), "ParaLayer.dll")).FullName;
				string[] split = assemblyName.Split(new Char[] { ',' });
				if (split.Length>0)
				{
					typeName = split[0] + ".ExportObj";		// Assembly.FullName
				}
			}
            else if(typeName.Contains("Protocol"))
            {
                typeName = typeName.Replace("ProtocolWizard", "ParaLayer");
            }                                                                                 
            // Type.GetType returns null when the type is not found, and BinaryFormatter then falls
            // back to the type named in the stream.
            return Type.GetType(String.Format("{0}, {1}", typeName, assemblyName));
        }
    }
}
