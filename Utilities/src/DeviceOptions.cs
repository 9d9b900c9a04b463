/*
 * Holds a device's capability flags and high-voltage presets in process-wide static state, loaded
 * from an INI file. Init first picks which INI file and which section to use from the running
 * application's product name, file major version and executable path. In a service build it also
 * maps Constants.Ident to an entry of Constants.DeviceNames. It then calls GetOptions, which reads
 * each flag from that section, counting only a stored 1 as true. GetOptions then overrides or
 * derives many flags from Constants.Ident and from flags read earlier in the same run, so the
 * order of its steps matters. The rest of the program reads the results through the static
 * properties, which hold their initial values until Init or GetOptions runs.
 */
using System;
using System.Windows.Forms;


namespace Utilities
{
    /// <summary>
    /// Every member is static, so the whole process shares one set of options. Creating an instance
    /// adds nothing, and a second Init or GetOptions call overwrites what the first one loaded.
    /// </summary>
    public class DeviceOptions
    {
        /// <summary>
        /// The constructor does nothing; callers use the static members through the class name.
        /// </summary>
        public DeviceOptions()
        {

        }
        /// <summary>
        /// Full path of the INI file that every GetOptions read uses. It stays null until Init or a
        /// caller assigns it, so GetOptions has no file to read before then.
        /// </summary>
        private static string m_sIniPath = null;
        /// <summary>
        /// INI section name for every key GetOptions reads, for example a fixed prefix followed by
        /// the device number. It stays null until Init or a caller sets it.
        /// </summary>
        private static string m_sDeviceName = null;
       
        /// <summary>
        /// Capability flags start false. They stay false whenever GetOptions finds their key
        /// missing or holding any value other than 1.
        /// </summary>
        protected static bool m_bHasBarCode = false;
        protected static bool m_bHasBarCode1 = false;
        protected static bool m_bHasLifts = false;
		protected static bool m_bHasStacker1 = false;
        protected static bool m_bHasTRFluorescence = false;
        protected static bool m_bHasFluorescence = false;
        protected static bool m_bHasPhotometry = false;
        protected static bool m_bHasLuminescence = false;
        protected static bool m_bHasZMover = false;
        protected static bool m_bHasAdjustableBeamSize = false;
        protected static bool m_bHasCountingBelow = false;
        protected static bool m_bHasBottomReadingFilter = false;
        protected static bool m_bHasTempControl = false;
        protected static bool m_bHasDispenser = false;
        protected static bool m_bHasWastePump = false;
        protected static bool m_bHasAperture = false;
		protected static bool m_bHasCooling = false;
		protected static bool m_bHasCoolingFilterPMT = false;
		protected static bool m_bHasFluorescencePolarisation = false;
		protected static bool m_bHasAlphaScreen = false;
        protected static bool m_bHasLidSwitch = false;
		
		protected static bool m_bHasBarCodeFront = false;
        protected static bool m_bHasBarCodeRight = false;
        protected static bool m_bHasBarCode2 = false;
        protected static bool m_bHasBarCode3 = false;
        protected static bool m_bHasPmtMover = false;
        protected static bool m_bHasFilterId = false;
        protected static bool m_bHasRFID = false;
        protected static bool m_bHasUvAbsorbance = false;
        protected static bool m_bHasFlashFilter = false;
        protected static bool m_bHasFilterPMT = false;
        protected static bool m_bHasFlashLamp = false;
        protected static bool m_bHasHalogenLamp = false;
        protected static bool m_bHasExcMono = false;
        protected static bool m_bHasEmsMono = false;
        protected static bool m_bHasCoolingMonoPMT = false;


        /// <summary>
        /// These flags are read from the same section. For three Ident values, HasPulseMono and
        /// HasIntegMonoPMT are later replaced by copies of their filter counterparts.
        /// </summary>
        protected static bool m_bHasHiSense = false;
        protected static bool m_bHasCoolingHiSensePMT = false;
        protected static bool m_bHasStacker2 = false;
        protected static bool m_bHasBarCode4 = false;
        protected static bool m_bHasCountingBelowMono = false;
        protected static bool m_bHasPulseFilter = false;
        protected static bool m_bHasPulseMono = false;
        protected static bool m_bHasOnlyIntegrator = false;
        protected static bool m_bHasOnlyCounting = false;
        protected static bool m_bHasOnlyPulse = false;
        protected static bool m_bHasIntegFilterPMT = false;
        protected static bool m_bHasIntegMonoPMT = false;
		
		/// <summary>
		/// Despite its negative name this flag is read without inversion: a stored 1 makes it true.
		/// </summary>
		protected static bool m_bIsFilterNotAllowed = false;
        protected static bool m_bHasExiFilter = false;
        protected static bool m_bHasEmiFilter = false;


        /// <summary>
        /// Filled from the IsWellScanAllowed key with the result inverted, so it is true only when
        /// that key holds something other than 1.
        /// </summary>
        protected static bool m_bIsWellScanNotAllowed = false;
        protected static bool m_bIsCoolNoCool = false;
        protected static bool m_bIsHeatNoHeat = false;
        protected static bool m_bHasCPUCounter = false;
        protected static bool m_bHasCPUHallSensor = false;
        /// <summary>
        /// The only flag that starts true. GetOptions also reads its key with 1 as the fallback, so
        /// it stays true unless the section stores another value.
        /// </summary>
        protected static bool m_bHasExiOptic = true;
        /// <summary>
        /// Derived flags: GetOptions computes them from the integrator and pulse flags instead of
        /// reading keys of their own.
        /// </summary>
        protected static bool m_bHasCurrentFilterPMT = false;
        protected static bool m_bHasCurrentMonoPMT = false;

        /// <summary>
        /// Integer option read from the ExpertHv key with 1 as the fallback, which matches this
        /// initial value.
        /// </summary>
        protected static int m_nExpertHv = 1;
        /// <summary>
        /// GetOptions sets most fields in this group from Constants.Ident alone, not from the INI
        /// file. HasOnly is instead the OR of the three Only flags, and HasBeamSize also depends on
        /// HasExcMono.
        /// </summary>
        protected static bool m_bHasEmiOpt = false;
        protected static bool m_bHasExiOpt = false;
        protected static bool m_bHasDelayBefore = false;
        protected static bool m_bHasFilter = false;
        protected static bool m_bHasOnly = false;
        protected static bool m_bHasCanInjector = false;
        protected static bool m_bHasBeamSize = false;
        protected static bool m_bHasExtOptions = false;
        protected static bool m_bHasLampSelection = false;
        protected static bool m_bHasPercentHv = false;
        protected static bool m_bHasAdjustableAperture = false;
        protected static bool m_bHasExcAperture = false;
        protected static bool m_bHasFlashFilterWheel = false;
        protected static bool m_bHasQuickScan = false;
        protected static bool m_bHasOsf = false;
        protected static bool m_bHasPlateSpeed = false;
        /// <summary>
        /// Spectral-scan switches are read only for Ident 61456, 69173 or 69185. They are forced
        /// false when neither monochromator flag is set. For other Ident values with a
        /// monochromator they keep whatever they held before.
        /// </summary>
        protected static bool m_bUseLumiSpectralScan = false;
        protected static bool m_bUseFluorSpectralScan = false;
        protected static bool m_bUseAbsSpectralScan = false;
        protected static bool m_bUseTrfSpectralScan = false;

