/*
 * Opens the wizard's measurement parameter dialogs for a native caller over COM and copies the
 * edited settings back into the caller's memory. Every Show*Dlg method with a dialog follows the
 * same steps. It copies an RPARA and a PROTOCOL out of the caller's pointers and records nIdent in
 * the shared Constants.Ident. It then initialises DeviceOptions for the device, wraps the data in
 * an object for one technology and measurement kind, and shows that object's dialog modally. On OK
 * it marshals both structures back and returns the DialogResult as an int. The filterSlides field
 * set by SetData mode 0 is handed to every dialog, and the constructor sets the culture and the
 * Mpr.ini path before any call.
 */
using System;
using System.Text;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using Utilities;
using ParaLayer;

namespace Wizard
{
    /// <summary>
    /// COM-visible implementation of IMfcWizard with a fixed class GUID, so native code creates it
    /// by that GUID; changing the GUID or the method signatures breaks existing native callers.
    /// </summary>
    [ComVisible(true), Guid("ED518B11-5A2A-4965-842F-1AE96286E38F")]
    public class MfcClass : IMfcWizard
    {
        /// <summary>
        /// Matches the Win32 error code of the same name. The Show*Dlg methods that have no dialog
        /// return it. It falls outside the WinForms DialogResult range of 0 to 7, so the caller can
        /// tell it apart from a dialog outcome.
        /// </summary>
        const int ERROR_CALL_NOT_IMPLEMENTED = 120;
        /// <summary>
        /// Filled only by SetData with nMode 0 and passed unchanged to every dialog constructor.
        /// Until SetData(0) has run, dialogs receive the field's default value.
        /// </summary>
        FilterSlides filterSlides;

