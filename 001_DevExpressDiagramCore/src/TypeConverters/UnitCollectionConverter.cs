using System;
using System.ComponentModel;
using System.Globalization;
using DevExpress.Diagram.Core.Shapes.Native;

namespace DevExpress.Diagram.Core.TypeConverters {
	/// <summary>
	/// Reads and writes a grid definition: units separated by ';' ("*", "2*", formulas).
	/// </summary>
	public class UnitCollectionConverter : TypeConverter {
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) {
			return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
		}
		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value) {
			string text = value as string;
			return text != null ? UnitCollection.Parse(text) : base.ConvertFrom(context, culture, value);
		}
		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType) {
			if(destinationType == typeof(string) && value is UnitCollection)
				return value.ToString();
			return base.ConvertTo(context, culture, value, destinationType);
		}
	}
}
