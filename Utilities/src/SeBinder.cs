/*
 * Redirects types named in serialized protocol files from the ProtocolWizard and Output assemblies
 * to ParaLayer, then resolves the name and admits only a short list of types. The formatter calls
 * BindToType for each type it reads. Each branch rewrites assemblyName and typeName, and
 * IsProtocolType checks the resolved type before it is returned.
 */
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
                // ParaLayer.dll is loaded from this assembly's own folder only to read its full
                // name, which then replaces the assembly name read from the stream.
                assemblyName = Assembly.ReflectionOnlyLoadFrom(System.IO.Path.Combine(System.IO.Path.GetDirectoryName(typeof(SeBinder).Assembly.Location), "ParaLayer.dll")).FullName;
                string[] split = assemblyName.Split(new Char[] { ',' });
                if (split.Length>0)
                {
                    // The part before the first comma becomes the namespace, so a full name
                    // starting "ParaLayer, Version=..." gives "ParaLayer.Protocol".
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
                // Only the type name changes here, so names nested in generic arguments are
                // rewritten too, while the assembly name stays as read.
                typeName = typeName.Replace("ProtocolWizard", "ParaLayer");
            }                                                                                 
            Type type = Type.GetType(String.Format("{0}, {1}", typeName, assemblyName));
            // Type.GetType returns null for an unknown name, so a missing type and a refused type
            // both end the read with an exception.
            if (type == null || !IsProtocolType(type))
                throw new SerializationException("A protocol file holds no type " + typeName + ", " + assemblyName);
            return type;
        }

        // A protocol file holds the types of ParaLayer and Utilities and the framework types their
        // fields keep (lists of strings, print margins); any other type is refused.
        private static bool IsProtocolType(Type type)
        {
            // A list is judged by its element type, recursively, so a list of lists of strings
            // passes.
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(System.Collections.Generic.List<>))
                return IsProtocolType(type.GetGenericArguments()[0]);
            string assembly = type.Assembly.GetName().Name;
            return type == typeof(string) || type == typeof(System.Drawing.Printing.Margins) || assembly == "ParaLayer" || assembly == "Utilities";
        }
    }
}
