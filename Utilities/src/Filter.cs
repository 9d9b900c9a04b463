using System;
using System.Collections;
using System.Text;
using System.Windows.Forms;

namespace Utilities
{
	/// <summary>
	/// Filter types as GetFilterTypeFromID returns them; the values follow Constants.EmsFilterType,
	/// ExcFilterType and EmsExcFilterType.
	/// </summary>
	public enum EFilterType
	{
		Emi = 0,
		Exi = 1,
		ExiEmi = 3,
	}

	/// <summary>
	/// The filter catalogue, the sister of FilterSlide: the keys FilterID1, FilterID2, ... of the
	/// model's section in Mpr.ini each hold one filter as
	/// "id,name,short name,type,slide ID,slot,use[,bottom]". Type is a Constants.*FilterType
	/// value, slide ID and slot say where the filter sits (a FilterSlide ID and its slot number),
	/// use holds the eFilterUse bits and bottom is 1 for a filter that reads from the bottom. The
	/// first missing or empty key ends the list. Looking a filter up by ID, or walking with
	/// FirstID/NextID, makes it the current filter, whose use flags the properties then show.
	/// </summary>
	public class Filter
	{
		protected int m_nID = 0;
		protected ArrayList aList = new ArrayList();
		protected ArrayList aNames = new ArrayList();
		protected string sIniName;
		/// <summary>
		/// The tab-separated RFID filter file RFIDFilter reads: Filter.txt beside Mpr.ini.
		/// </summary>
		protected string FilterPathName;

		private int m_nIndex = -1;
		private bool m_bExc, m_bEms, m_bOsf, m_bFpS, m_bFpP, m_bFp, m_bBottomReading;
		private bool m_bUseWithFluorometry, m_bUseWithLuminometry, m_bUseWithPhotometry, m_bUseWithAlphaScreen, m_bUseWithTrFluorometry;

		public bool Exc { get { return m_bExc; } set { m_bExc = value; } }
		public bool Ems { get { return m_bEms; } set { m_bEms = value; } }
		public bool Osf { get { return m_bOsf; } set { m_bOsf = value; } }
		public bool FpS { get { return m_bFpS; } set { m_bFpS = value; } }
		public bool FpP { get { return m_bFpP; } set { m_bFpP = value; } }
		public bool Fp { get { return m_bFp; } set { m_bFp = value; } }
		public bool UseWithFluorometry { get { return m_bUseWithFluorometry; } set { m_bUseWithFluorometry = value; } }
		public bool UseWithLuminometry { get { return m_bUseWithLuminometry; } set { m_bUseWithLuminometry = value; } }
		public bool UseWithPhotometry { get { return m_bUseWithPhotometry; } set { m_bUseWithPhotometry = value; } }
		public bool UseWithAlphaScreen { get { return m_bUseWithAlphaScreen; } set { m_bUseWithAlphaScreen = value; } }
		public bool UseWithTrFluorometry { get { return m_bUseWithTrFluorometry; } set { m_bUseWithTrFluorometry = value; } }
		public bool BottomReading { get { return m_bBottomReading; } set { m_bBottomReading = value; } }

		public int Count { get { return aList.Count; } }

		/// <summary>
		/// Chooses the settings path the way FilterSlide does.
		/// </summary>
		public Filter()
		{
			if (Application.ProductName.Contains("ICE"))
			{
				sIniName = Application.CommonAppDataPath;
				sIniName = sIniName.Substring(0, sIniName.LastIndexOf('\\'));
				sIniName = sIniName.Substring(0, sIniName.LastIndexOf('\\'));
				sIniName = sIniName.Substring(0, sIniName.LastIndexOf('\\'));
				sIniName = sIniName + "\\" + Application.ProductName;
				sIniName = sIniName + @"\Mpr.ini";
			}
			else if (!string.IsNullOrEmpty(Constants.MprIniPath))
			{
				sIniName = Constants.MprIniPath;
			}
			else if (Application.ProductName.Contains("MikroWin 201"))
			{
				sIniName = Application.CommonAppDataPath;
				sIniName = sIniName.Substring(0, sIniName.LastIndexOf('\\'));
				sIniName = sIniName.Substring(0, sIniName.LastIndexOf('\\'));
				sIniName = sIniName.Substring(0, sIniName.LastIndexOf('\\'));
				string sName = Application.ProductName;
				sName = sName.Substring(0, sName.LastIndexOf(' '));
				sIniName = sIniName + "\\" + sName;
				sIniName = sIniName + @"\Common";
				sIniName = sIniName + @"\Mpr.ini";
			}
			else
			{
				sIniName = Application.StartupPath;
				sIniName = sIniName + @"\Mpr.ini";
			}
			FilterPathName = sIniName.Substring(0, sIniName.LastIndexOfAny(new char[] { '\\', '/' }) + 1) + "Filter.txt";
			Read();
		}

