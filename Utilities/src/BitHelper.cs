using System;

namespace Utilities
{
	/// <summary>
	/// Packs and unpacks the 16-bit halves of the 32-bit protocol values (dwVal): the low word
	/// holds one setting, the high word another.
	/// </summary>
	public static class BitHelper
	{
		public static int LoWord(int nValue)
		{
			return nValue & 0xFFFF;
		}

		public static int HiWord(int nValue)
		{
			return (nValue >> 16) & 0xFFFF;
		}

		public static byte LoByte(int nValue)
		{
			return (byte)(nValue & 0xFF);
		}

		public static ushort MakeUshort(byte lo, byte hi)
		{
			return (ushort)(lo | (hi << 8));
		}

		public static uint MakeUint(ushort lo, ushort hi)
		{
			return (uint)(lo | (hi << 16));
		}

		/// <summary>
		/// lo is masked to 16 bits, so a negative short does not spill into the high word.
		/// </summary>
		public static int MakeDword(short lo, short hi)
		{
			return (lo & 0xFFFF) | (hi << 16);
		}

		/// <summary>
		/// Toggles the bits of nMask in nValue.
		/// </summary>
		public static short ChangeBit(short nValue, int nMask)
		{
			return (short)(nValue ^ nMask);
		}
	}
}
