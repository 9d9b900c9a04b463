/*
 * Declares a COM-visible interface that lets unmanaged callers reach managed code through one
 * fixed set of entry points. Every method passes data only as integers and raw pointers and
 * returns an int, so both sides must agree on what the pointers point to, since the interface
 * itself describes no layout.
 */
using System.Runtime.InteropServices;

namespace Wizard
{
	/// <summary>
	/// The fixed Guid gives the interface a stable identity for COM clients. Because COM binds
	/// methods by their position in declaration order, changing the Guid or inserting or reordering
	/// members would break clients built against the current layout.
	/// </summary>
	[ComVisible(true), Guid("ED518B10-5A2A-4965-842F-1AE96286E38F")] 
	public interface IMfcWizard
		{

		
		/// <summary>
		/// IntPtr parameters carry no type or size, so an implementer must read pData and pPara
		/// with the same layout the caller used; a wrong layout gives garbage or a memory fault
		/// rather than a managed error.
		/// </summary>
		int ShowLabelDlg (int nIdent, System.IntPtr pData, System.IntPtr pPara);

	
		int ShowKineticsDlg (int nIdent, System.IntPtr pData, System.IntPtr pPara);

	
		int ShowScanDlg (int nIdent, System.IntPtr pData, System.IntPtr pPara);

	
		int ShowRepeatedDlg (int nIdent, System.IntPtr pData, System.IntPtr pPara);

	
		int ShowSpectralScanDlg (int nIdent, System.IntPtr pData, System.IntPtr pPara);
		
		int ShowFluorLabelDlg (int nIdent, System.IntPtr pData, System.IntPtr pPara);

	
		int ShowFluorKineticsDlg (int nIdent, System.IntPtr pData, System.IntPtr pPara);

	
		int ShowFluorScanDlg (int nIdent, System.IntPtr pData, System.IntPtr pPara);

	
		int ShowFluorRepeatedDlg (int nIdent, System.IntPtr pData, System.IntPtr pPara);

	
		int ShowFluorSpectralScanDlg (int nIdent, System.IntPtr pData, System.IntPtr pPara);
		
		int ShowAbsorbanceLabelDlg (int nIdent, System.IntPtr pData, System.IntPtr pPara);

	
		int ShowAbsorbanceKineticsDlg (int nIdent, System.IntPtr pData, System.IntPtr pPara);

	
		int ShowAbsorbanceScanDlg (int nIdent, System.IntPtr pData, System.IntPtr pPara);

	
		int ShowAbsorbanceRepeatedDlg (int nIdent, System.IntPtr pData, System.IntPtr pPara);

	
		int ShowAbsorbanceSpectralScanDlg (int nIdent, System.IntPtr pData, System.IntPtr pPara);
		
		int ShowTRFLabelDlg (int nIdent, System.IntPtr pData, System.IntPtr pPara);

	
		int ShowTRFKineticsDlg (int nIdent, System.IntPtr pData, System.IntPtr pPara);
	
		int ShowTRFScanDlg (int nIdent, System.IntPtr pData, System.IntPtr pPara);

	
		int ShowTRFRepeatedDlg (int nIdent, System.IntPtr pData, System.IntPtr pPara);

	
		int ShowTRFSpectralScanDlg (int nIdent, System.IntPtr pData, System.IntPtr pPara);
		
		int ShowAlphaScreenLabelDlg (int nIdent, System.IntPtr pData, System.IntPtr pPara);

	
		int ShowAlphaScreenKineticsDlg (int nIdent, System.IntPtr pData, System.IntPtr pPara);
	
		int ShowAlphaScreenScanDlg (int nIdent, System.IntPtr pData, System.IntPtr pPara);

	
		int ShowAlphaScreenRepeatedDlg (int nIdent, System.IntPtr pData, System.IntPtr pPara);

	
		int ShowAlphaScreenSpectralScanDlg (int nIdent, System.IntPtr pData, System.IntPtr pPara);
		
		int ShowFPLabelDlg (int nIdent, System.IntPtr pData, System.IntPtr pPara);

	
		int ShowFPKineticsDlg (int nIdent, System.IntPtr pData, System.IntPtr pPara);
	
		int ShowFPScanDlg (int nIdent, System.IntPtr pData, System.IntPtr pPara);

	
		int ShowFPRepeatedDlg (int nIdent, System.IntPtr pData, System.IntPtr pPara);

	
		int ShowFPSpectralScanDlg (int nIdent, System.IntPtr pData, System.IntPtr pPara);
		
		/// <summary>
		/// This method takes a single pointer and no identifier, unlike the methods above.
		/// </summary>
		int SetMprIniPath (System.IntPtr pData);
	
		/// <summary>
		/// This method takes a mode integer and one pointer, rather than an identifier and two
		/// pointers.
		/// </summary>
		int SetData (int nMode, System.IntPtr pData);

		}

}
