namespace ParaLayer
{
    using System;
    using System.Windows.Forms;
    using Utilities;
    using Utilities.Properties;

    public class ProtocolObj
    {
        /// <summary>
        /// MeasMode values under the names the step dialogs use: a new spectral scan is measured
        /// by well (1).
        /// </summary>
        public enum MeasureMode : int
        {
            Fluorescence = 1
        }

        #region Constants

        protected const Double m_dRoundFactor = 0.000001;   // used to get cast to Int32 working correctly

        #endregion Constants

        #region Members

        protected MainPara      mainPara;
        protected PROTOCOL      protocol;
        protected RPARA         para;
        protected MeasOperations m_MeasOperations;
        protected Int32         m_nUseMono;         // 0 = independend; 1 = monochromator
        #endregion Members

        #region Properties

        public String IniPath
        {
            get { return DeviceOptions.IniPath; }
            set { }
        }

        public String DeviceName
        {
            get { return DeviceOptions.DeviceName; }
            set { }
        }

        public Double RoundFactor
        {
            get { return ProtocolObj.m_dRoundFactor; }
        }

        public MainPara MainPara
        {
            get { return mainPara; }
            set { mainPara = value; }
        }

        public virtual PROTOCOL Protocol
        {
            get { return protocol; }
            set { protocol = value; }
        }

        public RPARA Para
        {
            get { return para; }
            set { para = value; }
        }

        public MeasOperations MeasOperations
        {
            get { return m_MeasOperations; }
            set { m_MeasOperations = value; }
        }

        public Int32 PlateOrientation
        {
            get { return mainPara.Para.PlateOrientation; }
        }


        public Int32 UseMono
        {
            get { return m_nUseMono; }
            set { m_nUseMono = value; }
        }

        public Boolean HasBarCode
        {
            get { return DeviceOptions.HasBarCode; }
            set { }
        }

        public Boolean HasBarCode1
        {
            get { return DeviceOptions.HasBarCode1; }
            set { }
        }

        public Boolean HasLifts
        {
            get { return DeviceOptions.HasLifts; }
            set { }
        }

        public Boolean HasStacker1
        {
            get { return DeviceOptions.HasStacker1; }
            set { }
        }

        public Boolean HasTRFluorescence
        {
            get { return DeviceOptions.HasTRFluorescence; }
            set { }
        }

        public Boolean HasFluorescence
        {
            get { return DeviceOptions.HasFluorescence; }
            set { }
        }

        public Boolean HasPhotometry
        {
            get { return DeviceOptions.HasPhotometry; }
            set { }
        }

        public Boolean HasLuminescence
        {
            get { return DeviceOptions.HasLuminescence; }
            set { }
        }

        public Boolean HasZMover
        {
            get { return DeviceOptions.HasZMover; }
            set { }
        }

        public Boolean HasAdjustableBeamSize
        {
            get { return DeviceOptions.HasAdjustableBeamSize; }
            set { }
        }

        public Boolean HasCountingBelow
        {
            get { return DeviceOptions.HasCountingBelow; }
            set { }
        }

        public Boolean HasBottomReadingFilter
        {
            get { return DeviceOptions.HasBottomReadingFilter; }
            set { }
        }

        public Boolean HasTempControl
        {
            get { return DeviceOptions.HasTempControl; }
            set { }
        }

        public Boolean HasDispenser
        {
            get { return DeviceOptions.HasDispenser; }
            set { }
        }

        public Boolean HasWastePump
        {
            get { return DeviceOptions.HasWastePump; }
            set { }
        }

        public Boolean HasAperture
        {
            get { return DeviceOptions.HasAperture; }
            set { }
        }

        public Boolean HasCooling
        {
            get { return DeviceOptions.HasCooling; }
            set { }
        }

        public Boolean HasCoolingFilterPMT
        {
            get { return DeviceOptions.HasCoolingFilterPMT; }
            set { }
        }

        public Boolean HasFluorescencePolarisation
        {
            get { return DeviceOptions.HasFluorescencePolarisation; }
            set { }
        }

