/*
 * Holds the settings of a repeated measurement operation as words in the inherited protocol.dwVal
 * array and shows them in a WinForms TreeView. Each property reads or writes one slot chosen by
 * the index constants. Some slots pack two 16-bit values through BitHelper, so setting one half
 * keeps the other. All three constructors go through Init, which runs the base initialisation and
 * then sets the four injector speeds to 2. MakeText either adds a new node under the tree's root
 * or refills the selected node. It then appends one child line per setting, picking lamp energy,
 * filter and injector speed formats from the instrument flags and listing an injector only when it
 * is in use.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Utilities;
using Utilities.Properties;
using strings = Utilities.Properties.Resources;

namespace ParaLayer
{
	/// <summary>
	/// Represents a Fp-repeated-Operation.
	/// </summary>
	public class FpRepeatedObj : RepeatedObj
    {
		#region members

        /// <summary>
        /// Indices into protocol.dwVal; each property below reads and writes the word at one of
        /// these positions, so changing a number moves where that setting lives in the stored
        /// protocol. Slots 5–8 and 9–12 form two parallel groups of four.
        /// </summary>
        const int nMeasOperation		= 0;
		const int nCountingTime			= 1;	
		const int nTotalTime			= 2;
		const int nCycleTime			= 3;
		const int nEmsFilter			= 4;
		
		const int nInjRepeat1_2			= 5;		
		const int nInjVolume1_2 		= 6;		
		const int nInjSpeed1_2 			= 7;	
		const int nUseInj1_2			= 8;

		const int nInjRepeat3_4			= 9;			
		const int nInjVolume3_4 		= 10;		
		const int nInjSpeed3_4 			= 11;
		const int nUseInj3_4			= 12;
		
		const int nCycleTime1			= 13;
		const int nCycleTime2			= 14;
		const int nLampEnergy			= 15;
		const int nExcFilter			= 16;
		const int nExcitationAperture	= 17;
		const int nGFactor				= 18;
		#endregion

		#region properties
		[Category("04. Excitation Wavelength"),
        DescriptionAttribute("The lamp energy relates to the voltage of the lamp and subsequently to the volume of emitted light."),
		Browsable(false)]
        public int LampEnergy
        {
            get
            {
                // The raw word is returned unchanged; MakeText decides whether to show it as a
                // percentage or as a 0–65535 value scaled to percent.
                return (int)protocol.dwVal[nLampEnergy];
            }			
            set 
            {
                protocol.dwVal[nLampEnergy] = (uint)value;
            }
        }
        
		[Category("09. RFID Container Setting"),
		DescriptionAttribute("The filter used for excitation measurement. F1-8 apply only for standard ID filters. Default No means no filter is used for measuring the light emission."),
		Browsable(false)]
        [System.ComponentModel.TypeConverter(typeof(RFIDFilterTypeConverter))]
        public int ExcFilter
        {
            get
            {
                // The filter ID lives in the low 16 bits of slot 16 and the slide in the high 16
                // bits; ExcWavelength and ExcSlitWidth read the same two halves, so filter and
                // monochromator settings are two views of one word.
                return BitHelper.LoWord((int)protocol.dwVal[nExcFilter]);
            }			
            set 
            {
                // Rebuilds the whole word from the new low half and the current slide so the high
                // half survives; filter 3 written while the slide is 2 reads back as ExcFilter 3
                // and ExcSlide 2. Both halves are cast to short, so each holds 16 bits.
                protocol.dwVal[nExcFilter] = (uint)BitHelper.MakeDword((short)value,(short)this.ExcSlide);
            }
        }

        [Category("09. RFID Container Setting"),
        DescriptionAttribute("The filter slide used for excitation measurement. Slide is only applicable when ID filters are used."),
		Browsable(false)]
        [System.ComponentModel.TypeConverter(typeof(FilterSlideTypeConverter))]
		public int ExcSlide
        {
            get
            {
                return BitHelper.HiWord((int)protocol.dwVal[nExcFilter]);
            }			
            set 
            {
                // Mirror of the ExcFilter setter: keeps the current low half and replaces only the
                // high half.
                protocol.dwVal[nExcFilter] = (uint)BitHelper.MakeDword((short)this.ExcFilter,(short)value);
            }
        }
        
        [Category("03. Excitation Wavelength"),
        DescriptionAttribute("The excitation wavelength of monochromator. Default of no excitation wavelength is [0]. Allowed range is [240-840][nm]."),
        Browsable(false)]
        public int ExcWavelength
        {
            get{ return BitHelper.LoWord((int)protocol.dwVal[nExcFilter]);}			
            // Writes the wavelength into the same low half as ExcFilter and keeps the high half,
            // here read as slit width; 485 written with a slit of 20 reads back as ExcWavelength
            // 485 and ExcSlitWidth 20.
            set{ protocol.dwVal[nExcFilter] = (uint)BitHelper.MakeDword((short)value,(short)this.ExcSlitWidth);}
        }

        [Category("03. Excitation Wavelength"),
        DescriptionAttribute("Sets the band width of monochromator. Default of no bandwith is [0]. Allowed range is [10-40][nm]."),
        Browsable(false)]
        public int ExcSlitWidth
        {
            get
            {
                return BitHelper.HiWord((int)protocol.dwVal[nExcFilter]);
            }			
            set 
            {
                // Keeps the current wavelength in the low half and replaces the high half with the
                // slit width.
                protocol.dwVal[nExcFilter] = (uint)BitHelper.MakeDword((short)this.ExcWavelength,(short)value);
            }
        }

        [Category("06. Excitation"),
		DescriptionAttribute("Mask for the excitation beam."),
		Browsable(false)]
        public int ExcAperture
        {
            get
            {
                // Raw aperture code; the boolean beam properties below compare this same word
                // against EnumBeamDiameter values, and MakeText labels code 1 as small and every
                // other code as wide.
                return (int)protocol.dwVal[nExcitationAperture];
            }
            set
            {
                protocol.dwVal[nExcitationAperture] = (uint)value;
            }
        }

        [Category("06. Excitation"),
		DescriptionAttribute("Mask for the excitation beam."),
		Browsable(false)]
        [Obsolete]
        public bool Small
        {
            get
            {
                // Small performs the same test as NarrowBeam, and Wide the same test as WideBeam.
                return protocol.dwVal[nExcitationAperture] == (uint)EnumBeamDiameter.BEAM_NARROW;
            }			
            set 
            {
                // Assigning true stores BEAM_NARROW; assigning false writes the current word back,
                // so clearing a flag never selects another beam.
                protocol.dwVal[nExcitationAperture] = (value == true) ? (uint)EnumBeamDiameter.BEAM_NARROW : protocol.dwVal[nExcitationAperture];
            }
        }

        [Category("06. Excitation"),
		DescriptionAttribute("Mask for the excitation beam."),
		Browsable(false)]
        [Obsolete]
        public bool Wide
        {
            get
            {
                return protocol.dwVal[nExcitationAperture] == (uint)EnumBeamDiameter.BEAM_WIDE;
            }			
            set 
            {
                protocol.dwVal[nExcitationAperture] = (value == true) ? (uint)EnumBeamDiameter.BEAM_WIDE : protocol.dwVal[nExcitationAperture];
            }
        }

		[Category("06. Excitation"),
		DescriptionAttribute("Mask for the excitation beam."),
		Browsable(false)]
		public bool DefaultBeam
		{
			get
			{
				// The beam flags exclude each other because they all compare the single aperture
				// word; setting one to true makes the others read false.
				return protocol.dwVal[nExcitationAperture] == (uint)EnumBeamDiameter.BEAM_DEFAULT;
			}			
			set 
			{
                protocol.dwVal[nExcitationAperture] = value == true ? (uint)EnumBeamDiameter.BEAM_DEFAULT : protocol.dwVal[nExcitationAperture];
			}
		}

		[Category("06. Excitation"),
		DescriptionAttribute("Mask for the excitation beam."),
		Browsable(false)]
		public bool NarrowBeam
		{
			get
			{
				return protocol.dwVal[nExcitationAperture] == (uint)EnumBeamDiameter.BEAM_NARROW;
			}			
			set 
			{
                protocol.dwVal[nExcitationAperture] = (value == true) ? (uint)EnumBeamDiameter.BEAM_NARROW : protocol.dwVal[nExcitationAperture];
			}
		}

		[Category("06. Excitation"),
		DescriptionAttribute("Mask for the excitation beam."),
		Browsable(false)]
		public bool WideBeam
		{
			get
			{
				return protocol.dwVal[nExcitationAperture] == (uint)EnumBeamDiameter.BEAM_WIDE;
			}			
			set 
			{
                protocol.dwVal[nExcitationAperture] = (value == true) ? (uint)EnumBeamDiameter.BEAM_WIDE : protocol.dwVal[nExcitationAperture];
			}
		}

		[Category("04. Excitation Wavelength"),
		DescriptionAttribute("Multiplicative factor used in Simultaneous Dual-Emission and Dual-Excitation modes to correct for spectral differences in Ex1 ,Ex2 and Em1,Em2. If set to zero, the instrument will attempt to find the optimum G-Factor."),
		Browsable(false)]
		public double GFactor
		{
			get
			{
				// Stored in thousandths: a word of 1250 reads as 1.25. The word is cast to int
				// before the floating-point division.
				return (int)protocol.dwVal[nGFactor]/(double)1000;
			}			
			set 
			{
				// Scales by 1000 and adds the inherited m_dRoundFactor before the uint cast
				// truncates, so 1.25 becomes 1250 as long as that factor is at least 0 and below
				// 1.
				protocol.dwVal[nGFactor] = (uint)(value * 1000 + m_dRoundFactor);
			}
		}
		#endregion

		#region constructors
		/// <summary>
		/// Constructor.
		/// </summary>
		public FpRepeatedObj()
		{
			// Calls the virtual Init with an invalid operation type and no name; the override
			// below then applies the injector speed defaults.
			Init(null, OperationTypes.MOT_INVALID_OPERATION, null);
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="str"></param>
		/// <param name="operationType"></param>
		public FpRepeatedObj(string str, OperationTypes operationType)
		{
			Init(str, operationType, null);	
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="str"></param>
		/// <param name="operationType"></param>
		/// <param name="o"></param>
		public FpRepeatedObj(string str, OperationTypes operationType, object o)
		{
			Init(str, operationType, o);
		}
		#endregion

		#region init routines
		/// <summary>
		/// Initialize the repeated object.
		/// </summary>
		/// <param name="str"></param>
		/// <param name="operationType"></param>
		protected override void Init(string str, OperationTypes operationType, object o)
		{
			// Base initialisation runs first, so the speed values set below take precedence over
			// anything it assigns.
			base.Init(str, operationType, o);	
			// Speed code 2 is the one MakeText shows as strMiddle when no CAN injector is present.
			Speed1 = 2;
			Speed2 = 2;
			Speed3 = 2;
			Speed4 = 2;
		}
		#endregion

		#region Text
		/// <summary>
		/// Make an entry in the TreeView. 
		/// </summary>
		/// <param name="tv"></param>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		public override void MakeText(System.Windows.Forms.TreeView tv, object sender, TreeNodeMouseClickEventArgs e, bool bAdd)
		{
			// tv must already hold a root node at index 0; new operation nodes are added directly
			// beneath it.
			TreeNode rootNode = tv.Nodes[0];
			TreeNode actualNode = null;

			if (bAdd)
			{
				// Without a clicked node, e.X and e.Y are passed to the imageIndex and
				// selectedImageIndex parameters of TreeNodeCollection.Add; with one, its image
				// indices and Tag are copied to the new node.
				if (e.Node == null)
				{
					actualNode = rootNode.Nodes.Add(Name, Name, e.X, e.Y);	
					actualNode.Tag = Name;
				}
				else
				{
					actualNode = rootNode.Nodes.Add(Name, Name, e.Node.ImageIndex, e.Node.SelectedImageIndex);	
					actualNode.Tag = e.Node.Tag;
				}
			}
			else
			{
				// Redraw path: the selected node is reused and emptied, so its children are
				// rebuilt from the current values. SelectedNode must not be null here.
				actualNode = tv.SelectedNode;
				actualNode.Nodes.Clear();
			}
			// MeasMode picks the state icon; the same value later selects the by-plate or by-well
			// label.
			actualNode.StateImageIndex = (int)MeasMode;
		
            actualNode.Nodes.Add(strings.strCountingTime + CountingTime.ToString("f2", Constants.OSCultureInfo));

            string str = "";
            // With HasPercentHv the word is shown directly as a percentage; otherwise it is a
            // 0–65535 value scaled with integer arithmetic, for example 32768 * 100 / 65535 = 50.
            if (HasPercentHv)
            {
                str = string.Format(strings.strLampEnergy, " [%]");
                actualNode.Nodes.Add(str + LampEnergy);
            }
            else
            {
                str = string.Format(strings.strLampEnergy, "");
                actualNode.Nodes.Add(str + (LampEnergy*100/65535));
            }

            FilterSlide slide = new FilterSlide();
            // The RFID flag decides how filter names are looked up; the non-RFID branch reaches
            // GetShortName through the Utilities.Filter cast.
            RFIDFilter rFilter = new RFIDFilter(HasRFID);
            int id = 0;
            string name;

            str = string.Format(strings.strExcFilter, "");
            // RFID filters show the short name and fall back to the full name when the short name
            // is "No".
            if (HasRFID)
            {
                id = this.ExcFilter;
                name = rFilter.GetShortNameFromID(id);
                if (name == "No")
                    name = rFilter.GetNameFromID(id);
            }
            else
            {
                // The non-RFID label reads "<short name> - Slot <slide char><filter>";
                // Convert.ToChar turns the slide index into the character with that code, so an
                // index of 65 prints as A.
                name = string.Format("{0} - Slot {1}{2}",((Utilities.Filter)rFilter).GetShortName(this.ExcSlide, this.ExcFilter),Convert.ToChar(slide.GetSlideIndexFromID(this.ExcSlide)), this.ExcFilter);
            }
            actualNode.Nodes.Add(str + name);

            actualNode.Nodes.Add(strings.strExcBeamSize + (ExcAperture == 1 ? strings.strSmall : strings.strWide));

            // The emission filter uses the inherited EmsFilter and EmsSlide with the same
            // formatting rules as the excitation filter.
            str = string.Format(strings.strEmsFilter,"");
            if (HasRFID)
            {
                id = this.EmsFilter;
                name = rFilter.GetShortNameFromID(id);
                if (name == "No")
                    name = rFilter.GetNameFromID(id);
            }
            else
            {
                name = string.Format("{0} - Slot {1}{2}", ((Utilities.Filter)rFilter).GetShortName(this.EmsSlide, this.EmsFilter), Convert.ToChar(slide.GetSlideIndexFromID(this.EmsSlide)), this.EmsFilter);
            }

            actualNode.Nodes.Add(str + name);

            // MeasMode 0 is labelled by plate; any other value by well.
            actualNode.Nodes.Add(strings.strMeasOperation + (MeasMode == 0 ? strings.strByPlate : strings.strByWell));	

            // Total time is shown with no decimals and cycle time with two, both formatted in the
            // OS culture.
            actualNode.Nodes.Add(strings.strTotalTime + TotalTime.ToString("f0", Constants.OSCultureInfo));
            actualNode.Nodes.Add(strings.strCycleTime + CycleTime.ToString("f2", Constants.OSCultureInfo));
            actualNode.Nodes.Add(strings.strRepeats + Repeats);

            // Each injector block appears only when its UseInjector flag is set and lists the
            // injector number, cycle count, volume and speed.
            if (UseInjector1)
            {
                actualNode.Nodes.Add(strings.strInjector + 1);
                actualNode.Nodes.Add(strings.strInjectorCycle + InjectorRepeat1);
                actualNode.Nodes.Add(strings.strVolume + Volume1);

                // CAN injectors show the raw speed number; other injectors map codes 1, 2 and 3 to
                // the low, middle and high labels.
                if (HasCanInjector)
                    str = Speed1.ToString();
                else
                {
                    switch (Speed1)
                    {
                        case 1:
                            str = strings.strLow;
                            break;
                        case 2:
                            str = strings.strMiddle;
                            break;
                        case 3:
                            str = strings.strHigh;
                            break;
                    }
                }
                actualNode.Nodes.Add(strings.strSpeed + str);
            }
            // Injectors 2, 3 and 4 repeat the injector 1 layout with their own flags and values.
            if (UseInjector2)
            {
                actualNode.Nodes.Add(strings.strInjector + 2);
                actualNode.Nodes.Add(strings.strInjectorCycle + InjectorRepeat2);
                actualNode.Nodes.Add(strings.strVolume + Volume2);
            
                if (HasCanInjector)
                    str = Speed2.ToString();
                else
                {
                    switch (Speed2)
                    {
                        case 1:
                            str = strings.strLow;
                            break;
                        case 2:
                            str = strings.strMiddle;
                            break;
                        case 3:
                            str = strings.strHigh;
                            break;
                    }
                }
                actualNode.Nodes.Add(strings.strSpeed + str);
            }
            if (UseInjector3)
            {
                actualNode.Nodes.Add(strings.strInjector + 3);
                actualNode.Nodes.Add(strings.strInjectorCycle + InjectorRepeat3);
                actualNode.Nodes.Add(strings.strVolume + Volume3);
            
                if (HasCanInjector)
                    str = Speed3.ToString();
                else
                {
                    switch (Speed3)
                    {
                        case 1:
                            str = strings.strLow;
                            break;
                        case 2:
                            str = strings.strMiddle;
                            break;
                        case 3:
                            str = strings.strHigh;
                            break;
                    }
                }
                actualNode.Nodes.Add(strings.strSpeed + str);
            }
            if (UseInjector4)
            {
                actualNode.Nodes.Add(strings.strInjector + 4);
                actualNode.Nodes.Add(strings.strInjectorCycle + InjectorRepeat4);
                actualNode.Nodes.Add(strings.strVolume + Volume4);
            
                if (HasCanInjector)
                    str = Speed4.ToString();
                else
                {
                    switch (Speed4)
                    {
                        case 1:
                            str = strings.strLow;
                            break;
                        case 2:
                            str = strings.strMiddle;
                            break;
                        case 3:
                            str = strings.strHigh;
                            break;
                    }
                }
                actualNode.Nodes.Add(strings.strSpeed + str);
            }
		}

		#endregion
	}
}
