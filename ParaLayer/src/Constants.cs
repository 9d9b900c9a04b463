/*
 * Declares the integer enums that the protocol classes share: size limits, measurement modes,
 * operation types, print orientation, and a 16-bit option mask with a matching table of bit
 * positions. Mode and type values are plain integers, so code moves between OperationModes and
 * OperationTypes by casting.
 */
using System;
using Microsoft.Win32;

namespace ParaLayer
{
	/// <summary>
	/// Size limits kept as enum members. The _EX values are a second, larger set; MAX_WELLS_EX
	/// (1536) is four times MAX_WELLS (384).
	/// </summary>
	public enum Defines : int
	{
		MAX_MEAS_OPERATIONS  = 20,
		NAME_SIZE			 = 30,
		MAX_PROT_VAL         = 50,
		MAX_WELLS			 = 384,
		MAX_PROT_VAL_EX      = 20,
		MAX_WELLS_EX		 = 1536,
		VERSION				 = 1281
	}

	// Operation modes
	public enum OperationModes : int
	{
		/// <summary>
		/// The first six modes take their values from OperationTypes, so casting either way keeps
		/// wait, shake, dispense, label, kinetic and scanning at 0 to 5. MOM_SINGLE pairs with
		/// MOT_LABEL.
		/// </summary>
		MOM_WAIT			= (int)OperationTypes.MOT_WAIT,				// 0
		MOM_SHAKE			= (int)OperationTypes.MOT_SHAKE,			// 1
		MOM_DISPENSE		= (int)OperationTypes.MOT_DISPENSE,			// 2
		MOM_SINGLE			= (int)OperationTypes.MOT_LABEL,			// 3
		MOM_KINETIC			= (int)OperationTypes.MOT_KINETIC,			// 4
		MOM_SCANNING		= (int)OperationTypes.MOT_SCANNING,			// 5
		/// <summary>
		/// From here on the mode values are set directly and no longer follow OperationTypes. For
		/// example, MOM_WELL and MOT_FLUORO_LABEL are both 6 but are separate members.
		/// </summary>
		MOM_WELL			= 6,
		MOM_PLATE			= 7,
		MOM_START_TIMER		= 8,
		MOM_NEW_MAP			= 9,
		MOM_REFRESH			= 10,
        		
		MOM_UNLOAD			= 11,
		MOM_BACKGROUND		= 12,

		MOM_SPECTRAL_SCAN   = 13,
        
		/// <summary>
		/// Values jump from 13 to 100, leaving 14 to 99 unused in this enum.
		/// </summary>
		MOM_ALPHASCREEN		= 100,
		MOM_FLUORO_POL		= 101,
        MOM_REPEATED        = 102,
        MOM_READIT          = 103,
        MOM_FLUORO_REPEATED = 104,
        MOM_UHT             = 105,
        /// <summary>
        /// 150 is the same number used by MOT_INVALID_OPERATION.
        /// </summary>
        MOM_INVALID_MODE	= 150
	}
    public enum PrintOrientation : int
	{
		Portrait     = 0,
        Landscape    = 1
    }
    public enum OperationTypes : int
    {
        MOT_WAIT = 0,
        MOT_SHAKE = 1,
        MOT_DISPENSE = 2,
        MOT_LABEL = 3,
        MOT_KINETIC = 4,
        MOT_SCANNING = 5,
        MOT_FLUORO_LABEL = 6,
        MOT_FLUORO_KINETIC = 7,
        MOT_FLUORO_SCANNING = 8,
        MOT_REPEATED = 9,
        MOT_READIT = 10,
        MOT_FLUORO_REPEATED = 11,
        MOT_ABSORBANCE = 12,
        MOT_ALPHASCREEN = 13,
        MOT_FLUORO_POL = 14,
        MOT_UHT = 15,

        MOT_ABSORBANCE_KINETIC = 16,
        MOT_ABSORBANCE_REPEATED = 17,

        MOT_ALPHASCREEN_KINETIC = 18,
        MOT_ALPHASCREEN_REPEATED = 19,

        MOT_FLUORO_POL_KINETIC = 20,
        MOT_FLUORO_POL_REPEATED = 21,

        MOT_ABSORBANCE_SCANNING = 22,

        MOT_START_TIMER = 23,
        MOT_NEW_MAP = 24,
        MOT_TRFLUORO_LABEL = 25,
        MOT_TRFLUORO_KINETIC = 26,
        MOT_TRFLUORO_SCANNING = 27,
        MOT_REFRESH = 28,
        MOT_UVABSORBANCE = 29,
        MOT_UVABSORBANCE_KINETIC = 30,
        MOT_UVABSORBANCE_REPEATED = 31,
        MOT_UVABSORBANCE_SCANNING = 32,
        MOT_UNLOAD = 33,
        MOT_BACKGROUND = 34,

        MOT_LUMI_SPECTRAL_SCAN = 35,
        MOT_FLUORO_SPECTRAL_SCAN = 36,
        MOT_ABSORBANCE_SPECTRAL_SCAN = 37,
        MOT_TRFLUORO_SPECTRAL_SCAN = 38,
        MOT_ALPHASCREEN_SPECTRAL_SCAN = 39,

        MOT_INVALID_OPERATION = 150
    }

    /// <summary>
    /// Each member is a single bit, so several options can be OR-ed into one 16-bit mask.
    /// </summary>
    [Flags]
    public enum eUse : int
    {
        eMeasMode = 1,
        eOsf = 2,       
        eFlag3 = 4,     
        eFlag4 = 8,     
        eFlag5 = 16,    
        eFlag6 = 32,
        eFlag7 = 64,    
        eFlag8 = 128,   
        eDelayBefore = 256,
        eUseInj1 = 512,
        eUseInj2 = 1024,
        eUseInj3 = 2048,
        eUseInj4 = 4096,
        eCalculation = 8192,
        eFlag15 = 16384,
        eFlag16 = 32768
    }

    /// <summary>
    /// Positions start at 1, so a member here maps to the eUse member with the same name as 1
    /// &lt;&lt; (position - 1). For example, eDelayBefore is at position 9, giving 1 &lt;&lt; 8 =
    /// 256.
    /// </summary>
    public enum eUsePosition : int
    {
        eMeasMode = 1,
        eOsf,
        eFlag3,
        eFlag4,
        eFlag5,
        eFlag6,
        eFlag7,
        eFlag8,
        eDelayBefore,
        eUseInj1,
        eUseInj2,
        eUseInj3,
        eUseInj4,
        eCalculation,
        eFlag15,
        eFlag16
    }
}
