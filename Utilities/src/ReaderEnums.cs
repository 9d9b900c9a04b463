/*
 * Declares the value sets used across the Utilities namespace for apertures, devices, filters,
 * window messages, commands and plate layouts, plus two serializable structs. There are no methods
 * or shared state. The types marked [Flags] are combined with bitwise OR.
 */
using System;
using System.Runtime.InteropServices;

namespace Utilities
{
	public enum Aperture
	{
		AP_OPEN = 0,
		AP_96 = 1,
		AP_384 = 2,
		AP_1536 = 3,
		AP_CLOSED = 4,
		AP_INVALID_MODE = 5,
	}

	public enum ApplicationLevel
	{
		Immunoassay = 0,
		Research = 1,
		Advanced = 2,
	}

	public enum Devices
	{
		NoDevice = 0,
		Mithras = 1,
		Centro = 2,
		Twinkle = 3,
		TriStar = 4,
		CentroLia = 5,
		CentroLiaInj = 6,
		CentroLiaEco = 7,
		Lumat3 = 8,
		CentroPRO = 9,
		Mithras2 = 10,
		TriStar2 = 11,
		TriStar2S = 12,
		Mithras3 = 13,
		Mithras4 = 14,
		Apollo = 15,
		TriStar3 = 16,
		TriStar5 = 17,
		CentroLB963 = 18,
		CellScanLB963 = 19,
	}

	/// <summary>
	/// Numbering starts at 1, so default(FilerSlide), which is 0, matches no member.
	/// </summary>
	public enum FilerSlide
	{
		EMSWHEEL1 = 1,
		EXCSLIDE1 = 2,
		EMSWHEEL2 = 3,
		EXCSLIDE2 = 4,
		EMSWHEEL3 = 5,
		EXCSLIDE3 = 6,
		EMSWHEEL4 = 7,
		EXCSLIDE4 = 8,
		TWINKLEEMSSLIDE1 = 9,
		TWINKLEEXCSLIDE1 = 10,
		TWINKLEEMSSLIDE2 = 11,
		TWINKLEEXCSLIDE2 = 12,
		EXCFWHEEL1 = 13,
		EXCFWHEEL2 = 14,
		EXCFWHEEL3 = 15,
		EXCFWHEEL4 = 16,
	}

	public enum MESSAGE
	{
		/// <summary>
		/// WM_USER and RM_RUN share 1024, so converting 1024 back to a name may give either one.
		/// </summary>
		WM_USER = 1024,
		RM_RUN = 1024,
		RM_INIT = 1025,
		RM_INFO = 1026,
		RM_EXIT = 1027,
		RM_ERROR = 1028,
		RM_FILE = 1029,
		RM_UPDATE = 1030,
		RM_BUTTON = 1031,
		RM_TIMER = 1032,
		DG_UPDATE = 1035,
		CM_COMMAND = 1045,
	}

	/// <summary>
	/// Each member is a single bit, so one cell can hold several at once; for example,
	/// MATRIX_MEASURE | MATRIX_M = 5.
	/// </summary>
	[Flags]
	public enum Matrix
	{
		MATRIX_NONE = 0,
		MATRIX_MEASURE = 1,
		MATRIX_BOTH_INACTIVE = 2,
		MATRIX_M = 4,
		MATRIX_P = 8,
		MATRIX_Q = 16,
		MATRIX_F = 32,
		MATRIX_CONTROL = 64,
		MATRIX_BOTH_ACTIVE = 128,
	}

	public enum MeasOrder
	{
		BY_ROW = 0,
		BY_COLUMN = 1,
		BY_MEANDERROW = 2,
		BY_MEANDERCOLUMN = 3,
	}

	public enum RD
	{
		RD_NOCOMMAND = 0,
		RD_INIT = 1,
		RD_PARA = 2,
		RD_MATRIX = 3,
		RD_TEMP = 4,
		RD_MEASURE = 5,
		RD_DATAHEAD = 6,
		RD_GETDATA = 7,
		RD_ABORT = 8,
		RD_EXIT = 9,
		RD_WAIT = 10,
	}

	public enum Technologies
	{
		TECH_LUMINOMETRY = 0,
		TECH_FLUOROMETRY = 1,
		TECH_ABSORBANCE = 2,
		TECH_ALPHASCREEN = 3,
		TECH_FP = 4,
		TECH_TRFLUOROMETRY = 5,
		TECH_UVABSORBANCE = 6,
	}

	/// <summary>
	/// There is no zero member, so an unset value prints as "0" instead of a name.
	/// </summary>
	[Flags]
	public enum eFilterUse
	{
		eEmi = 1,
		eExi = 2,
		eFpS = 4,
		eFpP = 8,
		eFluorescence = 16,
		eLuminescence = 32,
		eAbs = 64,
		eAlphaScreen = 128,
		eFp = 256,
		eTrf = 512,
		eOsf = 1024,
	}

	/// <summary>
	/// Bits 1 to 128 match Matrix bit for bit, and bits 256 to 16384 add more roles; for example,
	/// eMeasure | eStd = 513.
	/// </summary>
	[Flags]
	public enum ePlateLayout
	{
		eNone = 0,
		eMeasure = 1,
		eBothInactive = 2,
		eInjM = 4,
		eInjP = 8,
		eInjQ = 16,
		eInjF = 32,
		eControl = 64,
		eBothActive = 128,
		eBlank = 256,
		eStd = 512,
		eCtrl = 1024,
		eCali = 2048,
		eSample = 4096,
		ePosCtrl = 8192,
		eNegCtrl = 16384,
	}

	[Serializable]
	public struct DOUBLE
	{
		public double dVal;
	}

	[Serializable]
	public struct FilterSlides
	{
		/// <summary>
		/// With ByValArray and SizeConst = 5, marshalling lays each array out inline as five
		/// FilterUse structs.
		/// </summary>
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 5, ArraySubType = UnmanagedType.Struct)]
		public FilterUse[] ExcFilterData;
		[MarshalAs(UnmanagedType.ByValArray, SizeConst = 5, ArraySubType = UnmanagedType.Struct)]
		public FilterUse[] EmsFilterData;
	}
}
