/*
 * Holds the settings of a kinetic measurement as words in the inherited protocol.dwVal array and
 * shows them in a WinForms TreeView. Each property maps to one slot through the index constants. A
 * property may apply a fixed scale (hundredths, tenths or thousandths), a one-based offset, or a
 * split of the word into two 16-bit halves through BitHelper. The nUse slot holds both the counter
 * position and the counter type, and the Use setter also copies the type into UseMono. MakeText
 * adds or refills a tree node and lists the settings, switching between monochromator and filter
 * lines by Use and adding a second-measurement section only when that flag is set.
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
	/// Represents a Kinetic-Operation.
	/// </summary>
	public class KineticsObj : ProtocolObj
	{
		#region members
		/// <summary>
		/// Indices into protocol.dwVal; every property below reads and writes the word at one of
		/// these positions, so renumbering changes where a setting lives in the stored protocol.
		/// nUse sits at 18, after a gap of four slots.
		/// </summary>
		const int nMeasOperation 		= 0;
		const int nCountingTime			= 1;
		const int nRepeatedOperation	= 2;
		const int nDelay				= 3;
		const int nTotalTime			= 4;
		const int nEmsFilter			= 5;
		const int nInjectorDelay		= 6;
		const int nInjectorNo			= 7;		
		const int nInjectorVolume 		= 8;		
		const int nInjectorSpeed 		= 9;			
		const int nUseInjector			= 10;	
		const int nEmsFilter2			= 11;	
		const int nSecondMeasurement	= 12;
		const int nIntervalTime			= 13;
		const int nUse					= 18;
		#endregion

		#region properties

		[Category("02. Measurement"),
		DescriptionAttribute("Set time to be counted in each single measurement."),
		Browsable(false)]
        [System.ComponentModel.TypeConverter(typeof(TimeTypeConverter))]
        public double CountingTime
		{
			get
			{
				// Stored in hundredths of a second: a word of 150 reads as 1.50.
				return (double)protocol.dwVal[nCountingTime]/100;
			}			
			set 
			{
                // Scaled by 100 and the inherited m_dRoundFactor is added before the uint cast
                // truncates. Without an added factor, 0.29 * 100 evaluates to 28.999999999999996
                // and would truncate to 28.
                protocol.dwVal[nCountingTime] = (uint)(value * 100 + m_dRoundFactor);
			}
		}

		[Category("02. Measurement"),
		DescriptionAttribute("The number of flashes the instrument should perform per plate measurement "),
		Browsable(false),
		 Editor(typeof(RepeatUITypeEditor), typeof(System.Drawing.Design.UITypeEditor)),
		TypeConverter(typeof(RepeatTypeConverter))]
		public int Repeats
		{
			get
			{
				// Raw repeat count with no scaling or offset.
				return (int)protocol.dwVal[nRepeatedOperation];
			}			
			set 
			{
				protocol.dwVal[nRepeatedOperation] = (uint)value;
			}
		}

		[Category("02. Measurement"),
		DescriptionAttribute("The delay in seconds between the injection and the measurement, which can be used to wait for kinetic effect."),
		Browsable(false),
        TypeConverter(typeof(PlainTimeTypeConverter))]
        public double Delay
		{
			get
			{
				// Stored in tenths of a second; the setter truncates with no round factor, so 1.25
				// stores 12 and reads back as 1.2.
				return (double)protocol.dwVal[nDelay]/10;
			}			
			set 
			{
                protocol.dwVal[nDelay] = (uint)(value * 10);
			}
		}

		[Category("02. Measurement"),
		DescriptionAttribute("The total time per repeat in second ."),
		ReadOnly(true),
        TypeConverter(typeof(TimeTypeConverter))]
        public double TotalTime
		{
			get
			{
				// Tenths of a second, shown read-only in the property grid through ReadOnly(true);
				// the setter truncates the same way as Delay.
				return (double)protocol.dwVal[nTotalTime]/10;
			}			
			set 
			{
                protocol.dwVal[nTotalTime] = (uint)(value * 10);
			}
		}
        
		[Category("09. RFID Container Setting"),
		DescriptionAttribute("The filter used for excitation measurement. F1-8 apply only for standard ID filters. Default No means no filter is used for measuring the light emission."),
		Browsable(false)]
        [System.ComponentModel.TypeConverter(typeof(RFIDFilterTypeConverter))]
		public int EmsFilter
		{
			get
			{
				// The low half of slot 5 is the emission filter ID and the high half is the slide;
				// EmsWavelength and EmsSlitWidth read the same two halves as monochromator values.
				return BitHelper.LoWord((int)protocol.dwVal[nEmsFilter]);
			}			
			set 
			{
				// Rebuilds the word and keeps the current slide in the high half; values are cast
				// to short, so each half holds 16 bits.
				protocol.dwVal[nEmsFilter] = (uint)BitHelper.MakeDword((short)value,(short)this.EmsSlide);
			}
		}

		[Category("09. RFID Container Setting"),
		DescriptionAttribute("The filter slide used for excitation measurement. Slide is only applicable when ID filters are used."),
		Browsable(false)]
        [System.ComponentModel.TypeConverter(typeof(FilterSlideTypeConverter))]
		public int EmsSlide
		{
			get
			{
				return BitHelper.HiWord((int)protocol.dwVal[nEmsFilter]);
			}			
			set 
			{
				protocol.dwVal[nEmsFilter] = (uint)BitHelper.MakeDword((short)this.EmsFilter,(short)value);
			}
		}

		[Category("03. Emission Wavelength"),
		DescriptionAttribute("The emission wavelength of monochromator. Allowed range of monochromator is [320-840][nm]"),
		Browsable(false)]
        public int EmsWavelength
        {
            get
            {
                return BitHelper.LoWord((int)protocol.dwVal[nEmsFilter]);
            }
            set
            {
                // Writes the wavelength into the low half and keeps the slit width; MakeText
                // chooses between the filter pair and this pair by Use.
                protocol.dwVal[nEmsFilter] = (uint)BitHelper.MakeDword((short)value, (short)this.EmsSlitWidth);
            }
        }

        [Category("03. Emission Wavelength"),
        DescriptionAttribute("The band width of monochromator. Allowed range of monochromator is [10-40][nm]"),
        Browsable(false)]
        public int EmsSlitWidth
        {
            get
            {
                return BitHelper.HiWord((int)protocol.dwVal[nEmsFilter]);
            }
            set
            {
                // Keeps the current wavelength in the low half and replaces only the slit width.
                protocol.dwVal[nEmsFilter] = (uint)BitHelper.MakeDword((short)this.EmsWavelength, (short)value);
            }
        }
               
		[Category("08. Injectors"),
		DescriptionAttribute("Delay in seconds between the last injection and the measurement."),
		Browsable(false),
        System.ComponentModel.TypeConverter(typeof(PlainTimeTypeConverter))]
        public double InjectorDelay
		{
			get
			{
				// Tenths of a second, truncated on write like Delay.
				return (double)protocol.dwVal[nInjectorDelay]/10;
			}			
			set 
			{
                protocol.dwVal[nInjectorDelay] = (uint)(value * 10);
			}
		}

		[Category("08. Injectors"),
		DescriptionAttribute("Injector to be addressed."),
		Browsable(false),
		System.ComponentModel.TypeConverter(typeof(InjectorNumberTypeConverter))]
        public int Injector
		{
			get
			{
				// Stored zero-based and exposed one-based: a word of 0 reads as injector 1.
				return (int)protocol.dwVal[nInjectorNo] + 1;
			}			
			set 
			{
				// The cast to uint happens before the subtraction, so a value of 0 wraps to
				// uint.MaxValue in an unchecked context; callers pass injector numbers from 1.
				protocol.dwVal[nInjectorNo] = (uint)value-1;
			}
		}

		[Category("08. Injectors"),
		DescriptionAttribute("Volume of injection in [µl]. Allowed range of injectors are [0-2500µl]."),
		Browsable(false)]
        public int Volume
		{
			get
			{
				return (int)protocol.dwVal[nInjectorVolume];
			}			
			set 
			{
				protocol.dwVal[nInjectorVolume] = (uint)value;
			}
		}

		[Category("08. Injectors"),
		DescriptionAttribute("Injector velocity. Valid velocity codes are [1-3]."),
		Browsable(false),
		DefaultValue(2),
		System.ComponentModel.TypeConverter(typeof(InjectorSpeedTypeConverter))]
        public int Speed
		{
			get
			{
				// Speed codes 1–3 are stored as 0–2, so the DefaultValue of 2 corresponds to a
				// stored word of 1.
				return (int)protocol.dwVal[nInjectorSpeed]+1;
			}			
			set
			{
				protocol.dwVal[nInjectorSpeed] = (uint)(value-1);
			}
		}

		[Category("08. Injectors"),
		DescriptionAttribute("Injectors need to be primed with their specific liquid each time they need to be used by performing up to 600 injections, then the system will halt. Priming is than required using the instruments onboard software or in the software."),
		Browsable(false),
		DefaultValue(true),
		System.ComponentModel.TypeConverter(typeof(YesNoTypeConverter))]
        public bool UseInjector
		{
			get
			{
				// Any nonzero word reads as true; the setter writes 1 or 0.
				return Convert.ToBoolean(protocol.dwVal[nUseInjector]);
			}			
			set 
			{
				protocol.dwVal[nUseInjector] = Convert.ToUInt32(value);
			}
		}
		
		[Category("10. Second Measurement"),
		DescriptionAttribute("The filter used for excitation measurement. F1-8 apply only for standard ID filters. Default No means no filter is used for measuring the light emission."),
        Browsable(false),
		TypeConverter(typeof(RFIDFilterTypeConverter))]
        public int EmsFilter2
        {
            get
            {
                // The second measurement uses slot 11 with the same split as slot 5: filter or
                // wavelength in the low half, slide or slit width in the high half.
                return BitHelper.LoWord((int)protocol.dwVal[nEmsFilter2]);
            }
            set
            {
                protocol.dwVal[nEmsFilter2] = (uint)BitHelper.MakeDword((short)value, (short)this.EmsSlide2);
            }
        }

		[Category("10. Second Measurement"),
		DescriptionAttribute("The filter slide used for excitation measurement. Slide is only applicable when ID filters are used."),
        Browsable(false),
		TypeConverter(typeof(FilterSlideTypeConverter))]
        public int EmsSlide2
        {
            get
            {
                return BitHelper.HiWord((int)protocol.dwVal[nEmsFilter2]);
            }
            set
            {
                protocol.dwVal[nEmsFilter2] = (uint)BitHelper.MakeDword((short)this.EmsFilter2, (short)value);
            }
        }

        [Category("10. Second Measurement"),
        DescriptionAttribute("The emission wavelength of monochromator. Allowed range is [240-840][nm]"),
        Browsable(false)]
        public int EmsWavelength2
        {
            get
            {
                return BitHelper.LoWord((int)protocol.dwVal[nEmsFilter2]);
            }
            set
            {
                protocol.dwVal[nEmsFilter2] = (uint)BitHelper.MakeDword((short)value, (short)this.EmsSlitWidth2);
            }
        }

        [Category("10. Second Measurement"),
        DescriptionAttribute("The band width of monochromator which can only be used in emission measurement. Allowed range is [10-40][nm]"),
        Browsable(false)]
        public int EmsSlitWidth2
        {
            get
            {
                return BitHelper.HiWord((int)protocol.dwVal[nEmsFilter2]);
            }
            set
            {
                protocol.dwVal[nEmsFilter2] = (uint)BitHelper.MakeDword((short)this.EmsWavelength2, (short)value);
            }
        }

		[Category("10. Second Measurement"),
		DescriptionAttribute("If yes the second measurement will be made immediately after the first measurement."),
		Editor(typeof(YesNoUITypeEditor), typeof(System.Drawing.Design.UITypeEditor)),
		TypeConverter(typeof(YesNoTypeConverter))]
        public bool SecondMeasurement
		{
			get
			{
				// This flag decides whether MakeText adds the whole second-measurement section.
				return Convert.ToBoolean(protocol.dwVal[nSecondMeasurement]);
			}			
			set 
			{
				protocol.dwVal[nSecondMeasurement] = Convert.ToUInt32(value);
			}
		}

		[Category("10. Second Measurement"),
        DescriptionAttribute("The amount of time that should pass between the repeated measurement."),
		Browsable(false),
        TypeConverter(typeof(PlainTimeTypeConverter))]
        public double IntervalTime
		{
			get
			{
				// Stored in thousandths of a second and truncated on write: 0.5 stores 500.
				return (double)protocol.dwVal[nIntervalTime]/1000;
			}			
			set 
			{
                protocol.dwVal[nIntervalTime] = (uint)(value * 1000);
			}
		}

		/// <summary>
		/// Counter position.
		/// </summary>
		[Category("11. Counter Position"),
		DescriptionAttribute("If HiSense or not.")]
        public int CounterPosition
		{
			get
			{
				// Slot 18 holds the counter position in the low half and the counter type in the
				// high half. Top and Bottom test the low half for 0 and 1, while Filters, Mono and
				// HiSense test the high half for 0, 1 and 2.
				return BitHelper.LoWord((int)protocol.dwVal[nUse]);
			}			
			set 
			{
				// Keeps the current Use value in the high half while replacing the position.
				protocol.dwVal[nUse] = (uint)BitHelper.MakeDword((short)value,(short)this.Use);
			}
		}

		/// <summary>
		/// Top position.
		/// </summary>
		[Category("11. Counter Position"),
		DescriptionAttribute("If as Top."),
        System.ComponentModel.TypeConverter(typeof(TopBottomTypeConverter))]
        public bool Top
		{
			get
			{
				return BitHelper.LoWord((int)protocol.dwVal[nUse]) == 0;
			}			
			set 
			{

				// True stores position 0 and keeps Use; false writes the word back unchanged, so
				// Top and Bottom change only when true is assigned.
				protocol.dwVal[nUse] = (value == true) ? (uint)BitHelper.MakeDword((short)0,(short)this.Use) : protocol.dwVal[nUse];
			}
		}

		/// <summary>
		/// Bottom position.
		/// </summary>
		[Category("11. Counter Position"),
		DescriptionAttribute("If as Bottom."),
		System.ComponentModel.TypeConverter(typeof(TopBottomTypeConverter))]
        public bool Bottom
		{
			get
			{
				return BitHelper.LoWord((int)protocol.dwVal[nUse]) == 1;
			}			
			set 
			{
				// True stores position 1 and keeps the counter type; false leaves the word
				// unchanged.
				protocol.dwVal[nUse] = (value == true) ? (uint)BitHelper.MakeDword((short)1,(short)this.Use) : protocol.dwVal[nUse];
			}
		}

		[Category("04. Counter Setting"),
		DescriptionAttribute("If Filters, Mono or HiSense."),
		Browsable(false),
		DefaultValue(false),
		System.ComponentModel.TypeConverter(typeof(YesNoTypeConverter))]
        public uint Use
		{
			get
			{
				// Counter type taken from the high half; MakeText compares it with
				// EnumMono.USE_MONO and EnumMono.USE_HISENSE.
				return (uint)BitHelper.HiWord((int)protocol.dwVal[nUse]);
			}			
			set 
			{
				// The position is kept in the low half, and the same type is then copied into
				// UseMono, so both agree whenever the value is set through this property.
				protocol.dwVal[nUse] = (uint)BitHelper.MakeDword((short)this.CounterPosition,(short)value);
                UseMono = (int)value;
			}
		}

        [Category("04. Counter Setting"),
        DescriptionAttribute("Use filters instead of monochromator."),
        Browsable(false),
        DefaultValue(false),
        System.ComponentModel.TypeConverter(typeof(YesNoTypeConverter))]
        public bool Filters
        {
            get
            {
                return BitHelper.HiWord((int)protocol.dwVal[nUse]) == 0;
            }
            set
            {
                // Setting true selects type 0 and keeps the position; false leaves the word as it
                // is. These setters write the word directly rather than through Use.
                protocol.dwVal[nUse] = (value == true) ? (uint)BitHelper.MakeDword((short)this.CounterPosition, (short)0) : protocol.dwVal[nUse];
            }
        }

        [Category("04. Counter Setting"),
        DescriptionAttribute("Use monochromator instead of filters."),
        Browsable(false),
        DefaultValue(false),
        System.ComponentModel.TypeConverter(typeof(YesNoTypeConverter))]
        public bool Mono
        {
            get
            {
                return BitHelper.HiWord((int)protocol.dwVal[nUse]) == 1;
            }
            set
            {
                protocol.dwVal[nUse] = (value == true) ? (uint)BitHelper.MakeDword((short)this.CounterPosition, (short)1) : protocol.dwVal[nUse];
            }
        }

		[Category("04. Counter Setting"),
        DescriptionAttribute("Use HiSense counter which has double sensitivity than the normal counter."),
        Browsable(false),
        DefaultValue(false),
		System.ComponentModel.TypeConverter(typeof(YesNoTypeConverter))]
        public bool HiSense
		{
			get
			{
				return BitHelper.HiWord((int)protocol.dwVal[nUse]) == 2;
			}			
			set 
			{
				protocol.dwVal[nUse] = (value == true) ? (uint)BitHelper.MakeDword((short)this.CounterPosition,(short)2) : protocol.dwVal[nUse];
			}
		}
		#endregion

		#region Constructors
		/// <summary>
		/// Constructor.
		/// </summary>
		public KineticsObj()
		{
			// This class does not override Init, so the inherited version receives the invalid
			// operation type and null name and object.
			Init(null, OperationTypes.MOT_INVALID_OPERATION, null);
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="str"></param>
		/// <param name="operationType"></param>
		public KineticsObj(string str, OperationTypes operationType)
		{
			Init(str, operationType, null);	
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="str"></param>
		/// <param name="operationType"></param>
		/// <param name="o"></param>
		public KineticsObj(string str, OperationTypes operationType, object o)
		{
			Init(str, operationType, o);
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
			// Node handling works as in FpRepeatedObj.MakeText: add under root node 0 when bAdd is
			// set, otherwise clear and reuse SelectedNode, which must not be null.
			TreeNode rootNode = tv.Nodes[0];
			TreeNode actualNode = null;

			if (bAdd)
			{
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
				actualNode = tv.SelectedNode;
				actualNode.Nodes.Clear();
			}
			actualNode.StateImageIndex = (int)MeasMode;

			string line = "";
			string name;

			FilterSlide slide = new FilterSlide();
			RFIDFilter rFilter = new RFIDFilter(HasRFID);
			int id = 0;

			// The yes/no line depends only on HasDelayBefore; the delay time line also needs
			// UseDelayBefore to be set.
			if (HasDelayBefore)
				actualNode.Nodes.Add(strings.strUseDelayBefore + (UseDelayBefore ? strings.strYes : strings.strNo));
			if (HasDelayBefore && UseDelayBefore)
				actualNode.Nodes.Add(strings.strDelayTime1 + DelayBefore.ToString("f2", Constants.OSCultureInfo));

			actualNode.Nodes.Add(strings.strCountingTime + CountingTime.ToString("f2", Constants.OSCultureInfo));

			// The monochromator yes/no line appears only with HasEmsMono, but the choice below
			// between wavelength lines and filter lines depends on Use alone.
			if (HasEmsMono)
				actualNode.Nodes.Add(strings.strMonochromator + (Use == (uint)EnumMono.USE_MONO ? strings.strYes : strings.strNo));
			if (Use == (uint)EnumMono.USE_MONO)
			{
				// The format argument fills the placeholder in the resource label: an empty string
				// for the first measurement, 2 for the second.
				line = string.Format(strings.strEmsWaveLength,"");
				actualNode.Nodes.Add(line + EmsWavelength);
				line = string.Format(strings.strEmsSlitWidth,"");
				actualNode.Nodes.Add(line + EmsSlitWidth);
			}
			else
			{
				// The HiSense line depends on HasHiSense. The filter name then follows the same
				// RFID or slot formatting used for the excitation filter.
				if (HasHiSense)
					actualNode.Nodes.Add(strings.strHiSense + (Use == (uint)EnumMono.USE_HISENSE ? strings.strYes : strings.strNo));

				line = string.Format(strings.strEmsFilter,"");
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
				
				actualNode.Nodes.Add(line + name);
			}

			// The second measurement reuses the first measurement's Use to choose between
			// EmsWavelength2 with EmsSlitWidth2 and EmsFilter2 with EmsSlide2.
			if (SecondMeasurement)
			{
				actualNode.Nodes.Add(strings.strSecondMeasurement + (SecondMeasurement ? strings.strYes : strings.strNo));

				if (Use == (uint)EnumMono.USE_MONO)
				{
					line = string.Format(strings.strEmsWaveLength,2);
					actualNode.Nodes.Add(line + EmsWavelength2);
					line = string.Format(strings.strEmsSlitWidth,2);
					actualNode.Nodes.Add(line + EmsSlitWidth2);
				}
				else
				{
					line = string.Format(strings.strEmsFilter,2);
					if (HasRFID)
					{
						id = this.EmsFilter2;
						name = rFilter.GetShortNameFromID(id);
						if (name == "No")
							name = rFilter.GetNameFromID(id);
					}
					else
					{
						// The non-RFID label is built as for the first filter, with the slide
						// index converted by Convert.ToChar into the character with that code.
						name = string.Format("{0} - Slot {1}{2}", ((Utilities.Filter)rFilter).GetShortName(this.EmsSlide2, this.EmsFilter2), Convert.ToChar(slide.GetSlideIndexFromID(this.EmsSlide2)), this.EmsFilter2);
					}
					
					actualNode.Nodes.Add(line + name);				
				}
			}
		}
		#endregion
	}
}
