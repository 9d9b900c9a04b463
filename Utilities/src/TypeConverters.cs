using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Globalization;

namespace Utilities
{
	/// <summary>
	/// Property-grid display of a time in seconds, e.g. "1.50 s".
	/// </summary>
	public class TimeTypeConverter : DoubleConverter
	{
		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			if (destinationType == typeof(string) && value is double)
				return ((double)value).ToString("f2", culture) + " s";
			return base.ConvertTo(context, culture, value, destinationType);
		}

		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			if (value is string)
				return base.ConvertFrom(context, culture, ((string)value).Replace("s", "").Trim());
			return base.ConvertFrom(context, culture, value);
		}
	}

	/// <summary>
	/// Property-grid display of a time in seconds as a plain number, e.g. "1.50".
	/// </summary>
	public class PlainTimeTypeConverter : DoubleConverter
	{
		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			if (destinationType == typeof(string) && value is double)
				return ((double)value).ToString("f2", culture);
			return base.ConvertTo(context, culture, value, destinationType);
		}
	}

	/// <summary>
	/// Number of repeats.
	/// </summary>
	public class RepeatTypeConverter : Int32Converter
	{
	}

	/// <summary>
	/// Filter ID (RFID catalogue) or slot number.
	/// </summary>
	public class RFIDFilterTypeConverter : Int32Converter
	{
	}

	/// <summary>
	/// Filter slide ID.
	/// </summary>
	public class FilterSlideTypeConverter : Int32Converter
	{
	}

	/// <summary>
	/// Injector number.
	/// </summary>
	public class InjectorNumberTypeConverter : Int32Converter
	{
	}

	/// <summary>
	/// Injector speed code.
	/// </summary>
	public class InjectorSpeedTypeConverter : Int32Converter
	{
	}

	/// <summary>
	/// Shows a flag as Yes/No (strYes/strNo); a number counts as yes when it is not 0.
	/// </summary>
	public class YesNoTypeConverter : BooleanConverter
	{
		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			if (destinationType == typeof(string) && value != null)
				return Convert.ToBoolean(value) ? Properties.Resources.strYes : Properties.Resources.strNo;
			return base.ConvertTo(context, culture, value, destinationType);
		}

		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			if (value is string)
				return (string)value == Properties.Resources.strYes;
			return base.ConvertFrom(context, culture, value);
		}
	}

	/// <summary>
	/// Shows the counter position flag as Top (true) or Bottom (false).
	/// </summary>
	public class TopBottomTypeConverter : BooleanConverter
	{
		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
		{
			if (destinationType == typeof(string) && value is bool)
				return (bool)value ? Properties.Resources.strTop : Properties.Resources.strBottom;
			return base.ConvertTo(context, culture, value, destinationType);
		}

		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			if (value is string)
				return (string)value == Properties.Resources.strTop;
			return base.ConvertFrom(context, culture, value);
		}
	}

	/// <summary>
	/// Property-grid editor of the repeats; edits in place like the base editor.
	/// </summary>
	public class RepeatUITypeEditor : UITypeEditor
	{
	}

	/// <summary>
	/// Property-grid editor of a Yes/No flag; edits in place like the base editor.
	/// </summary>
	public class YesNoUITypeEditor : UITypeEditor
	{
	}
}
