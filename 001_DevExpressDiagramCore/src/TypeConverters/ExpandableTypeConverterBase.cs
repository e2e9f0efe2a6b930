using System;
using System.ComponentModel;
using System.Globalization;

namespace DevExpress.Diagram.Core.TypeConverters {
	/// <summary>
	/// An expandable converter that also reads and writes strings.
	/// </summary>
	public abstract class ExpandableTypeConverterBase : ExpandableObjectConverter {
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) {
			return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
		}
		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType) {
			return destinationType == typeof(string) || base.CanConvertTo(context, destinationType);
		}
	}
	/// <summary>
	/// Reads a value from its numbers in text form and writes them back (the culture's list separator, invariant by default).
	/// </summary>
	public abstract class ExpandableTypeConverterBase<T> : ExpandableTypeConverterBase where T : struct {
		readonly Func<string, CultureInfo, T> parse;
		readonly Func<T, double[]> getValues;
		protected ExpandableTypeConverterBase(Func<string, CultureInfo, T> parse, Func<T, double[]> getValues) {
			this.parse = parse;
			this.getValues = getValues;
		}
		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value) {
			string text = value as string;
			return text != null ? parse(text, culture ?? CultureInfo.InvariantCulture) : base.ConvertFrom(context, culture, value);
		}
		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType) {
			if(destinationType == typeof(string) && value is T)
				return TypeConverterHelper.ValueToString(getValues((T)value), culture ?? CultureInfo.InvariantCulture);
			return base.ConvertTo(context, culture, value, destinationType);
		}
	}
}