        public Boolean HasAlphaScreen
        {
            get { return DeviceOptions.HasAlphaScreen; }
            set { }
        }

        public Boolean HasLidSwitch
        {
            get { return DeviceOptions.HasLidSwitch; }
            set { }
        }

        public Boolean HasBarCodeFront
        {
            get { return DeviceOptions.HasBarCodeFront; }
            set { }
        }

        public Boolean HasBarCodeRight
        {
            get { return DeviceOptions.HasBarCodeRight; }
            set { }
        }

        public Boolean HasBarCode2
        {
            get { return DeviceOptions.HasBarCode2; }
            set { }
        }

        public Boolean HasBarCode3
        {
            get { return DeviceOptions.HasBarCode3; }
            set { }
        }

        public Boolean HasPmtMover
        {
            get { return DeviceOptions.HasPmtMover; }
            set { }
        }

        public Boolean HasFilterId
        {
            get { return DeviceOptions.HasFilterId; }
            set { }
        }

        public Boolean HasRFID
        {
            get { return DeviceOptions.HasRFID; }
            set { }
        }

        public Boolean HasUvAbsorbance
        {
            get { return DeviceOptions.HasUvAbsorbance; }
            set { }
        }

        public Boolean HasFlashFilter
        {
            get { return DeviceOptions.HasFlashFilter; }
            set { }
        }

        public Boolean HasFilterPMT
        {
            get { return DeviceOptions.HasFilterPMT; }
            set { }
        }

        public Boolean HasFlashLamp
        {
            get { return DeviceOptions.HasFlashLamp; }
            set { }
        }

        public Boolean HasHalogenLamp
        {
            get { return DeviceOptions.HasHalogenLamp; }
            set { }
        }

        public Boolean HasExcMono
        {
            get { return DeviceOptions.HasExcMono; }
            set { }
        }

        public Boolean HasEmsMono
        {
            get { return DeviceOptions.HasEmsMono; }
            set { }
        }

        public Boolean HasCoolingMonoPMT
        {
            get { return DeviceOptions.HasCoolingMonoPMT; }
            set { }
        }

        public Boolean HasHiSense
        {
            get { return DeviceOptions.HasHiSense; }
            set { }
        }

        public Boolean HasCoolingHiSensePMT
        {
            get { return DeviceOptions.HasCoolingHiSensePMT; }
            set { }
        }

        public Boolean HasStacker2
        {
            get { return DeviceOptions.HasStacker2; }
            set { }
        }

        public Boolean HasBarCode4
        {
            get { return DeviceOptions.HasBarCode4; }
            set { }
        }

        public Boolean HasCountingBelowMono
        {
            get { return DeviceOptions.HasCountingBelowMono; }
            set { }
        }

        public Boolean HasPulseFilter
        {
            get { return DeviceOptions.HasPulseFilter; }
            set { }
        }

        public Boolean HasPulseMono
        {
            get { return DeviceOptions.HasPulseMono; }
            set { }
        }

        public Boolean HasOnlyIntegrator
        {
            get { return DeviceOptions.HasOnlyIntegrator; }
            set { }
        }

        public Boolean HasOnlyCounting
        {
            get { return DeviceOptions.HasOnlyCounting; }
            set { }
        }

        public Boolean HasOnlyPulse
        {
            get { return DeviceOptions.HasOnlyPulse; }
            set { }
        }

        public Boolean HasIntegFilterPMT
        {
            get { return DeviceOptions.HasIntegFilterPMT; }
            set { }
        }

        public Boolean HasIntegMonoPMT
        {
            get { return DeviceOptions.HasIntegMonoPMT; }
            set { }
        }

        public Boolean IsFilterNotAllowed
        {
            get { return DeviceOptions.IsFilterNotAllowed; }
            set { }
        }

        public Boolean HasExiFilter
        {
            get { return DeviceOptions.HasExiFilter; }
            set { }
        }

        public Boolean HasEmiFilter
        {
            get { return DeviceOptions.HasEmiFilter; }
            set { }
        }

