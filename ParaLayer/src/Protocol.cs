/*
 * Holds the settings of one measurement protocol as a single serializable object: plate layout,
 * standards and calibrators, controls and their limits, replicate counts, shaking, injectors,
 * background and kinetic timing, and result options. Almost every property passes straight through
 * to a private field with a default value, and enum choices are stored as plain short or int
 * numbers. Full, Reference and Master are three boolean views over the one StdType number, backed
 * by non-serialized cache flags. GetTotalSamples sizes the run from the ProtType text and the
 * replicate counts, GetDLAResult combines two label readings according to DLAType, and a
 * deserialization hook rebuilds the injector arrays when a stored protocol lacks them.
 */
using System.Windows.Forms;
using Utilities;

namespace ParaLayer
{
    //---------------------------------------------------------------
    // Protocol Class
    //---------------------------------------------------------------
    [System.Serializable]
    public class Protocol
    {
        /// <summary>
        /// Fixed limits, exposed through the read-only Max and Min properties below and used to
        /// size several default arrays. The field defaults rely on them: ten control names for
        /// MaxControls, three positive-control replicate slots for MaxNoPosControls, and standard
        /// RLU tables of MaxStandards by MaxReplicates (10 by 10).
        /// </summary>
        [System.NonSerialized] private const short m_sMaxNoPosControls = 3;
        [System.NonSerialized] private const short m_sMaxNoDecimals = 3;
        [System.NonSerialized] private const short m_sMaxReplicates = 10;
        [System.NonSerialized] private const short m_sMaxControls = 10;
        [System.NonSerialized] private const short m_sMaxStandards = 10;
        /// <summary>
        /// The two minimum standard counts are only exposed here. The point-to-point value (2) also
        /// seeds the default counts of standards and calibrators and the length of the calibrator
        /// concentration array.
        /// </summary>
        [System.NonSerialized] private const short m_sMinStandardsPointToPoint = 2;
        [System.NonSerialized] private const short m_sMinStandardsSpline = 4;
        /// <summary>
        /// Default low and high ratios, 0.9 and 1.1, exposed read-only. Nothing in this class
        /// applies them to LowLposFactor or HighLposFactor.
        /// </summary>
        [System.NonSerialized] private const double m_dLowCutOffLposFactorRatioDefault = 0.9;
        [System.NonSerialized] private const double m_dHighCutOffLposFactorRatioDefault = 1.1;

        /// <summary>
        /// Change flag that starts true for a newly built object. It is excluded from
        /// serialization, so a formatter that deserializes a Protocol leaves it false because field
        /// initializers do not run. No other setter in this class sets it; callers must set it
        /// themselves.
        /// </summary>
        [System.NonSerialized] bool m_bSomethingChanged = true;

        #region Public types.

        /// <summary>
        /// The enum types below are not used as field types. Properties such as MeasMode,
        /// ShakeSpeed, StdType, CurveFitType, TransformType, RawDataType and DLAType store their
        /// numeric values as short, so callers cast in both directions.
        /// </summary>
        public enum m_eMeasMode { eByCol, eByRow, eOwnRow, eOwnCol };
        public enum m_eShakeSpeed { eSlow, eMedium, eFast };
        /// <summary>
        /// Explicit numbers matter because TransformType stores the raw short. The default field
        /// value 0 therefore means eLogitLog.
        /// </summary>
        public enum m_eTransformType { eLogitLog = 0, eLogLog = 1, eLinLin = 2, eLogLin = 3 };
        /// <summary>
        /// The default CurveFitType value 0 means eSpline.
        /// </summary>
        public enum m_eCurveFitType { eSpline = 0, ePointToPoint = 1, eLinearRegression = 2 };
        /// <summary>
        /// Backing values for StdType. Full, Reference and Master compare StdType against these,
        /// and the default 0 makes a new protocol Full.
        /// </summary>
        public enum m_eStdType { eFull = 0, eReference, eMaster };
        public enum m_eLayoutMode { eContinuous = 0, eOwnRow };
        public enum eSampleType { eBlank = 0, eStd, eCali, eCtrl, eSample, ePosCtrl, eNegCtrl };
        /// <summary>
        /// The numbers must match the case labels in both GetDLAResult overloads. A DLAType outside
        /// 0 to 3 matches no case, so the result is an empty string.
        /// </summary>
        public enum eDLA { eLab1_div_Lab2 = 0, eLab2_div_Lab1 = 1, eLab1_sub_Lab2 = 2, eLab2_sub_Lab1 = 3 };
        /// <summary>
        /// With no explicit values, eEndpointSingle is 0 and each later member counts up to
        /// eSpectralScanning at 6. RawDataType stores this number as a short.
        /// </summary>
        public enum eRawDataType
        {
            eEndpointSingle,
            eEndpointMultilabel,
            eKineticSingle,
            eKineticMultilabel,
            eScanning,
            eEndpointRepeated,
            eSpectralScanning
        };
        /// <summary>
        /// Backing values for the int SelectionMode property. Its default, eNormal, is 0.
        /// </summary>
        public enum eSelectionMode { eNormal = 0, eDualGlo = 1, eFlexible = 2 };
        #endregion

        #region Public properties.

