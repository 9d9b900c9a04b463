using System;

namespace ParaLayer
{
    /// <summary>
    /// The protocol document handed to every wizard page, step dialog and step object: the reader
    /// parameters with their step records (Para), the assay settings (protocol) and the output
    /// options (Export, Print). Serializable, so renaming or retyping fields changes the stored
    /// form of saved objects.
    /// </summary>
    [Serializable()]
    public class MainPara
    {
        /// <summary>
        /// dwVal slots named by the step objects. The REFRESH_* slots are RefreshObj's own. Every
        /// step type keeps its flags word in ACTION_REFRESH_FLAGS (low word: bit 0 by well, bit 1
        /// OSF, 0x100 delay before, 0x200-0x1000 injectors 1-4, 0x2000 calculation L; high word:
        /// delay before in 1/10 s), so that slot lies above every per-step slot (the highest is
        /// 25, TrfKineticsObj) and is the last of the MAX_PROT_VAL (50) slots.
        /// </summary>
        public enum ActionParameter : int
        {
            ACTION_REFRESH_INJECTOR_NO = 0,
            ACTION_REFRESH_VOLUME = 1,
            ACTION_REFRESH_SPEED = 2,
            ACTION_REFRESH_REPEATS = 3,
            ACTION_REFRESH_DELAY = 4,
            ACTION_REFRESH_FLAGS = 49
        }

        /// <summary>
        /// Calculation mode of a step (ProtocolObj.CalculationMode): L sets bit 0x2000 of the
        /// flags word.
        /// </summary>
        public enum Calculation : int
        {
            G = 0,
            L = 1
        }

        public RPARA Para;
        public Protocol protocol = new Protocol();
        public ExportObj Export = new ExportObj();
        public PrintObj Print = new PrintObj();

        /// <summary>
        /// Initialize gives Para its KaviStat and Protocol arrays; without it they stay null.
        /// </summary>
        public MainPara()
        {
            Para.Initialize();
        }
    }
}