        public Boolean IsWellScanNotAllowed
        {
            get { return DeviceOptions.IsWellScanNotAllowed; }
            set { }
        }

        public Boolean IsCoolNoCool
        {
            get { return DeviceOptions.IsCoolNoCool; }
            set { }
        }

        public Boolean IsHeatNoHeat
        {
            get { return DeviceOptions.IsHeatNoHeat; }
            set { }
        }

        public Boolean HasCPUCounter
        {
            get { return DeviceOptions.HasCPUCounter; }
            set { }
        }

        public Boolean HasCPUHallSensor
        {
            get { return DeviceOptions.HasCPUHallSensor; }
            set { }
        }

        public Boolean HasExiOptic
        {
            get { return DeviceOptions.HasExiOptic; }
            set { }
        }

        public Boolean HasCurrentFilterPMT
        {
            get { return DeviceOptions.HasCurrentFilterPMT; }
            set { }
        }

        public Boolean HasCurrentMonoPMT
        {
            get { return DeviceOptions.HasCurrentMonoPMT; }
            set { }
        }

        public Int32 ExpertHv
        {
            get { return DeviceOptions.ExpertHv; }
            set { }
        }

        public Boolean HasEmiOpt
        {
            get { return DeviceOptions.HasEmiOpt; }
            set { }
        }

        public Boolean HasExiOpt
        {
            get { return DeviceOptions.HasExiOpt; }
            set { }
        }

        public Boolean HasDelayBefore
        {
            get { return DeviceOptions.HasDelayBefore; }
            set { }
        }

        public Boolean HasFilter
        {
            get { return DeviceOptions.HasFilter; }
            set { }
        }

        public Boolean HasOnly
        {
            get { return DeviceOptions.HasOnly; }
            set { }
        }

        public Boolean HasCanInjector
        {
            get { return DeviceOptions.HasCanInjector; }
            set { }
        }

        public Boolean HasBeamSize
        {
            get { return DeviceOptions.HasBeamSize; }
            set { }
        }

        public Boolean HasExtOptions
        {
            get { return DeviceOptions.HasExtOptions; }
            set { }
        }

        public Boolean HasLampSelection
        {
            get { return DeviceOptions.HasLampSelection; }
            set { }
        }

        public Boolean HasPercentHv
        {
            get { return DeviceOptions.HasPercentHv; }
            set { }
        }

        public Boolean HasAdjustableAperture
        {
            get { return DeviceOptions.HasAdjustableAperture; }
            set { }
        }

        public Boolean HasExcAperture
        {
            get { return DeviceOptions.HasExcAperture; }
            set { }
        }

        public Boolean HasFlashFilterWheel
        {
            get { return DeviceOptions.HasFlashFilterWheel; }
            set { }
        }

        public Boolean HasQuickScan
        {
            get { return DeviceOptions.HasQuickScan; }
            set { }
        }

        public Boolean HasOsf
        {
            get { return DeviceOptions.HasOsf; }
            set { }
        }

        public Boolean HasPlateSpeed
        {
            get { return DeviceOptions.HasPlateSpeed; }
            set { }
        }

        public Boolean UseLumiSpectralScan
        {
            get { return DeviceOptions.UseLumiSpectralScan; }
            set { }
        }

        public Boolean UseFluorSpectralScan
        {
            get { return DeviceOptions.UseFluorSpectralScan; }
            set { }
        }

        public Boolean UseAbsSpectralScan
        {
            get { return DeviceOptions.UseAbsSpectralScan; }
            set { }
        }

        public Boolean UseTrfSpectralScan
        {
            get { return DeviceOptions.UseTrfSpectralScan; }
            set { }
        }

        public Int32 HvLow
        {
            get { return DeviceOptions.HvLow; }
            set { }
        }

        public Int32 HvMedium
        {
            get { return DeviceOptions.HvMedium; }
            set { }
        }

        public Int32 HvHigh
        {
            get { return DeviceOptions.HvHigh; }
            set { }
        }

