/*
 * Converts an export DPI setting between text and a double, and offers a fixed list of standard
 * DPI choices for editors.
 */
using System;
using System.ComponentModel;
using System.Globalization;

namespace DevExpress.Diagram.Core.TypeConverters {
	public class ExportDPITypeConverter : TypeConverter {
		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType) {
			return destinationType == typeof(double) || base.CanConvertTo(context, destinationType);
		}
		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType) {
			// Any non-null value is returned as value.ToString() whatever destinationType is
			// requested, with the culture argument ignored.
			if(value != null)
				return value.ToString();
			return base.ConvertTo(context, culture, value, destinationType);
		}
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) {
			if(sourceType == typeof(string)) return true;
			return base.CanConvertFrom(context, sourceType);
		}
		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value) {
			if(value != null)
				return Convert.ToDouble(value);
			return base.ConvertFrom(context, culture, value);
		}
		public override bool GetStandardValuesSupported(ITypeDescriptorContext context) {
			return true;
		}
		public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context) {
			// The standard values are ints, not doubles; editors pass them back through
			// ConvertFrom or ConvertTo.
			return new StandardValuesCollection(new int[] { 96, 120, 144, 192, 300, 600 });
		}
	}
}