		/// <summary>
		/// Loads the keys FilterID1, FilterID2, ... of the model's section into aList, in order.
		/// </summary>
		protected void Read()
		{
			string sSection = "Filter"; // Section Name
			if (Constants.Ident == 56550)
				sSection = "T2_Filter";
			else if (Constants.Ident == 61456 || Constants.Ident == 69173 ||
				Constants.Ident == 69185)
				sSection = "T2S_Filter";
			else if (Constants.Ident == 56600 || Constants.Ident == 99991)
				sSection = "M2_Filter";

			aList.Clear();
			m_nIndex = -1;
			int buffSize = 128;
			StringBuilder sBuff = new StringBuilder(buffSize);

			int n = 1;
			while (true)
			{
				string sKey = string.Format("FilterID{0}", n);
				Win32.GetPrivateProfileString(sSection, sKey, "", sBuff, buffSize, sIniName);
				if (String.IsNullOrEmpty(sBuff.ToString()))
					break;
				aList.Add(sBuff.ToString());
				n++;
			}
		}

		/// <summary>
		/// Makes the entry at nIndex the current filter and returns its fields, padded to eight.
		/// </summary>
		private string[] Select(int nIndex)
		{
			string[] words = aList[nIndex].ToString().Split(',');
			Array.Resize(ref words, Math.Max(words.Length, 8));
			int nUse;
			Int32.TryParse(words[0], out m_nID);
			Int32.TryParse(words[6], out nUse);
			m_nIndex = nIndex;

			m_bEms = (nUse & (int)eFilterUse.eEmi) != 0;
			m_bExc = (nUse & (int)eFilterUse.eExi) != 0;
			m_bFpS = (nUse & (int)eFilterUse.eFpS) != 0;
			m_bFpP = (nUse & (int)eFilterUse.eFpP) != 0;
			m_bUseWithFluorometry = (nUse & (int)eFilterUse.eFluorescence) != 0;
			m_bUseWithLuminometry = (nUse & (int)eFilterUse.eLuminescence) != 0;
			m_bUseWithPhotometry = (nUse & (int)eFilterUse.eAbs) != 0;
			m_bUseWithAlphaScreen = (nUse & (int)eFilterUse.eAlphaScreen) != 0;
			m_bFp = (nUse & (int)eFilterUse.eFp) != 0;
			m_bUseWithTrFluorometry = (nUse & (int)eFilterUse.eTrf) != 0;
			m_bOsf = (nUse & (int)eFilterUse.eOsf) != 0;
			m_bBottomReading = (words[7] ?? "").Trim() == "1";
			return words;
		}

		/// <summary>
		/// Selects the first entry with this ID and returns its fields, or null when none has it.
		/// </summary>
		private string[] SelectID(int nFilterID)
		{
			for (int i = 0; i < aList.Count; i++)
			{
				int id;
				Int32.TryParse(aList[i].ToString().Split(',')[0], out id);
				if (id == nFilterID)
					return Select(i);
			}
			return null;
		}

		private static int ToInt(string s)
		{
			int n;
			Int32.TryParse(s, out n);
			return n;
		}

		/// <summary>
		/// Returns the ID of the first filter, or -1 when the catalogue is empty.
		/// </summary>
		public int FirstID()
		{
			if (aList.Count == 0)
				return -1;
			Select(0);
			return m_nID;
		}

		/// <summary>
		/// Returns the ID of the filter after the current one, or -1 after the last.
		/// </summary>
		public int NextID()
		{
			if (m_nIndex + 1 >= aList.Count)
				return -1;
			Select(m_nIndex + 1);
			return m_nID;
		}

		public string GetNameFromID(int nFilterID)
		{
			string[] words = SelectID(nFilterID);
			return words == null ? "" : (words[1] ?? "").Trim();
		}

		public string GetShortNameFromID(int nFilterID)
		{
			string[] words = SelectID(nFilterID);
			return words == null ? "" : (words[2] ?? "").Trim();
		}

		public int GetFilterTypeFromID(int nFilterID)
		{
			string[] words = SelectID(nFilterID);
			return words == null ? 0 : ToInt(words[3]);
		}

		public int GetSlideIDFromID(int nFilterID)
		{
			string[] words = SelectID(nFilterID);
			return words == null ? 0 : ToInt(words[4]);
		}

		public int GetSlotNumberFromID(int nFilterID)
		{
			string[] words = SelectID(nFilterID);
			return words == null ? 0 : ToInt(words[5]);
		}

		/// <summary>
		/// Returns the short name of the filter in slot nFilter of slide nSlide, or "" when that
		/// slot holds no catalogue filter.
		/// </summary>
		public string GetShortName(int nSlide, int nFilter)
		{
			for (int i = 0; i < aList.Count; i++)
			{
				string[] words = aList[i].ToString().Split(',');
				if (words.Length > 5 && ToInt(words[4]) == nSlide && ToInt(words[5]) == nFilter)
					return words[2].Trim();
			}
			return "";
		}

		/// <summary>
		/// Returns the short name of the fixed time-resolved excitation filter: the first
		/// excitation filter usable with time-resolved fluorometry, or "" when there is none.
		/// </summary>
		public string GetTRExcFilter()
		{
			for (int i = 0; i < aList.Count; i++)
			{
				string[] words = Select(i);
				if (Exc && UseWithTrFluorometry)
					return (words[2] ?? "").Trim();
			}
			return "";
		}
	}
}
