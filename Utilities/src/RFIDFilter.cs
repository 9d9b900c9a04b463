/*
 * Reads a tab-separated filter table into the inherited line list and answers per-filter queries
 * by reparsing the requested line each time. Every lookup takes a 1-based filter ID, parses line
 * ID-1 through GetFilterData, and returns a field from the resulting FilterUse. The name, short
 * name and type lookups fall back to the base Filter class when HasRFID is false. GetFilterData
 * also writes inherited state as a side effect: Description and the use-flag properties reflect
 * the last line parsed, which is how GetDescriptionFromID gets its result. The table is loaded
 * only inside a constructor that sees HasRFID true, and Init runs before Read there.
 */
using System;

namespace Utilities
{
	public class RFIDFilter : Filter
	{
		private int m_nSlideType = 0;
		/// <summary>
		/// Selects between this class's own table parsing and the base class lookups; it must be
		/// set before the constructor's loading check runs.
		/// </summary>
		private bool m_bHasRFID = false;

		public int SlideType{get=>m_nSlideType; set=>m_nSlideType = value;}
		public bool HasRFID {get=>m_bHasRFID; set=>m_bHasRFID = value;}
		private string m_sDescription = "";
		public string Description{get=>m_sDescription; set=>m_sDescription = value;}

		public RFIDFilter()
		{
            if (HasRFID)
            {
                Init();
                m_nID = 0;                          // im Speicher keine ID; FilterID aus Filter File kommend
                Read();
            }
		}
		/// <summary>
		/// Loads the table only when bHasRFID is true; otherwise aList stays as the base class left
		/// it, and the name, short name and type lookups go to the base class.
		/// </summary>
		public RFIDFilter(bool bHasRFID)
		{
            HasRFID = bHasRFID;

            if (HasRFID)
            {
                Init();
                m_nID = 0;                          // im Speicher keine ID; FilterID aus Filter File kommend
                Read();
            }
		}
		public RFIDFilter(int nSlideType)
		{
            SlideType = nSlideType;

            if (HasRFID)
            {
                Init();
                m_nID = 0;                          // im Speicher keine ID; FilterID aus Filter File kommend
                Read();
            }
		}
		/// <summary>
		/// Stores the slide type first, then loads the table exactly as the bool constructor does.
		/// </summary>
		public RFIDFilter(int nSlideType, bool bHasRFID)
		{
            SlideType = nSlideType;
            HasRFID = bHasRFID;

            if (HasRFID)
            {
                Init();
                m_nID = 0;                          // im Speicher keine ID; FilterID aus Filter File kommend
                Read();
            }
		}

		/// <summary>
		/// Returns the Description that GetFilterData stored while parsing line nFilterID-1, and
		/// discards the parsed filter object. For an ID outside the table, the indexing error is
		/// caught and logged inside GetFilterData, and the Description from the previous parse
		/// comes back.
		/// </summary>
		public string GetDescriptionFromID(int nFilterID)
		{
			FilterUse filter = new FilterUse();
			GetFilterData(ref filter, nFilterID-1);

			return Description;
		}

		public string GetNameFromID(int nFilterID)
		{
            if (HasRFID == false)
			{
				return base.GetNameFromID(nFilterID);
			}

			FilterUse filter = new FilterUse();
			GetFilterData(ref filter, nFilterID-1);
			
			// The full name is the name column, a space and the description column, so the line is
			// parsed twice: once here and once inside GetDescriptionFromID.
			return filter.Name() + " " + GetDescriptionFromID(nFilterID);
		}

		public string GetShortNameFromID(int nFilterID)
		{
            if (HasRFID == false)
			{
				return base.GetShortNameFromID(nFilterID);
			}

			FilterUse filter = new FilterUse();
			GetFilterData(ref filter, nFilterID-1);
			
			return filter.Name();
		}

		/// <summary>
		/// Maps the parsed Exi/Emi flags to EFilterType: both flags give ExiEmi, a single flag
		/// gives that flag's type, and neither gives 0.
		/// </summary>
		public int GetFilterTypeFromID(int nFilterID)
		{
            if (HasRFID == false)
			{
				return base.GetFilterTypeFromID(nFilterID);
			}

			int nType = 0;
			FilterUse filter = new FilterUse();
			GetFilterData(ref filter, nFilterID-1);

			if (filter.Exi && filter.Emi)
			{
				nType = (int)EFilterType.ExiEmi;
			}
			else if (filter.Exi)
			{
				nType = (int)EFilterType.Exi;
			}
			else if (filter.Emi)
			{
				nType = (int)EFilterType.Emi;
			}

			return nType;
		}