        /// <summary>
        /// Fixes the culture for the whole process and, for two product-name and version
        /// combinations, builds Constants.MprIniPath from the common application data folder. In
        /// any other case the path is left as it was, and SetMprIniPath can set it later.
        /// </summary>
        public MfcClass()
        {
            // Forcing en-GB keeps number and date parsing and formatting the same whatever the
            // operating system locale is, so values such as decimal separators in stored
            // parameters read back consistently.
            Application.CurrentCulture = new CultureInfo("en-GB");
            // The UI thread culture gets its own clone of the en-GB culture rather than a shared
            // reference, so later changes to one object do not affect the other.
            System.Threading.Thread.CurrentThread.CurrentUICulture = (CultureInfo)Application.CurrentCulture.Clone();
            // Despite its name, Constants.OSCultureInfo receives the en-GB clone set on the line
            // above, not the operating system's culture.
            Utilities.Constants.OSCultureInfo = System.Threading.Thread.CurrentThread.CurrentUICulture;
            // The executable's file version, not this assembly's, decides which path layout
            // applies. Major version 6 or higher takes the first branch.
            FileVersionInfo AppversionInfo = FileVersionInfo.GetVersionInfo(Application.ExecutablePath);
            // Both conditions must hold. A matching product name with a major version below 6
            // falls through to the second test.
            if (Application.ProductName.Contains("MikroWin") && (AppversionInfo.FileMajorPart >= 6))
            {
                Constants.MprIniPath = Application.CommonAppDataPath;
                // Each of these three steps cuts the path at its last backslash, which removes one
                // trailing folder. For example, C:\ProgramData\A\B\6.0 becomes C:\ProgramData\A\B,
                // then C:\ProgramData\A, then C:\ProgramData. If the path has fewer than three
                // backslashes, LastIndexOf returns -1 and Substring throws
                // ArgumentOutOfRangeException.
                Constants.MprIniPath = Constants.MprIniPath.Substring(0, Constants.MprIniPath.LastIndexOf('\\'));
                Constants.MprIniPath = Constants.MprIniPath.Substring(0, Constants.MprIniPath.LastIndexOf('\\'));
                Constants.MprIniPath = Constants.MprIniPath.Substring(0, Constants.MprIniPath.LastIndexOf('\\'));
                string Application_ProductName = "MikroWin";
                // The result has the form <data root>\<fixed product folder>\Common\Mpr.ini. In
                // this branch the folder name is a literal and does not depend on the running
                // product name.
                Constants.MprIniPath = Constants.MprIniPath + "\\" + Application_ProductName;
                Constants.MprIniPath += "\\Common";
                Constants.MprIniPath += "\\Mpr.ini";
            }
            else if (Application.ProductName.Contains("MikroWin 201"))
            {
                // Same three-level trim as in the first branch, so the same minimum of three
                // backslashes applies here.
                Constants.MprIniPath = Application.CommonAppDataPath;
                Constants.MprIniPath = Constants.MprIniPath.Substring(0, Constants.MprIniPath.LastIndexOf('\\'));
                Constants.MprIniPath = Constants.MprIniPath.Substring(0, Constants.MprIniPath.LastIndexOf('\\'));
                Constants.MprIniPath = Constants.MprIniPath.Substring(0, Constants.MprIniPath.LastIndexOf('\\'));
                string Application_ProductName = Application.ProductName;
                // Drops the last space-separated word of the product name, so "Suite 2010 Pro"
                // becomes "Suite 2010". The branch condition guarantees at least one space, so
                // LastIndexOf cannot return -1 here.
                Application_ProductName = Application_ProductName.Substring(0, Application_ProductName.LastIndexOf(' '));
                Constants.MprIniPath = Constants.MprIniPath + "\\" + Application_ProductName;
                Constants.MprIniPath += "\\Common";
                Constants.MprIniPath += "\\Mpr.ini";
            }
        }
        /// <summary>
        /// Edits a label-type protocol. pData and pPara must point to native memory laid out as
        /// PROTOCOL and RPARA. The dialog works on managed copies, and the caller's memory changes
        /// only if the user confirms with OK. The return value is the DialogResult cast to int, for
        /// example 1 for OK and 2 for Cancel.
        /// </summary>
        public int ShowLabelDlg(int nIdent, IntPtr pData, IntPtr pPara)
        {
            // The identifier is stored in a static, so it holds for everything built during this
            // call. A later or overlapping call overwrites it.
            Constants.Ident = nIdent;
            MainPara p = new MainPara();
            // PtrToStructure copies the native RPARA into a managed value. p carries that copy
            // into the object and dialog built below.
            p.Para = (RPARA)Marshal.PtrToStructure(pPara, typeof(RPARA));
            PROTOCOL prot = new PROTOCOL();
            // Copies the native PROTOCOL. The instance created on the line above is replaced by
            // this copy.
            prot = (PROTOCOL)Marshal.PtrToStructure(pData, typeof(PROTOCOL));
            // Device options are set up from the device in the copied RPARA before the object is
            // built, so they are in place when the object and dialog are constructed.
            DeviceOptions.Init(p.Para.Device, "");
            // The object gets the protocol's name and operation type, plus p, which holds the
            // parameter copy. Assigning Protocol next gives it the full structure to edit.
            LabelObj prt = new LabelObj(prot.GetName(), prot.OperationType, p);
            prt.Protocol = prot;

            // The using block disposes the dialog on every exit, including the return inside it
            // and any exception thrown by ShowDialog.
            using (LabelDlgEx dlg = new LabelDlgEx(prt, filterSlides))
            {
                DialogResult ret = dlg.ShowDialog();
                // Only OK writes back. Any other result leaves both native buffers exactly as the
                // caller passed them.
                if (ret == DialogResult.OK)
                {
                    // The protocol is read back from the object, because the dialog edits the copy
                    // the object holds and not the local variable.
                    prot = prt.Protocol;
                    // fDeleteOld is false, so existing contents of the native buffers are
                    // overwritten without first being freed through the structure's layout.
                    Marshal.StructureToPtr(p.Para, pPara, false);
                    Marshal.StructureToPtr(prot, pData, false);
                }
                // Returned as the raw DialogResult value, so the caller compares against the
                // WinForms numbering: OK is 1 and Cancel is 2.
                return ((int)ret);
            }
        }
        /// <summary>
        /// Kinetics variant of the same flow. The protocol is wrapped in the extended kinetics
        /// object and edited in its own dialog. The write-back and return rules are the same as for
        /// the label dialog.
        /// </summary>
        public int ShowKineticsDlg(int nIdent, IntPtr pData, IntPtr pPara)
        {
            Constants.Ident = nIdent;
            MainPara p = new MainPara();
            p.Para = (RPARA)Marshal.PtrToStructure(pPara, typeof(RPARA));
            PROTOCOL prot = new PROTOCOL();
            prot = (PROTOCOL)Marshal.PtrToStructure(pData, typeof(PROTOCOL));
            DeviceOptions.Init(p.Para.Device, "");
            ExtKineticsObj prt = new ExtKineticsObj(prot.GetName(), prot.OperationType, p);
            prt.Protocol = prot;

            using (KineticsDlgEx dlg = new KineticsDlgEx(prt, filterSlides))
            {
                DialogResult ret = dlg.ShowDialog();
                // As in every dialog method here, p.Para and the protocol are copied back only on
                // OK, in that order.
                if (ret == DialogResult.OK)
                {
                    prot = prt.Protocol;
                    Marshal.StructureToPtr(p.Para, pPara, false);
                    Marshal.StructureToPtr(prot, pData, false);
                }

                return ((int)ret);
            }
        }
        /// <summary>
        /// Scan variant. It follows the same steps with the scan object and scan dialog, and sends
        /// the filter slides from SetData mode 0 along.
        /// </summary>
        public int ShowScanDlg(int nIdent, IntPtr pData, IntPtr pPara)
        {
            Constants.Ident = nIdent;
            MainPara p = new MainPara();
            p.Para = (RPARA)Marshal.PtrToStructure(pPara, typeof(RPARA));
            PROTOCOL prot = new PROTOCOL();
            prot = (PROTOCOL)Marshal.PtrToStructure(pData, typeof(PROTOCOL));
            DeviceOptions.Init(p.Para.Device, "");
            LumiScanObj prt = new LumiScanObj(prot.GetName(), prot.OperationType, p);
            prt.Protocol = prot;
            using (ScanDlgEx dlg = new ScanDlgEx(prt, filterSlides))
            {
                DialogResult ret = dlg.ShowDialog();
                if (ret == DialogResult.OK)
                {
                    prot = prt.Protocol;
                    Marshal.StructureToPtr(p.Para, pPara, false);
                    Marshal.StructureToPtr(prot, pData, false);
                }
                return ((int)ret);
            }
        }
        /// <summary>
        /// Repeated-measurement variant of the same read, edit, and write-back-on-OK flow.
        /// </summary>
        public int ShowRepeatedDlg(int nIdent, IntPtr pData, IntPtr pPara)
        {
            Constants.Ident = nIdent;
            MainPara p = new MainPara();
            p.Para = (RPARA)Marshal.PtrToStructure(pPara, typeof(RPARA));
            PROTOCOL prot = new PROTOCOL();
            prot = (PROTOCOL)Marshal.PtrToStructure(pData, typeof(PROTOCOL));
            DeviceOptions.Init(p.Para.Device, "");
            RepeatedObj prt = new RepeatedObj(prot.GetName(), prot.OperationType, p);
            prt.Protocol = prot;
            using (RepeatedDlgEx dlg = new RepeatedDlgEx(prt, filterSlides))
            {
                DialogResult ret = dlg.ShowDialog();
                if (ret == DialogResult.OK)
                {
                    prot = prt.Protocol;
                    Marshal.StructureToPtr(p.Para, pPara, false);
                    Marshal.StructureToPtr(prot, pData, false);
                }
                return ((int)ret);
            }
        }
        /// <summary>
        /// Spectral-scan variant of the same flow. It has the same requirement that both pointers
        /// reference correctly laid-out native structures.
        /// </summary>
        public int ShowSpectralScanDlg(int nIdent, IntPtr pData, IntPtr pPara)
        {
            Constants.Ident = nIdent;
            MainPara p = new MainPara();
            p.Para = (RPARA)Marshal.PtrToStructure(pPara, typeof(RPARA));
            PROTOCOL prot = new PROTOCOL();
            prot = (PROTOCOL)Marshal.PtrToStructure(pData, typeof(PROTOCOL));
            DeviceOptions.Init(p.Para.Device, "");
            LumiSpectralScanObj prt = new LumiSpectralScanObj(prot.GetName(), prot.OperationType, p);
            prt.Protocol = prot;
            using (SpectralScanDlgEx dlg = new SpectralScanDlgEx(prt, filterSlides))
            {
                DialogResult ret = dlg.ShowDialog();
                if (ret == DialogResult.OK)
                {
                    prot = prt.Protocol;
                    Marshal.StructureToPtr(p.Para, pPara, false);
                    Marshal.StructureToPtr(prot, pData, false);
                }
                return ((int)ret);
            }
        }

