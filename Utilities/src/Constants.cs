/*
 * Holds shared numeric and text constants, plus a few static settings that any part of the program
 * can read and replace at run time. Plate formats are described by parallel tables indexed by the
 * DO_ codes. Several code groups come with a _CNT count that sets their index range. The culture
 * properties are null until something assigns them, and ConvertTypes.ToDate and ToTime format with
 * OSCultureInfo.
 */
using System;
using System.Windows.Forms;
using System.Globalization;

namespace Utilities {
	public class Constants {
		/// <summary>
		/// Equals int.MaxValue minus one; OverloadNumber is the same quantity rounded to seven
		/// significant digits in exponent form.
		/// </summary>
		public const int Overload = 2147483646;
		public const string OverloadNumber = "2.147484E+09";
		public const int T2SBottomSlide1 = 15;
		public const int T2SBottomSlide2 = 19;
		/// <summary>
		/// Each nominal sensitivity lies within its limits (500 ≥ 300, 500 ≤ 700 ≤ 750, 750 ≤ 850 ≤
		/// 1000), and the ranges adjoin: Medium's lower limit equals Low's nominal, and High's
		/// lower limit equals Medium's upper limit; Low has no upper limit constant.
		/// </summary>
		public const int SensitivityLow = 500;
		public const int SensitivityLowLowerLimit = 300;
		public const int SensitivityMedium = 700;
		public const int SensitivityMediumLowerLimit = 500;
		public const int SensitivityMediumUpperLimit = 750;
		public const int SensitivityHigh = 850;
		public const int SensitivityHighLowerLimit = 750;
		public const int SensitivityHighUpperLimit = 1000;
		/// <summary>
		/// The suffix of each name is one of the well counts in ctPlateSizeK, and the limit falls
		/// as the count rises, from 17000 for 6 to 10 for 1536.
		/// </summary>
		public const int MaxVolume96 = 300;
		public const int MaxVolume24 = 3000;
		public const int MaxVolume384 = 100;
		public const int MaxVolume48 = 1500;
		public const int MaxVolume1536 = 10;
		public const int MaxVolume6 = 17000;
		public const int MaxVolume12 = 5000;
		public const int FilterStringLen = 12;
		public const int FilterUseTimeNo = 5;
		public const int FilterUseNo = 5;
		public const int FilterFreeRFID = 15;
		public const int NumOfSlots = 5;
		public static int LUMAT_MAX_X = 8;
		public static int LUMAT_MAX_Y = 25;
		public static int DO_MAX_WELLS = 1536;
		public static int DO_MAX_WELLS_EX = 1536;
		/// <summary>
		/// Parallel tables with DO_CNT entries each, indexed by the DO_ codes; at every index K is
		/// X times Y, e.g. DO_12X08 (0) gives 12 × 8 = 96 and DO_48X32 (4) gives 48 × 32 = 1536.
		/// </summary>
		public static ushort[] ctPlateSizeX = new ushort[]{12, 6, 24, 8, 48, 3, 4, 10, 12, 1, 6, 32, 8, 8, 10};
		public static ushort[] ctPlateSizeY = new ushort[]{8, 4, 16, 6, 32, 2, 3, 6, 6, 1, 2, 24, 5, 25, 10};
		public static ushort[] ctPlateSizeK = new ushort[]{96, 24, 384, 48, 1536, 6, 12, 60, 72, 1, 12, 768, 40, 200, 100};

		/// <summary>
		/// Index 0 is "None"; the getter hands out this array itself, not a copy.
		/// </summary>
		private static String[] aDeviceNames = new String[]{"None", "Mithras", "Centro", "Twinkle", "Tristar", "CentroLIA", "CentroLIAInj", "CentroLIApc", "Lumat3", "CentroPRO", "Mithras2", "Tristar2", "Tristar2S", "Mithras3", "Mithras4", "Apollo", "Tristar3", "Tristar5"};
		static public String[] DeviceNames { get { return aDeviceNames; } }

		/// <summary>
		/// Both cultures start as null; a null IFormatProvider passed to DateTime.ToString makes it
		/// use the current thread culture.
		/// </summary>
		static private CultureInfo m_OSCultureInfo = null;
		static public CultureInfo OSCultureInfo { // the culture info that is supported by the OS
			get { return m_OSCultureInfo; }
			set { m_OSCultureInfo = value; }
		}

		static private CultureInfo m_UICultureInfo = null;
		static public CultureInfo UICultureInfo { // the culture info that is chosen by the user
			get { return m_UICultureInfo; }
			set { m_UICultureInfo = value; }
		}

