/*
 * Holds a fixed-layout filter record with use counters that can be copied byte for byte to and
 * from unmanaged memory. Flag properties read single bits of stUse. Paired Name and TesterName
 * methods convert between the fixed char arrays and trimmed strings, using FillString to pad with
 * NULs. Initialize round-trips the value through unmanaged memory. FillStruct writes into the
 * three uint arrays, so those arrays must already exist; on a default value they are null.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace Utilities
{
    // USE struct
    [Serializable()]
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
    public struct FilterUse
    {
        /// <summary>
        /// Fields are marshalled in declaration order, and with CharSet.Ansi each char array
        /// element takes a single byte.
        /// </summary>
        public uint uUID;  // 1
        public uint uConf;  // 2
        public byte uDataSize;  // 3
        public byte uVersion; // 4
        public ushort usCrc;  // 5
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
        public char[] szName; // 6
        public ushort uFWHM; // 7
        public ushort uCWL;  // 8
        public ushort uDia;  // 9
        public ushort uTrans;	 //10
        public byte uSize;  //11
        public byte uType;    //12
        public ushort stUse;  // 13
        public uint uIdent;  // 14
        public uint uAB; // 15
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 12)]
        public char[] szTester;         // 16
        public uint uTestDate; // 17
        public uint uEndDate;  // 18
        public uint uMaxTime;  // 19
        public uint uSerial; // 20
        public uint uMaxHLightRefF;  // 21
        public uint uMaxHLightRefB;  // 22
        public uint uMaxHLightMeas;  // 23
        public uint uOptAbsHLight; // 24
        public uint uOptI0ValH;  // 25
        public byte uRes0H;	// 26
        public byte uOptCMeasH; // 27
        public byte uOptCRefBH; // 28
        public byte uOptCRefFH; // 29
        public ushort uOptTimeRefBH; // 30
        public ushort uOptTimeRefFH; // 31
        public ushort uRes1H;	// 32
        public ushort uOptTimeMeasH; // 33
        public uint uMaxFLightRefF; // 34
        public uint uMaxFLightRefB; // 35
        public uint uMaxFLightMeas; // 36
        public uint uOptAbsFLight; // 37
        public uint uOptI0ValF; // 38
        public byte uRes0F; // 39
        public byte uOptCMeasF; // 40
        public byte uOptCRefBF; // 41
        public byte uOptCRefFF; // 42
        public ushort uOptTimeRefBF; // 43
        public ushort uOptTimeRefFF; // 44
        public ushort uRes1F; // 45
        public ushort uOptTimeMeasF; // 46
        public uint stCalDate; // 47
        public uint uCalPeriod; // 48
        public uint uInstSerial; // 49
        public uint uInstIdent; // 50
        public ushort uDummy;	// 51
        public ushort uCrcUsing; // 52
        /// <summary>
        /// The trailing numbers count every array element as one field: uCrcUsing is 52, the five
        /// uUseTime entries end at 57, the five uUse entries at 62 and the fifteen uFree entries at
        /// 77.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5, ArraySubType = UnmanagedType.U4)]
        public uint[] uUseTime; // 57
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 5, ArraySubType = UnmanagedType.U4)]
        public uint[] uUse; // 62
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 15, ArraySubType = UnmanagedType.U4)]
        public uint[] uFree;	// 77

        /// <summary>
        /// Each flag tests one bit of stUse, from 0x0001 for Emi up to 0x0400 for Osf; bits above
        /// 0x0400 are not exposed by any property.
        /// </summary>
        public bool Emi { get { return (stUse & 0x0001) == 0x0001; } }
        public bool Exi {
            get { return (stUse & 0x0002) == 0x0002; }
        }
        public bool FpS {
            get { return (stUse & 0x0004) == 0x0004; }
        }
        public bool FpP {
            get { return (stUse & 0x0008) == 0x0008; }
        }
        public bool Fluorescence { get { return (stUse & 0x0010) == 0x0010; } }
        public bool Luminescence { get { return (stUse & 0x0020) == 0x0020; } }
        public bool Absorbance { get { return (stUse & 0x0040) == 0x0040; } }
        public bool AlphaScreen {
            get { return (stUse & 0x0080) == 0x0080; }
        }
        public bool Fp {
            get { return (stUse & 0x0100) == 0x0100; }
        }
        public bool Trf {
            get { return (stUse & 0x0200) == 0x0200; }
        }
        public bool Osf {
            get { return (stUse & 0x0400) == 0x0400; }
        }

        public string Name()
        {
            // A null szName gives an empty string here, and Trim strips NULs only at both ends, so
            // a NUL inside the name stays.
            string sName = new string(szName);
            return sName.Trim("\0".ToCharArray());
        }

        public void Name(string sName)
        {
            string sTName = sName;
            // Pads with NULs to at least 30 characters; a longer name is kept whole, never cut.
            sTName = FillString(sTName, '\0', 30);
            this.szName = sTName.ToCharArray();
        }

        public string TesterName()
        {
            string sName = new string(szTester);
            return sName.Trim("\0".ToCharArray());
        }

        public void TesterName(string sName)
        {
            string sTName = sName;
            // Same padding rule as Name: at least 30 characters, longer input unchanged.
            sTName = FillString(sTName, '\0', 30);
            this.szTester = sTName.ToCharArray();
        }

        public bool Initialize()
        {
            // Marshal.SizeOf gives the unmanaged size from the marshal attributes, not the managed
            // size, so the buffer fits every by-value array.
            int nSize = Marshal.SizeOf(this);
            IntPtr ip = Marshal.AllocHGlobal(nSize);
            try
            {
                Marshal.StructureToPtr(this, ip, false);
                // Reading back from the buffer replaces this value with a fresh copy whose
                // by-value arrays are created at their declared marshal lengths.
                this = (FilterUse)Marshal.PtrToStructure(ip, typeof(FilterUse));
            }
            catch (Exception exc)
            {
                // A marshalling failure is only written to the console; the struct keeps its
                // earlier value and the method still returns true.
                Console.WriteLine(exc.Message);
            }
            finally
            {
                // Runs on both success and failure, so the unmanaged block is always released.
                Marshal.FreeHGlobal(ip);
            }

            return true;
        }

        public void FillStruct()
        {
            // fill in all numbers with incremental positive numbers
            uUID = 1;
            uConf = 2;
            uDataSize = 3;
            uVersion = 4;
            usCrc = 5;
            string FNames = "AAAAAAAAAAAA";
            // Padding adds nothing here because the text already has 12 characters.
            FNames = FillString(FNames, '\0', 12);
            szName = FNames.ToCharArray();
            uFWHM = 6;
            uCWL = 7;
            uDia = 8;
            uTrans = 9;
            uSize = 10;
            uType = 11;
            // 12 is 0x000C, so FpS (0x0004) and FpP (0x0008) read true and every other flag reads
            // false.
            stUse = 12;
            uIdent = 13;
            uAB = 14;
            FNames = "BBBBBBBBBBBB";
            FNames = FillString(FNames, '\0', 12);
            szTester = FNames.ToCharArray();
            uTestDate = 15;
            uEndDate = 16;
            uMaxTime = 17;
            uSerial = 18;
            uMaxHLightRefF = 19;
            uMaxHLightRefB = 20;
            uMaxHLightMeas = 21;
            uOptAbsHLight = 22;
            uOptI0ValH = 23;
            uRes0H = 24;	// 26
            uOptCMeasH = 25; // 27
            uOptCRefBH = 26; // 28
            uOptCRefFH = 27; // 29
            uOptTimeRefBH = 28; // 30
            uOptTimeRefFH = 29; // 31
            uRes1H = 30;	// 32
            uOptTimeMeasH = 31; // 33
            uMaxFLightRefF = 32; // 34
            uMaxFLightRefB = 33; // 35
            uMaxFLightMeas = 34; // 36
            uOptAbsFLight = 35; // 37
            uOptI0ValF = 36; // 38
            uRes0F = 37; // 39
            uOptCMeasF = 38; // 40
            uOptCRefBF = 39; // 41
            uOptCRefFF = 40; // 42
            uOptTimeRefBF = 41; // 43
            uOptTimeRefFF = 42; // 44
            uRes1F = 43;  // 45
            uOptTimeMeasF = 44; // 46
            stCalDate = 45; // 47
            uCalPeriod = 46; // 48
            uInstSerial = 47; // 49
            uInstIdent = 48; // 50
            uDummy = 49; // 51
            uCrcUsing = 50; // 52
            // These writes need uUseTime and uUse to hold at least five elements and uFree
            // fifteen; otherwise indexing throws.
            uUseTime[0] = 1; // 57
            uUseTime[1] = 2;
            uUseTime[2] = 3;
            uUseTime[3] = 4;
            uUseTime[4] = 5;
            uUse[0] = 6; // 62
            uUse[1] = 7;
            uUse[2] = 8;
            uUse[3] = 9;
            uUse[4] = 10;
            for (int q = 0; q < 15; q++)
            {
                // Stores 1 through 15, so uFree[14] ends as 15.
                uFree[q] = (uint)(q + 1);	// 77
            }
        }

        public string FillString(string sText, char cChar, int nLen)
        {
            string sFull = sText;
            // The loop starts at the current length, so text already nLen or longer comes back
            // unchanged; for example "AB", '\0', 4 gives "AB\0\0". A null sText throws on Length.
            for (int i = sFull.Length; i < (int)nLen; i++)
            {
                sFull += cChar.ToString();
            }
            return sFull;
        }

    }; // end of struct

}