        /// <summary>
        /// Fluorescence label variant. Only the wrapping object and dialog types differ from
        /// ShowLabelDlg.
        /// </summary>
        public int ShowFluorLabelDlg(int nIdent, IntPtr pData, IntPtr pPara)
        {
            Constants.Ident = nIdent;
            MainPara p = new MainPara();
            p.Para = (RPARA)Marshal.PtrToStructure(pPara, typeof(RPARA));
            PROTOCOL prot = new PROTOCOL();
            prot = (PROTOCOL)Marshal.PtrToStructure(pData, typeof(PROTOCOL));
            DeviceOptions.Init(p.Para.Device, "");
            FluoroLabelObj prt = new FluoroLabelObj(prot.GetName(), prot.OperationType, p);
            prt.Protocol = prot;

            using (FluorLabelDlgEx dlg = new FluorLabelDlgEx(prt, filterSlides))
            {
                DialogResult ret = dlg.ShowDialog();
                if (ret == DialogResult.OK)
                {
                    prot = prt.Protocol;
                    Marshal.StructureToPtr(p.Para, pPara, false);
                    Marshal.StructureToPtr(prot, pData, false);
                }
                return ((int)ret);
            }
        }
        /// <summary>
        /// Fluorescence kinetics variant, using the extended fluorescence kinetics object.
        /// </summary>
        public int ShowFluorKineticsDlg(int nIdent, IntPtr pData, IntPtr pPara)
        {
            Constants.Ident = nIdent;
            MainPara p = new MainPara();
            p.Para = (RPARA)Marshal.PtrToStructure(pPara, typeof(RPARA));
            PROTOCOL prot = new PROTOCOL();
            prot = (PROTOCOL)Marshal.PtrToStructure(pData, typeof(PROTOCOL));
            DeviceOptions.Init(p.Para.Device, "");
            ExtFluoroKineticsObj prt = new ExtFluoroKineticsObj(prot.GetName(), prot.OperationType, p);
            prt.Protocol = prot;

            using (FluorKineticsDlgEx dlg = new FluorKineticsDlgEx(prt, filterSlides))
            {
                DialogResult ret = dlg.ShowDialog();
                if (ret == DialogResult.OK)
                {
                    prot = prt.Protocol;
                    Marshal.StructureToPtr(p.Para, pPara, false);
                    Marshal.StructureToPtr(prot, pData, false);
                }
                return ((int)ret);
            }
        }
        /// <summary>
        /// Fluorescence scan variant of the shared flow.
        /// </summary>
        public int ShowFluorScanDlg(int nIdent, IntPtr pData, IntPtr pPara)
        {
            Constants.Ident = nIdent;
            MainPara p = new MainPara();
            p.Para = (RPARA)Marshal.PtrToStructure(pPara, typeof(RPARA));
            PROTOCOL prot = new PROTOCOL();
            prot = (PROTOCOL)Marshal.PtrToStructure(pData, typeof(PROTOCOL));
            DeviceOptions.Init(p.Para.Device, "");
            FluoroScanObj prt = new FluoroScanObj(prot.GetName(), prot.OperationType, p);
            prt.Protocol = prot;
            using (FluorScanDlgEx dlg = new FluorScanDlgEx(prt, filterSlides))
            {
                DialogResult ret = dlg.ShowDialog();
                if (ret == DialogResult.OK)
                {
                    prot = prt.Protocol;
                    Marshal.StructureToPtr(p.Para, pPara, false);
                    Marshal.StructureToPtr(prot, pData, false);
                }
                return ((int)ret);
            }
        }
        /// <summary>
        /// Fluorescence repeated-measurement variant of the shared flow.
        /// </summary>
        public int ShowFluorRepeatedDlg(int nIdent, IntPtr pData, IntPtr pPara)
        {
            Constants.Ident = nIdent;
            MainPara p = new MainPara();
            p.Para = (RPARA)Marshal.PtrToStructure(pPara, typeof(RPARA));
            PROTOCOL prot = new PROTOCOL();
            prot = (PROTOCOL)Marshal.PtrToStructure(pData, typeof(PROTOCOL));
            DeviceOptions.Init(p.Para.Device, "");
            FluoroRepeatedObj prt = new FluoroRepeatedObj(prot.GetName(), prot.OperationType, p);
            prt.Protocol = prot;
            using (FluorRepeatedDlgEx dlg = new FluorRepeatedDlgEx(prt, filterSlides))
            {
                DialogResult ret = dlg.ShowDialog();
                if (ret == DialogResult.OK)
                {
                    prot = prt.Protocol;
                    Marshal.StructureToPtr(p.Para, pPara, false);
                    Marshal.StructureToPtr(prot, pData, false);
                }
                return ((int)ret);
            }
        }

