/*
 * Wraps BinaryFormatter to turn objects into byte arrays or files and back; each method creates
 * its own formatter and stream. The methods differ mainly in how they report failure. BinSerialize
 * logs and rethrows, and BinDeserialize returns null on a SerializationException. FileSerialize
 * asks the user whether to overwrite an existing file. FileSerializeAlways shows an error box and
 * returns normally. FileDeserialize returns null on any failure. Only FileDeserialize installs the
 * SeBinder binder.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace Utilities
{
	public class SerializationHelper
	{
		#region Binary serialize
		/// <summary>
		/// Serialize 
		/// </summary>
		/// <param name="o">Object</param>
		/// <returns>serialize result as Byte-Array</returns>
		public static byte[] BinSerialize(object o)
		{
			// Helper class to use when [de]serializing ojects
			BinaryFormatter formatter = new BinaryFormatter();

			// The finally block closes the stream only after ToArray has already copied the bytes
			// for the return value.
			MemoryStream ms = new MemoryStream();
			try
			{
				// Serialize the object 
				formatter.Serialize(ms, o);
				Console.WriteLine("Objekt serialisiert!");

				// Return the byte array.
				return ms.ToArray();
			}
			catch(SerializationException sexc)
			{
				Console.WriteLine("Failed to Serialize. Reason: " + sexc.Message);
				// Rethrows after logging, so the caller still sees the original
				// SerializationException; other exception types are not caught here and pass
				// straight through.
				throw;
			}
			finally
			{
				ms.Close();
			}
			return ms.ToArray();
		}

		/// <summary>
		/// De-serialize
		/// </summary>
		/// <param name="ba">data as Byte-Array</param>
		/// <returns> new object </returns>
		public static object BinDeserialize(byte[] ba)
		{
			// Helper class to use when [de]serializing ojects
			BinaryFormatter formatter = new BinaryFormatter();

			// Reads from the start of ba. A null array makes the MemoryStream constructor throw
			// before the try, so that error reaches the caller.
			MemoryStream ms = new MemoryStream(ba);
			object o = null;
			try
			{
				// De-serialize the object 
				o = formatter.Deserialize(ms);
				ms.Close();
				Console.WriteLine("Objekt wurde deserialisiert!");

				// Return the object .
				return o;
			}
			catch(SerializationException sexc)
			{
				// On a SerializationException the method falls through and returns null; any other
				// exception type propagates to the caller.
				Console.WriteLine("Failed to Deserialize. Reason: " + sexc.Message);
			}
			finally
			{
				ms.Close();
			}

			return o;
		}
		#endregion
		#region File serialize
		/// <summary>
		/// Serialize
		/// </summary>
		/// <param name="o">object</param>
		/// <param name="fileName">path/filename</param>
		public static void FileSerialize(object o, string fileName) 
		{
			// Helper class to use when [de]serializing ojects
			BinaryFormatter formatter = new BinaryFormatter();
			FileStream fs = null;
			try
			{
				// Serialize the object 
				fs = new FileStream(fileName, FileMode.CreateNew, FileAccess.ReadWrite, FileShare.ReadWrite);
				formatter.Serialize(fs, o);
				Console.WriteLine("Objekt serialisiert!");
                fs.Close();
			}
			catch(SerializationException sexc)
			{
				Console.WriteLine("Failed to Serialize. Reason: " + sexc.Message);
                fs.Close();
				throw;
			}
			catch(System.Exception exc)
			{
				string strReplace = Utilities.Properties.Resources.strReplace;

				// The question shows the exception message followed by the strReplace resource.
				// Yes retries the write, and No rethrows the original exception.
				System.Windows.Forms.DialogResult res = System.Windows.Forms.MessageBox.Show(exc.Message + System.Environment.NewLine + strReplace, System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
				if (res == System.Windows.Forms.DialogResult.Yes)
				{
					FileStream fstemp = null;
					try
					{
						// OpenOrCreate opens an existing file without truncating it and writes
						// from its start.
						fstemp = new FileStream(fileName, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
						formatter.Serialize(fstemp, o);
						Console.WriteLine("Objekt serialisiert!");
						fstemp.Close();
					}
					catch(SerializationException sexc)
					{
						Console.WriteLine("Failed to Serialize. Reason: " + sexc.Message);
						fstemp.Close();
						throw;
					}
					catch(System.Exception exctemp)
					{
						// Any failure of the retry is logged and rethrown to the caller.
						Console.WriteLine("Failed to Serialize. Reason: " + exctemp.Message);
						throw;
					}
				}
				if (res == System.Windows.Forms.DialogResult.No)
				{
					throw exc;
				}
			}
		}
		/// <summary>
		/// Serialize
		/// </summary>
		/// <param name="o">object</param>
		/// <param name="fileName">path/filename</param>
		public static void FileSerializeAlways(object o, string fileName) 
		{
			// Helper class to use when [de]serializing ojects
			BinaryFormatter formatter = new BinaryFormatter();
			// Opens with OpenOrCreate without asking and never throws: every failure is logged and
			// shown in an error box, so the caller cannot tell from the call itself that nothing
			// was written.
			FileStream fs = null;
			try
			{
				// Serialize the object 
				fs = new FileStream(fileName, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
				formatter.Serialize(fs, o);
				Console.WriteLine("Objekt serialisiert!");
				fs.Close();
			}
			catch(SerializationException sexc)
			{
				Console.WriteLine("Failed to Serialize. Reason: " + sexc.Message);
				fs.Close();
				System.Windows.Forms.MessageBox.Show(sexc.Message, System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
			}
			catch(System.Exception exc)
			{
				Console.WriteLine("Failed to Serialize. Reason: " + exc.Message);
				System.Windows.Forms.MessageBox.Show(exc.Message, System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// De-serialize
		/// </summary>
		/// <param name="fileName">path/filename</param>
		/// <returns>new object</returns>
		public static object FileDeserialize(string fileName)
		{
			// Helper class to use when [de]serializing ojects
			BinaryFormatter formatter = new BinaryFormatter();

			// FileStream object to serialize
			FileStream fs = null;
			// Tries read-write access first, then falls back to read-only with FileShare.Read. If
			// both attempts fail, fs stays null, Deserialize(null) throws, and the general catch
			// below turns that into a null result.
			try
			{
                fs = new FileStream(fileName, FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite);
			}
			catch(System.Exception e)
			{
				Console.WriteLine("The process failed: {0}", e.ToString());
				try
				{
					fs = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.Read);
				}
				catch(System.Exception ex)
				{
					Console.WriteLine("The process failed: {0}", ex.ToString());
				}
			}

			// version-tolerant serialization binder
			SeBinder binder = new SeBinder();
			formatter.Binder = binder;

			// De-serialize the object 
			object o = null;
			try
			{
				o = formatter.Deserialize(fs);
				Console.WriteLine("Objekt wurde deserialisiert!");

				// Return the object .
				return o;
			}
			catch(SerializationException sexc)
			{
				Console.WriteLine("Failed to Deserialize. Reason: " + sexc.Message);
			}
			catch(System.Exception exc)
			{
				Console.WriteLine("Failed to Deserialize. Reason: " + exc.Message);
			}
			finally
			{
                // fs is null when both open attempts failed, hence the check before Close.
                if (fs != null)
                {
                    fs.Close();
                }
			}
			
			return o;
		}
		#endregion
	}
}