		/// <summary>
		/// Ident, ActiveDevice and InstrumentType start at 0, and MprIniPath starts as the empty
		/// string; the setters store whatever is assigned, without checks.
		/// </summary>
		static private int m_nIdent = 0;
		static public int Ident {
			get { return m_nIdent; }
			set { m_nIdent = value; }
		}
		static private int m_nActiveDevice = 0;
		static public int ActiveDevice {
			get { return m_nActiveDevice; }
			set { m_nActiveDevice = value; }
		}
		static private int m_nInstrumentType = 0;
		static public int InstrumentType {
			get { return m_nInstrumentType; }
			set { m_nInstrumentType = value; }
		}
		static private string m_szMprIniPath = "";
		static public string MprIniPath {
			get { return m_szMprIniPath; }
			set { m_szMprIniPath = value; }
		}

		/// <summary>
		/// Each marker is a distinct negative whole number, so a float can be compared with it
		/// exactly using ==.
		/// </summary>
		public const float MathEmpty = -1f;
		public const float MathErrLower = -2f;
		public const float MathErrHigher = -3f;
		public const float MathNotCalc = -4f;
		public const float MathLowCutOff = -5f;
		public const float MathHighCutOff = -6f;
		public const float MathInsideCutOff = -7f;

		/// <summary>
		/// BN_Clear is -1 and the other notification codes run from 50 to 53.
		/// </summary>
		public const int BN_Clear = -1;
		public const int BN_Reset = 50;
		public const int BN_CellStyleChanged = 51;
		public const int BN_Update = 52;
		public const int BN_Rerun = 53;
		/// <summary>
		/// These equal the Win32 message numbers for WM_SIZE, WM_PAINT and WM_TIMER.
		/// </summary>
		public const int WM_SIZE = 5;
		public const int WM_PAINT = 15;
		public const int WM_TIMER = 275;
		public const int RepeatMax = 50000;

		/// <summary>
		/// Slide types start at 1 but filter types start at 0, so the same kind maps to different
		/// numbers, e.g. EmsSlideType is 1 while EmsFilterType is 0.
		/// </summary>
		public const int EmsSlideType = 1;
		public const int ExcSlideType = 2;
		public const int ExcfSlideType = 3;

		public const int EmsFilterType = 0;
		public const int ExcFilterType = 1;
		public const int ExcfFilterType = 2;
		public const int EmsExcFilterType = 3;

		public const int MithrasEmsLow = 1;
		public const int TwinkleEmsLow = 9;
		public const int MithrasExcfLow = 13;
		public const int MithrasExcfHigh = 16;
		public const int ExcFlashLow = 13;
		public const int Tristar2SExcHigh = 35;

		/// <summary>
		/// Some identifiers are a base identifier times 100 plus a two-digit suffix, e.g. CELLSCAN
		/// = CENTRO × 100 + 20 = 3810020 and CENTROPRO = CENTROLIAPC × 100 + 30 = 5218030.
		/// </summary>
		public const int TWINKLE = 34940;
		public const int HERM = 35144;
		public const int CENTRO = 38100;
		public const int CENTRO_LB963 = 70325;
		public const int CELLSCAN = 3810020;
		public const int CELLSCAN_LB963 = 7032525;
		public const int MOLDEV = 3810030;
		public const int BACLITE = 3810060;
		public const int ALASKA = 3810070;
		public const int MITHRAS = 38099;
		public const int NOWL2 = 40508;
		public const int CENTROLIA = 42445;
		public const int STACKER = 45880;
		public const int CENTROXS = 46970;
		public const int CELLSCANXS = 4697020;
		public const int MOLDEVXS = 4697030;
		public const int BACLITEXS = 4697060;
		public const int ALASKAXS = 4697070;
		public const int ALBERT = 46542;
		public const int FLOWSTAR = 47953;
		public const int TRISTAR = 49178;
		public const int CENTROLIAINJ = 49595;
		public const int CENTROLIAPC = 52180;
		public const int TRISTAR2 = 56550;
		public const int CENTROPRO= 5218030;
		public const int LUMAT3 = 54030;
		public const int NIGHTSHADE = 55393;
		public const int MITHRAS2 = 56600;
		public const int TRISTAR2S = 61456;
		public const int TRISTAR3 = 69173;
		public const int TRISTAR5 = 69185;
		public const int MITHRAS3 = 99991;
		public const int MITHRAS4 = 99992;
		public const int APOLLO = 57990;