        /// <summary>
        /// Fluorescence spectral-scan variant of the shared flow.
        /// </summary>
        public int ShowFluorSpectralScanDlg(int nIdent, IntPtr pData, IntPtr pPara)
        {
            Constants.Ident = nIdent;
            MainPara p = new MainPara();
            p.Para = (RPARA)Marshal.PtrToStructure(pPara, typeof(RPARA));
            PROTOCOL prot = new PROTOCOL();
            prot = (PROTOCOL)Marshal.PtrToStructure(pData, typeof(PROTOCOL));
            DeviceOptions.Init(p.Para.Device, "");
            FluoroSpectralScanObj prt = new FluoroSpectralScanObj(prot.GetName(), prot.OperationType, p);
            prt.Protocol = prot;
            using (FluorSpectralScanDlgEx dlg = new FluorSpectralScanDlgEx(prt, filterSlides))
            {
                DialogResult ret = dlg.ShowDialog();
                if (ret == DialogResult.OK)
                {
                    prot = prt.Protocol;
                    Marshal.StructureToPtr(p.Para, pPara, false);
                    Marshal.StructureToPtr(prot, pData, false);
                }
                return ((int)ret);
            }
        }
        /// <summary>
        /// Absorbance label variant. It returns the dialog result as an int, and the buffers change
        /// only on OK.
        /// </summary>
        public int ShowAbsorbanceLabelDlg(int nIdent, IntPtr pData, IntPtr pPara)
        {
            Constants.Ident = nIdent;
            MainPara p = new MainPara();
            p.Para = (RPARA)Marshal.PtrToStructure(pPara, typeof(RPARA));
            PROTOCOL prot = new PROTOCOL();
            prot = (PROTOCOL)Marshal.PtrToStructure(pData, typeof(PROTOCOL));
            DeviceOptions.Init(p.Para.Device, "");
            AbsorbanceObj prt = new AbsorbanceObj(prot.GetName(), prot.OperationType, p);
            prt.Protocol = prot;

            using (AbsorbanceDlgEx dlg = new AbsorbanceDlgEx(prt, filterSlides))
            {
                DialogResult ret = dlg.ShowDialog();
                if (ret == DialogResult.OK)
                {
                    prot = prt.Protocol;
                    Marshal.StructureToPtr(p.Para, pPara, false);
                    Marshal.StructureToPtr(prot, pData, false);
                }
                return ((int)ret);
            }
        }
        /// <summary>
        /// Absorbance kinetics variant, using the extended absorbance kinetics object.
        /// </summary>
        public int ShowAbsorbanceKineticsDlg(int nIdent, IntPtr pData, IntPtr pPara)
        {
            Constants.Ident = nIdent;
            MainPara p = new MainPara();
            p.Para = (RPARA)Marshal.PtrToStructure(pPara, typeof(RPARA));
            PROTOCOL prot = new PROTOCOL();
            prot = (PROTOCOL)Marshal.PtrToStructure(pData, typeof(PROTOCOL));
            DeviceOptions.Init(p.Para.Device, "");
            ExtAbsorbanceKineticsObj prt = new ExtAbsorbanceKineticsObj(prot.GetName(), prot.OperationType, p);
            prt.Protocol = prot;

            using (AbsorbanceKineticsDlgEx dlg = new AbsorbanceKineticsDlgEx(prt, filterSlides))
            {
                DialogResult ret = dlg.ShowDialog();
                if (ret == DialogResult.OK)
                {
                    prot = prt.Protocol;
                    Marshal.StructureToPtr(p.Para, pPara, false);
                    Marshal.StructureToPtr(prot, pData, false);
                }
                return ((int)ret);
            }
        }
        /// <summary>
        /// Absorbance scan variant of the shared flow.
        /// </summary>
        public int ShowAbsorbanceScanDlg(int nIdent, IntPtr pData, IntPtr pPara)
        {
            Constants.Ident = nIdent;
            MainPara p = new MainPara();
            p.Para = (RPARA)Marshal.PtrToStructure(pPara, typeof(RPARA));
            PROTOCOL prot = new PROTOCOL();
            prot = (PROTOCOL)Marshal.PtrToStructure(pData, typeof(PROTOCOL));
            DeviceOptions.Init(p.Para.Device, "");
            AbsorbanceScanObj prt = new AbsorbanceScanObj(prot.GetName(), prot.OperationType, p);
            prt.Protocol = prot;
            using (AbsorbanceScanDlgEx dlg = new AbsorbanceScanDlgEx(prt, filterSlides))
            {
                DialogResult ret = dlg.ShowDialog();
                if (ret == DialogResult.OK)
                {
                    prot = prt.Protocol;
                    Marshal.StructureToPtr(p.Para, pPara, false);
                    Marshal.StructureToPtr(prot, pData, false);
                }
                return ((int)ret);
            }
        }
        /// <summary>
        /// Absorbance repeated-measurement variant of the shared flow.
        /// </summary>
        public int ShowAbsorbanceRepeatedDlg(int nIdent, IntPtr pData, IntPtr pPara)
        {
            Constants.Ident = nIdent;
            MainPara p = new MainPara();
            p.Para = (RPARA)Marshal.PtrToStructure(pPara, typeof(RPARA));
            PROTOCOL prot = new PROTOCOL();
            prot = (PROTOCOL)Marshal.PtrToStructure(pData, typeof(PROTOCOL));
            DeviceOptions.Init(p.Para.Device, "");
            AbsorbanceRepeatedObj prt = new AbsorbanceRepeatedObj(prot.GetName(), prot.OperationType, p);
            prt.Protocol = prot;
            using (AbsorbanceRepeatedDlgEx dlg = new AbsorbanceRepeatedDlgEx(prt, filterSlides))
            {
                DialogResult ret = dlg.ShowDialog();
                if (ret == DialogResult.OK)
                {
                    prot = prt.Protocol;
                    Marshal.StructureToPtr(p.Para, pPara, false);
                    Marshal.StructureToPtr(prot, pData, false);
                }
                return ((int)ret);
            }
        }
        /// <summary>
        /// Absorbance spectral-scan variant of the shared flow.
        /// </summary>
        public int ShowAbsorbanceSpectralScanDlg(int nIdent, IntPtr pData, IntPtr pPara)
        {
            Constants.Ident = nIdent;
            MainPara p = new MainPara();
            p.Para = (RPARA)Marshal.PtrToStructure(pPara, typeof(RPARA));
            PROTOCOL prot = new PROTOCOL();
            prot = (PROTOCOL)Marshal.PtrToStructure(pData, typeof(PROTOCOL));
            DeviceOptions.Init(p.Para.Device, "");
            AbsorbanceSpectralScanObj prt = new AbsorbanceSpectralScanObj(prot.GetName(), prot.OperationType, p);
            prt.Protocol = prot;
            using (AbsorbanceSpectralScanDlgEx dlg = new AbsorbanceSpectralScanDlgEx(prt, filterSlides))
            {
                DialogResult ret = dlg.ShowDialog();
                if (ret == DialogResult.OK)
                {
                    prot = prt.Protocol;
                    Marshal.StructureToPtr(p.Para, pPara, false);
                    Marshal.StructureToPtr(prot, pData, false);
                }
                return ((int)ret);
            }
        }