        /// <summary>
        /// High-voltage presets and limits. These initial values equal the fallbacks GetOptions
        /// passes for the same keys, and GetOptions reads or clamps them only for three Ident
        /// values.
        /// </summary>
        protected static int m_nHvLow = 500;
        protected static int m_nHvMedium = 700;
        protected static int m_nHvHigh = 850;
        protected static int m_nHvLowLimit = 300;
        protected static int m_nHvHighLimit = 1000;
        /// <summary>
        /// GetOptions never sets this flag, so it holds only what a caller assigns through Test.
        /// </summary>
        protected static bool m_bTest = false;


        /// <summary>
        /// Assigning IniPath and DeviceName and then calling GetOptions reloads the options from
        /// another file or section without going through Init.
        /// </summary>
        public static string IniPath
        {
            get { return m_sIniPath; }
            set { m_sIniPath = value; }
        }
        /// <summary>
        /// In the service path Init assigns this through the property before its branch chain. Some
        /// later branches overwrite the backing field and others keep the value.
        /// </summary>
        public static string DeviceName
        {
            get { return m_sDeviceName; }
            set { m_sDeviceName = value; }
        }
        /// <summary>
        /// A true value needs the HasBarCode key to hold exactly 1; a stored 2 still reads as
        /// false.
        /// </summary>
        public static bool HasBarCode
        {
            get { return m_bHasBarCode; }
            set { m_bHasBarCode = value; }
        }
        public static bool HasBarCode1
        {
            get { return m_bHasBarCode1; }
            set { m_bHasBarCode1 = value; }
        }
        public static bool HasLifts
        {
            get { return m_bHasLifts; }
            set { m_bHasLifts = value; }
        }
		public static bool HasStacker1
        {
            get { return m_bHasStacker1; }
            set { m_bHasStacker1 = value; }
        }
        /// <summary>
        /// Filled from the INI key HasTRFluorometry, not a key with this property's name. A
        /// pulse-only device has it cleared at the end of GetOptions.
        /// </summary>
        public static bool HasTRFluorescence
        {
            get { return m_bHasTRFluorescence; }
            set { m_bHasTRFluorescence = value; }
        }
        public static bool HasFluorescence
        {
            get { return m_bHasFluorescence; }
            set { m_bHasFluorescence = value; }
        }
        public static bool HasPhotometry
        {
            get { return m_bHasPhotometry; }
            set { m_bHasPhotometry = value; }
        }
        /// <summary>
        /// Filled from HasLuminometry. A pulse-only device later overrides it with HasHiSense.
        /// </summary>
        public static bool HasLuminescence
        {
            get { return m_bHasLuminescence; }
            set { m_bHasLuminescence = value; }
        }
        public static bool HasZMover
        {
            get { return m_bHasZMover; }
            set { m_bHasZMover = value; }
        }
        public static bool HasAdjustableBeamSize
        {
            get { return m_bHasAdjustableBeamSize; }
            set { m_bHasAdjustableBeamSize = value; }
        }
        /// <summary>
        /// Filled from the INI key HasBottomReading.
        /// </summary>
        public static bool HasCountingBelow
        {
            get { return m_bHasCountingBelow; }
            set { m_bHasCountingBelow = value; }
        }
        public static bool HasBottomReadingFilter
        {
            get { return m_bHasBottomReadingFilter; }
            set { m_bHasBottomReadingFilter = value; }
        }
        public static bool HasTempControl
        {
            get { return m_bHasTempControl; }
            set { m_bHasTempControl = value; }
        }
        public static bool HasDispenser
        {
            get { return m_bHasDispenser; }
            set { m_bHasDispenser = value; }
        }
        public static bool HasWastePump
        {
            get { return m_bHasWastePump; }
            set { m_bHasWastePump = value; }
        }
        public static bool HasAperture
        {
            get { return m_bHasAperture; }
            set { m_bHasAperture = value; }
        }
		public static bool HasCooling
        {
            get { return m_bHasCooling; }
            set { m_bHasCooling = value; }
        }
		public static bool HasCoolingFilterPMT
        {
            get { return m_bHasCoolingFilterPMT; }
            set { m_bHasCoolingFilterPMT = value; }
        }
		public static bool HasFluorescencePolarisation
        {
            get { return m_bHasFluorescencePolarisation; }
            set { m_bHasFluorescencePolarisation = value; }
        }
		/// <summary>
		/// Cleared at the end of GetOptions for a pulse-only device, whatever the INI says.
		/// </summary>
		public static bool HasAlphaScreen
        {
            get { return m_bHasAlphaScreen; }
            set { m_bHasAlphaScreen = value; }
        }
        public static bool HasLidSwitch
        {
            get { return m_bHasLidSwitch; }
            set { m_bHasLidSwitch = value; }
        }

		public static bool HasBarCodeFront
        {
            get { return m_bHasBarCodeFront; }
            set { m_bHasBarCodeFront = value; }
        }
        public static bool HasBarCodeRight
        {
            get { return m_bHasBarCodeRight; }
            set { m_bHasBarCodeRight = value; }
        }
        public static bool HasBarCode2
        {
            get { return m_bHasBarCode2; }
            set { m_bHasBarCode2 = value; }
        }
        public static bool HasBarCode3
        {
            get { return m_bHasBarCode3; }
            set { m_bHasBarCode3 = value; }
        }
        public static bool HasPmtMover
        {
            get { return m_bHasPmtMover; }
            set { m_bHasPmtMover = value; }
        }
        public static bool HasFilterId
        {
            get { return m_bHasFilterId; }
            set { m_bHasFilterId = value; }
        }
        public static bool HasRFID
        {
            get { return m_bHasRFID; }
            set { m_bHasRFID = value; }
        }
        public static bool HasUvAbsorbance
        {
            get { return m_bHasUvAbsorbance; }
            set { m_bHasUvAbsorbance = value; }
        }
        public static bool HasFlashFilter
        {
            get { return m_bHasFlashFilter; }
            set { m_bHasFlashFilter = value; }
        }
        public static bool HasFilterPMT
        {
            get { return m_bHasFilterPMT; }
            set { m_bHasFilterPMT = value; }
        }
        public static bool HasFlashLamp
        {
            get { return m_bHasFlashLamp; }
            set { m_bHasFlashLamp = value; }
        }
        /// <summary>
        /// The INI value survives only for Ident values in the halogen exclusion list in
        /// GetOptions; for every other Ident it ends true.
        /// </summary>
        public static bool HasHalogenLamp
        {
            get { return m_bHasHalogenLamp; }
            set { m_bHasHalogenLamp = value; }
        }
        /// <summary>
        /// GetOptions reads this and HasEmsMono before the spectral-scan and beam-size steps that
        /// branch on them.
        /// </summary>
        public static bool HasExcMono
        {
            get { return m_bHasExcMono; }
            set { m_bHasExcMono = value; }
        }
        public static bool HasEmsMono
        {
            get { return m_bHasEmsMono; }
            set { m_bHasEmsMono = value; }
        }
        public static bool HasCoolingMonoPMT
        {
            get { return m_bHasCoolingMonoPMT; }
            set { m_bHasCoolingMonoPMT = value; }
        }
        
        
        public static bool HasHiSense
        {
            get { return m_bHasHiSense; }
            set { m_bHasHiSense = value; }
        }
		