        public Int32 HvLowLimit
        {
            get { return DeviceOptions.HvLowLimit; }
            set { }
        }

        public Int32 HvHighLimit
        {
            get { return DeviceOptions.HvHighLimit; }
            set { }
        }

        public Boolean Test
        {
            get { return DeviceOptions.Test; }
            set { }
        }

        public Int32 ID
        {
            get { return protocol.nID; }
            set { protocol.nID = value; }
        }

        public String Name
        {
            get { return Utilities.ConvertTypes.ArrayToString(protocol.szName, '\0'); }
            set
            {
                if (value != null)
                {
                    String str = value;  // copy; do not edit the original

                    str = para.FillString(str, '\0', 30);
                    protocol.szName = str.ToCharArray();
                }
            }
        }

        public OperationTypes OperationType
        {
            get { return protocol.OperationType; }
            set { protocol.OperationType = value; }
        }

        public UInt32 MeasMode
        {
            get
            {
                if (((ushort)Utilities.BitHelper.LoWord((int)protocol.dwVal[(int)MainPara.ActionParameter.ACTION_REFRESH_FLAGS]) & 1) != 1)
                    return (UInt32)Constants.MeasUnit.PLATE;
                else
                    return (UInt32)Constants.MeasUnit.WELL;
            }
            set
            {
                ushort lo =
                    (ushort)Utilities.BitHelper.LoWord((int)protocol.dwVal[(int)MainPara.ActionParameter.ACTION_REFRESH_FLAGS]);
                if (value == (UInt32)Constants.MeasUnit.PLATE && ((lo & 1) == 1))
                    lo = (ushort) (lo ^ 1);
                else if (value == (UInt32)Constants.MeasUnit.WELL)
                    lo |= 1;

                protocol.dwVal[(int)MainPara.ActionParameter.ACTION_REFRESH_FLAGS] =
                    (UInt32)Utilities.BitHelper.MakeDword((Int16)lo, (Int16)(DelayBefore * 10.0 + m_dRoundFactor)); // *10 = always in 1/10 sec

            }
        }

        public Boolean ByPlate
        {
            get { return !(((ushort)Utilities.BitHelper.LoWord((int)protocol.dwVal[(int)MainPara.ActionParameter.ACTION_REFRESH_FLAGS]) & 1) == 1); }
            set 
            {
                ushort lo =
                    (ushort)Utilities.BitHelper.LoWord((int)protocol.dwVal[(int)MainPara.ActionParameter.ACTION_REFRESH_FLAGS]);
                if (ByPlate != value)
                    lo = (ushort)Utilities.BitHelper.ChangeBit((short)lo, (int)ActionFlags.AF_BYWELL);
                protocol.dwVal[(int)MainPara.ActionParameter.ACTION_REFRESH_FLAGS] =
                    (UInt32)Utilities.BitHelper.MakeDword((Int16)lo, (Int16)(this.DelayBefore * 10.0 + m_dRoundFactor)); // *10 = always in 1/10 sec
            }
        }

        public Boolean ByWell
        {
            get { return ((UInt16)Utilities.BitHelper.LoWord((Int32)protocol.dwVal[(Int32)MainPara.ActionParameter.ACTION_REFRESH_FLAGS])
                                  & (Int32)ActionFlags.AF_BYWELL) == (Int32)ActionFlags.AF_BYWELL; }
            set 
            {
                UInt16 lo = 
                    (UInt16)Utilities.BitHelper.LoWord((Int32)protocol.dwVal[(Int32)MainPara.ActionParameter.ACTION_REFRESH_FLAGS]);
                if (ByWell != value)
                    lo = (UInt16)Utilities.BitHelper.ChangeBit((Int16)lo, (Int32)ActionFlags.AF_BYWELL);
                protocol.dwVal[(Int32)MainPara.ActionParameter.ACTION_REFRESH_FLAGS] =
                    (UInt32)Utilities.BitHelper.MakeDword((Int16)lo, (Int16)(this.DelayBefore * 10.0 + m_dRoundFactor)); // *10 = always in 1/10 sec
            }
        }

