/*
 * Presents an absorbance repeated-measurement protocol as typed properties over the inherited
 * protocol.dwVal array of 32-bit words, and renders it as nodes of a WinForms TreeView. Each
 * property reads or writes one slot chosen by the index constants. Several slots pack two 16-bit
 * halves, so the setter for one half first reads the other half through its getter and then
 * rebuilds the whole word with BitHelper.MakeDword. The constructors call the inherited Init
 * before any setter writes into dwVal. MakeText reads these properties together with the base
 * class's capability flags to decide which lines to add, and in what order.
 */
using System;
using System.Windows.Forms;
using Utilities;
using Utilities.Properties;

namespace ParaLayer
{
    /// <summary>
    /// 从 RepeatedObj 派生出的继续协议类，表示吸光度的继续协议
    /// </summary>
    public class AbsorbanceRepeatedObj : RepeatedObj
    {
        //以下是协议中参数数组的索引
        const int nMeasOperation = 0;
        const int nCountingTime = 1;
        const int nTotalTime = 2;
        const int nCycleTime = 3;
        /// <summary>
        /// Slot 4 is a packed word. Its low half is read as the filter or the wavelength, and its
        /// high half as the slide or the slit width, depending on which property pair is used.
        /// </summary>
        const int nMeasFilter = 4;
        const int nInjRepeat1_2 = 5;
        const int nInjVolume1_2 = 6;
        const int nInjSpeed1_2 = 7;
        const int nUseInj1_2 = 8;
        const int nInjRepeat3_4 = 9;
        const int nInjVolume3_4 = 10;
        const int nInjSpeed3_4 = 11;
        const int nUseInj3_4 = 12;
        const int nCycleTime1 = 13;	//Cycle time 1
        const int nCycleTime2 = 14;	//POST Cycle Time 
        /// <summary>
        /// Besides indexing slot 15, this constant's value is also used by the constructors as a
        /// slit-width number.
        /// </summary>
        const int nRefMeasure = 15;
        const int nRefFilter = 16;
        const int nConstantVoltage = 17;
        const int nLampEnergy = 18;
        const int nUse = 19;
        const int nAperture = 20;
        const int nExiOpt = 21;
        const int nExcitationAperture = 22;

        /// <summary>
        /// 是否采用滤光片
        /// </summary>
        public int MeasFilter
        {
            // MeasFilter and MeasWavelength both return the low 16 bits of slot 4, so writing one
            // changes what the other returns. The filter/slide pair and the wavelength/slit-width
            // pair are two views of one word.
            get
            {
                return BitHelper.LoWord((Int32)protocol.dwVal[nMeasFilter]);
            }
            set
            {
                // MakeDword takes the low half first and the high half second. MeasSlide is read
                // before the word is rebuilt, so the high half survives. Example: if the high half
                // holds 2, setting MeasFilter = 5 leaves high 2 and low 5.
                protocol.dwVal[nMeasFilter] = (uint)BitHelper.MakeDword((Int16)value, (Int16)MeasSlide);
            }
        }

        /// <summary>
        /// 滤光片转盘位置
        /// </summary>
        public int MeasSlide
        {
            get
            {
                // High 16 bits of slot 4. This is the same half that MeasSlitWidth returns.
                return BitHelper.HiWord((Int32)protocol.dwVal[nMeasFilter]);
            }
            set
            {
                protocol.dwVal[nMeasFilter] = (uint)BitHelper.MakeDword((Int16)MeasFilter, (Int16)value);
            }
        }

        /// <summary>
        /// 测定波长
        /// </summary>
        public int MeasWavelength
        {
            get
            {
                return BitHelper.LoWord((Int32)protocol.dwVal[nMeasFilter]);
            }
            set
            {
                // The high half written back comes from MeasSlitWidth, which is the same bits that
                // MeasSlide would supply.
                protocol.dwVal[nMeasFilter] = (uint)BitHelper.MakeDword((Int16)value, (Int16)MeasSlitWidth);
            }
        }

        /// <summary>
        ///  测定波宽
        /// </summary>
        public int MeasSlitWidth
        {
            get
            {
                return BitHelper.HiWord((Int32)protocol.dwVal[nMeasFilter]);
            }
            set
            {
                // MeasWavelength is read first so the low half is preserved while only the slit
                // width changes.
                protocol.dwVal[nMeasFilter] = (uint)BitHelper.MakeDword((Int16)MeasWavelength, (Int16)value);
            }
        }

