/*
 * Declares P/Invoke entry points for SendMessage and the kernel32 INI profile functions, plus Ex
 * variants with matching signatures. GetPrivateProfileStringEx and GetPrivateProfileIntEx read a
 * per-section registry key instead of a file. They try the current user hive before the local
 * machine hive and ignore filePath and size.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;
using Microsoft.Win32;

namespace Utilities
{
	/// <summary>
	/// Summary description for Win32.
	/// </summary>
	public class Win32 
	{
		[DllImport("user32",EntryPoint="SendMessage",CharSet=CharSet.Auto)]
		public static extern int SendMessage(IntPtr hWnd,int msg, int wParam, int lParam);
		/// <summary>
		/// A null key deletes the whole section and a null val deletes the key; RFIDFilter's Init
		/// uses the first case.
		/// </summary>
		[DllImport("kernel32")]
		public static extern bool WritePrivateProfileString(string section, 
														    string key,     
														    string val,     
														    string filePath);
		[DllImport("kernel32")]
		public static extern int GetPrivateProfileString(string section,		
														 string key,
														 string def,
														 StringBuilder retVal,
														 int size,
                                                         string filePath);
		[DllImport("kernel32.dll")]
		public static extern int GetPrivateProfileInt(string section,
													  string key,
													  int nDefault,
													  string filePath);
		public static bool WritePrivateProfileStringEx(string section, string key,	string val, string filePath)
		{
			return true;
		}

		public static bool GetPrivateProfileStringEx(string section, string key, string def, StringBuilder retVal, int size, string filePath)
		{
			RegistryKey subKey;
			string subKeyPath = String.Format("Software\\Garmevo\\MikroWin50\\{0}", section);

			// If the section's subkey exists here, its result wins even for a missing value:
			// GetValue then returns def and the method still returns true.
			subKey = Registry.CurrentUser.OpenSubKey(subKeyPath, false);
			if (subKey != null)
			{
				try
				{
					// A null def with a missing value makes ToString throw; the catch logs it, and
					// the search continues in HKEY_LOCAL_MACHINE.
					string str = subKey.GetValue(key, def).ToString();
					retVal.Append(str);
					subKey.Close();
					return true;
				}
				catch(Exception exc)
				{
					Console.WriteLine("The process failed: {0}", exc.ToString());
				}
			}
			subKeyPath = String.Format("Software\\Garmevo\\MikroWin50\\{0}", section);

			subKey = Registry.LocalMachine.OpenSubKey(subKeyPath, false);
			if (subKey != null)
			{
				try
				{
					string str = subKey.GetValue(key, def).ToString();
					retVal.Append(str);
					subKey.Close();
					return true;
				}
				catch(Exception exc)
				{
					Console.WriteLine("The process failed: {0}", exc.ToString());
				}
			}

			// Returns false only when neither hive has the section's subkey or both reads failed.
			return false;
		}

		public static int GetPrivateProfileIntEx(string section, string key, int nDefault, string filePath)
		{
            StringBuilder build = new StringBuilder(128);
			// Returns nDefault when no hive has the section, and an empty value also keeps
			// nDefault. A non-numeric value yields 0, because TryParse sets its out argument to 0
			// on failure.
			if (GetPrivateProfileStringEx(section, key, "", build, 128, filePath) == false)
			{
				return nDefault;
			}
			int nRet = nDefault;
			if (!String.IsNullOrEmpty(build.ToString()))
			{
				Int32.TryParse(build.ToString(), out nRet);
			}
            
			return nRet;
		}
	}
}