        public Boolean UseOsf
        {
            get { return ((UInt16)Utilities.BitHelper.LoWord((int)protocol.dwVal[(int)MainPara.ActionParameter.ACTION_REFRESH_FLAGS]) & 2) == 2;}
            set
            {
                UInt16 lo =
                    (UInt16)Utilities.BitHelper.LoWord((Int32)protocol.dwVal[(Int32)MainPara.ActionParameter.ACTION_REFRESH_FLAGS]);

                if (value == false && ((lo & 2) == 2))
                    lo = (UInt16)(lo ^ 2);
                else if (value == true)
                    lo |= 2;

                protocol.dwVal[(Int32)MainPara.ActionParameter.ACTION_REFRESH_FLAGS] =
                    (UInt32)Utilities.BitHelper.MakeDword((Int16)lo, (Int16)(DelayBefore * 10.0 + m_dRoundFactor)); // *10 = always in 1/10 sec
            }
        }

        public Boolean UseDelayBefore
        {
            get { return ((UInt16)Utilities.BitHelper.LoWord((Int32)protocol.dwVal[(Int32)MainPara.ActionParameter.ACTION_REFRESH_FLAGS]) 
                                  & 0x100) == 0x100; }
            set
            {
                UInt16 hi =
                    (UInt16)Utilities.BitHelper.LoWord((Int32)protocol.dwVal[(Int32)MainPara.ActionParameter.ACTION_REFRESH_FLAGS]);

                if (value == false && ((hi & 0x100) == 0x100))
                    hi = (UInt16)(hi ^ 0x100);
                else if (value == true)
                    hi |= 0x100;

                protocol.dwVal[(Int32)MainPara.ActionParameter.ACTION_REFRESH_FLAGS] =
                    (UInt32)Utilities.BitHelper.MakeDword((Int16)(hi), (Int16)(DelayBefore * 10.0 + m_dRoundFactor)); // *10 = always in 1/10 sec
            }
        }

        public Boolean UseInj1
        {
            get { return ((UInt16)Utilities.BitHelper.LoWord((Int32)protocol.dwVal[(Int32)MainPara.ActionParameter.ACTION_REFRESH_FLAGS])
                                  & 0x200) == 0x200; }
            set
            {
                UInt16 lo =
                    (UInt16)Utilities.BitHelper.LoWord((Int32)protocol.dwVal[(Int32)MainPara.ActionParameter.ACTION_REFRESH_FLAGS]);

                if (value == false && ((lo & 0x200) == 0x200))
                    lo = (UInt16)(lo ^ 0x200);
                else if (value == true)
                    lo |= 0x200;

                protocol.dwVal[(Int32)MainPara.ActionParameter.ACTION_REFRESH_FLAGS] =
                    (UInt32)Utilities.BitHelper.MakeDword((Int16)lo, (Int16)(DelayBefore * 10.0 + m_dRoundFactor)); // *10 = always in 1/10 sec
            }
        }

        public Boolean UseInj2
        {
            get { return ((UInt16)Utilities.BitHelper.LoWord((Int32)protocol.dwVal[(Int32)MainPara.ActionParameter.ACTION_REFRESH_FLAGS])
                                  & 0x400) == 0x400; }
            set
            {
                UInt16 lo =
                    (UInt16)Utilities.BitHelper.LoWord((Int32)protocol.dwVal[(Int32)MainPara.ActionParameter.ACTION_REFRESH_FLAGS]);

                if (value == false && ((lo & 0x400) == 0x400))
                    lo = (UInt16)(lo ^ 0x400);
                else if (value == true)
                    lo |= 0x400;

                protocol.dwVal[(Int32)MainPara.ActionParameter.ACTION_REFRESH_FLAGS] =
                    (UInt32)Utilities.BitHelper.MakeDword((Int16)lo, (Int16)(DelayBefore * 10.0 + m_dRoundFactor)); // *10 = always in 1/10 sec
            }
        }