        public static bool HasCoolingHiSensePMT
        {
            get { return m_bHasCoolingHiSensePMT; }
            set { m_bHasCoolingHiSensePMT = value; }
        }
        public static bool HasStacker2
        {
            get { return m_bHasStacker2; }
            set { m_bHasStacker2 = value; }
        }
        public static bool HasBarCode4
        {
            get { return m_bHasBarCode4; }
            set { m_bHasBarCode4 = value; }
        }
		
        public static bool HasCountingBelowMono
        {
            get { return m_bHasCountingBelowMono; }
            set { m_bHasCountingBelowMono = value; }
        }
        
        
        public static bool HasPulseFilter
        {
            get { return m_bHasPulseFilter; }
            set { m_bHasPulseFilter = value; }
        }
		
        /// <summary>
        /// For Ident 61456, 69173 or 69185 this ends equal to HasPulseFilter, not to its own INI
        /// key.
        /// </summary>
        public static bool HasPulseMono
        {
            get { return m_bHasPulseMono; }
            set { m_bHasPulseMono = value; }
        }
        public static bool HasOnlyIntegrator
        {
            get { return m_bHasOnlyIntegrator; }
            set { m_bHasOnlyIntegrator = value; }
        }
		
        public static bool HasOnlyCounting
        {
            get { return m_bHasOnlyCounting; }
            set { m_bHasOnlyCounting = value; }
        }
        public static bool HasOnlyPulse
        {
            get { return m_bHasOnlyPulse; }
            set { m_bHasOnlyPulse = value; }
        }


        public static bool HasIntegFilterPMT
        {
            get { return m_bHasIntegFilterPMT; }
            set { m_bHasIntegFilterPMT = value; }
        }
        /// <summary>
        /// For Ident 61456, 69173 or 69185 this ends equal to HasIntegFilterPMT, not to its own INI
        /// key.
        /// </summary>
        public static bool HasIntegMonoPMT
        {
            get { return m_bHasIntegMonoPMT; }
            set { m_bHasIntegMonoPMT = value; }
        }
        public static bool IsFilterNotAllowed
        {
            get { return m_bIsFilterNotAllowed; }
            set { m_bIsFilterNotAllowed = value; }
        }
		
        public static bool HasExiFilter
        {
            get { return m_bHasExiFilter; }
            set { m_bHasExiFilter = value; }
        }
        public static bool HasEmiFilter
        {
            get { return m_bHasEmiFilter; }
            set { m_bHasEmiFilter = value; }
        }
        /// <summary>
        /// Inverted view of the IsWellScanAllowed key; a missing key leaves it false.
        /// </summary>
        public static bool IsWellScanNotAllowed
        {
            get { return m_bIsWellScanNotAllowed; }
            set { m_bIsWellScanNotAllowed = value; }
        }
        public static bool IsCoolNoCool
        {
            get { return m_bIsCoolNoCool; }
            set { m_bIsCoolNoCool = value; }
        }
        public static bool IsHeatNoHeat
        {
            get { return m_bIsHeatNoHeat; }
            set { m_bIsHeatNoHeat = value; }
        }
        public static bool HasCPUCounter
        {
            get { return m_bHasCPUCounter; }
            set { m_bHasCPUCounter = value; }
        }
        public static bool HasCPUHallSensor
        {
            get { return m_bHasCPUHallSensor; }
            set { m_bHasCPUHallSensor = value; }
        }
        public static bool HasExiOptic
        {
            get { return m_bHasExiOptic; }
            set { m_bHasExiOptic = value; }
        }
        /// <summary>
        /// GetOptions overwrites this with HasIntegFilterPMT OR HasPulseFilter at the end of each
        /// run, so a value set here lasts only until the next reload.
        /// </summary>
        public static bool HasCurrentFilterPMT
        {
            get { return m_bHasCurrentFilterPMT; }
            set { m_bHasCurrentFilterPMT = value; }
        }
        /// <summary>
        /// GetOptions overwrites this with HasIntegMonoPMT OR HasPulseMono after those flags have
        /// been mirrored for the three special Ident values.
        /// </summary>
        public static bool HasCurrentMonoPMT
        {
            get { return m_bHasCurrentMonoPMT; }
            set { m_bHasCurrentMonoPMT = value; }
        }
        /// <summary>
        /// Read for every device, with 1 when the key is missing.
        /// </summary>
        public static int ExpertHv
        {
            get { return m_nExpertHv; }
            set { m_nExpertHv = value; }
        }
        /// <summary>
        /// True only for Ident 56600 or 99991.
        /// </summary>
        public static bool HasEmiOpt
        {
            get { return m_bHasEmiOpt; }
            set { m_bHasEmiOpt = value; }
        }
        public static bool HasExiOpt
        {
            get { return m_bHasExiOpt; }
            set { m_bHasExiOpt = value; }
        }
        public static bool HasDelayBefore
        {
            get { return m_bHasDelayBefore; }
            set { m_bHasDelayBefore = value; }
        }
        public static bool HasFilter
        {
            get { return m_bHasFilter; }
            set { m_bHasFilter = value; }
        }
        /// <summary>
        /// True after GetOptions when any of HasOnlyCounting, HasOnlyIntegrator or HasOnlyPulse is
        /// true.
        /// </summary>
        public static bool HasOnly
        {
            get { return m_bHasOnly; }
            set { m_bHasOnly = value; }
        }
        public static bool HasCanInjector
        {
            get { return m_bHasCanInjector; }
            set { m_bHasCanInjector = value; }
        }
        /// <summary>
        /// True only for Ident 61456, 69173 or 69185, and then only if HasExcMono is set.
        /// </summary>
        public static bool HasBeamSize
        {
            get { return m_bHasBeamSize; }
            set { m_bHasBeamSize = value; }
        }
        public static bool HasExtOptions
        {
            get { return m_bHasExtOptions; }
            set { m_bHasExtOptions = value; }
        }
        /// <summary>
        /// False for the Ident values in the no-filter list in GetOptions and true for every other
        /// Ident, including one that matches nothing.
        /// </summary>
        public static bool HasLampSelection
        {
            get { return m_bHasLampSelection; }
            set { m_bHasLampSelection = value; }
        }
        public static bool HasPercentHv
        {
            get { return m_bHasPercentHv; }
            set { m_bHasPercentHv = value; }
        }
        public static bool HasAdjustableAperture
        {
            get { return m_bHasAdjustableAperture; }
            set { m_bHasAdjustableAperture = value; }
        }
        public static bool HasExcAperture
        {
            get { return m_bHasExcAperture; }
            set { m_bHasExcAperture = value; }
        }
        public static bool HasFlashFilterWheel
        {
            get { return m_bHasFlashFilterWheel; }
            set { m_bHasFlashFilterWheel = value; }
        }
        public static bool HasQuickScan
        {
            get { return m_bHasQuickScan; }
            set { m_bHasQuickScan = value; }
        }
        public static bool HasOsf
        {
            get { return m_bHasOsf; }
            set { m_bHasOsf = value; }
        }
        public static bool HasPlateSpeed
        {
            get { return m_bHasPlateSpeed; }
            set { m_bHasPlateSpeed = value; }
        }
        /// <summary>
        /// Read only for the three spectral Ident values, and forced false when neither HasExcMono
        /// nor HasEmsMono is set.
        /// </summary>
        public static bool UseLumiSpectralScan
        {
            get { return m_bUseLumiSpectralScan; }
            set { m_bUseLumiSpectralScan = value; }
        }
        public static bool UseFluorSpectralScan
        {
            get { return m_bUseFluorSpectralScan; }
            set { m_bUseFluorSpectralScan = value; }
        }
        public static bool UseAbsSpectralScan
        {
            get { return m_bUseAbsSpectralScan; }
            set { m_bUseAbsSpectralScan = value; }
        }
        public static bool UseTrfSpectralScan
        {
            get { return m_bUseTrfSpectralScan; }
            set { m_bUseTrfSpectralScan = value; }
        }


