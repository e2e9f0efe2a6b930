using System;
using System.ComponentModel;
using System.Globalization;

namespace DevExpress.Diagram.Core.TypeConverters {
	/// <summary>
	/// Reads and writes a point collection in its text form ("x,y x,y ...", "(Empty)" for none).
	/// </summary>
	public class DiagramPointCollectionConverter : TypeConverter {
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) {
			return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
		}
		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType) {
			return destinationType == typeof(string) || base.CanConvertTo(context, destinationType);
		}
		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value) {
			string text = value as string;
			return text != null ? DiagramPointCollection.Parse(text) : base.ConvertFrom(context, culture, value);
		}
		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType) {
			DiagramPointCollection points = value as DiagramPointCollection;
			if(destinationType == typeof(string) && points != null)
				return DiagramPointCollection.Format(points);
			return base.ConvertTo(context, culture, value, destinationType);
		}
	}
}