        public Boolean UseInj3
        {
            get { return ((UInt16)Utilities.BitHelper.LoWord((Int32)protocol.dwVal[(Int32)MainPara.ActionParameter.ACTION_REFRESH_FLAGS])
                                  & 0x800) == 0x800; }
            set
            {
                UInt16 lo =
                    (UInt16)Utilities.BitHelper.LoWord((Int32)protocol.dwVal[(Int32)MainPara.ActionParameter.ACTION_REFRESH_FLAGS]);

                if (value == false && ((lo & 0x800) == 0x800))
                    lo = (UInt16)(lo ^ 0x800);
                else if (value == true)
                    lo |= 0x800;

                protocol.dwVal[(Int32)MainPara.ActionParameter.ACTION_REFRESH_FLAGS] =
                    (UInt32)Utilities.BitHelper.MakeDword((Int16)lo, (Int16)(DelayBefore * 10.0 + m_dRoundFactor)); // *10 = always in 1/10 sec
            }
        }

        public Boolean UseInj4
        {
            get { return ((UInt16)Utilities.BitHelper.LoWord((Int32)protocol.dwVal[(Int32)MainPara.ActionParameter.ACTION_REFRESH_FLAGS])
                                  & 0x1000) == 0x1000; }
            set
            {
                UInt16 lo =
                    (UInt16)Utilities.BitHelper.LoWord((Int32)protocol.dwVal[(Int32)MainPara.ActionParameter.ACTION_REFRESH_FLAGS]);

                if (value == false && ((lo & 0x1000) == 0x1000))
                    lo = (UInt16)(lo ^ 0x1000);
                else if (value == true)
                    lo |= 0x1000;

                protocol.dwVal[(Int32)MainPara.ActionParameter.ACTION_REFRESH_FLAGS] =
                    (UInt32)Utilities.BitHelper.MakeDword((Int16)lo, (Int16)(this.DelayBefore * 10.0 + m_dRoundFactor)); // *10 = always in 1/10 sec
            }
        }

        public Int32 CalculationMode
        {
            get { return ((UInt16)Utilities.BitHelper.LoWord((Int32)protocol.dwVal[(Int32)MainPara.ActionParameter.ACTION_REFRESH_FLAGS]) & 0x2000) != 0x2000 ?
                         (Int32)MainPara.Calculation.G : (Int32)MainPara.Calculation.L; }
            set
            {
                UInt16 lo =
                    (UInt16)Utilities.BitHelper.LoWord((Int32)protocol.dwVal[(Int32)MainPara.ActionParameter.ACTION_REFRESH_FLAGS]);
                Boolean shifted = (lo & 0x2000) == 0x2000;

                if ((shifted && value == (Int32)MainPara.Calculation.G) ||
                    (shifted == false && value == (Int32)MainPara.Calculation.L))
                    lo = (UInt16)(Utilities.BitHelper.ChangeBit((Int16)lo, (Int32)ActionFlags.AF_KILLINGLIGHT));

                protocol.dwVal[(Int32)MainPara.ActionParameter.ACTION_REFRESH_FLAGS] =
                    (UInt32)Utilities.BitHelper.MakeDword((Int16)lo, (Int16)(this.DelayBefore * 10.0 + m_dRoundFactor)); // *10 = always in 1/10 sec
            }
        }

        public Boolean ModeG
        {
            get { return CalculationMode == (Int32)MainPara.Calculation.G; }
            set { CalculationMode = value == true ? (Int32)MainPara.Calculation.G : (Int32)MainPara.Calculation.L; }
        }

        public Boolean ModeL
        {
            get { return CalculationMode == (Int32)MainPara.Calculation.L; }
            set { CalculationMode = value == true ? (Int32)MainPara.Calculation.L : (Int32)MainPara.Calculation.G; }
        }