		/// <summary>
		/// Indexes into ctPlateSizeX, ctPlateSizeY and ctPlateSizeK, running from 0 to DO_CNT - 1.
		/// </summary>
		public const int DO_CNT = 15;
		public const int DO_12X08 = 0;
		public const int DO_06X04 = 1;
		public const int DO_24X16 = 2;
		public const int DO_08X06 = 3;
		public const int DO_48X32 = 4;
		public const int DO_03X02 = 5;
		public const int DO_04X03 = 6;
		public const int DO_10X06 = 7;  
		public const int DO_12X06 = 8;
		public const int DO_01X01 = 9;
		public const int DO_06X02 = 10;
		public const int DO_32X24 = 11;
		public const int DO_08X05 = 12;
		public const int DO_07X15 = 13;
		public const int DO_10X10 = 14;
		/// <summary>
		/// DO_MAX_X and DO_MAX_Y are the largest entries of ctPlateSizeX and ctPlateSizeY. The
		/// DO_LUMAT values are constants equal to the starting values of the writable LUMAT_MAX_X
		/// and LUMAT_MAX_Y fields.
		/// </summary>
		public const int DO_MAX_X = 48;
		public const int DO_MAX_Y = 32;
		public const int DO_LUMAT_MAX_X = 8;
		public const int DO_LUMAT_MAX_Y = 25;

		/// <summary>
		/// Column indexes 0 to 7 of the table that LUMAT_MAX_X sizes at 8 columns.
		/// </summary>
		public const int LUMAT_COL_SAMPLE = 0;
		public const int LUMAT_COL_RLU = 1;
		public const int LUMAT_COL_CONC = 2;
		public const int LUMAT_COL_AVG_RLU = 3;
		public const int LUMAT_COL_AVG_CONC = 4;
		public const int LUMAT_COL_CV = 5;
		public const int LUMAT_COL_CUTOFF = 6;
		public const int LUMAT_COL_REM = 7;

		/// <summary>
		/// Indexes 0 to DF_CNT - 1, each with its own MIN and MAX bounds below.
		/// </summary>
		public const int DF_CNT = 3;
		public const int DF_MLOD = 0;
		public const int DF_UNIT = 1;
		public const int DF_PRTR = 2;
		public const double DF_MLOD_MIN = -9.999;
		public const double DF_MLOD_MAX = 9.999;
		public const int DF_UNIT_MIN = -999999999;
		public const int DF_UNIT_MAX = 999999999;
		public const double DF_PRTR_MIN = 0.0;
		public const double DF_PRTR_MAX = 100.0;

		/// <summary>
		/// Indexes 0 to DT_CNT - 1.
		/// </summary>
		public const int DT_CNT = 10;
		public const int DT_DATA = 0;
		public const int DT_KINE = 1;
		public const int DT_SCAN = 2;
		public const int DT_EKIN = 3;
		public const int DT_MULT = 4;
		public const int DT_NKIN = 5;
		public const int DT_MKIN = 6;
		public const int DT_ASCN = 7;
		public const int DT_MSCN = 8;
		public const int DT_XKIN = 9;

		/// <summary>
		/// Indexes 0 to DS_CNT - 1; DS_ALL is 255, outside that range, with all eight bits of a
		/// byte set.
		/// </summary>
		public const int DS_CNT = 9;
		public const int DS_MSK = 0;
		public const int DS_EMT = 1;
		public const int DS_EDI = 2;
		public const int DS_CHG = 3;
		public const int DS_MER = 4;
		public const int DS_EXT = 5;
		public const int DS_COM = 6;
		public const int DS_VAL = 7;
		public const int DS_INV = 8;
		public const int DS_ALL = 255;

		/// <summary>
		/// These match the Win32 dialog and message box result codes; IDTIMEOUT matches the result
		/// returned when a timed message box expires.
		/// </summary>
		public const int IDOK = 1;
		public const int IDCANCEL = 2;
		public const int IDABORT = 3;
		public const int IDRETRY = 4;
		public const int IDIGNORE = 5;
		public const int IDYES = 6;
		public const int IDNO = 7;
		public const int IDCLOSE = 8;
		public const int IDHELP = 9;
		public const int IDTRYAGAIN = 10;
		public const int IDCONTINUE = 11;
		public const int IDTIMEOUT = 32000;

		/// <summary>
		/// Values of ProtocolObj.MeasMode: bit 0 of a step's flags word is clear by plate and set
		/// by well.
		/// </summary>
		public enum MeasUnit
		{
			PLATE = 0,
			WELL = 1,
		}

		/// <summary>
		/// Devices of Protocol.Device whose numbers are not known; the negative values match no
		/// device.
		/// </summary>
		public enum eDevice
		{
			AD340 = -1,
			AD600 = -2,
			simulation = -3,
		}

		/// <summary>
		/// Extra time in seconds added to a kinetic interval when the counting time is below
		/// 0.5 s. The value is not known; 0 adds nothing.
		/// </summary>
		public const double MEASUREMENT_READING_OFFSET = 0.0;

	}
}