        /// <summary>
        /// Loaded and clamped only for Ident 61456, 69173 or 69185. Otherwise it keeps 500 or a
        /// value a caller assigned.
        /// </summary>
        public static int HvLow
        {
            get { return m_nHvLow; }
            set { m_nHvLow = value; }
        }
        /// <summary>
        /// After clamping, a stored 760 becomes 700 while 740 is kept as is.
        /// </summary>
        public static int HvMedium
        {
            get { return m_nHvMedium; }
            set { m_nHvMedium = value; }
        }
        public static int HvHigh
        {
            get { return m_nHvHigh; }
            set { m_nHvHigh = value; }
        }
        public static int HvLowLimit
        {
            get { return m_nHvLowLimit; }
            set { m_nHvLowLimit = value; }
        }
        /// <summary>
        /// After clamping this never exceeds 1000 for the three Ident values that load it.
        /// </summary>
        public static int HvHighLimit
        {
            get { return m_nHvHighLimit; }
            set { m_nHvHighLimit = value; }
        }
        public static bool Test
        {
            get { return m_bTest; }
            set { m_bTest = value; }
        }




        /// <summary>
        /// Picks IniPath and DeviceName from the application's identity, then loads every option.
        /// nDevice becomes the number suffix of the section name. In the per-device branches
        /// sDevice names the INI file without its extension, but a service build replaces sDevice
        /// with a name looked up from Constants.Ident.
        /// </summary>
        public static void Init(int nDevice, string sDevice)
        {
            // The executable's file major version separates the three branches that share the same
            // product-name test.
            System.Diagnostics.FileVersionInfo oFileVersionInfo = System.Diagnostics.FileVersionInfo.GetVersionInfo(Application.ExecutablePath);

            // A service build identifies its device from Constants.Ident instead of the caller's
            // sDevice. This block runs before the branch chain and sets DeviceName, which later
            // branches either keep or replace.
            if (Application.ProductName.Contains("Service"))
            {
                // Maps an index into Constants.DeviceNames to the ident value stored for that
                // device, with one entry for each index from 0 to 19.
                System.Collections.Hashtable htDeviceTypes = new System.Collections.Hashtable();
                htDeviceTypes.Add(0, 0);
                htDeviceTypes.Add(1, 38099);
                htDeviceTypes.Add(2, 38100);
                htDeviceTypes.Add(3, 34940);
                htDeviceTypes.Add(4, 49178);
                htDeviceTypes.Add(5, 42445);
                htDeviceTypes.Add(6, 49595);
                htDeviceTypes.Add(7, 52180);
                htDeviceTypes.Add(8, 54030);
                htDeviceTypes.Add(9, 5218030);
                htDeviceTypes.Add(10, 56600);
                htDeviceTypes.Add(11, 56550);
                htDeviceTypes.Add(12, 61456);
                htDeviceTypes.Add(13, 99991);
                htDeviceTypes.Add(14, 99992);
                htDeviceTypes.Add(15, 57990);
                htDeviceTypes.Add(16, 69173);
                htDeviceTypes.Add(17, 69185);
                htDeviceTypes.Add(18, 70325);
                htDeviceTypes.Add(19, 7032525);
                // Index 0 is the fallback: when no entry's value equals Constants.Ident, sDevice
                // becomes Constants.DeviceNames[0].
                int nKey = 0;
                // Hashtable enumeration order is unspecified. Here that has no effect, because
                // each value occurs once, so at most one entry can match.
                foreach (System.Collections.DictionaryEntry de in htDeviceTypes)
                {
                    // The unboxing cast needs each stored value to be a boxed int, and every Add
                    // above passes an int literal.
                    if (Constants.Ident == (int)de.Value)
                    {
                        nKey = (int)de.Key;
                        break;
                    }
                }
                // Replaces the sDevice argument, so the branches below build the file name from
                // the looked-up name. For example, a match on the entry with key 12 selects
                // Constants.DeviceNames[12].
                sDevice = Constants.DeviceNames[nKey];
                // Set through the property. Branches that do not assign the section name leave
                // this value in place.
                Utilities.DeviceOptions.DeviceName = "Device32Nrm1";
            }

            // The first passing test wins. A service product whose name also passes this test
            // takes this branch and never reaches the executable-path branches.
            if (Application.ProductName.Contains("ICE"))
            {
                // Application.CommonAppDataPath ends with company, product and version folders.
                // Cutting three trailing segments leaves the shared application-data root, to
                // which the product name and sDevice + ".ini" are appended. A path shaped R\C\P\V
                // becomes R after the three cuts.
                Utilities.DeviceOptions.m_sIniPath = Application.CommonAppDataPath;
                // Each cut needs a backslash in what is left of the path. With fewer than three
                // separators, LastIndexOf returns -1 and Substring throws
                // ArgumentOutOfRangeException.
                Utilities.DeviceOptions.m_sIniPath = Utilities.DeviceOptions.m_sIniPath.Substring(0, Utilities.DeviceOptions.m_sIniPath.LastIndexOf('\\'));
                Utilities.DeviceOptions.m_sIniPath = Utilities.DeviceOptions.m_sIniPath.Substring(0, Utilities.DeviceOptions.m_sIniPath.LastIndexOf('\\'));
                Utilities.DeviceOptions.m_sIniPath = Utilities.DeviceOptions.m_sIniPath.Substring(0, Utilities.DeviceOptions.m_sIniPath.LastIndexOf('\\'));
                Utilities.DeviceOptions.m_sIniPath = Utilities.DeviceOptions.m_sIniPath + "\\" + Application.ProductName;
                Utilities.DeviceOptions.m_sIniPath = Utilities.DeviceOptions.m_sIniPath + "\\" + sDevice + ".ini";
                // Every file selected in this branch is read from the same fixed section, whatever
                // nDevice is.
                Utilities.DeviceOptions.m_sDeviceName = "Device32Nrm1";
            }
            else if (Application.ProductName.Contains("MikroWin") && oFileVersionInfo.FileMajorPart >= 6)
            {
                // Same three-segment trim as above, but it appends a fixed folder name, so the
                // file location does not depend on the exact product name text.
                Utilities.DeviceOptions.m_sIniPath = Application.CommonAppDataPath;
                Utilities.DeviceOptions.m_sIniPath = Utilities.DeviceOptions.m_sIniPath.Substring(0, Utilities.DeviceOptions.m_sIniPath.LastIndexOf('\\'));
                Utilities.DeviceOptions.m_sIniPath = Utilities.DeviceOptions.m_sIniPath.Substring(0, Utilities.DeviceOptions.m_sIniPath.LastIndexOf('\\'));
                Utilities.DeviceOptions.m_sIniPath = Utilities.DeviceOptions.m_sIniPath.Substring(0, Utilities.DeviceOptions.m_sIniPath.LastIndexOf('\\'));
                Utilities.DeviceOptions.m_sIniPath = Utilities.DeviceOptions.m_sIniPath + "\\" + "MikroWin";
                Utilities.DeviceOptions.m_sIniPath = Utilities.DeviceOptions.m_sIniPath + "\\" + sDevice + ".ini";
                // The section name carries the device number; nDevice 2 gives Device32Rdr2.
                Utilities.DeviceOptions.m_sDeviceName = "Device32Rdr" + nDevice;
            }
            else if (Application.ProductName.Contains("MikroWin") && oFileVersionInfo.FileMajorPart == 5)
            {
                // Identical to the previous branch except for the folder name appended after the
                // trim.
                Utilities.DeviceOptions.m_sIniPath = Application.CommonAppDataPath;
                Utilities.DeviceOptions.m_sIniPath = Utilities.DeviceOptions.m_sIniPath.Substring(0, Utilities.DeviceOptions.m_sIniPath.LastIndexOf('\\'));
                Utilities.DeviceOptions.m_sIniPath = Utilities.DeviceOptions.m_sIniPath.Substring(0, Utilities.DeviceOptions.m_sIniPath.LastIndexOf('\\'));
                Utilities.DeviceOptions.m_sIniPath = Utilities.DeviceOptions.m_sIniPath.Substring(0, Utilities.DeviceOptions.m_sIniPath.LastIndexOf('\\'));
                Utilities.DeviceOptions.m_sIniPath = Utilities.DeviceOptions.m_sIniPath + "\\" + "MikroWin 2010";
                Utilities.DeviceOptions.m_sIniPath = Utilities.DeviceOptions.m_sIniPath + "\\" + sDevice + ".ini";
                Utilities.DeviceOptions.m_sDeviceName = "Device32Rdr" + nDevice;
            }
            else if (Application.ProductName.Contains("MikroWin") && oFileVersionInfo.FileMajorPart == 4)
            {
                // Uses one shared INI file in the Windows directory, where devices differ only by
                // section name. If the windir variable is missing, concatenating null leaves only
                // the fixed relative file name.
                Utilities.DeviceOptions.m_sIniPath = System.Environment.GetEnvironmentVariable("windir");
                Utilities.DeviceOptions.m_sIniPath = Utilities.DeviceOptions.m_sIniPath + "\\Garmevo.ini";
                // nDevice 1 gives Device32Nrm1, the same section name the service block assigns.
                Utilities.DeviceOptions.m_sDeviceName = "Device32Nrm" + nDevice;
            }
            else if (Application.ProductName.Contains("Service") && Application.ExecutablePath.Contains("ICE"))
            {
                Utilities.DeviceOptions.m_sIniPath = Application.CommonAppDataPath;
                Utilities.DeviceOptions.m_sIniPath = Utilities.DeviceOptions.m_sIniPath.Substring(0, Utilities.DeviceOptions.m_sIniPath.LastIndexOf('\\'));
                Utilities.DeviceOptions.m_sIniPath = Utilities.DeviceOptions.m_sIniPath.Substring(0, Utilities.DeviceOptions.m_sIniPath.LastIndexOf('\\'));
                Utilities.DeviceOptions.m_sIniPath = Utilities.DeviceOptions.m_sIniPath.Substring(0, Utilities.DeviceOptions.m_sIniPath.LastIndexOf('\\'));
                // The folder name is a fixed string here, unlike the first branch, which appends
                // Application.ProductName.
                Utilities.DeviceOptions.m_sIniPath = Utilities.DeviceOptions.m_sIniPath + "\\ICE";
                Utilities.DeviceOptions.m_sIniPath = Utilities.DeviceOptions.m_sIniPath + "\\" + sDevice + ".ini";
            }
            else if (Application.ProductName.Contains("Service") && Application.ExecutablePath.Contains("MikroWin 2000"))
            {
                Utilities.DeviceOptions.m_sIniPath = System.Environment.GetEnvironmentVariable("windir");
                Utilities.DeviceOptions.m_sIniPath = Utilities.DeviceOptions.m_sIniPath + "\\Garmevo.ini";
                // Replaces the section name chosen by the service block with one built from
                // nDevice.
                Utilities.DeviceOptions.m_sDeviceName = "Device32Nrm" + nDevice;
            }
            else if (Application.ProductName.Contains("Service") && Application.ExecutablePath.Contains("MikroWin"))
            {
                // The INI file sits next to the executable: the executable's file name is cut off
                // and sDevice + ".ini" appended. DeviceName keeps the service block's value.
                Utilities.DeviceOptions.m_sIniPath = Application.ExecutablePath;
                Utilities.DeviceOptions.m_sIniPath = Utilities.DeviceOptions.m_sIniPath.Substring(0, Utilities.DeviceOptions.m_sIniPath.LastIndexOf('\\'));
                Utilities.DeviceOptions.m_sIniPath = Utilities.DeviceOptions.m_sIniPath + "\\" + sDevice + ".ini";
            }
            else
            {
                // Every remaining combination uses the shared Windows-directory file with a
                // numbered section, as the version-4 branch does.
                Utilities.DeviceOptions.m_sIniPath = System.Environment.GetEnvironmentVariable("windir");
                Utilities.DeviceOptions.m_sIniPath = Utilities.DeviceOptions.m_sIniPath + "\\Garmevo.ini";
                Utilities.DeviceOptions.m_sDeviceName = "Device32Nrm" + nDevice;
            }

            // Called only after IniPath and DeviceName are settled, because every key read uses
            // both.
            Utilities.DeviceOptions.GetOptions();
        }
        /// <summary>
        /// Loads all options from the current IniPath and DeviceName, then applies Ident-based
        /// overrides and derived flags. A boolean key counts as true only when its stored value is
        /// exactly 1; the fallback decides a missing key. Later steps read flags set earlier in the
        /// same run, so moving a read below its first use changes the results.
        /// </summary>
        public static void GetOptions()
        {
            // A missing key falls back to 0, giving false. INI key names do not always match the
            // property names: HasTRFluorometry feeds HasTRFluorescence and HasBottomReading feeds
            // HasCountingBelow.
            Utilities.DeviceOptions.HasBarCode = (Win32.GetPrivateProfileIntEx(DeviceName, "HasBarCode", 0, IniPath) == 1 ? true : false);
            Utilities.DeviceOptions.HasLifts = (Win32.GetPrivateProfileIntEx(DeviceName, "HasLifts", 0, IniPath) == 1 ? true : false);
            Utilities.DeviceOptions.HasTRFluorescence = (Win32.GetPrivateProfileIntEx(DeviceName, "HasTRFluorometry", 0, IniPath) == 1 ? true : false);
            Utilities.DeviceOptions.HasFluorescence = (Win32.GetPrivateProfileIntEx(DeviceName, "HasFluorometry", 0, IniPath) == 1 ? true : false);
            Utilities.DeviceOptions.HasPhotometry = (Win32.GetPrivateProfileIntEx(DeviceName, "HasPhotometry", 0, IniPath) == 1 ? true : false);
            Utilities.DeviceOptions.HasLuminescence = (Win32.GetPrivateProfileIntEx(DeviceName, "HasLuminometry", 0, IniPath) == 1 ? true : false);
            Utilities.DeviceOptions.HasZMover = (Win32.GetPrivateProfileIntEx(DeviceName, "HasZMover", 0, IniPath) == 1 ? true : false);
            Utilities.DeviceOptions.HasAdjustableBeamSize = (Win32.GetPrivateProfileIntEx(DeviceName, "HasAdjustableBeamSize", 0, IniPath) == 1 ? true : false);
            Utilities.DeviceOptions.HasCountingBelow = (Win32.GetPrivateProfileIntEx(DeviceName, "HasBottomReading", 0, IniPath) == 1 ? true : false);
            Utilities.DeviceOptions.HasTempControl = (Win32.GetPrivateProfileIntEx(DeviceName, "HasTempControl", 0, IniPath) == 1 ? true : false);
            Utilities.DeviceOptions.HasDispenser = (Win32.GetPrivateProfileIntEx(DeviceName, "HasDispenser", 0, IniPath) == 1 ? true : false);
            Utilities.DeviceOptions.HasWastePump = (Win32.GetPrivateProfileIntEx(DeviceName, "HasWastePump", 0, IniPath) == 1 ? true : false);
            Utilities.DeviceOptions.HasAperture = (Win32.GetPrivateProfileIntEx(DeviceName, "HasAperture", 0, IniPath) == 1 ? true : false);
            Utilities.DeviceOptions.HasCooling = (Win32.GetPrivateProfileIntEx(DeviceName, "HasCooling", 0, IniPath) == 1 ? true : false);
            Utilities.DeviceOptions.HasFluorescencePolarisation = (Win32.GetPrivateProfileIntEx(DeviceName, "HasFluorescencePolarisation", 0, IniPath) == 1 ? true : false);
            Utilities.DeviceOptions.HasAlphaScreen = (Win32.GetPrivateProfileIntEx(DeviceName, "HasAlphaScreen", 0, IniPath) == 1 ? true : false);

            Utilities.DeviceOptions.HasLidSwitch = (Win32.GetPrivateProfileIntEx(DeviceName, "HasLidSwitch", 0, IniPath) == 1 ? true : false);
            Utilities.DeviceOptions.HasBarCodeFront = (Win32.GetPrivateProfileIntEx(DeviceName, "HasBarCodeFront", 0, IniPath) == 1 ? true : false);
            Utilities.DeviceOptions.HasBarCodeRight = (Win32.GetPrivateProfileIntEx(DeviceName, "HasBarCodeRight", 0, IniPath) == 1 ? true : false);
            Utilities.DeviceOptions.HasPmtMover = (Win32.GetPrivateProfileIntEx(DeviceName, "HasPmtMover", 0, IniPath) == 1 ? true : false);
            Utilities.DeviceOptions.HasFilterId = (Win32.GetPrivateProfileIntEx(DeviceName, "HasFilterId", 0, IniPath) == 1 ? true : false);
            Utilities.DeviceOptions.HasUvAbsorbance = (Win32.GetPrivateProfileIntEx(DeviceName, "HasUvAbsorbance", 0, IniPath) == 1 ? true : false);
            Utilities.DeviceOptions.HasFlashFilter = (Win32.GetPrivateProfileIntEx(DeviceName, "HasFlashFilter", 0, IniPath) == 1 ? true : false);
            Utilities.DeviceOptions.HasBarCode1 = (Win32.GetPrivateProfileIntEx(DeviceName, "HasBarCode1", 0, IniPath) == 1 ? true : false);
            Utilities.DeviceOptions.HasStacker1 = (Win32.GetPrivateProfileIntEx(DeviceName, "HasStacker1", 0, IniPath) == 1 ? true : false);
            Utilities.DeviceOptions.HasBottomReadingFilter = (Win32.GetPrivateProfileIntEx(DeviceName, "HasBottomReadingFilter", 0, IniPath) == 1 ? true : false);
            Utilities.DeviceOptions.HasCoolingFilterPMT = (Win32.GetPrivateProfileIntEx(DeviceName, "HasCoolingFilterPMT", 0, IniPath) == 1 ? true : false);
            Utilities.DeviceOptions.HasBarCode2 = (Win32.GetPrivateProfileIntEx(DeviceName, "HasBarCode2", 0, IniPath) == 1 ? true : false);
            Utilities.DeviceOptions.HasBarCode3 = (Win32.GetPrivateProfileIntEx(DeviceName, "HasBarCode3", 0, IniPath) == 1 ? true : false);
            Utilities.DeviceOptions.HasRFID = (Win32.GetPrivateProfileIntEx(DeviceName, "HasRFID", 0, IniPath) == 1 ? true : false);
            Utilities.DeviceOptions.HasFilterPMT = (Win32.GetPrivateProfileIntEx(DeviceName, "HasFilterPMT", 0, IniPath) == 1 ? true : false);
            Utilities.DeviceOptions.HasFlashLamp = (Win32.GetPrivateProfileIntEx(DeviceName, "HasFlashLamp", 0, IniPath) == 1 ? true : false);
            // This read is the final value only for Ident values in the halogen exclusion list
            // further down; for all others the flag is forced true.
            Utilities.DeviceOptions.HasHalogenLamp = (Win32.GetPrivateProfileIntEx(DeviceName, "HasHalogenLamp", 0, IniPath) == 1 ? true : false);
            // These two monochromator flags must be read before the spectral-scan, beam-size and
            // clearing steps below, which branch on them.
            Utilities.DeviceOptions.HasExcMono = (Win32.GetPrivateProfileIntEx(DeviceName, "HasExcMono", 0, IniPath) == 1 ? true : false);
            Utilities.DeviceOptions.HasEmsMono = (Win32.GetPrivateProfileIntEx(DeviceName, "HasEmsMono", 0, IniPath) == 1 ? true : false);
            Utilities.DeviceOptions.HasCoolingMonoPMT = (Win32.GetPrivateProfileIntEx(DeviceName, "HasCoolingMonoPMT", 0, IniPath) == 1 ? true : false);


            Utilities.DeviceOptions.HasHiSense = (Win32.GetPrivateProfileIntEx(DeviceName, "HasHiSense", 0, IniPath) == 1 ? true : false);
			
            Utilities.DeviceOptions.HasCoolingHiSensePMT = (Win32.GetPrivateProfileIntEx(DeviceName, "HasCoolingHiSensePMT", 0, IniPath) == 1 ? true : false);
            Utilities.DeviceOptions.HasStacker2 = (Win32.GetPrivateProfileIntEx(DeviceName, "HasStacker2", 0, IniPath) == 1 ? true : false);
            Utilities.DeviceOptions.HasBarCode4 = (Win32.GetPrivateProfileIntEx(DeviceName, "HasBarCode4", 0, IniPath) == 1 ? true : false);
			
            Utilities.DeviceOptions.HasCountingBelowMono = (Win32.GetPrivateProfileIntEx(DeviceName, "HasCountingBelowMono", 0, IniPath) == 1 ? true : false);
            
            
            Utilities.DeviceOptions.HasPulseFilter = (Win32.GetPrivateProfileIntEx(DeviceName, "HasPulseFilter", 0, IniPath) == 1 ? true : false);
			
            Utilities.DeviceOptions.HasPulseMono = (Win32.GetPrivateProfileIntEx(DeviceName, "HasPulseMono", 0, IniPath) == 1 ? true : false);
            Utilities.DeviceOptions.HasOnlyIntegrator = (Win32.GetPrivateProfileIntEx(DeviceName, "HasOnlyIntegrator", 0, IniPath) == 1 ? true : false);
			
            Utilities.DeviceOptions.HasOnlyCounting = (Win32.GetPrivateProfileIntEx(DeviceName, "HasOnlyCounting", 0, IniPath) == 1 ? true : false);
            Utilities.DeviceOptions.HasOnlyPulse = (Win32.GetPrivateProfileIntEx(DeviceName, "HasOnlyPulse", 0, IniPath) == 1 ? true : false);


            // For three Ident values, the mono flag read on the next line is later replaced by a
            // copy of this one.
            Utilities.DeviceOptions.HasIntegFilterPMT = (Win32.GetPrivateProfileIntEx(DeviceName, "HasIntegFilterPMT", 0, IniPath) == 1 ? true : false);
            Utilities.DeviceOptions.HasIntegMonoPMT = (Win32.GetPrivateProfileIntEx(DeviceName, "HasIntegMonoPMT", 0, IniPath) == 1 ? true : false);
            Utilities.DeviceOptions.IsFilterNotAllowed = (Win32.GetPrivateProfileIntEx(DeviceName, "IsFilterNotAllowed", 0, IniPath) == 1 ? true : false);
			
            Utilities.DeviceOptions.HasExiFilter = (Win32.GetPrivateProfileIntEx(DeviceName, "HasExiFilter", 0, IniPath) == 1 ? true : false);
            Utilities.DeviceOptions.HasEmiFilter = (Win32.GetPrivateProfileIntEx(DeviceName, "HasEmiFilter", 0, IniPath) == 1 ? true : false);


            // Unlike the plain flags, this key names the allowed case, so the flag is its opposite:
            // a missing key or 1 allows well scanning, any other value forbids it.
            Utilities.DeviceOptions.IsWellScanNotAllowed = (Win32.GetPrivateProfileIntEx(DeviceName, "IsWellScanAllowed", 1, IniPath) == 1 ? false : true);
            // Unlike the well-scan key these are read without inversion, so only a stored 1 sets
            // them.
            Utilities.DeviceOptions.IsCoolNoCool = (Win32.GetPrivateProfileIntEx(DeviceName, "IsCoolNoCool", 0, IniPath) == 1 ? true : false);
            Utilities.DeviceOptions.IsHeatNoHeat = (Win32.GetPrivateProfileIntEx(DeviceName, "IsHeatNoHeat", 0, IniPath) == 1 ? true : false);
            Utilities.DeviceOptions.HasCPUCounter = (Win32.GetPrivateProfileIntEx(DeviceName, "HasCPUCounter", 0, IniPath) == 1 ? true : false);
            Utilities.DeviceOptions.HasCPUHallSensor = (Win32.GetPrivateProfileIntEx(DeviceName, "HasCPUHallSensor", 0, IniPath) == 1 ? true : false);
            // A fallback of 1 keeps the flag true when the key is missing, matching the field's
            // initial value.
            Utilities.DeviceOptions.HasExiOptic = (Win32.GetPrivateProfileIntEx(DeviceName, "HasExiOptic", 1, IniPath) == 1 ? true : false);

            // Spectral scans and HV settings are read only for these three Ident values. For any
            // other Ident these properties keep their previous values.
            if (Utilities.Constants.Ident == 61456 || Utilities.Constants.Ident == 69173 || Utilities.Constants.Ident == 69185)
            {
                // With an emission monochromator a missing key enables the luminescence spectral
                // scan; without one a missing key disables it.
                if (HasEmsMono)
                    Utilities.DeviceOptions.UseLumiSpectralScan = (Win32.GetPrivateProfileIntEx(DeviceName, "UseLumiSpectralScan", 1, IniPath) == 1 ? true : false);
                else
                    Utilities.DeviceOptions.UseLumiSpectralScan = (Win32.GetPrivateProfileIntEx(DeviceName, "UseLumiSpectralScan", 0, IniPath) == 1 ? true : false);
                // A missing key enables the fluorescence and absorbance spectral scans but not the
                // TRF one.
                Utilities.DeviceOptions.UseFluorSpectralScan = (Win32.GetPrivateProfileIntEx(DeviceName, "UseFluorSpectralScan", 1, IniPath) == 1 ? true : false);
                Utilities.DeviceOptions.UseAbsSpectralScan = (Win32.GetPrivateProfileIntEx(DeviceName, "UseAbsSpectralScan", 1, IniPath) == 1 ? true : false);
                Utilities.DeviceOptions.UseTrfSpectralScan = (Win32.GetPrivateProfileIntEx(DeviceName, "UseTrfSpectralScan", 0, IniPath) == 1 ? true : false);

                // Fallbacks equal the fields' initial values, so a missing key gives the same
                // result as never reading it.
                Utilities.DeviceOptions.HvLow = Win32.GetPrivateProfileIntEx(DeviceName, "HvLow", 500, IniPath);
                Utilities.DeviceOptions.HvMedium = Win32.GetPrivateProfileIntEx(DeviceName, "HvMedium", 700, IniPath);
                Utilities.DeviceOptions.HvHigh = Win32.GetPrivateProfileIntEx(DeviceName, "HvHigh", 850, IniPath);
                Utilities.DeviceOptions.HvLowLimit = Win32.GetPrivateProfileIntEx(DeviceName, "HvLowLimit", 300, IniPath);
                Utilities.DeviceOptions.HvHighLimit = Win32.GetPrivateProfileIntEx(DeviceName, "HvHighLimit", 1000, IniPath);

                // An out-of-range value usually drops to the default rather than to the bound.
                // HvLow 600 becomes 500, HvMedium 760 becomes 700, HvHigh 1200 becomes 850,
                // HvLowLimit 600 becomes 300 and HvHighLimit 1100 becomes 1000.
                if (HvLow > 500)
                    HvLow = 500;
                if (HvMedium > 750)
                    HvMedium = 700;
                if (HvHigh > 1000)
                    HvHigh = 850;
                if (HvLowLimit > 500)
                    HvLowLimit = 300;
                if (HvHighLimit > 1000)
                    HvHighLimit = 1000;
            }

            // Runs for every Ident after the reads above. A device with neither monochromator
            // therefore ends with all four spectral scans off, whatever the INI says.
            if (!HasExcMono && !HasEmsMono)
            {
                Utilities.DeviceOptions.UseLumiSpectralScan = false;
                Utilities.DeviceOptions.UseFluorSpectralScan = false;
                Utilities.DeviceOptions.UseAbsSpectralScan = false;
                Utilities.DeviceOptions.UseTrfSpectralScan = false;
            }
            // Read for every device, unlike the HV presets above.
            Utilities.DeviceOptions.ExpertHv = Win32.GetPrivateProfileIntEx(DeviceName, "ExpertHv", 1, IniPath);
            // From here on several flags come from Constants.Ident alone. Each if/else assigns
            // both outcomes, so a reload with a different Ident leaves no value from the previous
            // run.
            if (Utilities.Constants.Ident == 56600 || Utilities.Constants.Ident == 99991)
            {
                Utilities.DeviceOptions.HasEmiOpt = true;
            }
            else
            {
                Utilities.DeviceOptions.HasEmiOpt = false;
            }

            // These five Ident values enable excitation optics, delay-before and the adjustable
            // aperture together.
            if (Utilities.Constants.Ident == 56600 || Utilities.Constants.Ident == 99991 || Utilities.Constants.Ident == 61456 || 
                Utilities.Constants.Ident == 69173 || Utilities.Constants.Ident == 69185)
            {
                Utilities.DeviceOptions.HasExiOpt = true;
                Utilities.DeviceOptions.HasDelayBefore = true;
                Utilities.DeviceOptions.HasAdjustableAperture = true;
            }
            else
            {
                Utilities.DeviceOptions.HasExiOpt = false;
                Utilities.DeviceOptions.HasDelayBefore = false;
                Utilities.DeviceOptions.HasAdjustableAperture = false;
            }

            // The same Ident set as the previous block plus 56550 and 54030.
            if (Utilities.Constants.Ident == 56600 || Utilities.Constants.Ident == 99991 || Utilities.Constants.Ident == 56550 || 
                    Utilities.Constants.Ident == 61456 || Utilities.Constants.Ident == 54030 || Utilities.Constants.Ident == 69173 ||
                    Utilities.Constants.Ident == 69185)
            {
                Utilities.DeviceOptions.HasCanInjector = true;
                Utilities.DeviceOptions.HasPercentHv = true;
            }
            else
            {
                Utilities.DeviceOptions.HasCanInjector = false;
                Utilities.DeviceOptions.HasPercentHv = false;
            }
            // Both flags are true for this one Ident value and false for every other.
            if (Utilities.Constants.Ident == 38099)
            {
                Utilities.DeviceOptions.HasExcAperture = true;
                Utilities.DeviceOptions.HasFlashFilterWheel = true;
            }
            else
            {
                Utilities.DeviceOptions.HasExcAperture = false;
                Utilities.DeviceOptions.HasFlashFilterWheel = false;
            }
            // Only Ident 56600 gets HasOsf.
            if (Utilities.Constants.Ident == 56600)
            {
                Utilities.DeviceOptions.HasOsf = true;
            }
            else
            {
                Utilities.DeviceOptions.HasOsf = false;
            }
            // For these Ident values the mono PMT flags mirror the filter ones and replace the
            // values read from their own keys. This must come before the HasCurrentMonoPMT step,
            // which reads them.
            if (Utilities.Constants.Ident == 61456 || Utilities.Constants.Ident == 69173 || Utilities.Constants.Ident == 69185)
            {
                Utilities.DeviceOptions.HasIntegMonoPMT = Utilities.DeviceOptions.HasIntegFilterPMT;
                Utilities.DeviceOptions.HasPulseMono = Utilities.DeviceOptions.HasPulseFilter;
                // Here beam size follows the excitation monochromator flag; for every other Ident
                // it is off.
                if (HasExcMono)
                    Utilities.DeviceOptions.HasBeamSize = true;
                else
                    Utilities.DeviceOptions.HasBeamSize = false;
            }
            else
            {
                HasBeamSize = false;
            }
            // The same Ident set as the excitation-optics block, enabling extended options, plate
            // speed and quick scan together.
            if (Utilities.Constants.Ident == 56600 || Utilities.Constants.Ident == 99991 || Utilities.Constants.Ident == 61456 || Utilities.Constants.Ident == 69173 || Utilities.Constants.Ident == 69185)
            {
                Utilities.DeviceOptions.HasExtOptions = true;
                HasPlateSpeed = true;
                HasQuickScan = true;
            }
            else
            {
                Utilities.DeviceOptions.HasExtOptions = false;
                HasPlateSpeed = false;
                HasQuickScan = false;
            }
            // Devices in this list get neither filter nor lamp selection. Every other Ident,
            // including one that matches no list, gets both.
            if (Utilities.Constants.Ident == 38100 ||
                Utilities.Constants.Ident == 42445 || Utilities.Constants.Ident == 49595 ||
                Utilities.Constants.Ident == 52180 || Utilities.Constants.Ident == 5218030 ||
                Utilities.Constants.Ident == 46970 || Utilities.Constants.Ident == 70325 ||
                Utilities.Constants.Ident == 7032525)
            {
                Utilities.DeviceOptions.HasFilter = false;
                Utilities.DeviceOptions.HasLampSelection = false;
            }
            else
            {
                Utilities.DeviceOptions.HasFilter = true;
                Utilities.DeviceOptions.HasLampSelection = true;
            }
            // This only ever sets the flag true. For Ident values in this list the INI value read
            // earlier remains, so the flag is never forced false here.
            if (Utilities.Constants.Ident != 56600 && Utilities.Constants.Ident != 99991 && Utilities.Constants.Ident != 61456 &&
                Utilities.Constants.Ident != 38100 && Utilities.Constants.Ident != 46970 && Utilities.Constants.Ident != 52180 &&
                Utilities.Constants.Ident != 5218030 && Utilities.Constants.Ident != 70325 && Utilities.Constants.Ident != 7032525 &&
                Utilities.Constants.Ident != 69173 && Utilities.Constants.Ident != 69185)
            {
                Utilities.DeviceOptions.HasHalogenLamp = true;
            }

            // Computed after the mono copies above. For example, HasIntegFilterPMT false and
            // HasPulseFilter true make HasCurrentFilterPMT true.
            HasCurrentFilterPMT = HasIntegFilterPMT || HasPulseFilter;
            HasCurrentMonoPMT = HasIntegMonoPMT || HasPulseMono;
            // True when any one of the three Only flags is set, and false only when all three are
            // false.
            HasOnly = HasOnlyCounting || HasOnlyIntegrator || HasOnlyPulse;

            // A pulse-only device keeps luminescence only with HasHiSense and always loses TRF and
            // AlphaScreen. With HasPulseFilter true, HasOnlyPulse true and HasHiSense false, all
            // three end false. With no pulse flag set, HasOnlyPulse changes nothing.
            if (HasPulseFilter || HasPulseMono)
            {
                if (HasOnlyPulse)
                {
                    HasLuminescence = HasHiSense ? true : false;
                    HasTRFluorescence = false;
                    HasAlphaScreen = false;
                }
            }
        }
    }
}