        /// <summary>
        /// Time-resolved label variant, wrapping the protocol in the corresponding label object and
        /// dialog.
        /// </summary>
        public int ShowTRFLabelDlg(int nIdent, IntPtr pData, IntPtr pPara)
        {
            Constants.Ident = nIdent;
            MainPara p = new MainPara();
            p.Para = (RPARA)Marshal.PtrToStructure(pPara, typeof(RPARA));
            PROTOCOL prot = new PROTOCOL();
            prot = (PROTOCOL)Marshal.PtrToStructure(pData, typeof(PROTOCOL));
            DeviceOptions.Init(p.Para.Device, "");
            TrfLabelObj prt = new TrfLabelObj(prot.GetName(), prot.OperationType, p);
            prt.Protocol = prot;

            using (TrfLabelDlgEx dlg = new TrfLabelDlgEx(prt, filterSlides))
            {
                DialogResult ret = dlg.ShowDialog();
                if (ret == DialogResult.OK)
                {
                    prot = prt.Protocol;
                    Marshal.StructureToPtr(p.Para, pPara, false);
                    Marshal.StructureToPtr(prot, pData, false);
                }
                return ((int)ret);
            }
        }
        /// <summary>
        /// Time-resolved kinetics variant of the shared flow.
        /// </summary>
        public int ShowTRFKineticsDlg(int nIdent, IntPtr pData, IntPtr pPara)
        {
            Constants.Ident = nIdent;
            MainPara p = new MainPara();
            p.Para = (RPARA)Marshal.PtrToStructure(pPara, typeof(RPARA));
            PROTOCOL prot = new PROTOCOL();
            prot = (PROTOCOL)Marshal.PtrToStructure(pData, typeof(PROTOCOL));
            DeviceOptions.Init(p.Para.Device, "");
            TrfKineticsObj prt = new TrfKineticsObj(prot.GetName(), prot.OperationType, p);
            prt.Protocol = prot;
            using (TrfKineticsDlgEx dlg = new TrfKineticsDlgEx(prt, filterSlides))
            {
                DialogResult ret = dlg.ShowDialog();
                if (ret == DialogResult.OK)
                {
                    prot = prt.Protocol;
                    Marshal.StructureToPtr(p.Para, pPara, false);
                    Marshal.StructureToPtr(prot, pData, false);
                }
                return ((int)ret);
            }
        }
        /// <summary>
        /// Time-resolved scan variant of the shared flow.
        /// </summary>
        public int ShowTRFScanDlg(int nIdent, IntPtr pData, IntPtr pPara)
        {
            Constants.Ident = nIdent;
            MainPara p = new MainPara();
            p.Para = (RPARA)Marshal.PtrToStructure(pPara, typeof(RPARA));
            PROTOCOL prot = new PROTOCOL();
            prot = (PROTOCOL)Marshal.PtrToStructure(pData, typeof(PROTOCOL));
            DeviceOptions.Init(p.Para.Device, "");
            TrfScanObj prt = new TrfScanObj(prot.GetName(), prot.OperationType, p);
            prt.Protocol = prot;
            using (TrfScanDlgEx dlg = new TrfScanDlgEx(prt, filterSlides))
            {
                DialogResult ret = dlg.ShowDialog();
                if (ret == DialogResult.OK)
                {
                    prot = prt.Protocol;
                    Marshal.StructureToPtr(p.Para, pPara, false);
                    Marshal.StructureToPtr(prot, pData, false);
                }
                return ((int)ret);
            }
        }
        /// <summary>
        /// Has no dialog. It still records the identifier and reads both structures, so the
        /// pointers must be valid. It skips device initialisation, never writes to the caller's
        /// buffers, and returns 120.
        /// </summary>
        public int ShowTRFRepeatedDlg(int nIdent, IntPtr pData, IntPtr pPara)
        {
            Constants.Ident = nIdent;
            MainPara p = new MainPara();
            p.Para = (RPARA)Marshal.PtrToStructure(pPara, typeof(RPARA));
            PROTOCOL prot = new PROTOCOL();
            prot = (PROTOCOL)Marshal.PtrToStructure(pData, typeof(PROTOCOL));

            // Returning 120 instead of a DialogResult value tells the caller that nothing was
            // shown or changed.
            return (ERROR_CALL_NOT_IMPLEMENTED);
        }
        /// <summary>
        /// Time-resolved spectral-scan variant. Unlike the repeated variant just above, it has a
        /// full dialog and follows the shared flow.
        /// </summary>
        public int ShowTRFSpectralScanDlg(int nIdent, IntPtr pData, IntPtr pPara)
        {
            Constants.Ident = nIdent;
            MainPara p = new MainPara();
            p.Para = (RPARA)Marshal.PtrToStructure(pPara, typeof(RPARA));
            PROTOCOL prot = new PROTOCOL();
            prot = (PROTOCOL)Marshal.PtrToStructure(pData, typeof(PROTOCOL));
            DeviceOptions.Init(p.Para.Device, "");
            TrfSpectralScanObj prt = new TrfSpectralScanObj(prot.GetName(), prot.OperationType, p);
            prt.Protocol = prot;
            using (TrfSpectralScanDlgEx dlg = new TrfSpectralScanDlgEx(prt, filterSlides))
            {
                DialogResult ret = dlg.ShowDialog();
                if (ret == DialogResult.OK)
                {
                    prot = prt.Protocol;
                    Marshal.StructureToPtr(p.Para, pPara, false);
                    Marshal.StructureToPtr(prot, pData, false);
                }
                return ((int)ret);
            }
        }

