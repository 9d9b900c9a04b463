/*
 * Defines sequential, Unicode structs for marshalling protocol records. PROTOCOL20 and PROTOCOL
 * hold an ID, an operation type, a 30-char name and a uint array of 20 or 50 values. RPARA20 holds
 * scalar fields, a byte array and 20 PROTOCOL20 entries. Each Initialize round-trips its struct
 * through an unmanaged block so the marshaller returns arrays at their declared lengths, then
 * frees the block. Names are padded with '\0' to 30 chars when set and trimmed when read.
 */
using System;
using System.Runtime.InteropServices;

namespace ParaLayer
{

 [Serializable]
 [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
 public struct PROTOCOL20
  {
  public Int32 nID;
  public OperationTypes OperationType;

  [MarshalAs (UnmanagedType.ByValArray, SizeConst=30)] public char[] szName;
  [MarshalAs (UnmanagedType.ByValArray, SizeConst=20, ArraySubType=UnmanagedType.U4)] public uint[] dwVal;

/// <summary>
/// Marshal.SizeOf sizes the block from the layout attributes. StructureToPtr writes this value out,
/// and PtrToStructure reads back a value whose arrays have SizeConst length, which then replaces
/// this. Because the method assigns to this, it must be called on a variable, not on a copy such as
/// a property value. Errors are only printed, and the result is true either way.
/// </summary>
public  bool Initialize()
	  {
      IntPtr ptr = Marshal.AllocHGlobal(Marshal.SizeOf(this));
        try
          {
    	  Marshal.StructureToPtr(this,ptr,false);
          this = (PROTOCOL20)Marshal.PtrToStructure(ptr, typeof(PROTOCOL20));
          }      
        catch(Exception e)
          {
          System.Console.WriteLine (e.Message) ;
          }
        finally
          {
          Marshal.FreeHGlobal(ptr);
          }   

      return true;
      }

  /// <summary>
  /// Appends cChar until the length reaches nLen; "ab" with nLen 4 gets two fill chars, and a
  /// string already that long or longer comes back unchanged.
  /// </summary>
  public string FillString (string sText, char cChar, int nLen)
    {
	string res = sText;

	for (int i=res.Length ; i< nLen; i++)
	  res += cChar;

	return res;   
	}

  /// <summary>
  /// Trim removes '\0' from both ends, undoing the padding that SetName adds.
  /// </summary>
  public string GetName ()
	  {
	  string res = new string (this.szName);
	  return res.Trim('\0');     
      }

  /// <summary>
  /// Pads to 30 chars to fill the name array; a longer name is not cut.
  /// </summary>
  public void SetName (string sName)
    {
	string res = sName;

	res = FillString(res,'\0', 30);
	this.szName = res.ToCharArray();
    }
  } 

 [Serializable]
 [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
 public struct PROTOCOL
  {
  public Int32 nID;
  public OperationTypes OperationType;

  [MarshalAs(UnmanagedType.ByValArray,	SizeConst=30)] public char[] szName;
  [MarshalAs(UnmanagedType.ByValArray,	SizeConst=50,  ArraySubType=UnmanagedType.U4)] public uint[] dwVal;

/// <summary>
/// Same round trip as above, giving a 50-entry dwVal and a 30-char szName. It must be called on a
/// variable for the assignment to this to persist.
/// </summary>
public bool Initialize ()
    {
    IntPtr ptr = Marshal.AllocHGlobal(Marshal.SizeOf(this));
    // The block is cleared first: a marshaller may leave the place of a null array untouched.
    Marshal.Copy(new byte[Marshal.SizeOf(this)], 0, ptr, Marshal.SizeOf(this));
      
	try
	  {
	  Marshal.StructureToPtr(this,ptr,false);
	  this = (PROTOCOL)Marshal.PtrToStructure(ptr, typeof(PROTOCOL));
	  }      
	catch(Exception e)
	  {
	  System.Console.WriteLine (e.Message) ;
	  }
	finally
	  {
	  Marshal.FreeHGlobal(ptr);
	  }   

	return true;
    }
 
public string FillString (string sText, char cChar, int nLen)
    {
	string res = sText;

	for (int i=res.Length ; i< nLen; i++)
	  res += cChar;

	return res;   
	}

public string GetName ()
    {
	string res = new string (this.szName);
	return res.Trim('\0');     
    }

public void SetName (string sName)
  {
  string res = sName;

  res = FillString(res,'\0', 30);
  this.szName = res.ToCharArray();
  }
 }

 [Serializable]
 [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
 public struct RPARA20
  {
  public UInt16  Version;
  public UInt16  RefrFilter;
  public UInt16  ShakeTime;
  public UInt16  Device;
  public UInt32  KinMeasTime;
  public UInt32  KinInteTime;
  public UInt16  StackerPlates;
  public UInt16  PlateOrientation;
  public UInt16  NrmMeasMode;
  public UInt16  StackerRepeatedMode;
  public UInt16  MultipleAnalytes;
  public UInt16  Calculate;
  public UInt16  Robot;
  public UInt16  Barcode;
  public UInt16  Refresh;
  public UInt16  KeepPlate;

  public Int32    TempStat;
  public Single   TempValue;
  public Int32	  MeasMode;
  public Int32    PlateType;
  public Int32	  Oper;
  public Int32	  Readit;
  public Int32    Batch;
  public Int32    Repeats;
  public Int32    PlateRepeats;
  public Int32     Technology;

  [MarshalAs (UnmanagedType.ByValArray, SizeConst=1536, ArraySubType=UnmanagedType.U1)] public Byte[] KaviStat;
  [MarshalAs (UnmanagedType.ByValArray, SizeConst=20, ArraySubType=UnmanagedType.Struct)] public PROTOCOL20[]  Protocol;
     
/// <summary>
/// After the round trip, PlateRepeats and StackerPlates are set to 1. Both assignments sit inside
/// the try, so if marshalling fails they keep their old values.
/// </summary>
public bool Initialize()
    {
    IntPtr ptr = Marshal.AllocHGlobal(Marshal.SizeOf(this));
      try
	  {
	  Marshal.StructureToPtr(this,ptr,false);
	  this = (RPARA20)Marshal.PtrToStructure(ptr, typeof(RPARA20));
	  PlateRepeats = 1;
	  StackerPlates = 1;
	  }      
	catch(Exception e)
	  {
	  System.Console.WriteLine (e.Message) ;
	  }
	finally
	 {
	  Marshal.FreeHGlobal(ptr);
	  }   

	return true;
    }

public string FillString (string sText, char cChar, int nLen)
    {
    string	res = sText;
	
	for (int i=res.Length ; i< nLen; i++)
	  res += cChar;

	return res;
	}

/// <summary>
/// nIndex addresses Protocol, which has 20 entries after Initialize; an index outside that range
/// makes the array access throw.
/// </summary>
public int GetID (int nIndex)
	  {
	  return this.Protocol[nIndex].nID;   
      }
              
public void SetID (int nIndex, int nID)
    {
	this.Protocol[nIndex].nID =  nID;
    }

public string GetName (int nIndex)
    {
	string res = new string (this.Protocol[nIndex].szName);

	return res.Trim('\0');	     
    }

/// <summary>
/// Calls SetName on the array element itself, so the change lands in the stored entry rather than
/// in a copy.
/// </summary>
public void SetName (int nIndex, string szName)
    {
	Protocol[nIndex].SetName (szName);
    }

private OperationTypes GetType (int nIndex)
    {
	return this.Protocol[nIndex].OperationType;	     
    }

private void SetType (int nIndex, OperationTypes OperationType)
    {
	this.Protocol[nIndex].OperationType = OperationType;
    }
  }
}