        /// <summary>
        /// 使用参考测定
        /// </summary>
        public bool ReferenceMeasure
        {
            get
            {
                // Any nonzero word reads as true. The setter stores 1 for true and 0 for false.
                return Convert.ToBoolean(protocol.dwVal[nRefMeasure]);
            }
            set
            {
                protocol.dwVal[nRefMeasure] = Convert.ToUInt32(value);
            }
        }

        /// <summary>
        /// 参考滤光片
        /// </summary>
        public int RefFilter
        {
            get
            {
                // Slot 16 uses the same packing as slot 4: low half is filter or wavelength, high
                // half is slide or slit width.
                return BitHelper.LoWord((Int32)protocol.dwVal[nRefFilter]);
            }
            set
            {
                // RefSlide is read before the word is rebuilt, so the high half is kept.
                protocol.dwVal[nRefFilter] = (uint)BitHelper.MakeDword((Int16)value, (Int16)RefSlide);
            }
        }

        /// <summary>
        /// 参考滤光片组
        /// </summary>
        public int RefSlide
        {
            get
            {
                return BitHelper.HiWord((Int32)protocol.dwVal[nRefFilter]);
            }
            set
            {
                protocol.dwVal[nRefFilter] = (uint)BitHelper.MakeDword((Int16)RefFilter, (Int16)value);
            }
        }

        /// <summary>
        /// 参考波长
        /// </summary>
        public int RefWavelength
        {
            get
            {
                // RefWavelength returns the same low 16 bits as RefFilter.
                return BitHelper.LoWord((Int32)protocol.dwVal[nRefFilter]);
            }
            set
            {
                protocol.dwVal[nRefFilter] = (uint)BitHelper.MakeDword((Int16)value, (Int16)RefSlitWidth);
            }
        }

        /// <summary>
        /// 参考波宽
        /// </summary>
        public int RefSlitWidth
        {
            get
            {
                return BitHelper.HiWord((Int32)protocol.dwVal[nRefFilter]);
            }
            set
            {
                // RefWavelength is read first so only the high half changes.
                protocol.dwVal[nRefFilter] = (uint)BitHelper.MakeDword((Int16)RefWavelength, (Int16)value);
            }
        }

        /// <summary>
        /// 使用恒定电压
        /// </summary>
        public bool ConstantVoltage
        {
            get
            {
                // Nonzero means constant voltage is on. Like ReferenceMeasure, the setter writes 1
                // or 0.
                return Convert.ToBoolean(protocol.dwVal[nConstantVoltage]);
            }
            set
            {
                protocol.dwVal[nConstantVoltage] = Convert.ToUInt32(value);
            }
        }

        /// <summary>
        /// 光源闪烁能量
        /// </summary>
        public int LampEnergy
        {
            get
            {
                // The whole word is used here, with no packing. MakeText treats the stored value 1
                // as automatic.
                return (int)protocol.dwVal[nLampEnergy];
            }
            set
            {
                protocol.dwVal[nLampEnergy] = (uint)value;
            }
        }

        /// <summary>
        /// 使用滤光片还是单色仪，复合类型
        /// </summary>
        /// <LValue>协议激发部分的光源种类</LValue>
        /// <HValue>测定部分是否采用单色仪</HValue>
        public int Use
        {
            get
            {
                // The low half of slot 19 chooses filters (0) or monochromator (1), as tested by
                // Filters, Mono and MakeText. The high half is FlashLamp.
                return BitHelper.LoWord((Int32)protocol.dwVal[nUse]);
            }
            set
            {
                // FlashLamp is read first so the lamp half is kept. The new value is then mirrored
                // into the inherited UseMono so that member agrees with slot 19.
                protocol.dwVal[nUse] = (uint)BitHelper.MakeDword((Int16)value, (Int16)FlashLamp);
                UseMono = value;
            }
        }

        /// <summary>
        /// 激发部采用滤光片方式工作
        /// </summary>
        public bool Filters
        {
            get
            {
                // True when the low half of slot 19 is 0.
                return BitHelper.LoWord((Int32)protocol.dwVal[nUse]) == 0;
            }
            set
            {
                // Setting true writes 0 into the low half and keeps FlashLamp. Setting false
                // leaves the word as it was, so the mode changes only when a flag is set to true.
                protocol.dwVal[nUse] = value ? (uint)BitHelper.MakeDword(0, (Int16)FlashLamp) : protocol.dwVal[nUse];
            }
        }

