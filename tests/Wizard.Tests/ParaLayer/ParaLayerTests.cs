/*
 * Exercises ParaLayer from the outside. It checks that RPARA and PROTOCOL round-trip through
 * unmanaged memory, that step objects write their dwVal slots and the shared flags word at index
 * Flags, and that MeasOperations.CopyProtocols rebuilds a step list and tree. It also covers the
 * properties the dialogs' radio buttons set, and MainPara file save and load. Steps are built with
 * Step, and properties that differ by class are reached by reflection through Property, Get and
 * Set. A second class runs the factory and SeBinder lookups from a temporary working folder,
 * inside a collection kept out of parallel runs because the working folder belongs to the whole
 * process.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ParaLayer;
using Utilities;
using Xunit;

namespace Wizard.Tests
{
    public class ParaLayerTests
    {
        /// <summary>
        /// Index in dwVal of the flags word that every step type shares, taken from the
        /// ActionParameter enum; the tests read and write this slot directly.
        /// </summary>
        const int Flags = (int)MainPara.ActionParameter.ACTION_REFRESH_FLAGS;

        /// <summary>
        /// Builds an initialized PROTOCOL with the given id, type and name, as the tests place
        /// steps into RPARA.Protocol slots.
        /// </summary>
        static PROTOCOL Step(int id, OperationTypes type, string name)
        {
            var p = new PROTOCOL();
            p.Initialize();
            p.nID = id;
            p.OperationType = type;
            p.SetName(name);
            return p;
        }

        // The host hands RPARA and PROTOCOL over as unmanaged memory (MfcClass Show*Dlg).
        [Fact]
        public void RparaAndProtocolKeepTheirValuesThroughUnmanagedMemory()
        {
            // Pins the marshalled sizes, 6972 and 268 bytes; the host allocates Marshal.SizeOf of
            // each and passes the raw pointers, so any change to field layout shows up here first.
            Assert.Equal(6972, Marshal.SizeOf(typeof(RPARA)));
            Assert.Equal(268, Marshal.SizeOf(typeof(PROTOCOL)));

            var mainPara = new MainPara();
            mainPara.Para.Device = 7;
            // Index 95 is the last of the 96 wells; the assertion below expects this status to
            // read back as 16.
            mainPara.Para.KaviStat[95] = (byte)KaviPipFlags.KAVI_PIPSTAT_EQUIPPED_INJ1;
            // Slot 19 gets id 5, so GetID(19) must return the stored nID, not the slot index.
            mainPara.Para.Protocol[19] = Step(5, OperationTypes.MOT_FLUORO_LABEL, "Fluo 1");
            mainPara.Para.Protocol[19].dwVal[Flags] = 0x00190201;

            IntPtr ptr = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(RPARA)));
            try
            {
                // fDeleteOld is false because the block is fresh from AllocHGlobal and holds no
                // earlier structure whose parts could be freed.
                Marshal.StructureToPtr(mainPara.Para, ptr, false);
                var back = (RPARA)Marshal.PtrToStructure(ptr, typeof(RPARA));

                Assert.Equal(7, back.Device);
                // PlateRepeats is never set here, so the 1 is a default from new MainPara() that
                // has to survive the round trip.
                Assert.Equal(1, back.PlateRepeats);
                Assert.Equal(16, back.KaviStat[95]);
                Assert.Equal(5, back.GetID(19));
                Assert.Equal("Fluo 1", back.GetName(19));
                Assert.Equal(OperationTypes.MOT_FLUORO_LABEL, back.Protocol[19].OperationType);
                Assert.Equal(0x00190201u, back.Protocol[19].dwVal[Flags]);
            }
            finally
            {
                // Freed in finally so a failed assertion does not leak the unmanaged block.
                Marshal.FreeHGlobal(ptr);
            }
        }

        // A step object built from a MainPara, as the dialogs build them: its own slots and the shared flags word.
        [Fact]
        public void LabelObjWritesItsSlotsAndTheSharedFlagsWord()
        {
            var mainPara = new MainPara();
            var label = new LabelObj("Lumi 1", OperationTypes.MOT_LABEL, mainPara);

            // Constructing the LabelObj writes the technology into the MainPara it was given.
            Assert.Equal((int)Technologies.TECH_LUMINOMETRY, mainPara.Para.Technology);
            Assert.True(label.ByWell);

            label.CountingTime = 0.29;
            label.MeasMode = (uint)Constants.MeasUnit.PLATE;
            label.UseInj1 = true;
            label.UseInj4 = true;
            label.DelayBefore = 2.5;

            // 0.29 * 100 is 28.999999999999996 as a double, so dwVal[1] = 29 holds only when the
            // stored hundredths are rounded, not truncated.
            Assert.Equal(29u, label.Protocol.dwVal[1]);
            Assert.True(label.ByPlate);
            // The upper 16 bits of the flags word hold DelayBefore in tenths (2.5 gives 25);
            // 0x1200 is what the mode and injector settings leave in the low bits.
            Assert.Equal(0x1200u | (25u << 16), label.Protocol.dwVal[Flags]);

            label.UseInj1 = false;
            label.MeasMode = (uint)Constants.MeasUnit.WELL;
            // The low bits go from 0x1200 to 0x1001 while 25 << 16 stays. This shows that changing
            // the injector and mode bits leaves the delay field alone.
            Assert.Equal(0x1001u | (25u << 16), label.Protocol.dwVal[Flags]);
            Assert.Equal(2.5, label.DelayBefore);
        }

        // CalculationMode flips bit 0x2000 through BitHelper.ChangeBit only when the mode changes.
        [Fact]
        public void CalculationModeSetsTheLBitOnceAndKeepsTheDelay()
        {
            var obj = new LabelObj("Lumi 1", OperationTypes.MOT_LABEL, new MainPara());
            // The delay shares the flags word with bit 0x2000, so reading 1.2 back at the end
            // shows the mode changes did not disturb it.
            obj.DelayBefore = 1.2;

            obj.ModeL = true;
            // Assigning the same mode twice checks that the second assignment does not flip the
            // bit back off.
            obj.ModeL = true;
            Assert.Equal((int)MainPara.Calculation.L, obj.CalculationMode);
            Assert.Equal(0x2000u, obj.Protocol.dwVal[Flags] & 0x2000u);

            obj.CalculationMode = (int)MainPara.Calculation.G;
            // Same double assignment for G: the bit must end cleared, not toggled back on.
            obj.CalculationMode = (int)MainPara.Calculation.G;
            Assert.True(obj.ModeG);
            Assert.Equal(0u, obj.Protocol.dwVal[Flags] & 0x2000u);
            Assert.Equal(1.2, obj.DelayBefore);
        }

        // Every step type keeps its flags in one slot, so no step's own slots may reach it:
        // TrfKineticsObj uses the highest per-step slot (25) and RefreshObj the ActionParameter slots.
        [Fact]
        public void FlagsSlotIsSharedWithoutTouchingStepSlots()
        {
            var trf = new TrfKineticsObj("Trf 1", OperationTypes.MOT_TRFLUORO_KINETIC, new MainPara());
            // Every value is written first and only then read back; if any of these slots
            // overlapped the flags slot, one of the reads would come back wrong.
            trf.UseInj2 = true;
            trf.DelayBefore = 3;
            trf.ExcAperture = 2;
            trf.Counter = 1;
            Assert.True(trf.UseInj2 && trf.ByWell);
            Assert.Equal(3.0, trf.DelayBefore);
            Assert.Equal(2, trf.ExcAperture);
            Assert.Equal(1, trf.Counter);

            var refresh = new RefreshObj("Refresh", OperationTypes.MOT_REFRESH, new MainPara());
            refresh.Injector = 4;
            refresh.Delay = 2.5;
            refresh.UseDelayBefore = true;
            Assert.Equal(4, refresh.Injector);
            Assert.Equal(2.5, refresh.Delay);
            Assert.True(refresh.UseDelayBefore && refresh.ByWell);
        }

        // MeasurementPage rebuilds its step list and method tree from RPARA.Protocol.
        [Fact]
        public void CopyProtocolsRebuildsStepsCountersAndTree()
        {
            var mainPara = new MainPara();
            mainPara.Para.Protocol[0] = Step(1, OperationTypes.MOT_WAIT, "Delay 1");
            mainPara.Para.Protocol[0].dwVal[1] = 30;
            mainPara.Para.Protocol[1] = Step(2, OperationTypes.MOT_SHAKE, "Shake 1");
            // An id of 0 marks the slot as unused: "empty slot" must not appear, yet the Dispense
            // step after it still does, so the gap does not end the copy.
            mainPara.Para.Protocol[2] = Step(0, OperationTypes.MOT_SHAKE, "empty slot");
            mainPara.Para.Protocol[3] = Step(3, OperationTypes.MOT_DISPENSE, "Dispense 1");

            var ops = new MeasOperations();
            using (var tv = new TreeView())
            {
                tv.Nodes.Add("Method");
                // The tree needs its root node first, because the steps land under tv.Nodes[0].
                ops.CopyProtocols(null, tv, mainPara);

                Assert.Equal(new[] { "Delay 1", "Shake 1", "Dispense 1" }, ops.ConvertAll(o => o.Name).ToArray());
                // dwVal[1] = 30 reads back as 3.0, so Duration is kept in tenths.
                Assert.Equal(3.0, ((DelayObj)ops[0]).Duration);
                Assert.IsType<ShakeObj>(ops[1]);
                Assert.IsType<DispenseObj>(ops[2]);
                Assert.Equal(3, ops.Processes);
                Assert.Equal(new[] { 1, 1, 1 }, new[] { ops.Waits, ops.Shakings, ops.Dispenses });
                Assert.Equal(3, tv.Nodes[0].Nodes.Count);
                Assert.Equal("Shake 1", tv.Nodes[0].Nodes[1].Text);
            }
        }

        // An alphascreen spectral scan counts as a spectral scan, as the other spectral scans do.
        [Fact]
        public void CopyProtocolsCountsAnAlphascreenSpectralScan()
        {
            var mainPara = new MainPara();
            mainPara.Para.Protocol[0] = Step(1, OperationTypes.MOT_ALPHASCREEN_SPECTRAL_SCAN, "Alpha 1");

            var ops = new MeasOperations();
            using (var tv = new TreeView())
            {
                tv.Nodes.Add("Method");
                ops.CopyProtocols(null, tv, mainPara);
            }

            Assert.IsType<AlphascreenSpectralScanObj>(ops[0]);
            // The one step is counted under spectral scans, scans and labels at once.
            Assert.Equal(new[] { 1, 1, 1 }, new[] { ops.SpectralScans, ops.Scans, ops.Labels });
        }

        // The dialogs' Low radio button writes Low = true, which stores the 500 V the dialogs name as low.
        [Theory]
        [InlineData("LabelObj", OperationTypes.MOT_LABEL)]
        [InlineData("LumiScanObj", OperationTypes.MOT_SCANNING)]
        [InlineData("RepeatedObj", OperationTypes.MOT_REPEATED)]
        [InlineData("ExtKineticsObj", OperationTypes.MOT_KINETIC)]
        [InlineData("AlphascreenObj", OperationTypes.MOT_ALPHASCREEN)]
        [InlineData("AlphascreenKineticsObj", OperationTypes.MOT_ALPHASCREEN_KINETIC)]
        public void LowSensitivityReadsBackAsLow(string objType, OperationTypes type)
        {
            ProtocolObj obj = ProtocolObjFactory.GetProtocolObj("", objType, "Step", type, new MainPara());
            // HV starts at 700 so that the expected 500 can only come from setting Low.
            Set(obj, "HV", 700);
            Set(obj, "Low", true);

            Assert.Equal(500, Get(obj, "HV"));
            Assert.Equal(new object[] { true, false, false }, new[] { Get(obj, "Low"), Get(obj, "Medium"), Get(obj, "High") });
        }

        // The Mono radio button writes Mono = true: from filters (Use 0) it selects the
        // monochromator; a mixed path (here 4, excitation mono with emission filter) stays.
        [Theory]
        [InlineData("FluoroLabelObj", OperationTypes.MOT_FLUORO_LABEL)]
        [InlineData("FluoroRepeatedObj", OperationTypes.MOT_FLUORO_REPEATED)]
        [InlineData("FluoroScanObj", OperationTypes.MOT_FLUORO_SCANNING)]
        [InlineData("ExtFluoroKineticsObj", OperationTypes.MOT_FLUORO_KINETIC)]
        [InlineData("FluoroSpectralScanObj", OperationTypes.MOT_FLUORO_SPECTRAL_SCAN)]
        [InlineData("TrfLabelObj", OperationTypes.MOT_TRFLUORO_LABEL)]
        [InlineData("TrfKineticsObj", OperationTypes.MOT_TRFLUORO_KINETIC)]
        [InlineData("TrfScanObj", OperationTypes.MOT_TRFLUORO_SCANNING)]
        public void MonoSelectsTheMonochromatorAndKeepsAMixedPath(string objType, OperationTypes type)
        {
            ProtocolObj obj = ProtocolObjFactory.GetProtocolObj("", objType, "Step", type, new MainPara());
            Set(obj, "Mono", true);
            // Use moves from 0 to 1 when Mono is set on a step that started on filters.
            Assert.Equal(1, Convert.ToInt32(Get(obj, "Use")));
            Assert.Equal(true, Get(obj, "Mono"));

            // Reflection's SetValue needs the property's own type, and Use is not of one type in
            // all classes, so 4 is converted to whatever type Get returned.
            Set(obj, "Use", Convert.ChangeType(4, Get(obj, "Use").GetType()));
            Set(obj, "Mono", true);
            Assert.Equal(4, Convert.ToInt32(Get(obj, "Use")));
        }

        // ApolloDelayDlg and the By plate / By well radio buttons assign the mode they want, also
        // when the step already has it.
        [Fact]
        public void ByPlateAndByWellSetTheModeAssigned()
        {
            var obj = new LabelObj("Lumi 1", OperationTypes.MOT_LABEL, new MainPara());
            obj.ByWell = true;
            Assert.True(obj.ByWell);

            obj.ByPlate = true;
            // The second assignment of the mode the step already has must leave it set, not toggle
            // it away.
            obj.ByPlate = true;
            Assert.True(obj.ByPlate);
            Assert.Equal((uint)Constants.MeasUnit.PLATE, obj.MeasMode);
        }

        /// <summary>The property of the step's own class (the TRF classes hide the base class's one).</summary>
        static System.Reflection.PropertyInfo Property(ProtocolObj obj, string name)
        {
            // Walks from the runtime type toward the base with DeclaredOnly, so a property
            // redeclared in a derived class is found before the one it hides. If no class declares
            // the name, t becomes null after System.Object and the loop throws instead of
            // returning null.
            for (Type t = obj.GetType(); ; t = t.BaseType)
            {
                var p = t.GetProperty(name, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly);
                if (p != null)
                    return p;
            }
        }

        static object Get(ProtocolObj obj, string name) => Property(obj, name).GetValue(obj);

        static void Set(ProtocolObj obj, string name, object value) => Property(obj, name).SetValue(obj, value);

        // Protocol files are written whole and read back through SeBinder.
        [Fact]
        public void MainParaSurvivesFileSaveAndLoad()
        {
            // A random name in the temp folder keeps runs apart; the file is deleted in finally.
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            var mainPara = new MainPara();
            mainPara.Para.Protocol[0] = Step(1, OperationTypes.MOT_LABEL, "Lumi 1");
            mainPara.Para.Protocol[0].dwVal[Flags] = 0x2001;
            mainPara.protocol.Title = "Assay";
            mainPara.Export.Header = "Head";
            mainPara.Print.Orientation = (int)PrintOrientation.Landscape;
            try
            {
                SerializationHelper.FileSerialize(mainPara, file);
                var back = (MainPara)SerializationHelper.FileDeserialize(file);

                Assert.Equal("Lumi 1", back.Para.GetName(0));
                Assert.Equal(0x2001u, back.Para.Protocol[0].dwVal[Flags]);
                // 1536 entries come back, the full KaviStat length, though the test only sets 96
                // wells nowhere: the array must keep its size through the file.
                Assert.Equal(1536, back.Para.KaviStat.Length);
                Assert.Equal("Assay", back.protocol.Title);
                Assert.Equal("Head", back.Export.Header);
                Assert.Equal((int)PrintOrientation.Landscape, back.Print.Orientation);
            }
            finally
            {
                File.Delete(file);
            }
        }
    }

    /// <summary>
    /// Directory.SetCurrentDirectory changes the whole process, so these tests must not run beside
    /// others that rely on the working folder.
    /// </summary>
    [CollectionDefinition("WorkingFolder", DisableParallelization = true)]
    public class WorkingFolderCollection { }

    // ParaLayer.dll must be found beside the running code, whatever the working folder (a COM host's
    // working folder is its own).
    [Collection("WorkingFolder")]
    public class ParaLayerLookupTests
    {
        /// <summary>
        /// Runs the action with an empty random temp folder as working folder, then restores the
        /// old one and deletes the temp folder. Directory.Delete here is not recursive, so the
        /// action must leave the folder empty or the delete throws.
        /// </summary>
        static void InOtherWorkingFolder(Action action)
        {
            string cwd = Directory.GetCurrentDirectory();
            string elsewhere = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName())).FullName;
            Directory.SetCurrentDirectory(elsewhere);
            try
            {
                action();
            }
            finally
            {
                Directory.SetCurrentDirectory(cwd);
                Directory.Delete(elsewhere);
            }
        }

        [Fact]
        public void FactoryPicksTheDeviceClassAndFallsBack()
        {
            InOtherWorkingFolder(() =>
            {
                var mainPara = new MainPara();
                // With device "Apollo" the factory returns the Apollo class; another device name
                // gets the plain AbsorbanceObj, and an unknown class name gives null.
                var apollo = ProtocolObjFactory.GetProtocolObj("Apollo", "AbsorbanceObj", "Abs 1", OperationTypes.MOT_ABSORBANCE, mainPara);
                var plain = ProtocolObjFactory.GetProtocolObj("Mithras", "AbsorbanceObj", "Abs 2", OperationTypes.MOT_ABSORBANCE, mainPara);

                Assert.IsType<ApolloAbsorbanceObj>(apollo);
                Assert.Equal("Abs 1", apollo.Name);
                Assert.IsType<AbsorbanceObj>(plain);
                Assert.Null(ProtocolObjFactory.GetProtocolObj("Apollo", "NoSuchObj", "x", OperationTypes.MOT_WAIT, mainPara));
            });
        }

        // Files of the older program name their classes by its assemblies; SeBinder maps them to ParaLayer.
        [Fact]
        public void SeBinderMapsOlderFilesToParaLayer()
        {
            InOtherWorkingFolder(() =>
            {
                // Each lookup uses a fresh SeBinder and runs from the temp folder, so the mapping
                // cannot depend on files in the working folder.
                Assert.Equal(typeof(Protocol), new SeBinder().BindToType("ProtocolWizard, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "ProtocolWizard.Protocol"));
                Assert.Equal(typeof(PrintObj), new SeBinder().BindToType("Output, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "Output.PrintObj"));
            });
        }
    }
}
