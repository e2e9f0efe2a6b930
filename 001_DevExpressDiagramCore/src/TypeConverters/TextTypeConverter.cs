/*
 * Lets a TypeConverter map between T and its text form through a parse delegate and a format
 * delegate that the subclass passes in. Any conversion that is not from a string or to a string
 * goes to the base TypeConverter.
 */
using System;
using System.ComponentModel;
using System.Globalization;

namespace DevExpress.Diagram.Core.TypeConverters {
	/// <summary>
	/// Reads and writes a value in its text form with the parse and format functions it is given.
	/// </summary>
	public abstract class TextTypeConverter<T> : TypeConverter where T : class {
		readonly Func<string, T> parse;
		readonly Func<T, string> format;
		protected TextTypeConverter(Func<string, T> parse, Func<T, string> format) {
			this.parse = parse;
			this.format = format;
		}
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) {
			return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
		}
		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value) {
			string text = value as string;
			// Input that is not a string goes to the base, which throws NotSupportedException. The
			// culture is never passed to parse.
			return text != null ? parse(text) : base.ConvertFrom(context, culture, value);
		}
		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType) {
			T typedValue = value as T;
			// A null value, or one that is not a T, falls through to the base conversion.
			if(destinationType == typeof(string) && typedValue != null)
				return format(typedValue);
			return base.ConvertTo(context, culture, value, destinationType);
		}
	}
}