        /// <summary>
        /// Label variant for this technology, using the shared flow with its own object and dialog.
        /// </summary>
        public int ShowAlphaScreenLabelDlg(int nIdent, IntPtr pData, IntPtr pPara)
        {
            Constants.Ident = nIdent;
            MainPara p = new MainPara();
            p.Para = (RPARA)Marshal.PtrToStructure(pPara, typeof(RPARA));
            PROTOCOL prot = new PROTOCOL();
            prot = (PROTOCOL)Marshal.PtrToStructure(pData, typeof(PROTOCOL));
            DeviceOptions.Init(p.Para.Device, "");
            AlphascreenObj prt = new AlphascreenObj(prot.GetName(), prot.OperationType, p);
            prt.Protocol = prot;
            using (AlphaScreenDlgEx dlg = new AlphaScreenDlgEx(prt, filterSlides))
            {
                DialogResult ret = dlg.ShowDialog();
                if (ret == DialogResult.OK)
                {
                    prot = prt.Protocol;
                    Marshal.StructureToPtr(p.Para, pPara, false);
                    Marshal.StructureToPtr(prot, pData, false);
                }
                return ((int)ret);
            }
        }
        /// <summary>
        /// Kinetics variant for the same technology as the label method above.
        /// </summary>
        public int ShowAlphaScreenKineticsDlg(int nIdent, IntPtr pData, IntPtr pPara)
        {
            Constants.Ident = nIdent;
            MainPara p = new MainPara();
            p.Para = (RPARA)Marshal.PtrToStructure(pPara, typeof(RPARA));
            PROTOCOL prot = new PROTOCOL();
            prot = (PROTOCOL)Marshal.PtrToStructure(pData, typeof(PROTOCOL));
            DeviceOptions.Init(p.Para.Device, "");
            AlphascreenKineticsObj prt = new AlphascreenKineticsObj(prot.GetName(), prot.OperationType, p);
            prt.Protocol = prot;

            using (AlphaScreenKineticsDlgEx dlg = new AlphaScreenKineticsDlgEx(prt, filterSlides))
            {
                DialogResult ret = dlg.ShowDialog();
                if (ret == DialogResult.OK)
                {
                    prot = prt.Protocol;
                    Marshal.StructureToPtr(p.Para, pPara, false);
                    Marshal.StructureToPtr(prot, pData, false);
                }
                return ((int)ret);
            }
        }
        /// <summary>
        /// No dialog exists for this scan variant. It reads both structures, leaves them untouched,
        /// and returns 120.
        /// </summary>
        public int ShowAlphaScreenScanDlg(int nIdent, IntPtr pData, IntPtr pPara)
        {
            Constants.Ident = nIdent;
            MainPara p = new MainPara();
            p.Para = (RPARA)Marshal.PtrToStructure(pPara, typeof(RPARA));
            PROTOCOL prot = new PROTOCOL();
            prot = (PROTOCOL)Marshal.PtrToStructure(pData, typeof(PROTOCOL));

            return (ERROR_CALL_NOT_IMPLEMENTED);
        }
        /// <summary>
        /// Repeated-measurement variant for this technology. It shows a dialog and writes back on
        /// OK like the others.
        /// </summary>
        public int ShowAlphaScreenRepeatedDlg(int nIdent, IntPtr pData, IntPtr pPara)
        {
            Constants.Ident = nIdent;
            MainPara p = new MainPara();
            p.Para = (RPARA)Marshal.PtrToStructure(pPara, typeof(RPARA));
            PROTOCOL prot = new PROTOCOL();
            prot = (PROTOCOL)Marshal.PtrToStructure(pData, typeof(PROTOCOL));
            DeviceOptions.Init(p.Para.Device, "");
            AlphascreenRepeatedObj prt = new AlphascreenRepeatedObj(prot.GetName(), prot.OperationType, p);
            prt.Protocol = prot;
            using (AlphaScreenRepeatedDlgEx dlg = new AlphaScreenRepeatedDlgEx(prt, filterSlides))
            {
                DialogResult ret = dlg.ShowDialog();
                if (ret == DialogResult.OK)
                {
                    prot = prt.Protocol;
                    Marshal.StructureToPtr(p.Para, pPara, false);
                    Marshal.StructureToPtr(prot, pData, false);
                }
                return ((int)ret);
            }
        }
        /// <summary>
        /// No dialog for this spectral-scan variant. It returns 120 after reading the structures,
        /// without device initialisation or write-back.
        /// </summary>
        public int ShowAlphaScreenSpectralScanDlg(int nIdent, IntPtr pData, IntPtr pPara)
        {
            Constants.Ident = nIdent;
            MainPara p = new MainPara();
            p.Para = (RPARA)Marshal.PtrToStructure(pPara, typeof(RPARA));
            PROTOCOL prot = new PROTOCOL();
            prot = (PROTOCOL)Marshal.PtrToStructure(pData, typeof(PROTOCOL));

            return (ERROR_CALL_NOT_IMPLEMENTED);
        }

