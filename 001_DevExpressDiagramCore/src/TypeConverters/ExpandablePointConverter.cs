using System;
using System.ComponentModel;
using System.Globalization;
using System.Windows;

namespace DevExpress.Diagram.Core.TypeConverters {
	/// <summary>
	/// Reads and writes a Point as "x,y" (the culture's list separator).
	/// </summary>
	public class ExpandablePointConverter : ExpandableTypeConverterBase {
		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value) {
			string text = value as string;
			return text != null ? TypeConverterHelper.PointFromString(text, culture ?? CultureInfo.InvariantCulture) : base.ConvertFrom(context, culture, value);
		}
		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType) {
			if(destinationType == typeof(string) && value is Point) {
				Point point = (Point)value;
				return TypeConverterHelper.ValueToString(new[] { point.X, point.Y }, culture ?? CultureInfo.InvariantCulture);
			}
			return base.ConvertTo(context, culture, value, destinationType);
		}
	}
}