        /// <summary>
        /// Plain read and write of the change flag. Assigning any other property does not update
        /// it.
        /// </summary>
        public bool SomethingChanged
        {
            set
            {
                m_bSomethingChanged = value;
            }
            get
            {
                return m_bSomethingChanged;
            }
        }
        /// <summary>
        /// These read-only properties return the class constants, so every instance reports the
        /// same limits.
        /// </summary>
        public short MaxNoPosControls
        {
            get
            {
                return m_sMaxNoPosControls;
            }
        }
        public short MaxNoDecimals
        {
            get
            {
                return m_sMaxNoDecimals;
            }
        }
        public short MaxReplicates
        {
            get
            {
                return m_sMaxReplicates;
            }
        }
        public short MaxControls
        {
            get
            {
                return m_sMaxControls;
            }
        }
        public short MaxStandards
        {
            get
            {
                return m_sMaxStandards;
            }
        }
        public short MinStandardsPointToPoint
        {
            get
            {
                return m_sMinStandardsPointToPoint;
            }
        }
        public short MinStandardsSpline
        {
            get
            {
                return m_sMinStandardsSpline;
            }
        }
        public double LowCutOffLposFactorRatioDefault
        {
            get
            {
                return m_dLowCutOffLposFactorRatioDefault;
            }
        }
        public double HighCutOffLposFactorRatioDefault
        {
            get
            {
                return m_dHighCutOffLposFactorRatioDefault;
            }
        }

        public string Title
        {
            set
            {
                m_szTitle = value;
            }
            get
            {
                return m_szTitle;
            }
        }
        public string ProtType
        {
            set
            {
                m_szProtType = value;
            }
            get
            {
                return m_szProtType;
            }
        }
        public string ProtName
        {
            set
            {
                m_szProtName = value;
            }
            get
            {
                return m_szProtName;
            }
        }

        /// <summary>
        /// Stores any short without checking it against m_eMeasMode. The same holds for the other
        /// short and int enum-valued properties in this class.
        /// </summary>
        public short MeasMode
        {
            set
            {
                m_sMeasMode = value;
            }
            get
            {
                return m_sMeasMode;
            }
        }

        public double DelayTime
        {
            get
            {
                return m_dDelayTime;
            }
            set
            {
                m_dDelayTime = value;
            }
        }
        public double MeasTime
        {
            get
            {
                return m_dMeasTime;
            }
            set
            {
                m_dMeasTime = value;
            }
        }
        public double MeasTimeDLA
        {
            get
            {
                return m_dMeasTimeDLA;
            }
            set
            {
                m_dMeasTimeDLA = value;
            }
        }
        public string ConcUnit
        {
            set
            {
                m_szConcUnit = value;
            }
            get
            {
                return m_szConcUnit;
            }
        }
        public short SamplesRepl
        {
            set
            {
                m_sSamplesRepl = value;
            }
            get
            {
                return m_sSamplesRepl;
            }
        }

        public double ShakeTime
        {
            set
            {
                m_dShakeTime = value;
            }
            get
            {
                return m_dShakeTime;
            }
        }
        public short ShakeSpeed
        {
            get
            {
                return m_sShakeSpeed;
            }
            set
            {
                m_sShakeSpeed = value;
            }
        }
        public double ShakeDiameter
        {
            set
            {
                m_dShakeDiameter = value;
            }
            get
            {
                return m_dShakeDiameter;
            }
        }

        public short NoControls
        {
            set
            {
                m_sNoControls = value;
            }
            get
            {
                return m_sNoControls;
            }
        }
        /// <summary>
        /// Array properties hand out and accept the array reference itself. Writing into the
        /// returned array changes this protocol, and assigning a new array replaces the stored one
        /// without checking its length against MaxControls.
        /// </summary>
        public string[] ControlsId
        {
            get
            {
                return m_aszControlsId;
            }
            set
            {
                m_aszControlsId = value;
            }
        }
        public double[] ControlsLowLimit
        {
            get
            {
                return m_adControlsLowLimit;
            }
            set
            {
                m_adControlsLowLimit = value;
            }
        }
        public double[] ControlsHighLimit
        {
            get
            {
                return m_adControlsHighLimit;
            }
            set
            {
                m_adControlsHighLimit = value;
            }
        }

        public short NoDecimals
        {
            set
            {
                m_sNoDecimals = value;
            }
            get
            {
                return m_sNoDecimals;
            }
        }

        public bool UseExpRange
        {
            set
            {
                m_bUseExpRange = value;
            }
            get
            {
                return m_bUseExpRange;
            }
        }
        public double LowLimitExpRange
        {
            set
            {
                m_dLowLimitExpRange = value;
            }
            get
            {
                return m_dLowLimitExpRange;
            }
        }
        public double HighLimitExpRange
        {
            get
            {
                return m_dHighLimitExpRange;
            }
            set
            {
                m_dHighLimitExpRange = value;
            }
        }
        public bool UseCutOffLimit
        {
            get
            {
                return m_bUseCutOffLimit;
            }
            set
            {
                m_bUseCutOffLimit = value;
            }
        }
        public double LowLimitCutOff
        {
            get
            {
                return m_dLowLimitCutOff;
            }
            set
            {
                m_dLowLimitCutOff = value;
            }
        }
        public double HighLimitCutOff
        {
            get
            {
                return m_dHighLimitCutOff;
            }
            set
            {
                m_dHighLimitCutOff = value;
            }
        }