        /// <summary>
        /// Fluorescence polarisation label variant of the shared flow.
        /// </summary>
        public int ShowFPLabelDlg(int nIdent, IntPtr pData, IntPtr pPara)
        {
            Constants.Ident = nIdent;
            MainPara p = new MainPara();
            p.Para = (RPARA)Marshal.PtrToStructure(pPara, typeof(RPARA));
            PROTOCOL prot = new PROTOCOL();
            prot = (PROTOCOL)Marshal.PtrToStructure(pData, typeof(PROTOCOL));
            DeviceOptions.Init(p.Para.Device, "");
            FpLabelObj prt = new FpLabelObj(prot.GetName(), prot.OperationType, p);
            prt.Protocol = prot;

            using (FpLabelDlgEx dlg = new FpLabelDlgEx(prt, filterSlides))
            {
                DialogResult ret = dlg.ShowDialog();
                if (ret == DialogResult.OK)
                {
                    prot = prt.Protocol;
                    Marshal.StructureToPtr(p.Para, pPara, false);
                    Marshal.StructureToPtr(prot, pData, false);
                }
                return ((int)ret);
            }
        }
        /// <summary>
        /// Fluorescence polarisation kinetics variant, using the extended kinetics object.
        /// </summary>
        public int ShowFPKineticsDlg(int nIdent, IntPtr pData, IntPtr pPara)
        {
            Constants.Ident = nIdent;
            MainPara p = new MainPara();
            p.Para = (RPARA)Marshal.PtrToStructure(pPara, typeof(RPARA));
            PROTOCOL prot = new PROTOCOL();
            prot = (PROTOCOL)Marshal.PtrToStructure(pData, typeof(PROTOCOL));
            DeviceOptions.Init(p.Para.Device, "");
            FpKineticsExObj prt = new FpKineticsExObj(prot.GetName(), prot.OperationType, p);
            prt.Protocol = prot;

            using (FpKineticsDlgEx dlg = new FpKineticsDlgEx(prt, filterSlides))
            {
                DialogResult ret = dlg.ShowDialog();
                if (ret == DialogResult.OK)
                {
                    prot = prt.Protocol;
                    Marshal.StructureToPtr(p.Para, pPara, false);
                    Marshal.StructureToPtr(prot, pData, false);
                }
                return ((int)ret);
            }
        }
        /// <summary>
        /// Has no dialog. It reads both structures and returns 120 with the caller's buffers
        /// unchanged. The cast to int has no effect because the constant is already an int.
        /// </summary>
        public int ShowFPScanDlg(int nIdent, IntPtr pData, IntPtr pPara)
        {
            Constants.Ident = nIdent;
            MainPara p = new MainPara();
            p.Para = (RPARA)Marshal.PtrToStructure(pPara, typeof(RPARA));
            PROTOCOL prot = new PROTOCOL();
            prot = (PROTOCOL)Marshal.PtrToStructure(pData, typeof(PROTOCOL));

            return (int)ERROR_CALL_NOT_IMPLEMENTED;
        }
        /// <summary>
        /// Fluorescence polarisation repeated-measurement variant, using the extended repeated
        /// object and dialog.
        /// </summary>
        public int ShowFPRepeatedDlg(int nIdent, IntPtr pData, IntPtr pPara)
        {
            Constants.Ident = nIdent;
            MainPara p = new MainPara();
            p.Para = (RPARA)Marshal.PtrToStructure(pPara, typeof(RPARA));
            PROTOCOL prot = new PROTOCOL();
            prot = (PROTOCOL)Marshal.PtrToStructure(pData, typeof(PROTOCOL));
            DeviceOptions.Init(p.Para.Device, "");
            FpRepeatedExObj prt = new FpRepeatedExObj(prot.GetName(), prot.OperationType, p);
            prt.Protocol = prot;
            using (FpRepeatedDlgEx dlg = new FpRepeatedDlgEx(prt, filterSlides))
            {
                DialogResult ret = dlg.ShowDialog();
                if (ret == DialogResult.OK)
                {
                    prot = prt.Protocol;
                    Marshal.StructureToPtr(p.Para, pPara, false);
                    Marshal.StructureToPtr(prot, pData, false);
                }
                return ((int)ret);
            }
        }
        /// <summary>
        /// Has no dialog. It returns 120 after reading the structures and leaves the buffers
        /// unchanged.
        /// </summary>
        public int ShowFPSpectralScanDlg(int nIdent, IntPtr pData, IntPtr pPara)
        {
            Constants.Ident = nIdent;
            MainPara p = new MainPara();
            p.Para = (RPARA)Marshal.PtrToStructure(pPara, typeof(RPARA));
            PROTOCOL prot = new PROTOCOL();
            prot = (PROTOCOL)Marshal.PtrToStructure(pData, typeof(PROTOCOL));

            return (int)ERROR_CALL_NOT_IMPLEMENTED;
        }

