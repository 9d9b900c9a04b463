/*
 * Carries a command code, two integer parameters and a message text as event data, all set by the
 * constructor.
 */
using System;

namespace Utilities
{
	public class WinEventArgs : System.EventArgs
	{
		public uint uCmd;
		public int wParam;
		public int lParam;
		public string sMsg;
		
		public WinEventArgs(uint uCmd, int wParam, int lParam, string sMsg)
		{
			this.uCmd = uCmd;
			this.wParam = wParam;
			this.lParam = lParam;
			this.sMsg = sMsg;
		}
	}
}
