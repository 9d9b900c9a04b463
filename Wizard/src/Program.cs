using System;
using System.IO;
using System.Windows.Forms;
using ParaLayer;
using Utilities;

namespace Wizard
{
	/// <summary>
	/// Wizard.exe's start: the protocol wizard over a MainPara, read from the protocol file named on the
	/// command line when it is there, and written back to that file when the wizard ends with OK. The device
	/// ident (Constants.Ident, which the host sets before each dialog) is the optional second argument.
	/// </summary>
	static class Program
	{
		[STAThread]
		static int Main(string[] args)
		{
			Application.EnableVisualStyles();
			string fileName = args.Length > 0 ? args[0] : null;
			MainPara mainPara = fileName != null && File.Exists(fileName) ? (MainPara)SerializationHelper.FileDeserialize(fileName) : new MainPara();
			int nDevice = Convert.ToInt32(AppConfiguration.Read("userSettings", "ActiveDevice"));
			Constants.ActiveDevice = nDevice;
			if (args.Length > 1)
				Constants.Ident = int.Parse(args[1]);
			using (WizardSheet sheet = new WizardSheet(mainPara, nDevice))
			{
				DialogResult result = sheet.ShowDialog();
				if (result == DialogResult.OK && fileName != null)
					SerializationHelper.FileSerializeAlways(sheet.mainPara, fileName);
				return (int)result;
			}
		}
	}
}
