/*
 * Exposes a kinetic absorbance protocol as typed properties over the inherited protocol.dwVal
 * array of unsigned words, each property reading and writing one fixed slot. Times are stored as
 * scaled integers, and boolean options map to 0 or 1. Filter and monochromator settings share the
 * 16-bit halves of the same slot. A setter that fills one half reads the other half through its
 * getter first, so the untouched half is kept.
 */
using Utilities;

namespace ParaLayer
{
    public class AbsorbanceKineticsObj : ProtocolObj
    {
        private const int nMeasOperation = 0;

        private const int nCountingTime = 1;

        private const int nRepeatedOperation = 2;

        private const int nDelay = 3;

        // Total time of kinetics measurements
        private const int nTotalTime = 4;

        // Measurement Filter
        private const int nMeasFilter = 5;

        // Reference Filter
        private const int nRefFilter = 6;

        //  Lamp Energy
        private const int nLampEnergy = 7;

        // if 1 the reference filters are measured, if not no reference measurement exist and we ignore the rest nRefFilter
        private const int nRefMeasure = 8;

        // if 1, Lamp Energy (or flash voltage) is set as constant and automatic gain control is not performed during measurements
        private const int nConstantVoltage = 9;

        // Interval Time
        private const int nIntervalTime = 10;

        /// <summary>
        /// Slot 14 packs the optical path in the low half (0 filters, 1 monochromator) and the
        /// light source in the high half (0 halogen, 1 flash), as the getters below test.
        /// </summary>
        private const int nUse = 14;
        #region Properties

        /// <summary>
        /// Seconds, stored as hundredths. m_dRoundFactor is added before the cast truncates, so it
        /// decides how a fraction of a hundredth is rounded; a stored 150 reads back as 1.5.
        /// </summary>
        public double CountingTime
        {
            get { return protocol.dwVal[nCountingTime] / 100.0; } // unit: 10 msec
            set { protocol.dwVal[nCountingTime] = (uint)(value * 100.0 + m_dRoundFactor); }
        }

        public int Repeats
        {
            get { return (int)protocol.dwVal[nRepeatedOperation]; }
            set { protocol.dwVal[nRepeatedOperation] = (uint)value; }
        }

        /// <summary>
        /// Seconds stored in tenths with no rounding term, so 2.57 becomes 25 and reads back as
        /// 2.5.
        /// </summary>
        public double Delay
        {
            get { return protocol.dwVal[nDelay] / 10.0; }
            set { protocol.dwVal[nDelay] = (uint)(value * 10.0); }
        }

        /// <summary>
        /// Same tenths scaling and truncation as Delay.
        /// </summary>
        public double TotalTime
        {
            get { return protocol.dwVal[nTotalTime] / 10.0; }
            set { protocol.dwVal[nTotalTime] = (uint)(value * 10.0); }
        }

        /// <summary>
        /// MeasFilter and MeasWavelength read the same low half of slot 5, and MeasSlide and
        /// MeasSlitWidth the same high half, so the filter and monochromator views overwrite each
        /// other. Each setter re-reads the opposite half through its getter, so only its own half
        /// changes.
        /// </summary>
        public int MeasFilter
        {
            get { return BitHelper.LoWord((int)protocol.dwVal[nMeasFilter]); }
            set { protocol.dwVal[nMeasFilter] = (uint)BitHelper.MakeDword((short)value, (short)MeasSlide); }
        }

        public int MeasSlide
        {
            get { return BitHelper.HiWord((int)protocol.dwVal[nMeasFilter]); }
            set { protocol.dwVal[nMeasFilter] = (uint)BitHelper.MakeDword((short)MeasFilter, (short)value); }
        }

        public int MeasWavelength
        {
            get { return BitHelper.LoWord((int)protocol.dwVal[nMeasFilter]); }
            set { protocol.dwVal[nMeasFilter] = (uint)BitHelper.MakeDword((short)value, (short)MeasSlitWidth); }
        }

        public int MeasSlitWidth
        {
            get { return BitHelper.HiWord((int)protocol.dwVal[nMeasFilter]); }
            set { protocol.dwVal[nMeasFilter] = (uint)BitHelper.MakeDword((short)MeasWavelength, (short)value); }
        }

        /// <summary>
        /// The reference settings in slot 6 follow the same low/high sharing as the measurement
        /// settings in slot 5.
        /// </summary>
        public int RefFilter
        {
            get { return BitHelper.LoWord((int)protocol.dwVal[nRefFilter]); }
            set { protocol.dwVal[nRefFilter] = (uint)BitHelper.MakeDword((short)value, (short)RefSlide); }
        }