        public Double DelayBefore
        {
            get { return (double)Utilities.BitHelper.HiWord(((int)protocol.dwVal[(int)MainPara.ActionParameter.ACTION_REFRESH_FLAGS])) / 10.0; }
            set
            {
                UInt16 lo =
                    (UInt16)Utilities.BitHelper.LoWord((Int32)protocol.dwVal[(Int32)MainPara.ActionParameter.ACTION_REFRESH_FLAGS]);

                protocol.dwVal[(Int32)MainPara.ActionParameter.ACTION_REFRESH_FLAGS] =
                    (UInt32)Utilities.BitHelper.MakeDword((Int16)lo, (Int16)(value * 10.0 + m_dRoundFactor)); // *10 = always in 1/10 sec
            }
        }

        #endregion Properties

        #region Construction

        public ProtocolObj()
        {
        }

        public ProtocolObj(Object o)
        {
            Init(null, OperationTypes.MOT_INVALID_OPERATION, o);
        }

        public ProtocolObj(String str, OperationTypes operationType)
        {
            Init(str, operationType, null);
        }

        public ProtocolObj(String str, OperationTypes operationType, Object o)
        {
            Init(str, operationType, o);
        }

        #endregion Construction

        #region Methods

        /// <summary>
        /// Template method
        /// </summary>
        public virtual void MakeText(TreeView tv, Object sender, TreeNodeMouseClickEventArgs e, Boolean bAdd)
        {
            TreeNode node = tv.Nodes[0];

            if (bAdd == true)
            {
                if (e.Node == null)
                {
                    TreeNode childNode = node.Nodes.Add(this.Name, this.Name, e.X, e.Y);
                    childNode.Tag = this.Name;
                }
                else
                {
                    TreeNode childNode = node.Nodes.Add(this.Name, this.Name, e.Node.ImageIndex, e.Node.SelectedImageIndex);
                    childNode.Tag = e.Node.Tag;
                }
            }
            else // == false
            {
                tv.SelectedNode.Nodes.Clear();  // kill all children
            }
        }