        public short StdType
        {
            set
            {
                m_sStdType = value;
            }
            get
            {
                return m_sStdType;
            }
        }
        public short CurveFitType
        {
            set
            {
                m_sCurveFitType = value;
            }
            get
            {
                return m_sCurveFitType;
            }
        }
        public short TransformType
        {
            set
            {
                m_sTransformType = value;
            }
            get
            {
                return m_sTransformType;
            }
        }
        public bool UseSmoothing
        {
            set
            {
                m_bUseSmoothing = value;
            }
            get
            {
                return m_bUseSmoothing;
            }
        }
        public bool UseLastCurve
        {
            set
            {
                m_bUseLastCurve = value;
            }
            get
            {
                return m_bUseLastCurve;
            }
        }

        public short NoStandards
        {
            set
            {
                m_sNoStandards = value;
            }
            get
            {
                return m_sNoStandards;
            }
        }
        public string[] StdsId
        {
            set
            {
                m_aszStdsId = value;
            }
            get
            {
                return m_aszStdsId;
            }
        }
        public double[] StdConc
        {
            set
            {
                m_adStdConc = value;
            }
            get
            {
                return m_adStdConc;
            }
        }
        /// <summary>
        /// Standard readings in double form, indexed [standard, replicate]. The default table is
        /// MaxStandards by MaxReplicates (10 by 10), alongside the int table StdRlu of the same
        /// shape.
        /// </summary>
        public double[,] StdRluEx
        {
            set
            {
                m_adStdRluEx = value;
            }
            get
            {
                return m_adStdRluEx;
            }
        }
        public int[,] StdRlu
        {
            get
            {
                return m_anStdRlu;
            }
            set
            {
                m_anStdRlu = value;
            }
        }

        public short StandardsRepl
        {
            set
            {
                m_sStandardsRepl = value;
            }
            get
            {
                return m_sStandardsRepl;
            }
        }

        public short ControlsRepl
        {
            get
            {
                return m_sControlsRepl;
            }
            set
            {
                m_sControlsRepl = value;
            }
        }
        public short NsbRepl
        {
            get
            {
                return m_sNsbRepl;
            }
            set
            {
                m_sNsbRepl = value;
            }
        }
        public short TotalsRepl
        {
            get
            {
                return m_sTotalsRepl;
            }
            set
            {
                m_sTotalsRepl = value;
            }
        }
        public short NoBlanks
        {
            get
            {
                return m_sNoBlanks;
            }
            set
            {
                m_sNoBlanks = value;
            }
        }
        public short NoCalibrators
        {
            set
            {
                m_sNoCalibrators = value;
            }
            get
            {
                return m_sNoCalibrators;
            }
        }
        public short CalibratorsRepl
        {
            set
            {
                m_sCalibratorsRepl = value;
            }
            get
            {
                return m_sCalibratorsRepl;
            }
        }
        /// <summary>
        /// The default array has two entries, which CaliConc1 and CaliConc2 index directly.
        /// Assigning a shorter array makes those two properties throw IndexOutOfRangeException.
        /// </summary>
        public double[] CaliConc
        {
            get
            {
                return m_adCaliConc;
            }
            set
            {
                m_adCaliConc = value;
            }
        }

        public bool NegControl
        {
            get
            {
                return m_bNegControl;
            }
            set
            {
                m_bNegControl = value;
            }
        }
        public bool RatioCutOff
        {
            set
            {
                m_bRatioCutOff = value;
            }
            get
            {
                return m_bRatioCutOff;
            }
        }
        public short NoPosControls
        {
            set
            {
                m_sNoPosControls = value;
            }
            get
            {
                return m_sNoPosControls;
            }
        }
        public short NegControlsRepl
        {
            set
            {
                m_sNegControlsRepl = value;
            }
            get
            {
                return m_sNegControlsRepl;
            }
        }
        /// <summary>
        /// GetTotalSamples reads indices 0 to 2 of this array, depending on NoPosControls. The
        /// array must keep at least as many entries as NoPosControls, up to three.
        /// </summary>
        public short[] PosControlsRepl
        {
            set
            {
                m_asPosControlsRepl = value;
            }
            get
            {
                return m_asPosControlsRepl;
            }
        }
        public int LowOffset
        {
            get
            {
                return m_nLowOffset;
            }
            set
            {
                m_nLowOffset = value;
            }
        }
        public double LowFactor
        {
            get
            {
                return m_dLowFactor;
            }
            set
            {
                m_dLowFactor = value;
            }
        }
        public double LowLposFactor
        {
            set
            {
                m_dLowLposFactor = value;
            }
            get
            {
                return m_dLowLposFactor;
            }
        }
        public int HighOffset
        {
            get
            {
                return m_nHighOffset;
            }
            set
            {
                m_nHighOffset = value;
            }
        }
        public double HighFactor
        {
            set
            {
                m_dHighFactor = value;
            }
            get
            {
                return m_dHighFactor;
            }
        }
        public double HighLposFactor
        {
            get
            {
                return m_dHighLposFactor;
            }
            set
            {
                m_dHighLposFactor = value;
            }
        }

        public short CVSamples
        {
            get
            {
                return m_sCVSamples;
            }
            set
            {
                m_sCVSamples = value;
            }
        }
        public short CVPosControl
        {
            get
            {
                return m_sCVPosControl;
            }
            set
            {
                m_sCVPosControl = value;
            }
        }
        public short CVNegControl
        {
            get
            {
                return m_sCVNegControl;
            }
            set
            {
                m_sCVNegControl = value;
            }
        }