        /// <summary>
        /// 激发部采用单色仪方式工作
        /// </summary>
        public bool Mono
        {
            get
            {
                return BitHelper.LoWord((Int32)protocol.dwVal[nUse]) == 1;
            }
            set
            {
                // Setting true writes 1 into the low half and keeps FlashLamp. Setting false
                // leaves slot 19 unchanged.
                protocol.dwVal[nUse] = value ? (uint)BitHelper.MakeDword(1, (Int16)FlashLamp) : protocol.dwVal[nUse];
            }
        }

        /// <summary>
        /// 激发部光源类型 (复合类型)
        /// </summary>
        /// <LValue>仪器使用的光源类型</LValue>
        /// <HValue>协议中要求的光源类型</HValue>
        public int FlashLamp
        {
            get
            {
                // High 16 bits of slot 19. Halogen tests this for 0 and Flash tests it for 1.
                return BitHelper.HiWord((Int32)protocol.dwVal[nUse]);
            }
            set
            {
                // Use is read first so the filter/monochromator choice in the low half is kept.
                protocol.dwVal[nUse] = (uint)BitHelper.MakeDword((Int16)Use, (Int16)value);
            }
        }

        /// <summary>
        /// 激发部采用氘灯脉冲工作
        /// </summary>
        public bool Halogen
        {
            get
            {
                return BitHelper.HiWord((Int32)protocol.dwVal[nUse]) == 0;
            }
            set
            {
                // Setting true clears the high half and keeps Use. Setting false changes nothing.
                protocol.dwVal[nUse] = value ? (uint)BitHelper.MakeDword((Int16)Use, 0) : protocol.dwVal[nUse];
            }
        }

        /// <summary>
        /// 激发部采用闪光灯方式工作
        /// </summary>
        public bool Flash
        {
            get
            {
                return BitHelper.HiWord((Int32)protocol.dwVal[nUse]) == 1;
            }
            set
            {
                // Setting true writes 1 into the high half and keeps Use. Setting false changes
                // nothing.
                protocol.dwVal[nUse] = value ? (uint)BitHelper.MakeDword((Int16)Use, 1) : protocol.dwVal[nUse];
            }
        }

        /// <summary>
        /// 光路狭缝光圈选择
        /// </summary>
        public int Aperture
        {
            get
            {
                // The whole word is stored. MakeText turns it into text through the inherited
                // GetAperture.
                return (int)protocol.dwVal[nAperture];
            }
            set
            {
                protocol.dwVal[nAperture] = (uint)value;
            }
        }

        /// <summary>
        /// 激发滤光轮
        /// </summary>
        public int ExiOpt
        {
            get
            {
                // The whole word is stored. MakeText turns it into text through GetExiOpt, but
                // only on the filter path.
                return (int)protocol.dwVal[nExiOpt];
            }
            set
            {
                protocol.dwVal[nExiOpt] = (uint)value;
            }
        }

        /// <summary>
        /// 激发单色仪光圈选择
        /// </summary>
        public int ExcAperture
        {
            get
            {
                // Codes 0, 1 and 2 are read by DefaultBeam, NarrowBeam and WideBeam. Any other
                // value satisfies none of the three.
                return (int)protocol.dwVal[nExcitationAperture];
            }
            set
            {
                protocol.dwVal[nExcitationAperture] = (uint)value;
            }
        }

        /// <summary>
        /// 激发单色仪光圈选择: 采用默认光圈
        /// </summary>
        public bool DefaultBeam
        {
            get
            {
                return protocol.dwVal[nExcitationAperture] == 0;
            }
            set
            {
                // Setting true writes the code. Setting false keeps the current code, so some
                // other beam flag has to be set to change it.
                protocol.dwVal[nExcitationAperture] = value ? 0 : protocol.dwVal[nExcitationAperture];
            }
        }

        /// <summary>
        /// 激发单色仪光圈选择: 采用窄光圈
        /// </summary>
        public bool NarrowBeam
        {
            get
            {
                return protocol.dwVal[nExcitationAperture] == 1;
            }
            set
            {
                protocol.dwVal[nExcitationAperture] = value ? 1 : protocol.dwVal[nExcitationAperture];
            }
        }