        virtual protected void Init(String str, OperationTypes operationType, Object o)
        {
            protocol.Initialize();

            mainPara = (MainPara) o;
            if (mainPara != null)
                para = mainPara.Para;

            protocol.nID = 0;
            if (str != null)
            {
                String input = str;
                input = para.FillString(input, '\0', 30);
                protocol.szName = input.ToCharArray();
            }
            protocol.OperationType = operationType;
            this.MeasMode = (int)Constants.MeasUnit.WELL;
            
            switch (protocol.OperationType)
            {
                case OperationTypes.MOT_LABEL:
                    para.Technology = (int)Technologies.TECH_LUMINOMETRY;
                    break;
                case OperationTypes.MOT_KINETIC:
                     para.Technology = (int)Technologies.TECH_LUMINOMETRY;
                   break;
                case OperationTypes.MOT_SCANNING:
                    para.Technology = (int)Technologies.TECH_LUMINOMETRY;
                   break;
                case OperationTypes.MOT_REPEATED:
                    para.Technology = (int)Technologies.TECH_LUMINOMETRY;
                   break;
                case OperationTypes.MOT_FLUORO_LABEL:
                    para.Technology = (int)Technologies.TECH_FLUOROMETRY;
                   break;
                case OperationTypes.MOT_FLUORO_KINETIC:
                    para.Technology = (int)Technologies.TECH_FLUOROMETRY;
                   break;
                case OperationTypes.MOT_FLUORO_SCANNING:
                    para.Technology = (int)Technologies.TECH_FLUOROMETRY;
                   break;
                case OperationTypes.MOT_FLUORO_REPEATED:
                    para.Technology = (int)Technologies.TECH_FLUOROMETRY;
                   break;
                case OperationTypes.MOT_ABSORBANCE:
                    para.Technology = (int)Technologies.TECH_ABSORBANCE;
                   break;
                case OperationTypes.MOT_ABSORBANCE_KINETIC:
                    para.Technology = (int)Technologies.TECH_ABSORBANCE;
                   break;
                case OperationTypes.MOT_ABSORBANCE_SCANNING:
                    para.Technology = (int)Technologies.TECH_ABSORBANCE;
                    break;
                case OperationTypes.MOT_ABSORBANCE_REPEATED:
                    para.Technology = (int)Technologies.TECH_ABSORBANCE;
                   break;
                case OperationTypes.MOT_TRFLUORO_LABEL:
                    para.Technology = (int)Technologies.TECH_TRFLUOROMETRY;
                   break;
                case OperationTypes.MOT_TRFLUORO_KINETIC:
                    para.Technology = (int)Technologies.TECH_TRFLUOROMETRY;
                   break; 
                case OperationTypes.MOT_TRFLUORO_SCANNING:
                    para.Technology = (int)Technologies.TECH_TRFLUOROMETRY;
                   break;
                case OperationTypes.MOT_ALPHASCREEN:
                    para.Technology = (int)Technologies.TECH_ALPHASCREEN;
                   break;
                case OperationTypes.MOT_ALPHASCREEN_KINETIC:
                    para.Technology = (int)Technologies.TECH_ALPHASCREEN;
                   break;
                case OperationTypes.MOT_ALPHASCREEN_REPEATED:
                    para.Technology = (int)Technologies.TECH_ALPHASCREEN;
                   break;
                case OperationTypes.MOT_FLUORO_POL:
                    para.Technology = (int)Technologies.TECH_FP;
                   break;
                case OperationTypes.MOT_FLUORO_POL_KINETIC:
                    para.Technology = (int)Technologies.TECH_FP;
                   break;
                case OperationTypes.MOT_FLUORO_POL_REPEATED:
                    para.Technology = (int)Technologies.TECH_FP;
                   break;
                case OperationTypes.MOT_UVABSORBANCE:
                    para.Technology = (int)Technologies.TECH_UVABSORBANCE;
                   break;
                case OperationTypes.MOT_UVABSORBANCE_KINETIC:
                    para.Technology = (int)Technologies.TECH_UVABSORBANCE;
                   break;
                case OperationTypes.MOT_UVABSORBANCE_SCANNING:
                    para.Technology = (int)Technologies.TECH_UVABSORBANCE;
                   break;
                case OperationTypes.MOT_UVABSORBANCE_REPEATED:
                    para.Technology = (int)Technologies.TECH_UVABSORBANCE;
                   break;
                case OperationTypes.MOT_LUMI_SPECTRAL_SCAN:
                    para.Technology = (int)Technologies.TECH_LUMINOMETRY;
                   break;
                case OperationTypes.MOT_FLUORO_SPECTRAL_SCAN:
                    para.Technology = (int)Technologies.TECH_FLUOROMETRY;
                   break;
                case OperationTypes.MOT_ABSORBANCE_SPECTRAL_SCAN:
                    para.Technology = (int)Technologies.TECH_ABSORBANCE;
                   break;
                case OperationTypes.MOT_TRFLUORO_SPECTRAL_SCAN:
                    para.Technology = (int)Technologies.TECH_TRFLUOROMETRY;
                   break;
                case OperationTypes.MOT_WAIT:
                    break;
                case OperationTypes.MOT_SHAKE:
                    break;
                case OperationTypes.MOT_DISPENSE:
                    break;
                default:
                    break;
            }
            if (mainPara != null)
                mainPara.Para = para;
        }

        public virtual void GetOptions()
        {
        }

        public virtual String GetAperture(Int32 nVal)
        {
            String sReturn = "";

            if (nVal == 255)
                sReturn = Resources.strDefault;
            else
                sReturn = nVal.ToString();
            return sReturn;
        }

        public virtual String GetExiOpt(Int32 nVal)
        {
            String sReturn = "";

            if (nVal == 255)
                sReturn = Resources.strDefault;
           else
                sReturn = nVal.ToString();
            return sReturn;
        }

        public virtual String GetEmiOpt(Int32 nVal)
        {
            String sReturn = "";

            if (nVal == 255)
                sReturn = Resources.strDefault;
            else
                sReturn = nVal.ToString();

            return sReturn;
        }

        #endregion Methods
    }
}