        public int RefSlide
        {
            get { return BitHelper.HiWord((int)protocol.dwVal[nRefFilter]); }
            set { protocol.dwVal[nRefFilter] = (uint)BitHelper.MakeDword((short)RefFilter, (short)value); }
        }

        public int RefWavelength
        {
            get { return BitHelper.LoWord((int)protocol.dwVal[nRefFilter]); }
            set { protocol.dwVal[nRefFilter] = (uint)BitHelper.MakeDword((short)value, (short)RefSlitWidth); }
        }

        public int RefSlitWidth
        {
            get { return BitHelper.HiWord((int)protocol.dwVal[nRefFilter]); }
            set { protocol.dwVal[nRefFilter] = (uint)BitHelper.MakeDword((short)RefWavelength, (short)value); }
        }

        public int LampEnergy
        {
            get { return (int)protocol.dwVal[nLampEnergy]; }
            set { protocol.dwVal[nLampEnergy] = (uint)value; }
        }

        /// <summary>
        /// Any nonzero stored word reads as true; the setter writes exactly 1 or 0.
        /// </summary>
        public bool ReferenceMeasure
        {
            get { return System.Convert.ToBoolean(protocol.dwVal[nRefMeasure]); }
            set { protocol.dwVal[nRefMeasure] = System.Convert.ToUInt32(value); }
        }

        public bool ConstantVoltage
        {
            get { return System.Convert.ToBoolean(protocol.dwVal[nConstantVoltage]); }
            set { protocol.dwVal[nConstantVoltage] = System.Convert.ToUInt32(value); }
        }

        /// <summary>
        /// Seconds stored in thousandths: 0.25 becomes 250, and any fraction below that is
        /// truncated.
        /// </summary>
        public double IntervalTime
        {
            get { return protocol.dwVal[nIntervalTime] / 1000.0; }
            set { protocol.dwVal[nIntervalTime] = (uint)(value * 1000.0); }
        }

        /// <summary>
        /// Writes the low half while keeping FlashLamp, then passes the value to the inherited
        /// UseMono. The Filters and Mono setters change the same half without touching UseMono.
        /// </summary>
        public int Use
        {
            get { return BitHelper.LoWord((int)protocol.dwVal[nUse]); }
            set
            {
                protocol.dwVal[nUse] = (uint)BitHelper.MakeDword((short)value, (short)FlashLamp);
                UseMono = value;
            }
        }

        /// <summary>
        /// Setting true writes 0 into the low half. Setting false leaves the slot unchanged, so
        /// switching paths means setting the other flag true.
        /// </summary>
        public bool Filters
        {
            get { return (BitHelper.LoWord((int)protocol.dwVal[nUse]) == 0); }
            set { protocol.dwVal[nUse] = (value ? (uint)BitHelper.MakeDword((short)0, (short)FlashLamp) : protocol.dwVal[nUse]); }
        }

        public bool Mono
        {
            get { return (BitHelper.LoWord((int)protocol.dwVal[nUse]) == 1); }
            set { protocol.dwVal[nUse] = (value ? (uint)BitHelper.MakeDword((short)1, (short)FlashLamp) : protocol.dwVal[nUse]); }
        }

        public int FlashLamp
        {
            get { return BitHelper.HiWord((int)protocol.dwVal[nUse]); }
            set { protocol.dwVal[nUse] = (uint)BitHelper.MakeDword((short)Use, (short)value); }
        }

        /// <summary>
        /// Halogen and Flash test or set the high half to 0 or 1; as with Filters and Mono,
        /// assigning false changes nothing.
        /// </summary>
        public bool Halogen
        {
            get { return (BitHelper.HiWord((int)protocol.dwVal[nUse]) == 0); }
            set { protocol.dwVal[nUse] = (value ? (uint)BitHelper.MakeDword((short)Use, (short)0) : protocol.dwVal[nUse]); }
        }

        public bool Flash
        {
            get { return (BitHelper.HiWord((int)protocol.dwVal[nUse]) == 1); }
            set { protocol.dwVal[nUse] = (value ? (uint)BitHelper.MakeDword((short)Use, (short)1) : protocol.dwVal[nUse]); }
        }
        #endregion

        /// <summary>
        /// Starts with no name, an invalid operation type and no extra object. All three
        /// constructors pass their arguments on to the inherited Init.
        /// </summary>
        public AbsorbanceKineticsObj()
        {
            Init(null, OperationTypes.MOT_INVALID_OPERATION, null);
        }

        public AbsorbanceKineticsObj(string str, OperationTypes operationType)
        {
            Init(str, operationType, null);
        }

        public AbsorbanceKineticsObj(string str, OperationTypes operationType, object o)
        {
            Init(str, operationType, o);
        }
    }
}