        /// <summary>
        /// 激发单色仪光圈选择: 采用宽光圈
        /// </summary>
        public bool WideBeam
        {
            get
            {
                return protocol.dwVal[nExcitationAperture] == 2;
            }
            set
            {
                protocol.dwVal[nExcitationAperture] = value ? 2 : protocol.dwVal[nExcitationAperture];
            }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public AbsorbanceRepeatedObj()
        {
            // Init runs first; the slit-width setters on the next line then write into
            // protocol.dwVal.
            Init(null, OperationTypes.MOT_INVALID_OPERATION, null);
            // The chained assignment sets RefSlitWidth to nRefMeasure's value 15, then passes that
            // same 15 to MeasSlitWidth. The result is 15 in the high halves of slots 16 and 4,
            // while the low halves keep what Init left.
            MeasSlitWidth = RefSlitWidth = nRefMeasure;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="str">协议名称</param>
        /// <param name="operationType">操作类型</param>
        public AbsorbanceRepeatedObj(string str, OperationTypes operationType)
        {
            // Same order as the parameterless constructor: Init with the given name and operation
            // type, then both slit widths set to 15.
            Init(str, operationType, null);
            MeasSlitWidth = RefSlitWidth = nRefMeasure;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="str">协议名称</param>
        /// <param name="operationType">操作类型</param>
        /// <param name="o">保留类型</param>
        public AbsorbanceRepeatedObj(string str, OperationTypes operationType, object o)
        {
            // Same as above. The extra object is only passed on to Init.
            Init(str, operationType, o);
            MeasSlitWidth = RefSlitWidth = nRefMeasure;
        }

        /// <summary>
        /// 根据协议对象建立相应的协议文本
        /// </summary>
        /// <param name="tv">协议文本树的控件</param>
        /// <param name="sender">鼠标双击事件</param>
        /// <param name="e">鼠标事件的相关参数</param>
        /// <param name="bAdd">是否添加标识</param>
        public override void MakeText(TreeView tv, object sender, TreeNodeMouseClickEventArgs e, bool bAdd)
        {
            // New nodes go under the first root node. Every line below is added as a child of tn,
            // so tn must refer to a node before any line is added.
            TreeNode pnParent = tv.Nodes[0];
            TreeNode tn = null;

            // When adding, the node is keyed and labelled with Name. With no clicked node, e.X and
            // e.Y fill the image-index arguments of Nodes.Add and Tag is Name. Otherwise the image
            // indices and Tag are copied from the clicked node.
            if (bAdd == true)
            {
                if (e.Node == null)
                {
                    tn = pnParent.Nodes.Add(Name, Name, e.X, e.Y);
                    tn.Tag = Name;
                }
                else
                {
                    tn = pnParent.Nodes.Add(Name, Name, e.Node.ImageIndex,
                        e.Node.SelectedImageIndex);
                    tn.Tag = e.Node.Tag;
                    // 默认为直接添加在选中节点下
                }
            }
            else
            {
                 // When editing, the selected node is reused and its children cleared, so the
                 // lines are rebuilt rather than added a second time. A selected node is required
                 // on this path.
                 tn = tv.SelectedNode;
                 tn.Nodes.Clear();
            }

            // MeasMode is also tested further down: 0 prints by-plate and any other value prints
            // by-well.
            tn.StateImageIndex = (int)MeasMode;

            string str = "";
			string filter;
            // wheel and fr are used only on the filter paths, where they turn slide and filter IDs
            // into display names.
            FilterSlide wheel = new FilterSlide();
            RFIDFilter fr = new RFIDFilter(HasRFID);

            /////////////////////////////////////////////
            /// 显示计数时间
            ////////////////////////////////////////////
            tn.Nodes.Add(Resources.strCountingTime + CountingTime.ToString("f2", Constants.OSCultureInfo));
            ////////////////////////////////////////////////
            /// 显示闪光灯能量
            ///////////////////////////////////////////////
            if (HasPercentHv)
            {
                // With percent-capable hardware, a stored 1 shows as automatic and any other value
                // is printed as a percentage directly.
                if (LampEnergy == 1)
                {
                    str = string.Format(Resources.strLampEnergy, "");
                    tn.Nodes.Add(str + Resources.strAuto);
                }
                else
                {
                    str = string.Format(Resources.strLampEnergy, " [%]");
                    tn.Nodes.Add(str + LampEnergy.ToString());
                }
            }
            else
            {
                // Without percent support, 1 still means automatic.
                if (LampEnergy == 1)
                {
                    str = string.Format(Resources.strLampEnergy, "");
                    tn.Nodes.Add(str + Resources.strAuto);
                }
                else
                {
                    str = string.Format(Resources.strLampEnergy, "");
                    // The raw 0–65535 value is scaled to percent with integer division. Example:
                    // 32768 * 100 / 65535 = 50, and 65535 gives 100.
                    tn.Nodes.Add(str + (LampEnergy * 100 / 65535).ToString());
                }
            }
            if (HasExcMono)
            {
                tn.Nodes.Add(Resources.strMonochromator + (Use == 1 ? Resources.strYes : Resources.strNo));
            }
            if (HasAdjustableAperture && HasAperture)
            {
                // The aperture line appears only when both aperture flags are set.
                tn.Nodes.Add(Resources.strAperture + GetAperture(Aperture));
            }

            // Use is the low half of slot 19. The value 1 takes the monochromator path and every
            // other value takes the filter path.
            if (Use == 1) // Use monochromator
            {
                if (HasExcMono)
                {
                    if (HasAdjustableBeamSize && HasBeamSize)
                    {
                        // Only the first matching beam code is printed. ExcAperture values outside
                        // 0–2 add no beam-size line.
                        if (DefaultBeam)
                        {
                            tn.Nodes.Add(Resources.strExcBeamSize + Resources.strDefault);
                        }
                        else if (NarrowBeam)
                        {
                            tn.Nodes.Add(Resources.strExcBeamSize + Resources.strNarrow);
                        }
                        else if (WideBeam)
                        {
                            tn.Nodes.Add(Resources.strExcBeamSize + Resources.strWide);
                        }
                    }
                    ///////////////////////////////////
                    /// 显示测定波长
                    ///////////////////////////////////
                    str = string.Format(Resources.strMeasWaveLength, "");
                    // These values come from the low and high halves of slot 4, the same word that
                    // holds MeasFilter and MeasSlide on the filter path.
                    tn.Nodes.Add(str + MeasWavelength.ToString());
                    ///////////////////////////////////
                    /// 显示测定波宽
                    ///////////////////////////////////
                    str = string.Format(Resources.strMeasSlitWidth, "");
                    tn.Nodes.Add(str + MeasSlitWidth.ToString());
                }
            }
            else // Use Filters
            {
                if (HasExiOpt)
                {
                    tn.Nodes.Add(Resources.strExiOpt + GetExiOpt(ExiOpt));
                }
                int slideID = 0;
                //////////////////////////////
                /// 显示测定滤光片
                //////////////////////////////
                str = string.Format(Resources.strMeasFilter, "");
                // With RFID, the low half of slot 4 is used as the filter ID, and a short name of
                // "No" is replaced by the full name. Without RFID, the text is the short name from
                // slide and position, then " - Slot ", then the character whose code is the slide
                // index from FilterSlide, then the filter number.
                if (HasRFID)
                {
                    slideID = MeasFilter;
                    filter = fr.GetShortNameFromID(slideID);
                    if (filter == "No")
                        filter = fr.GetNameFromID(slideID);
                }
                else
                    filter = ((Filter)fr).GetShortName(MeasSlide, MeasFilter)
                        + " - Slot " + Convert.ToChar(wheel.GetSlideIndexFromID(MeasSlide))
                        + MeasFilter;
                tn.Nodes.Add(str + filter);
            }

            /////////////////////////////////////////////////
            /// 是否采用参比测定
            ////////////////////////////////////////////////
            if (ReferenceMeasure)
            {
                tn.Nodes.Add(Resources.strReferenceMeasure + (ReferenceMeasure ? Resources.strYes : Resources.strNo));
                // The reference lines follow the same monochromator/filter split as the
                // measurement lines, but read slot 16 instead of slot 4.
                if (Use == 1) // Use monochromator
                {
                    if (HasExcMono)
                    {
                        //////////////////////////////////
                        /// 显示参比测定波长
                        //////////////////////////////////
                        str = string.Format(Resources.strRefWaveLength, "");
                        tn.Nodes.Add(str + RefWavelength.ToString());
                        /////////////////////////////////
                        /// 显示参比测定波宽
                        ////////////////////////////////
                        str = string.Format(Resources.strRefSlitWidth, "");
                        tn.Nodes.Add(str + RefSlitWidth.ToString());
                    }
                }
                else // Use Filters
                {
                    int slideID = 0;
                    /////////////////////////////////
                    /// 显示参比测定滤光片
                    /////////////////////////////////
                    str = string.Format(Resources.strRefFilter, "");
                    // The same naming rules as the measurement filter apply, using RefFilter and
                    // RefSlide from slot 16.
                    if (HasRFID)
                    {
                        slideID = RefFilter;
                        filter = fr.GetShortNameFromID(slideID);
                        if (filter == "No")
                            filter = fr.GetNameFromID(slideID);
                    }
                    else
                        filter = ((Filter)fr).GetShortName(RefSlide, RefFilter)
                            + " - Slot " + Convert.ToChar(wheel.GetSlideIndexFromID(RefSlide))
                            + RefFilter;
                    tn.Nodes.Add(str + filter);
                }
            }
            /////////////////////////////////////////////////
            /// 测定方式
            /////////////////////////////////////////////////
            tn.Nodes.Add(Resources.strMeasOperation + (MeasMode == 0 ? Resources.strByPlate : Resources.strByWell));
            /////////////////////////////////////////////////
            /// 总时间
            /////////////////////////////////////////////
            tn.Nodes.Add(Resources.strTotalTime + TotalTime.ToString("f0", Constants.OSCultureInfo));
            /////////////////////////////////////////////
            /// 每次测定间隔时间
            /////////////////////////////////////////////
            tn.Nodes.Add(Resources.strCycleTime + CycleTime.ToString("f2", Constants.OSCultureInfo));
            /////////////////////////////////////////////
            /// 重复次数
            /////////////////////////////////////////////
            tn.Nodes.Add(Resources.strRepeats + Repeats.ToString());

            // 1
            if (UseInjector1)
            {
                // Each enabled injector adds four lines: its number, repeat count, volume and
                // speed.
                tn.Nodes.Add(Resources.strInjector + "1");
                tn.Nodes.Add(Resources.strInjectorCycle + InjectorRepeat1.ToString());
                tn.Nodes.Add(Resources.strVolume + Volume1.ToString());
                // With HasCanInjector the raw speed number is shown. Otherwise codes 1, 2 and 3
                // become low, middle and high.
                if (HasCanInjector)
                    str = Speed1.ToString();
                else
                {
                    switch (Speed1)
                    {
                        case 1:
                            str = Resources.strLow;
                            break;
                        case 2:
                            str = Resources.strMiddle;
                            break;
                        case 3:
                            str = Resources.strHigh;
                            break;
                    }
                }
                tn.Nodes.Add(Resources.strSpeed + str);
            }

            // 2
            if (UseInjector2)
            {
                // Injector 2 uses the same four-line layout, with its values taken from the
                // inherited Speed2, Volume2 and InjectorRepeat2.
                tn.Nodes.Add(Resources.strInjector + "2");
                tn.Nodes.Add(Resources.strInjectorCycle + InjectorRepeat2.ToString());
                tn.Nodes.Add(Resources.strVolume + Volume2.ToString());
                if (HasCanInjector)
                    str = Speed2.ToString();
                else
                {
                    switch (Speed2)
                    {
                        case 1:
                            str = Resources.strLow;
                            break;
                        case 2:
                            str = Resources.strMiddle;
                            break;
                        case 3:
                            str = Resources.strHigh;
                            break;
                    }
                }
                tn.Nodes.Add(Resources.strSpeed + str);
            }

            // 3
            if (UseInjector3)
            {
                // Injector 3 uses the same layout, reading Speed3, Volume3 and InjectorRepeat3.
                tn.Nodes.Add(Resources.strInjector + "3");
                tn.Nodes.Add(Resources.strInjectorCycle + InjectorRepeat3.ToString());
                tn.Nodes.Add(Resources.strVolume + Volume3.ToString());
                if (HasCanInjector)
                    str = Speed3.ToString();
                else
                {
                    switch (Speed3)
                    {
                        case 1:
                            str = Resources.strLow;
                            break;
                        case 2:
                            str = Resources.strMiddle;
                            break;
                        case 3:
                            str = Resources.strHigh;
                            break;
                    }
                }
                tn.Nodes.Add(Resources.strSpeed + str);
            }

            // 4
            if (UseInjector4)
            {
                // Injector 4 uses the same layout and is the last block MakeText adds.
                tn.Nodes.Add(Resources.strInjector + "4");
                tn.Nodes.Add(Resources.strInjectorCycle + InjectorRepeat4.ToString());
                tn.Nodes.Add(Resources.strVolume + Volume4.ToString());
                if (HasCanInjector)
                    str = Speed4.ToString();
                else
                {
                    switch (Speed4)
                    {
                        case 1:
                            str = Resources.strLow;
                            break;
                        case 2:
                            str = Resources.strMiddle;
                            break;
                        case 3:
                            str = Resources.strHigh;
                            break;
                    }
                }
                tn.Nodes.Add(Resources.strSpeed + str);
            }
        }
    }
}
