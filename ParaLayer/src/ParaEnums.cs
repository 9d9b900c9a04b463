using System;

namespace ParaLayer
{
    /// <summary>
    /// Bits of the low word of the flags slot (MainPara.ActionParameter.ACTION_REFRESH_FLAGS),
    /// the same masks as eUse.eMeasMode and eUse.eCalculation.
    /// </summary>
    [Flags]
    public enum ActionFlags : int
    {
        AF_BYWELL = 1,
        AF_KILLINGLIGHT = 0x2000
    }

    /// <summary>
    /// Values of ProtocolObj.MeasMode: 0 by plate (Constants.MeasUnit.PLATE); new repeated and
    /// scan steps start at 1, by well.
    /// </summary>
    public enum MeasModes : int
    {
        MM_BYPLATE = 0,
        Normal = 1,
        Single = 1
    }

    /// <summary>
    /// Values of the Use slot: 0 filters on both sides, 1 monochromators, 3 excitation filter
    /// with emission monochromator, 4 excitation monochromator with emission filter (2 is HiSense
    /// in the luminescence steps).
    /// </summary>
    public enum UseType : int
    {
        FILTER = 0,
        MONO = 1,
        FilterFilter = 0,
        MonoMono = 1,
        ExcFilterEmsMono = 3,
        ExcMonoEmsFilter = 4
    }

    /// <summary>
    /// Use slot values under the names TrfKineticsCtrl gives them: FilterMono restores both
    /// monochromators (1), Mono the emission one only (3), MonoFilter the excitation one only (4).
    /// </summary>
    public enum UseTypes : int
    {
        FilterMono = 1,
        Mono = 3,
        MonoFilter = 4
    }

    /// <summary>
    /// Counter slot: 1 is current (integrator) counting, 0 photon counting.
    /// </summary>
    public enum Counters : int
    {
        AL_CURRENT = 1
    }

    public enum Counter : int
    {
        PHOTON = 0,
        INTEGRATOR = 1
    }

    /// <summary>
    /// ExpertHv modes (DeviceOptions.ExpertHv, ini default 1): 0 raw HV, 1 sensitivity level,
    /// 2 calibrated HV. The three enums below name the same values.
    /// </summary>
    public enum HVFlags : int
    {
        HV_NET = 0,
        HV_SENSITIVITY = 1,
        HV_CALIBRATED = 2
    }

    public enum HvType : int
    {
        SingleWell = 0,
        MultipleWell = 1,
        Calibrated = 2
    }

    public enum ExpertHvStatusType : int
    {
        ALTERNATE_EXPERT_MODE = 0,
        CLASSIC_EXPERT_MODE = 1,
        CALIBRATED_EXPERT_MODE = 2
    }

    /// <summary>
    /// Injector numbers as shown in the step tree (injectors 1 to 4).
    /// </summary>
    public enum InjectionPosition : int
    {
        INJECTOR_LEFT = 1,
        INJECTOR_RIGHT = 2,
        INJECTOR_IRON = 3,
        INJECTOR_VIAL = 4
    }

    /// <summary>
    /// Injector speeds as the Speed1..Speed4 properties return them (stored one lower).
    /// </summary>
    public enum InjectionSpeed : int
    {
        INJECTION_SLOW = 1,
        INJECTION_NORMAL = 2,
        INJECTION_FAST = 3
    }

    public enum SnSpeed : int
    {
        SpeedLow = 1,
        SpeedMiddle = 2,
        SpeedHigh = 3
    }

    /// <summary>
    /// ExpertHv modes as FpRepeatedExObj names them (same values as HVFlags).
    /// </summary>
    public enum SnHv_unit : int
    {
        HvValue = 0,
        HvReq = 1,
        HvRelative = 2
    }

    /// <summary>
    /// Low word of the Use slot of FluoroScanObj: 0 filters, above 0 a monochromator mode.
    /// </summary>
    public enum TExcitationUsed : int
    {
        euFilters = 0
    }

    /// <summary>
    /// Lamp in the high word of the Use slot: 0 halogen, 1 flash.
    /// </summary>
    public enum TLampType : int
    {
        ltHalogen = 0,
        ltFlash = 1
    }

    /// <summary>
    /// CounterPosition: 0 top.
    /// </summary>
    public enum TCounterPos : int
    {
        cpTop = 0
    }

    /// <summary>
    /// ScanMode: 0 rectangular.
    /// </summary>
    public enum TScanMode : int
    {
        sm_rect = 0
    }

    /// <summary>
    /// Codes of the excitation aperture slot: 0 default, 1 narrow, 2 wide.
    /// </summary>
    public enum EnumBeamDiameter : int
    {
        BEAM_DEFAULT = 0,
        BEAM_NARROW = 1,
        BEAM_WIDE = 2
    }

    /// <summary>
    /// High word of KineticsObj's Use slot: 1 monochromator, 2 HiSense (0 filters).
    /// </summary>
    public enum EnumMono : int
    {
        USE_MONO = 1,
        USE_HISENSE = 2
    }

    /// <summary>
    /// dwVal slots of ApolloAbsorbanceObj, above AbsorbanceObj's slots (0-10).
    /// </summary>
    public enum ApolloParaIndex : int
    {
        APOLLO_PARA_MEAS_FILTER = 11,
        APOLLO_PARA_MEAS_INDEX = 12,
        APOLLO_PARA_REF_FILTER = 13,
        APOLLO_PARA_REF_INDEX = 14
    }

    /// <summary>
    /// dwVal slots of ApolloAbsorbanceRepeatedObj, above AbsorbanceRepeatedObj's slots (0-22).
    /// </summary>
    public enum ApolloRepeatParaIndex : int
    {
        APOLLO_RPT_PARA_MEAS_FILTER = 23,
        APOLLO_RPT_PARA_MEAS_INDEX = 24,
        APOLLO_RPT_PARA_REF_FILTER = 25,
        APOLLO_RPT_PARA_REF_INDEX = 26
    }

    /// <summary>
    /// Bits of a well's RPARA.KaviStat byte: the injectors the well is dispensed by.
    /// </summary>
    [Flags]
    public enum KaviPipFlags : int
    {
        KAVI_PIPSTAT_EQUIPPED_INJ3 = 4,
        KAVI_PIPSTAT_EQUIPPED_INJ2 = 8,
        KAVI_PIPSTAT_EQUIPPED_INJ1 = 16,
        KAVI_PIPSTAT_EQUIPPED_INJ4 = 32
    }
}