        /// <summary>
        /// Replaces whatever path the constructor built with an ANSI string read from native
        /// memory. If pData is IntPtr.Zero, PtrToStringAnsi returns null and the path becomes null.
        /// It returns the fixed value 11 whatever the input.
        /// </summary>
        public int SetMprIniPath(IntPtr pData)
        {
            Constants.MprIniPath = Marshal.PtrToStringAnsi(pData);
            return 11;
        }
        /// <summary>
        /// Mode 0 stores the filter slide data used by every later dialog. Mode 1 picks a parameter
        /// folder and opens a customisation form. Any other mode does nothing. Every mode returns
        /// (int)DialogResult.OK, which is 1.
        /// </summary>
        public int SetData(int nMode, IntPtr pData)
        {
            switch (nMode)
            {
                case 0:
                    // Copies the native structure into the field. Call this before the Show*Dlg
                    // methods so their dialogs receive the intended data.
                    filterSlides = (Utilities.FilterSlides)Marshal.PtrToStructure(pData, typeof(Utilities.FilterSlides));
                    break;
                case 1:
                    // The 256-character capacity matches the size passed to the profile read
                    // below, so the read cannot return more than the buffer holds.
                    StringBuilder sbRdrPath = new StringBuilder(256);
                    // The settings file is looked up directly in the Windows directory named by
                    // the windir environment variable.
                    string strSystemTemp = Environment.GetEnvironmentVariable("windir");
                    string garmevoIni = strSystemTemp + "\\" + "Garmevo.ini";
                    // Default parameter folder. It is replaced only when one of the version
                    // branches below finds a matching device name and an existing subfolder.
                    string paraPrimePath = Application.StartupPath;
                    // The first four bytes at pData are a device index appended to the section
                    // name. For example, 3 produces the section Device32Rdr3 in the version 5
                    // branch and Device32Nrm3 in the version 4 branch.
                    int counterDevices = Marshal.ReadInt32(pData);
                    FileVersionInfo appversionInfo = FileVersionInfo.GetVersionInfo(Application.ExecutablePath);
                    // For major version 5, the device name is read from the section with the first
                    // prefix. A missing key yields an empty string, which never matches the
                    // literal.
                    if (Application.ProductName.Contains("MikroWin") && (appversionInfo.FileMajorPart == 5))
                    {
                        Win32.GetPrivateProfileStringEx("Device32Rdr" + counterDevices.ToString(), "Name", "", sbRdrPath, 256, garmevoIni);
                        // When the device name contains the literal and the subfolder exists under
                        // the common application data folder, that subfolder is used. If the
                        // folder is missing, the startup path is kept.
                        if (sbRdrPath.ToString().Contains("Mithras2"))
                        {
                            string strMikroWinAppDataPath = System.Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\" + "MikroWin 2010";
                            if (Directory.Exists(strMikroWinAppDataPath + "\\" + "ParaMithras2"))
                            {
                                paraPrimePath = strMikroWinAppDataPath + "\\" + "ParaMithras2";
                            }
                        }
                    }
                    else if (Application.ProductName.Contains("MikroWin") && appversionInfo.FileMajorPart == 4)
                    {
                        Win32.GetPrivateProfileStringEx("Device32Nrm" + counterDevices.ToString(), "Name", "", sbRdrPath, 256, garmevoIni);
                        if (sbRdrPath.ToString().Contains("Mithras2") && Directory.Exists(Application.StartupPath + "\\" + "ParaMithras2"))
                        {
                            paraPrimePath = Application.StartupPath + "\\" + "ParaMithras2";
                        }
                    }
                    // Show is modeless, so SetData returns while the form is still open, and the
                    // result of mode 1 never reflects what the user did in it.
                    var fm = new PrimeCustomizeForm(paraPrimePath);
                    fm.Show();
                    break;
            }
            // The same success value is returned for mode 0, mode 1 and unknown modes, so the
            // caller cannot tell from it which mode was handled.
            return ((int)DialogResult.OK);
        }
    }
}