        public int LowRluNegControl
        {
            set
            {
                m_nLowRluNegControl = value;
            }
            get
            {
                return m_nLowRluNegControl;
            }
        }
        public int HighRluNegControl
        {
            get
            {
                return m_nHighRluNegControl;
            }
            set
            {
                m_nHighRluNegControl = value;
            }
        }
        public double Limit_1_Ratio
        {
            set
            {
                m_dLimit_1_Ratio = value;
            }
            get
            {
                return m_dLimit_1_Ratio;
            }
        }
        public double Limit_2_Ratio
        {
            set
            {
                m_dLimit_2_Ratio = value;
            }
            get
            {
                return m_dLimit_2_Ratio;
            }
        }

        /// <summary>
        /// One entry per well, sized by Constants.DO_MAX_WELLS. The constructor fills each entry
        /// with an empty string so no entry is null.
        /// </summary>
        public string[] PlateLayout
        {
            get
            {
                return m_aszPlateLayout;
            }
            set
            {
                m_aszPlateLayout = value;
            }
        }
        public string[] PlateLayoutToolTips
        {
            get
            {
                return m_aszPlateLayoutToolTips;
            }
            set
            {
                m_aszPlateLayoutToolTips = value;
            }
        }
        public short MeasModeSamples
        {
            set
            {
                m_sMeasModeSamples = value;
            }
            get
            {
                return m_sMeasModeSamples;
            }
        }
        public short NoSamples
        {
            get
            {
                return m_sNoSamples;
            }
            set
            {
                m_sNoSamples = value;
            }
        }

        public bool Normalization
        {
            get
            {
                return m_bNormalization;
            }
            set
            {
                m_bNormalization = value;
            }
        }
        public int NormalizationRlu
        {
            get
            {
                return m_nNormalizationRlu;
            }
            set
            {
                m_nNormalizationRlu = value;
            }
        }
        public double NormFactorLoLimit
        {
            get
            {
                return m_dNormFactorLoLimit;
            }
            set
            {
                m_dNormFactorLoLimit = value;
            }
        }
        public double NormFactorHiLimit
        {
            get
            {
                return m_dNormFactorHiLimit;
            }
            set
            {
                m_dNormFactorHiLimit = value;
            }
        }
        public double NormalizationFactor
        {
            get
            {
                return m_dNormalizationFactor;
            }
            set
            {
                m_dNormalizationFactor = value;
            }
        }

        /// <summary>
        /// The four injector arrays are parallel, one slot per injector (20 by default). The
        /// constructor and the deserialization hook fill them in step.
        /// </summary>
        public bool[] UseInjector
        {
            get
            {
                return m_abUseInjector;
            }
            set
            {
                m_abUseInjector = value;
            }
        }
        public short[] VolumeInjector
        {
            get
            {
                return m_asVolInjector;
            }
            set
            {
                m_asVolInjector = value;
            }
        }
        public short[] SpeedInjector
        {
            get
            {
                return m_asSpeedInjector;
            }
            set
            {
                m_asSpeedInjector = value;
            }
        }
        public double[] DelayInjector
        {
            get
            {
                return m_adDelayInjector;
            }
            set
            {
                m_adDelayInjector = value;
            }
        }

        /// <summary>
        /// Holds an eRawDataType value as a short, with no range check.
        /// </summary>
        public short RawDataType
        {
            get
            {
                return m_sRawDataType;
            }
            set
            {
                m_sRawDataType = value;
            }
        }
        /// <summary>
        /// Selects the case in GetDLAResult using the eDLA numbers. An unknown value makes both
        /// overloads return an empty string.
        /// </summary>
        public short DLAType
        {
            set
            {
                m_sDLAType = value;
            }
            get
            {
                return m_sDLAType;
            }
        }
        public int Device
        {
            get
            {
                return m_nDevice;
            }
            set
            {
                m_nDevice = value;
            }
        }

        public bool UseBkgMeas
        {
            get
            {
                return m_bUseBkgMeas;
            }
            set
            {
                m_bUseBkgMeas = value;
            }
        }
        public bool BkgSubtract
        {
            get
            {
                return m_bBkgSubtract;
            }
            set
            {
                m_bBkgSubtract = value;
            }
        }
        public bool UseBkgThreshold
        {
            set
            {
                m_bUseBkgThreshold = value;
            }
            get
            {
                return m_bUseBkgThreshold;
            }
        }
        public double BkgMeasTime
        {
            get
            {
                return m_bBkgMeasTime;
            }
            set
            {
                m_bBkgMeasTime = value;
            }
        }
        public int BkgThreshold
        {
            get
            {
                return m_bBkgThreshold;
            }
            set
            {
                m_bBkgThreshold = value;
            }
        }

        public int TotalTime
        {
            get
            {
                return m_nTotalTime;
            }
            set
            {
                m_nTotalTime = value;
            }
        }

        public double CountTime
        {
            get
            {
                return m_bCountTime;
            }
            set
            {
                m_bCountTime = value;
            }
        }
        public double DelayTimeKinetic
        {
            get
            {
                return m_bDelayTimeKinetic;
            }
            set
            {
                m_bDelayTimeKinetic = value;
            }
        }
        public double IntervalTimeKinetic
        {
            set
            {
                m_dIntervalTimeKinetic = value;
            }
            get
            {
                return m_dIntervalTimeKinetic;
            }
        }
        public int RepeatsKinetic
        {
            set
            {
                m_nRepeatsKinetic = value;
            }
            get
            {
                return m_nRepeatsKinetic;
            }
        }

        public bool AutomaticReportPrint
        {
            set
            {
                m_bAutomaticReportPrint = value;
            }
            get
            {
                return m_bAutomaticReportPrint;
            }
        }

