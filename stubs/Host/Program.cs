// Stand-in for the outside host program (not rebuilt here): it creates the COM class Wizard.MfcClass, hands it the ini
// path and the filter slides, and calls the Show*Dlg named on its command line over a PROTOCOL and an RPARA it fills in
// unmanaged memory, as the host does; then it prints the return code and, after OK, the PROTOCOL read back.
// Its plate is a 96-well one, all wells in use. NewProtocol is the host's part of creating a protocol: a new
// MainPara of the given type ("Raw Data", "Immunoassay", "Cut-Off") with those wells in use, written to the
// file through SerializationHelper for Wizard.exe to open.
//   Host.exe Show<Kind>Dlg <nIdent> [device]     Host.exe SetData 1     Host.exe NewProtocol <type> <file>
using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ParaLayer;
using Utilities;
using Wizard;

namespace Host
{
    static class Program
    {
        [STAThread]
        static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.WriteLine("usage: Host.exe Show<Kind>Dlg <nIdent> [device] | SetData 1 | NewProtocol <type> <file>");
                return 2;
            }
            if (args[0] == "NewProtocol")
            {
                MainPara mainPara = new MainPara();
                mainPara.protocol.ProtType = args[1];
                MarkWellsInUse(mainPara.Para.KaviStat);
                SerializationHelper.FileSerializeAlways(mainPara, args[2]);
                Console.WriteLine("NewProtocol: " + args[1] + " -> " + args[2]);
                return 0;
            }
            IMfcWizard wizard = new MfcClass();
            IntPtr pIni = Marshal.StringToHGlobalAnsi(Path.Combine(Application.StartupPath, "Mpr.ini"));
            Console.WriteLine("SetMprIniPath: " + wizard.SetMprIniPath(pIni));

            FilterSlides slides = new FilterSlides { ExcFilterData = new FilterUse[5], EmsFilterData = new FilterUse[5] };
            IntPtr pSlides = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(FilterSlides)));
            Marshal.StructureToPtr(slides, pSlides, false);
            Console.WriteLine("SetData 0: " + wizard.SetData(0, pSlides));

            if (args[0] == "SetData")
            {
                IntPtr pCounter = Marshal.AllocHGlobal(4);
                Marshal.WriteInt32(pCounter, 1);
                Console.WriteLine("SetData " + args[1] + ": " + wizard.SetData(int.Parse(args[1]), pCounter));
                // SetData 1 shows the prime editor modeless; the host's message loop keeps it going until it closes.
                if (Application.OpenForms.Count > 0)
                    Application.Run(Application.OpenForms[Application.OpenForms.Count - 1]);
                return 0;
            }

            MethodInfo show = typeof(IMfcWizard).GetMethod(args[0]);
            int nIdent = args.Length > 1 ? int.Parse(args[1]) : 38099;
            RPARA para = new RPARA();
            para.Initialize();
            para.Device = (ushort)(args.Length > 2 ? int.Parse(args[2]) : 1);
            MarkWellsInUse(para.KaviStat);
            PROTOCOL prot = new PROTOCOL();
            prot.Initialize();
            prot.OperationType = OperationTypeOf(args[0]);
            prot.SetName(args[0].Substring(4, args[0].Length - 7));
            IntPtr pPara = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(RPARA)));
            IntPtr pData = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(PROTOCOL)));
            Marshal.StructureToPtr(para, pPara, false);
            Marshal.StructureToPtr(prot, pData, false);

            int ret = (int)show.Invoke(wizard, new object[] { nIdent, pData, pPara });
            Console.WriteLine(args[0] + ": " + ret);
            if (ret == (int)DialogResult.OK)
            {
                prot = (PROTOCOL)Marshal.PtrToStructure(pData, typeof(PROTOCOL));
                Console.WriteLine("name: " + prot.GetName());
                Console.WriteLine("type: " + prot.OperationType);
                for (int i = 0; i < prot.dwVal.Length; i++)
                    if (prot.dwVal[i] != 0)
                        Console.WriteLine("dwVal[" + i + "] = " + prot.dwVal[i]);
            }
            return 0;
        }

        /// <summary>The host marks the wells of its plate (96) in use: bit 0 of each well's KaviStat.</summary>
        static void MarkWellsInUse(byte[] kaviStat)
        {
            for (int i = 0; i < 96; i++)
                kaviStat[i] |= 1;
        }

        /// <summary>The step type the host puts into the PROTOCOL for each dialog kind.</summary>
        static OperationTypes OperationTypeOf(string method)
        {
            switch (method.Substring(4, method.Length - 7))
            {
                case "Label": return OperationTypes.MOT_LABEL;
                case "Kinetics": return OperationTypes.MOT_KINETIC;
                case "Scan": return OperationTypes.MOT_SCANNING;
                case "Repeated": return OperationTypes.MOT_REPEATED;
                case "SpectralScan": return OperationTypes.MOT_LUMI_SPECTRAL_SCAN;
                case "FluorLabel": return OperationTypes.MOT_FLUORO_LABEL;
                case "FluorKinetics": return OperationTypes.MOT_FLUORO_KINETIC;
                case "FluorScan": return OperationTypes.MOT_FLUORO_SCANNING;
                case "FluorRepeated": return OperationTypes.MOT_FLUORO_REPEATED;
                case "FluorSpectralScan": return OperationTypes.MOT_FLUORO_SPECTRAL_SCAN;
                case "AbsorbanceLabel": return OperationTypes.MOT_ABSORBANCE;
                case "AbsorbanceKinetics": return OperationTypes.MOT_ABSORBANCE_KINETIC;
                case "AbsorbanceScan": return OperationTypes.MOT_ABSORBANCE_SCANNING;
                case "AbsorbanceRepeated": return OperationTypes.MOT_ABSORBANCE_REPEATED;
                case "AbsorbanceSpectralScan": return OperationTypes.MOT_ABSORBANCE_SPECTRAL_SCAN;
                case "TRFLabel": return OperationTypes.MOT_TRFLUORO_LABEL;
                case "TRFKinetics": return OperationTypes.MOT_TRFLUORO_KINETIC;
                case "TRFScan": return OperationTypes.MOT_TRFLUORO_SCANNING;
                case "TRFSpectralScan": return OperationTypes.MOT_TRFLUORO_SPECTRAL_SCAN;
                case "AlphaScreenLabel": return OperationTypes.MOT_ALPHASCREEN;
                case "AlphaScreenKinetics": return OperationTypes.MOT_ALPHASCREEN_KINETIC;
                case "AlphaScreenRepeated": return OperationTypes.MOT_ALPHASCREEN_REPEATED;
                case "AlphaScreenSpectralScan": return OperationTypes.MOT_ALPHASCREEN_SPECTRAL_SCAN;
                case "FPLabel": return OperationTypes.MOT_FLUORO_POL;
                case "FPKinetics": return OperationTypes.MOT_FLUORO_POL_KINETIC;
                case "FPRepeated": return OperationTypes.MOT_FLUORO_POL_REPEATED;
                default: return OperationTypes.MOT_INVALID_OPERATION;
            }
        }
    }
}
