namespace ParaLayer
{
	using System.Runtime.InteropServices;
	using System;
	
	/// <summary>
	/// Field order and types fix the unmanaged layout shared with native code; reordering or
	/// inserting a field shifts every later offset.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, CharSet=CharSet.Unicode),
	 Serializable()]
	public struct RPARA
	{
		public System.UInt16 Version;
		public System.UInt16 RefrFilter;		//参考波长功能, On / off
		public System.UInt16 ShakeTime;		//Shake 是动力学测量方法必要的步骤, //但是只有 RS-232-C 是可选择，PowerWave 与 HT340 忽略此步骤, P0 for PowerWave, P1 for 340
		public System.UInt16 Device;			//单位转换　
		public System.UInt32 KinMeasTime;
		public System.UInt32 KinInteTime;
		public System.UInt16 StackerPlates;
		public System.UInt16 PlateOrientation;
		public System.UInt16 NrmMeasMode;		//一般的测量模式 0->Regular kinetic, 1->TDT TableTop (Testing point of SRP)
		public System.UInt16 StackerRepeatedMode;
		public System.UInt16 MultipleAnalytes;	//多分析物功能, On / off
		public System.UInt16 Calculate;
		public System.UInt16 Robot;			//是否有机械手
		public System.UInt16 Barcode;			//是否有条码阅读器
		public System.UInt16 Refresh;			//0 N/S 1->UC/FAM TP  2->KaVit Valid
		public System.UInt16 KeepPlate;		//要侧孔, TP

		//////////////////////////////////////////////////////
		/// <SUMMARY>
		///	1. 使结构在两个模块中被一致使用。
		///	2. 消除在内存管理方面的不利因素。
		/// 不要在这里增加变量!切忌!
		/// </SUMMARY>
		public System.Int32 TempStat;
		public System.Single TempValue;
		public int MeasMode;
		public int PlateType;
		public int Oper;
		public int Readit;
		public int Batch;
		public int Repeats;
		public int PlateRepeats;
		public int Technology;
		/////////////////////////////////////////////////////

		[MarshalAs (UnmanagedType.ByValArray, SizeConst=1536, ArraySubType = UnmanagedType.U1)]
		public byte[] KaviStat;							// 原本是 KaStat[96][8]

		[MarshalAs (UnmanagedType.ByValArray, SizeConst=20, ArraySubType=UnmanagedType.Struct)]
		public PROTOCOL[] Protocol;

		/// <summary>
		/// 初始化
		/// </summary>
		public bool Initialize()
		{
			// A struct's fields start null, so copying this through unmanaged memory makes the
			// marshaller fill KaviStat and Protocol with arrays of their declared sizes; without
			// it, the helpers below would index a null array.
			IntPtr intptr = System.Runtime.InteropServices.Marshal.AllocHGlobal(System.Runtime.InteropServices.Marshal.SizeOf(this));
			// The block is cleared first, so the arrays come back zeroed: a marshaller may leave the
			// place of a null array untouched (Mono does).
			System.Runtime.InteropServices.Marshal.Copy(new byte[System.Runtime.InteropServices.Marshal.SizeOf(this)], 0, intptr, System.Runtime.InteropServices.Marshal.SizeOf(this));
			try
			{
				System.Runtime.InteropServices.Marshal.StructureToPtr(this, intptr, false);
				// Assigning to this replaces every field with the round-tripped copy, so defaults
				// must be set after this line or they would be overwritten.
				this = (RPARA)System.Runtime.InteropServices.Marshal.PtrToStructure(intptr, typeof(RPARA));
				this.PlateRepeats=1;
				this.StackerPlates=1;
			}
			catch(Exception ex)
			{
				// A failure is only printed and the method still returns true, so callers cannot
				// tell whether the arrays were created.
				Console.WriteLine(ex.Message);
			}
			finally
			{
				System.Runtime.InteropServices.Marshal.FreeHGlobal(intptr);
			}

			return(true);
		}
	
		/// <summary>
		/// 填充字符串
		/// </summary>
		public string FillString(string sText, char cChar, int nLen)
		{
			String sRet = sText;

			for (int i = sRet.Length; i < nLen; i++)
			{
				sRet += cChar;
			}

			return sRet;		
		}

		public int GetID(int nIndex)
		{
			return this.Protocol[nIndex].nID;
		}

		public void SetID(int nIndex, int nID)
		{
			this.Protocol[nIndex].nID = nID;
		}

		public string GetName(int nIndex)
		{
			string sName = new string(this.Protocol[nIndex].szName);
			string sTrimChar = "\0";
			// Removes '\0' from both ends, so a name set through SetName comes back without its
			// padding.
			sName = sName.Trim(sTrimChar.ToCharArray());	// Clear String 

			return sName;
		}

		public void SetName(int nIndex, string szName)
		{
			String sName = szName;
			// Pads with '\0' up to 30 characters but never truncates, so a longer name yields a
			// longer array than the one the protocol slot may hold.
			sName = this.FillString(sName, '\0', 30);	
			
			this.Protocol[nIndex].szName = sName.ToCharArray();
		}

		private OperationTypes  GetType(int nIndex)
		{
			return this.Protocol[nIndex].OperationType;
		}

		private void SetType(int nIndex, OperationTypes OperationType)
		{
			this.Protocol[nIndex].OperationType = OperationType;
		}

	}	//	end struct RPARA
}	// end namespace ParaLayer