        public int TotalTime2
        {
            get
            {
                return m_nTotalTime2;
            }
            set
            {
                m_nTotalTime2 = value;
            }
        }
        public double DelayTimeKinetic2
        {
            get
            {
                return m_bDelayTimeKinetic2;
            }
            set
            {
                m_bDelayTimeKinetic2 = value;
            }
        }
        public double IntervalTimeKinetic2
        {
            get
            {
                return m_dIntervalTimeKinetic2;
            }
            set
            {
                m_dIntervalTimeKinetic2 = value;
            }
        }

        public double CountTime2
        {
            get
            {
                return m_bCountTime2;
            }
            set
            {
                m_bCountTime2 = value;
            }
        }
        public int RepeatsKinetic2
        {
            set
            {
                m_nRepeatsKinetic2 = value;
            }
            get
            {
                return m_nRepeatsKinetic2;
            }
        }

        /// <summary>
        /// One of three boolean views over StdType. All three setters write StdType through the
        /// same priority chain: Full, then Reference, then Master.
        /// </summary>
        public bool Full
        {
            get
            {
                // The getter refreshes the cached flag from StdType. The other setters see a
                // current value for this flag only after it has been read, or after its own setter
                // has run.
                m_bFull = (StdType == (short)(m_eStdType.eFull));
                return m_bFull;
            }
            set
            {
                // Setting Full to false moves StdType only when the cached Reference or Master
                // flag is true. For example, when both caches are false, StdType keeps its value,
                // so Full reads back true if StdType was already eFull.
                m_bFull = value;
                if (m_bFull) StdType = (short)(m_eStdType.eFull);
                else if (m_bReference) StdType = (short)(m_eStdType.eReference);
                else if (m_bMaster) StdType = (short)(m_eStdType.eMaster);
            }
        }
        public bool Reference
        {
            get
            {
                // The getter refreshes the Reference cache from StdType. Full's setter consults
                // this cache, so it can be stale until Reference is read or assigned.
                m_bReference = (StdType == (short)(m_eStdType.eReference));
                return m_bReference;
            }
            // Uses the same priority chain as Full. Setting Reference to true clears a cached Full
            // flag first, so Reference takes effect.
            set
            {
                m_bReference = value;
                if (value) m_bFull = false;
                if (m_bFull) StdType = (short)(m_eStdType.eFull);
                else if (m_bReference) StdType = (short)(m_eStdType.eReference);
                else if (m_bMaster) StdType = (short)(m_eStdType.eMaster);
            }
        }
        public bool Master
        {
            get
            {
                // The getter refreshes the Master cache from StdType. Full and Reference consult
                // it as their last fallback.
                m_bMaster = (StdType == (short)(m_eStdType.eMaster));
                return m_bMaster;
            }
            // Setting Master to true clears the Full and Reference cache flags, so Master takes
            // effect.
            set
            {
                m_bMaster = value;
                if (value) { m_bFull = false; m_bReference = false; }
                if (m_bFull) StdType = (short)(m_eStdType.eFull);
                else if (m_bReference) StdType = (short)(m_eStdType.eReference);
                else if (m_bMaster) StdType = (short)(m_eStdType.eMaster);
            }
        }

        /// <summary>
        /// There is no initializer and the constructor does not set this property, so it is null
        /// until assigned, including after deserializing an older stream that lacks the field.
        /// </summary>
        public uint[] PlateLayoutFlags
        {
            get
            {
                return m_uPlateLayoutFlags;
            }
            set
            {
                m_uPlateLayoutFlags = value;
            }
        }

        /// <summary>
        /// Shortcut to the first calibrator concentration. It needs CaliConc to hold at least one
        /// entry; CaliConc2 needs two.
        /// </summary>
        public double CaliConc1
        {
            get
            {
                return m_adCaliConc[0];
            }
            set
            {
                m_adCaliConc[0] = value;
            }
        }
        public double CaliConc2
        {
            get
            {
                return m_adCaliConc[1];
            }
            set
            {
                m_adCaliConc[1] = value;
            }
        }

        /// <summary>
        /// Holds an eSelectionMode number as a plain int, with no range check.
        /// </summary>
        public int SelectionMode
        {
            get
            {
                return m_nSelectionMode;
            }
            set
            {
                m_nSelectionMode = value;
            }
        }
        #endregion

        #region Private fields.