		/// <summary>
		/// Returns the packed uIdent built from the position column; unlike the name lookups, this
		/// one does not check HasRFID.
		/// </summary>
		public uint GetIdentNoFromID(int nFilterID)
		{
			FilterUse filter = new FilterUse();
			GetFilterData(ref filter, nFilterID-1);
			return filter.uIdent;
		}

		/// <summary>
		/// Linear search that compares names with exact, case-sensitive equality. It returns the
		/// 1-based ID of the first match, so with duplicate names the earlier line wins. It returns
		/// 0 when nothing matches or the list is empty. Each iteration also overwrites Description
		/// and the flag properties.
		/// </summary>
		public int GetIDFromName(string str)
		{
			for (int i=0; i<aList.Count; i++)
			{
				FilterUse filter = new FilterUse();
				GetFilterData(ref filter, i);
				if (filter.Name().Equals(str))
				{
					return i+1;
				}
			}
			return 0;
		}

		/// <summary>
		/// Parses one line in a fixed column order: name, description, uCWL, uFWHM, uTrans, uDia,
		/// uSize, position, then eleven use-flag columns marked with "x". Name, description,
		/// position and the flags are read only if the column exists, but the five numeric columns
		/// are indexed unconditionally. A line with fewer columns therefore throws; the catch logs
		/// it, and filterData keeps whatever was filled before. The return value is always 0.
		/// </summary>
		private int GetFilterData(ref FilterUse filterData, int nIndex)
		{
			try
			{
				char[] splitTab = {'\t'};
				char[] splitHyphen = {'-'};
				string[] parameter = aList[nIndex].ToString().Split(splitTab);				// Das split arbeitet nur auf einem Zeichen-Array	
				double result = 0.0;
				int filterIdent = 0, ident = 0;
				ushort filterIdFinal;
				byte slideType, loByte;
				UInt32 uintIdent;
				int nPos = 0;

				if (parameter.Length > nPos)	// Name
				{
					filterData.Name(parameter[nPos++]);
				}
				if (parameter.Length > nPos)	// Description
				{
					Description = parameter[nPos++];
				}
                // A failed TryParse stores 0, so a non-numeric column reads as 0 instead of
                // aborting the line.
                UInt16.TryParse(parameter[nPos++], out filterData.uCWL);
				Double.TryParse(parameter[nPos++], out result);
				// Decimal columns are stored as tenths, so "12.5" becomes 125. Math.Round rounds
				// halves to even: "2.25" gives 22. Values above 6553.5 do not fit the ushort.
				filterData.uFWHM = (UInt16)Math.Round(result * 10, 0);
                UInt16.TryParse(parameter[nPos++], out filterData.uTrans);
				Double.TryParse(parameter[nPos++], out result);
				filterData.uDia = (UInt16)Math.Round(result * 10, 0);
				Double.TryParse(parameter[nPos++], out result);
				// uSize is a byte, so only values up to 25.5 fit after scaling by ten.
				filterData.uSize = (byte)Math.Round(result * 10, 0);

				if (parameter.Length > nPos)	// Position
				{
					// The position has the form "number-number", and the second part is the slide
					// type: "5-2" gives filterIdent 5 and slideType 2. Without a hyphen, slideType
					// is 0. A second part that is not a valid byte (non-numeric or above 255) also
					// gives 0.
					string[] posIdent = parameter[nPos++].Split(splitHyphen);
					if (posIdent.Length > 0)
					{
						Int32.TryParse(posIdent[0], out filterIdent);
					}
					if (posIdent.Length > 1)
					{
                        Int32.TryParse(posIdent[1], out ident);
						Byte.TryParse(posIdent[1], out slideType);
					}
					else
					{
						slideType = 0;
					}
					// Packs the low word of the position number, the low byte of its high word and
					// the slide type into uIdent through BitHelper.
					filterIdFinal = (ushort)BitHelper.LoWord(filterIdent); //Position
					loByte = BitHelper.LoByte(BitHelper.HiWord(filterIdent));
					uintIdent = BitHelper.MakeUint(filterIdFinal, BitHelper.MakeUshort(loByte, slideType));
					filterData.uIdent = uintIdent;
				}

				// Each flag column that exists first clears the matching inherited property, then
				// sets it and ORs the eFilterUse bit into stUse only when the text is exactly
				// lower-case "x". A missing column leaves the property as the previous parse left
				// it.
				if (parameter.Length > nPos)	// EXC
				{
					Exc = false;
					if (parameter[nPos++] == "x")
					{
						filterData.stUse |= (int)eFilterUse.eExi;
						Exc = true;
					}
				}
				if (parameter.Length > nPos)	// EMI
				{
					Ems = false;
					if (parameter[nPos++] == "x")
					{
						filterData.stUse |= (int)eFilterUse.eEmi;
						Ems = true;
					}
				}
				if (parameter.Length > nPos)	// OSH filter yes/no
				{
					Osf = false; 
					if (parameter[nPos++] == "x")
					{
						filterData.stUse |= (int)eFilterUse.eOsf;
						Osf = true;
					}
				}
				if (parameter.Length > nPos)	// FP Standard
				{
					FpS = false; 
					if (parameter[nPos++] == "x")
					{
						filterData.stUse |= (int)eFilterUse.eFpS;
						FpS = true;
					}
				}
				if (parameter.Length > nPos)	// FP Polarized
				{
					FpP = false; 
					if (parameter[nPos++] == "x")
					{
						filterData.stUse |= (int)eFilterUse.eFpP;
						FpP = true;
					}
				}
				if (parameter.Length > nPos)	// Fluoro
				{
					UseWithFluorometry = false; 
					if (parameter[nPos++] == "x")
					{
						filterData.stUse |= (int)eFilterUse.eFluorescence;
						UseWithFluorometry = true;
					}
				}
				if (parameter.Length > nPos)	// Lumino
				{
					UseWithLuminometry = false; 
					if (parameter[nPos++] == "x")
					{
						filterData.stUse |= (int)eFilterUse.eLuminescence;
						UseWithLuminometry = true;
					}
				}
				if (parameter.Length > nPos)	// Abs
				{
					UseWithPhotometry = false; 
					if (parameter[nPos++] == "x")
					{
						filterData.stUse |= (int)eFilterUse.eAbs;
						UseWithPhotometry = true;
					}
				}
				if (parameter.Length > nPos)	// AS
				{
					UseWithAlphaScreen = false; 
					if (parameter[nPos++] == "x")
					{
						filterData.stUse |= (int)eFilterUse.eAlphaScreen;
						UseWithAlphaScreen = true;
					}
				}
				if (parameter.Length > nPos)	// TRF
				{
					UseWithTrFluorometry = false; 
					if (parameter[nPos++] == "x")
					{
						filterData.stUse |= (int)eFilterUse.eTrf;
						UseWithTrFluorometry = true;
					}
				}
				if (parameter.Length > nPos)	// FP 
				{
					Fp = false; 
					if (parameter[nPos++] == "x")
					{
						filterData.stUse |= (int)eFilterUse.eFp;
						Fp = true;
					}
				}
			}
			catch (Exception exc)
			{
				Console.WriteLine(exc.ToString());
			}
			return 0;
		}
	
		/// <summary>
		/// Creates fresh, empty line lists so that Read appends to a new table; it must run before
		/// Read.
		/// </summary>
		private void Init()
		{
			string strIniSection = "M2_Filter";
			aList = new System.Collections.ArrayList();
			aNames = new System.Collections.ArrayList();

			// Delete all keys and values in the specified section. 
			Win32.WritePrivateProfileString(strIniSection, null, null, sIniName);
		}

		/// <summary>
		/// Appends every line of the file at FilterPathName to aList, blank lines included, so file
		/// line n becomes filter ID n. An open or read error is shown as a warning box, and the
		/// list keeps the lines read so far.
		/// </summary>
		private void Read()
		{
			string line = "";
			try 
			{
				System.IO.FileStream fs = new System.IO.FileStream(FilterPathName, System.IO.FileMode.Open);
				using (System.IO.StreamReader sr = new System.IO.StreamReader(fs))
				{
					while ((line = sr.ReadLine()) != null)
					{
						aList.Add(line);
					}
				}
				fs.Close();
			}  
			catch(Exception exc)
			{
				System.Windows.Forms.MessageBox.Show(exc.Message, System.Windows.Forms.Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
			}
		}
	}
}
