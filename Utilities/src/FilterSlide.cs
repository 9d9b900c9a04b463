/*
 * Keeps a list of filter slide entries stored as SlideID1, SlideID2, … keys in one section of an
 * Mpr.ini file, read and written with the Win32 private-profile calls. The constructor works out
 * the file path from the product name and settings, builds a table of default slide descriptions,
 * then loads the section into a list of raw comma-separated values. Add appends a key after the
 * last contiguous one and reloads the list, and UpdateIni writes defaults into empty keys. The
 * lookup methods scan the loaded list and return one field of the first matching entry; which
 * section is used depends on Constants.Ident.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

namespace Utilities
{
    /// <summary>
    /// Stored values have the form "id,name,type,index,slots", and the lookups read the fields in
    /// that order.
    /// </summary>
    public class FilterSlide
    {
        /// <summary>
        /// Full path of the ini file, set once in the constructor and passed to every profile read
        /// and write.
        /// </summary>
        private string sIniName;
        /// <summary>
        /// Raw values of the keys in key order, so position i holds SlideID(i+1); Read rebuilds it.
        /// </summary>
        private System.Collections.ArrayList aList = new System.Collections.ArrayList();
        /// <summary>
        /// Default entries shaped "name, type, index, slots" with no ID; UpdateIni hands them to
        /// Add(string), which puts the key number in front.
        /// </summary>
        private System.Collections.ArrayList aNames = new System.Collections.ArrayList();
        public FilterSlide()
        {
            // The path has to be settled before Read at the end of the constructor, since Read
            // opens this file.
            if (Application.ProductName.Contains("ICE"))
            {
                sIniName = Application.CommonAppDataPath;
                // Each LastIndexOf trim drops one trailing folder, so three trims turn
                // "C:\Data\Co\Prod\1.0" into "C:\Data" before the product folder is added.
                sIniName = sIniName.Substring(0, sIniName.LastIndexOf('\\'));
                sIniName = sIniName.Substring(0, sIniName.LastIndexOf('\\'));
                sIniName = sIniName.Substring(0, sIniName.LastIndexOf('\\'));
                sIniName = sIniName + "\\" + Application.ProductName;
                sIniName = sIniName + @"\Mpr.ini";
            }
            else if (!string.IsNullOrEmpty(Constants.MprIniPath))
            {
                // A configured path wins over the product-specific layout below, though not over
                // the first branch.
                sIniName = Constants.MprIniPath;
            }
            else if (Application.ProductName.Contains("MikroWin 201"))
            {
                sIniName = Application.CommonAppDataPath;
                sIniName = sIniName.Substring(0, sIniName.LastIndexOf('\\'));
                sIniName = sIniName.Substring(0, sIniName.LastIndexOf('\\'));
                sIniName = sIniName.Substring(0, sIniName.LastIndexOf('\\'));
                string sName = Application.ProductName;
                // Drops the last space-separated word, so "Name Suite 2" becomes "Name Suite"; the
                // branch test guarantees the name contains a space.
                sName = sName.Substring(0, sName.LastIndexOf(' '));
                sIniName = sIniName + "\\" + sName;
                sIniName = sIniName + @"\Common";
                sIniName = sIniName + @"\Mpr.ini";
            }
            else
            {
                // Fallback when no other rule applies: Mpr.ini next to the executable.
                sIniName = Application.StartupPath;
                sIniName = sIniName + @"\Mpr.ini";
            }
            Init();
            Read();
        }

        protected void Init()
        {
            aNames.Clear();
            // These three idents get 34 emission/excitation slide entries of 5 slots each; all
            // others get 16 entries mixing wheels, slides and flash wheels. The spaces after the
            // commas are harmless because Int32.TryParse accepts leading whitespace.
            if (Constants.Ident == 61456 || Constants.Ident == 69173 ||
                Constants.Ident == 69185)
            {
                aNames.Add("Emission filter slide mA,   1, 65, 5");
                aNames.Add("Excitation filter slide xA, 2, 65, 5");
                aNames.Add("Emission filter slide mB,   1, 66, 5");
                aNames.Add("Excitation filter slide xB, 2, 66, 5");
                aNames.Add("Emission filter slide mC,   1, 67, 5");
                aNames.Add("Excitation filter slide xC, 2, 67, 5");
                aNames.Add("Emission filter slide mD,   1, 68, 5");
                aNames.Add("Excitation filter slide xD, 2, 68, 5");
                aNames.Add("Emission filter slide mE,   1, 69, 5");
                aNames.Add("Excitation filter slide xE, 2, 69, 5");
                aNames.Add("Emission filter slide mF,   1, 70, 5");
                aNames.Add("Excitation filter slide xF, 2, 70, 5");
                aNames.Add("Emission filter slide mG,   1, 71, 5");
                aNames.Add("Excitation filter slide xG, 2, 71, 5");
                aNames.Add("Emission filter slide mH,   1, 72, 5");
                aNames.Add("Excitation filter slide xH, 2, 72, 5");
                aNames.Add("Emission filter slide mI,   1, 73, 5");
                aNames.Add("Excitation filter slide xI, 2, 73, 5");
                aNames.Add("Emission filter slide mJ,   1, 74, 5");
                aNames.Add("Excitation filter slide xJ, 2, 74, 5");
                aNames.Add("Emission filter slide mK,   1, 75, 5");
                aNames.Add("Excitation filter slide xK, 2, 75, 5");
                aNames.Add("Emission filter slide mL,   1, 76, 5");
                aNames.Add("Excitation filter slide xL, 2, 76, 5");
                aNames.Add("Emission filter slide mM,   1, 77, 5");
                aNames.Add("Excitation filter slide xM, 2, 77, 5");
                aNames.Add("Emission filter slide mN,   1, 78, 5");
                aNames.Add("Excitation filter slide xN, 2, 78, 5");
                aNames.Add("Emission filter slide mO,   1, 79, 5");
                aNames.Add("Excitation filter slide xO, 2, 79, 5");
                aNames.Add("Emission filter slide mP,   1, 80, 5");
                aNames.Add("Excitation filter slide xP, 2, 80, 5");
                aNames.Add("Emission filter slide mQ,   1, 81, 5");
                aNames.Add("Excitation filter slide xQ, 2, 81, 5");
            }
            else
            {
                aNames.Add("Emission filter wheel A,   1, 65, 8");
                aNames.Add("Excitation filter slide A, 2, 65, 5");
                aNames.Add("Emission filter wheel B,   1, 66, 8");
                aNames.Add("Excitation filter slide B, 2, 66, 5");
                aNames.Add("Emission filter wheel C,   1, 67, 8");
                aNames.Add("Excitation filter slide C, 2, 67, 5");
                aNames.Add("Emission filter wheel D,   1, 68, 8");
                aNames.Add("Excitation filter slide D, 2, 68, 5");
                aNames.Add("Twinkle Emission filter slide A,   3, 65, 4");
                aNames.Add("Twinkle Excitation filter slide A, 4, 65, 5");
                aNames.Add("Twinkle Emission filter slide B,   3, 66, 4");
                aNames.Add("Twinkle Excitation filter slide B, 4, 66, 5");
                aNames.Add("Excitation flash filter wheel A, 5, 65, 3");
                aNames.Add("Excitation flash filter wheel B, 5, 66, 3");
                aNames.Add("Excitation flash filter wheel C, 5, 67, 3");
                aNames.Add("Excitation flash filter wheel D, 5, 68, 3");
            }
        }

        protected void Read()
        {
            string sSection = "FilterSlide"; // Section Name
            // The same ident-to-section mapping is repeated in UpdateIni and both Add overloads;
            // all four must stay in step or reads and writes will hit different sections.
            if (Constants.Ident == 56550)
                sSection = "T2_FilterSlide";
            else if (Constants.Ident == 61456 || Constants.Ident == 69173 ||
                Constants.Ident == 69185)
                sSection = "T2S_FilterSlide";
            else if (Constants.Ident == 56600 || Constants.Ident == 99991)
                sSection = "M2_FilterSlide";

            aList.Clear(); // Clear Slide List
            // GetPrivateProfileString cuts values longer than the buffer down to fit it.
            int buffSize = 128;
            StringBuilder sBuff = new StringBuilder(buffSize);

            int n = 1;
            while (true)
            {
                // Key Name
                string sKey = string.Format("SlideID{0}", n);
                // Get Slide Entry
                Win32.GetPrivateProfileString(sSection, sKey, "", sBuff, buffSize, sIniName);
                // Loading stops at the first missing or empty key: with SlideID1, SlideID2 and
                // SlideID4 present, only the first two are loaded.
                if (String.IsNullOrEmpty(sBuff.ToString()))
                    break;
                // Add
                aList.Add(sBuff.ToString());
                n++;
            }
        }

        public void UpdateIni()
        {
            string sSection = "FilterSlide"; // Section Name
            if (Constants.Ident == 56550)
                sSection = "T2_FilterSlide";
            else if (Constants.Ident == 61456 || Constants.Ident == 69173 ||
                Constants.Ident == 69185)
            {
                sSection = "T2S_FilterSlide";
                // Passing a null key deletes the whole section, so for these idents every key
                // below reads empty and all defaults are written again starting at SlideID1.
                Win32.WritePrivateProfileString(sSection, null, null, sIniName);
            }
            else if (Constants.Ident == 56600 || Constants.Ident == 99991)
                sSection = "M2_FilterSlide";

            char[] delimiter = { ',' };
            int buffSize = 128;
            StringBuilder sBuff = new StringBuilder(buffSize);

            int n = 1;
            while (true)
            {
                string sInName = "";
                // One pass per default entry; n both picks the aNames entry and names the key that
                // is checked.
                if (n > aNames.Count)
                    break;
                try
                {
                    string sNameList = aNames[n - 1].ToString();
                    string[] words = sNameList.Split(delimiter);
                    string sSlideName = words[0];

                    int nSlideID = 0;

                    // Key Name
                    string sKey = string.Format("SlideID{0}", n);
                    // Get Slide Entry
                    Win32.GetPrivateProfileString(sSection, sKey, "", sBuff, buffSize, sIniName);
                    // An empty value splits into a single empty string, so sid[0] always exists
                    // and sInName stays "".
                    string[] sid = sBuff.ToString().Split(delimiter);

                    Int32.TryParse(sid[0], out nSlideID);
                    if (sid.Length > 1)
                        sInName = sid[1];

                    // A default is written only when the key is empty; a key holding a different
                    // name is left alone. With SlideID1 to SlideID3 present, n = 4 writes
                    // "4,Excitation filter slide B, 2, 66, 5".
                    if (sSlideName != sInName)
                    {
                        if (string.IsNullOrEmpty(sBuff.ToString()))
                            Add(aNames[n - 1].ToString());
                    }
                }
                catch(Exception ex)
                {
                    // A failure on one entry is printed to the console and the loop goes on to the
                    // next n.
                    Console.WriteLine("The process failed: {0}", ex.ToString());
                }
                n++;
            }
        }

        public bool Add(string str)
        {
            string sSection = "FilterSlide"; // Section Name
            if (Constants.Ident == 56550)
                sSection = "T2_FilterSlide";
            else if (Constants.Ident == 61456 || Constants.Ident == 69173 ||
                Constants.Ident == 69185)
                sSection = "T2S_FilterSlide";
            else if (Constants.Ident == 56600 || Constants.Ident == 99991)
                sSection = "M2_FilterSlide";

            // Reading first makes the count match the file, so the new key follows the last
            // contiguous one: three loaded entries give SlideID4, and the stored ID is also 4.
            Read();
            int n = aList.Count + 1;
            string sKey = string.Format("SlideID{0}", n);

            string sValue = n.ToString() + "," + str;

            bool bRet = Win32.WritePrivateProfileString(sSection, sKey, sValue, sIniName);

            // Reloading puts the new entry into aList so later lookups see it.
            Read();
            return bRet;
        }

        public bool Add(int nSlideID, string str, int nSlideType, int nSlideIndex, int nNumOfSlots)
        {
            string sSection = "FilterSlide"; // Section Name
            if (Constants.Ident == 56550)
                sSection = "T2_FilterSlide";
            else if (Constants.Ident == 61456 || Constants.Ident == 69173 ||
                Constants.Ident == 69185)
                sSection = "T2S_FilterSlide";
            else if (Constants.Ident == 56600 || Constants.Ident == 99991)
                sSection = "M2_FilterSlide";

            Read();
            int n = aList.Count + 1;
            string sKey = string.Format("SlideID{0}", n);

            // Written without spaces but in the same five-field order the lookups parse.
            string sValue = nSlideID.ToString() + "," + str + "," + nSlideType.ToString() + "," + nSlideIndex.ToString() + "," + nNumOfSlots.ToString();

            bool bRet = Win32.WritePrivateProfileString(sSection, sKey, sValue, sIniName);

            Read();
            return bRet;
        }

        public string GetNameFromID(int SlideID)
        {
            // Init rebuilds only the default table; the slide list is whatever the last Read or
            // Add loaded, and the file is not read again here.
            Init();
            char[] delimiter = { ',' };

            string Value = "";		// Name of Filter Slide
            for (int i = 0; i < aList.Count; i++)
            {
                string s = aList[i].ToString();
                string[] words = s.Split(delimiter);
                int id;
                string sid = "";
                // A field that fails to parse becomes 0, so asking for ID 0 matches an entry whose
                // ID text is not a number.
                Int32.TryParse(words[0], out id);
                if (words.Length > 1)
                    sid = words[1];
                int type;
                Int32.TryParse(words[2], out type);
                int index;
                Int32.TryParse(words[3], out index);
                int numSlot;
                Int32.TryParse(words[4], out numSlot);

                // The first entry with that ID wins; "" comes back when none matches.
                if (SlideID == id)
                {
                    Value = sid;
                    break;
                }
            }
            return Value;
        }

        public string GetNameFromType(int SlideType)
        {
            Init();
            char[] delimiter = { ',' };

            string Value = "";		// Name of Filter Slide
            for (int i = 0; i < aList.Count; i++)
            {
                string s = aList[i].ToString();
                string[] words = s.Split(delimiter);
                int id;
                string sid = "";
                Int32.TryParse(words[0], out id);
                if (words.Length > 1)
                    sid = words[1];
                int type;
                Int32.TryParse(words[2], out type);
                int index;
                Int32.TryParse(words[3], out index);
                int numSlot;
                Int32.TryParse(words[4], out numSlot);

                // Several entries can share a type (all default emission entries use 1), so this
                // returns the name of the earliest one in key order.
                if (SlideType == type)
                {
                    Value = sid;
                    break;
                }
            }
            return Value;
        }

        public int GetSlideIndexFromID(int SlideID)
        {
            Init();
            char[] delimiter = { ',' };

            // 0 comes back both when nothing matches and when the matching entry stores index 0.
            int Value = 0;		// Index of Filter Slide
            for (int i = 0; i < aList.Count; i++)
            {
                string s = aList[i].ToString();
                string[] words = s.Split(delimiter);
                int id;
                string sid = "";
                Int32.TryParse(words[0], out id);
                if (words.Length > 1)
                    sid = words[1];
                int type;
                Int32.TryParse(words[2], out type);
                int index;
                Int32.TryParse(words[3], out index);
                int numSlot;
                Int32.TryParse(words[4], out numSlot);
                if (SlideID == id)
                {
                    Value = index;
                    break;
                }
            }
            return Value;
        }

        public int GetSlideIndexFromType(int SlideType)
        {
            Init();
            char[] delimiter = { ',' };

            int Value = 0;		// Index of Filter Slide
            for (int i = 0; i < aList.Count; i++)
            {
                string s = aList[i].ToString();
                string[] words = s.Split(delimiter);
                int id;
                string sid = "";
                Int32.TryParse(words[0], out id);
                if (words.Length > 1)
                    sid = words[1];
                int type;
                Int32.TryParse(words[2], out type);
                int index;
                Int32.TryParse(words[3], out index);
                int numSlot;
                Int32.TryParse(words[4], out numSlot);
                // Matches on the type field, so the first entry of that type decides the index.
                if (SlideType == type)
                {
                    Value = index;
                    break;
                }
            }
            return Value;
        }

        public int GetNumOfSlotsFromID(int SlideID)
        {
            Init();
            char[] delimiter = { ',' };

            // As with the other lookups, 0 means either no matching ID or a stored slot count of
            // 0.
            int Value = 0;		// Number of Slots of Filter Slide
            for (int i = 0; i < aList.Count; i++)
            {
                string s = aList[i].ToString();
                string[] words = s.Split(delimiter);
                int id;
                string sid = "";
                Int32.TryParse(words[0], out id);
                if (words.Length > 1)
                    sid = words[1];
                int type;
                Int32.TryParse(words[2], out type);
                int index;
                Int32.TryParse(words[3], out index);
                int numSlot;
                Int32.TryParse(words[4], out numSlot);
                if (SlideID == id)
                {
                    Value = numSlot;
                    break;
                }
            }
            return Value;
        }
    }
}