        private string m_szTitle = " of Raw Data Protocol ";
        /// <summary>
        /// The default type text "Raw Data" matches one of the three ProtType strings that
        /// GetTotalSamples recognises.
        /// </summary>
        private string m_szProtType = "Raw Data";
        private string m_szProtName = "Default";
        private short m_sMeasMode;
        private double m_dDelayTime;
        private double m_dMeasTime = 1;
        private double m_dMeasTimeDLA = 1;
        private string m_szConcUnit = "";
        private short m_sSamplesRepl = 1;
        private double m_dShakeTime;
        private short m_sShakeSpeed;
        private double m_dShakeDiameter = 0.1;
        private short m_sNoControls;
        private bool m_bUseExpRange;
        private double m_dLowLimitExpRange;
        private double m_dHighLimitExpRange;
        private bool m_bUseCutOffLimit;
        private double m_dLowLimitCutOff;
        private double m_dHighLimitCutOff;
        /// <summary>
        /// Ten default names, one per slot of MaxControls. ControlsLowLimit and ControlsHighLimit
        /// have the same length and start at zero.
        /// </summary>
        private string[] m_aszControlsId = {"Control 1", "Control 2", "Control 3", "Control 4", "Control 5",
            "Control 6", "Control 7", "Control 8", "Control 9", "Control 10"};
        private double[] m_adControlsLowLimit = new double[(int)m_sMaxControls];
        private double[] m_adControlsHighLimit = new double[(int)m_sMaxControls];
        private short m_sNoDecimals = (short)m_sMaxNoDecimals;
        private short m_sStdType;
        private short m_sCurveFitType;
        private short m_sTransformType;
        private bool m_bUseSmoothing = true;
        private bool m_bUseLastCurve;
        /// <summary>
        /// The default standard count is the point-to-point minimum, 2. The standard concentrations
        /// array is sized for the maximum of 10.
        /// </summary>
        private short m_sNoStandards = m_sMinStandardsPointToPoint;
        private string[] m_aszStdsId = {"Standard 1", "Standard 2", "Standard 3", "Standard 4", "Standard 5",
            "Standard 6", "Standard 7", "Standard 8", "Standard 9", "Standard 10"};
        private double[] m_adStdConc = new double[(int)m_sMaxStandards];
        /// <summary>
        /// Marked optional, so deserializing a stream without this table leaves it null rather than
        /// the 10 by 10 default.
        /// </summary>
        [System.Runtime.Serialization.OptionalField]
        private double[,] m_adStdRluEx = new double[m_sMaxStandards, m_sMaxReplicates];
        private int[,] m_anStdRlu = new int[m_sMaxStandards, m_sMaxReplicates];
        private short m_sStandardsRepl = 1;
        private short m_sControlsRepl = 1;
        private short m_sNsbRepl;
        private short m_sTotalsRepl;
        private short m_sNoBlanks;
        /// <summary>
        /// Calibrators default to the point-to-point minimum of 2. The concentration array is
        /// created with exactly that length, which CaliConc1 and CaliConc2 depend on.
        /// </summary>
        private short m_sNoCalibrators = m_sMinStandardsPointToPoint;
        private short m_sCalibratorsRepl = 1;
        private double[] m_adCaliConc = new double[m_sMinStandardsPointToPoint];
        private bool m_bNegControl;
        private bool m_bRatioCutOff;
        private short m_sNoPosControls;
        private short m_sNegControlsRepl = 1;
        /// <summary>
        /// Three entries, one per possible positive control (MaxNoPosControls). Each starts at one
        /// replicate.
        /// </summary>
        private short[] m_asPosControlsRepl = {1, 1, 1};
        private int m_nLowOffset;
        private double m_dLowFactor;
        private double m_dLowLposFactor;
        private int m_nHighOffset;
        private double m_dHighFactor;
        private double m_dHighLposFactor;
        private short m_sCVSamples;
        private short m_sCVPosControl;
        private short m_sCVNegControl;
        private int m_nLowRluNegControl;
        private int m_nHighRluNegControl;
        private double m_dLimit_1_Ratio;
        private double m_dLimit_2_Ratio;
        /// <summary>
        /// Both layout arrays share the length Constants.DO_MAX_WELLS, and the constructor walks
        /// them with a single loop using the length of the first.
        /// </summary>
        private string[] m_aszPlateLayout = new string[Constants.DO_MAX_WELLS];
        private string[] m_aszPlateLayoutToolTips = new string[Constants.DO_MAX_WELLS];
        private short m_sMeasModeSamples;
        /// <summary>
        /// Starts at -1. With the default SamplesRepl of 1, GetTotalSamples for a "Raw Data"
        /// protocol returns -1 until NoSamples is set.
        /// </summary>
        private short m_sNoSamples = -1;
        private bool m_bNormalization;
        /// <summary>
        /// Normalization defaults. The class only stores these values; it does not use them in any
        /// calculation.
        /// </summary>
        private int m_nNormalizationRlu = 100000;
        private double m_dNormFactorLoLimit = 0.001;
        private double m_dNormFactorHiLimit = 0.4;
        private double m_dNormalizationFactor;
        /// <summary>
        /// Twenty injector slots. The deserialization hook recreates arrays of this same size.
        /// </summary>
        private bool[] m_abUseInjector = new bool[20];
        private short[] m_asVolInjector = new short[20];
        private short[] m_asSpeedInjector = new short[20];
        private double[] m_adDelayInjector = new double[20];
        private short m_sRawDataType;
        private short m_sDLAType;
        private int m_nDevice;
        private bool m_bUseBkgMeas;
        private bool m_bBkgSubtract;
        private bool m_bUseBkgThreshold;
        /// <summary>
        /// Background measurement time and threshold defaults, 1 and 100. Their field names start
        /// with m_b, but they hold a double and an int.
        /// </summary>
        private double m_bBkgMeasTime = 1;
        private int m_bBkgThreshold = 100;

        private int m_nTotalTime = 10;
        private double m_bCountTime = 0.1;
        private double m_bDelayTimeKinetic;
        private double m_dIntervalTimeKinetic;
        private int m_nRepeatsKinetic = 1;
        /// <summary>
        /// Optional fields take the type default (false, 0 or null) when the stored stream does not
        /// contain them. The initializers here apply only to objects built with the constructor.
        /// </summary>
        [System.Runtime.Serialization.OptionalField]
        private bool m_bAutomaticReportPrint = false;

