using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows;

namespace DevExpress.Diagram.Core.TypeConverters {
	/// <summary>
	/// Reads and writes a Size as "width,height" (the culture's list separator).
	/// </summary>
	public class ExpandableSizeConverter : ExpandableTypeConverterBase {
		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value) {
			string text = value as string;
			return text != null ? TypeConverterHelper.SizeFromString(text, culture ?? CultureInfo.InvariantCulture) : base.ConvertFrom(context, culture, value);
		}
		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType) {
			if(destinationType == typeof(string) && value is Size) {
				Size size = (Size)value;
				return TypeConverterHelper.ValueToString(new[] { size.Width, size.Height }, culture ?? CultureInfo.InvariantCulture);
			}
			return base.ConvertTo(context, culture, value, destinationType);
		}
	}
}