        /// <summary>
        /// The second kinetic set mirrors the first. Loaded from an older stream, TotalTime2,
        /// CountTime2 and RepeatsKinetic2 come back as 0 instead of 10, 0.1 and 1.
        /// </summary>
        [System.Runtime.Serialization.OptionalField]
        private int m_nTotalTime2 = 10;
        [System.Runtime.Serialization.OptionalField]
        private double m_bCountTime2 = 0.1;
        [System.Runtime.Serialization.OptionalField]
        private double m_bDelayTimeKinetic2;
        [System.Runtime.Serialization.OptionalField]
        private double m_dIntervalTimeKinetic2;
        [System.Runtime.Serialization.OptionalField]
        private int m_nRepeatsKinetic2 = 1;

        /// <summary>
        /// Caches behind Full, Reference and Master. They are not serialized, so after loading all
        /// three are false until a getter refreshes them from StdType.
        /// </summary>
        [System.NonSerialized]
        private bool m_bFull = false;
        [System.NonSerialized]
        private bool m_bReference = false;
        [System.NonSerialized]
        private bool m_bMaster = false;

        [System.Runtime.Serialization.OptionalField]
        private uint[] m_uPlateLayoutFlags;
        /// <summary>
        /// The initializer equals the int default of 0, so old and new streams both start in normal
        /// selection mode.
        /// </summary>
        [System.Runtime.Serialization.OptionalField]
        private int m_nSelectionMode = (int)eSelectionMode.eNormal;
        #endregion
        
        #region Public methods.
        /// <summary>
        /// Fills the per-well text and injector arrays with their starting values. It writes
        /// through the array properties, which return the field arrays themselves. Formatter
        /// deserialization does not run this constructor; OnDeSerializedHandler covers the injector
        /// arrays in that case.
        /// </summary>
        public Protocol()
        {
            int i;
            for (i = 0; i < m_aszPlateLayout.Length; i++)
            {
                m_aszPlateLayout[i] = "";
                m_aszPlateLayoutToolTips[i] = "";
            }

            // Every injector starts off, with volume 100, speed 2 and no delay. The loop bound
            // comes from UseInjector, so the other three arrays must be at least as long.
            for (i = 0; i < UseInjector.Length; i++)
            {
                UseInjector[i] = false;
                VolumeInjector[i] = (short)100;
                SpeedInjector[i] = (short)2;
                DelayInjector[i] = 0;
            }
        }
        /// <summary>
        /// Counts the wells a run needs by multiplying each group's count by its replicates. The
        /// ProtType text must be exactly "Immunoassay", "Cut-Off" or "Raw Data"; any other text
        /// returns 0.
        /// </summary>
        public int GetTotalSamples()
        {
            int nTotalSamples = 0;

            if (ProtType == "Immunoassay")
            {
                // UseLastCurve is checked before StdType, so a reused curve drops standards and
                // calibrators from the count. For example, Full with 6 standards x2, 2 controls x2
                // and 40 samples x2 gives 12 + 4 + 80 = 96; with UseLastCurve set, it gives 4 + 80
                // = 84.
                if (UseLastCurve)
                    nTotalSamples = NoControls * ControlsRepl + NoSamples * SamplesRepl;

                else if (StdType == ((short)m_eStdType.eFull))
                    nTotalSamples = NoStandards * StandardsRepl + NoControls * ControlsRepl +
                        NoSamples * SamplesRepl;

                else
                    nTotalSamples = NoCalibrators * CalibratorsRepl + NoControls * ControlsRepl +
                        NoSamples * SamplesRepl;
            }
            else if (ProtType == "Cut-Off")
            {
                // The negative control counts once, with its replicates, only when NegControl is
                // true.
                short sNegCtrl = 0;
                if (NegControl) sNegCtrl = 1;

                nTotalSamples = sNegCtrl * NegControlsRepl + NoSamples * SamplesRepl;

                // Each positive control adds its own replicate count, taken from the first
                // NoPosControls entries. Only three are ever counted. For example, NegControl with
                // 3 replicates, 20 samples x2 and two positive controls with {2, 3} gives 3 + 40 +
                // 2 + 3 = 48.
                if (NoPosControls > 0) nTotalSamples += PosControlsRepl[0];
                if (NoPosControls > 1) nTotalSamples += PosControlsRepl[1];
                if (NoPosControls > 2) nTotalSamples += PosControlsRepl[2];
            }
            else if (ProtType == "Raw Data")
            {
                // Raw Data counts samples only, ignoring standards and controls.
                nTotalSamples = NoSamples * SamplesRepl;
            }
            return nTotalSamples;
        }

        /// <summary>
        /// Combines two label readings per DLAType, with -1 in either input meaning no value.
        /// Ratios use two decimals and differences use whole numbers, all formatted with
        /// Constants.OSCultureInfo.
        /// </summary>
        public string GetDLAResult(double dVal1, double dVal2, double dDefault)
        {
            string szRetVal = "";
            double dVal = 0;

            switch (DLAType)
            {
                case (int)eDLA.eLab1_div_Lab2:
                    {
                        // A ratio is computed only for a positive divisor; otherwise the result
                        // stays empty. For example, 200 and 50 give "4.00", while 200 and 0 give
                        // "".
                        if (dVal2 > 0)
                        {
                            dVal = (double)dVal1 / dVal2;
                            szRetVal = dVal.ToString("f2", Constants.OSCultureInfo);
                        }
                        // This check runs after the computation, so a -1 in either input replaces
                        // the computed text with dDefault, whatever the other value is.
                        if (dVal1 == -1 || dVal2 == -1)
                            return dDefault.ToString("f2", Constants.OSCultureInfo);

                        break;
                    }
                case (int)eDLA.eLab2_div_Lab1:
                    {
                        if (dVal1 > 0)
                        {
                            dVal = (double)dVal2 / dVal1;
                            szRetVal = dVal.ToString("f2", Constants.OSCultureInfo);
                        }
                        if (dVal1 == -1 || dVal2 == -1)
                            return dDefault.ToString("f2", Constants.OSCultureInfo);
                        break;
                    }
                case (int)eDLA.eLab1_sub_Lab2:
                    {
                        // A difference is always computed, then rounded to a whole number. For
                        // example, 1500 - 300 gives "1200" and 300 - 1500 gives "-1200".
                        dVal = (double)dVal1 - dVal2;
                        szRetVal = dVal.ToString("f0", Constants.OSCultureInfo);

                        if (dVal1 == -1 || dVal2 == -1)
                            return dDefault.ToString("f0", Constants.OSCultureInfo);
                        break;
                    }
                case (int)eDLA.eLab2_sub_Lab1:
                    {
                        dVal = (double)dVal2 - dVal1;
                        szRetVal = dVal.ToString("f0", Constants.OSCultureInfo);

                        if (dVal1 == -1 || dVal2 == -1)
                            return dDefault.ToString("f0", Constants.OSCultureInfo);
                        break;
                    }
            }
            // Reached with an empty string when DLAType matches no case, or when a ratio's divisor
            // is not positive and neither input is -1.
            return szRetVal;
        }

        /// <summary>
        /// Same as the three-argument overload, except for the differences: when nTechnology is 2
        /// or 6, differences and the default use three decimals. For example, 0.5 - 0.125 gives
        /// "0.375" instead of "0". Ratios are unchanged.
        /// </summary>
        public string GetDLAResult(double dVal1, double dVal2, double dDefault, int nTechnology)
        {
            string szRetVal = "";
            double dVal = 0;

            switch (DLAType)
            {
                case (int)eDLA.eLab1_div_Lab2:
                    {
                        if (dVal2 > 0)
                        {
                            dVal = (double)dVal1 / dVal2;
                            szRetVal = dVal.ToString("f2", Constants.OSCultureInfo);
                        }
                        if (dVal1 == -1 || dVal2 == -1)
                            return dDefault.ToString("f2", Constants.OSCultureInfo);

                        break;
                    }
                case (int)eDLA.eLab2_div_Lab1:
                    {
                        if (dVal1 > 0)
                        {
                            dVal = (double)dVal2 / dVal1;
                            szRetVal = dVal.ToString("f2", Constants.OSCultureInfo);
                        }
                        if (dVal1 == -1 || dVal2 == -1)
                            return dDefault.ToString("f2", Constants.OSCultureInfo);
                        break;
                    }
                case (int)eDLA.eLab1_sub_Lab2:
                    {
                        dVal = (double)dVal1 - dVal2;
                        // The -1 check sits inside each branch, so the default is formatted with
                        // the same number of decimals as a computed difference.
                        if (nTechnology == 2 ||
                            nTechnology == 6)
                        {
                            szRetVal = dVal.ToString("f3", Constants.OSCultureInfo);
                            if (dVal1 == -1 || dVal2 == -1)
                                return dDefault.ToString("f3", Constants.OSCultureInfo);
                        }
                        else
                        {
                            szRetVal = dVal.ToString("f0", Constants.OSCultureInfo);
                            if (dVal1 == -1 || dVal2 == -1)
                                return dDefault.ToString("f0", Constants.OSCultureInfo);
                        }
                        break;
                    }
                case (int)eDLA.eLab2_sub_Lab1:
                    {
                        dVal = (double)dVal2 - dVal1;
                        if (nTechnology == 2 ||
                            nTechnology == 6)
                        {
                            szRetVal = dVal.ToString("f3", Constants.OSCultureInfo);

                            if (dVal1 == -1 || dVal2 == -1)
                                return dDefault.ToString("f3", Constants.OSCultureInfo);
                        }
                        else
                        {
                            szRetVal = dVal.ToString("f0", Constants.OSCultureInfo);

                            if (dVal1 == -1 || dVal2 == -1)
                                return dDefault.ToString("f0", Constants.OSCultureInfo);
                        }
                        break;
                    }
            }
            return szRetVal;
        }

        /// <summary>
        /// Runs after formatter deserialization. If any of the four injector arrays is missing, all
        /// four are recreated and refilled, which discards whichever of them did load.
        /// </summary>
        [System.Runtime.Serialization.OnDeserialized]
        void OnDeSerializedHandler(System.Runtime.Serialization.StreamingContext sc)
        {
            if (m_abUseInjector == null || m_asVolInjector == null ||
                m_asSpeedInjector == null || m_adDelayInjector == null)
            {
                m_abUseInjector = new bool[20];
                m_asVolInjector = new short[20];
                m_asSpeedInjector = new short[20];
                m_adDelayInjector = new double[20];

                // The refill sets every injector off, with volume 100, speed 10 and delay 0.0.
                // When all four arrays load, they are kept as stored and not checked for length.
                for (int i = 0; i < UseInjector.Length; i++)
                {
                    UseInjector[i] = false;
                    VolumeInjector[i] = (short)100;
                    SpeedInjector[i] = (short)10;
                    DelayInjector[i] = 0.0;
                }
            }
        }
        #endregion
    }
}
