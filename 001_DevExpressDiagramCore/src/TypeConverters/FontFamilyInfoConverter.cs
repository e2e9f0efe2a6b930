/*
 * Converts between FontFamilyInfo and its name string. Converting to a string yields the Name, and
 * converting from a non-empty string builds a new FontFamilyInfo, so "Arial" becomes
 * FontFamilyInfo("Arial").
 */
using System;
using System.ComponentModel;
using System.Globalization;
using DevExpress.Utils;
namespace DevExpress.Diagram.Core.TypeConverters {
	public class FontFamilyInfoConverter : TypeConverter {
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) {
			return sourceType == typeof(string) ||
				base.CanConvertFrom(context, sourceType);
		}
		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType) {
			return destinationType == typeof(string) ||
				base.CanConvertTo(context, destinationType);
		}
		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType) {
			if(destinationType == typeof(string)) {
				var val = value as FontFamilyInfo;
				// A value that is not a FontFamilyInfo becomes null here and fails the guard.
				Guard.ArgumentNotNull(val, "value");
				return val.Name;
			}
			return base.ConvertTo(context, culture, value, destinationType);
		}
		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value) {
			string str = value as string;
			if(str != null) {
				// An empty string carries no font name, so it is rejected instead of producing an
				// unnamed family.
				if(str.Length == 0) throw new NotSupportedException();
				return new FontFamilyInfo(str);
			}
			return base.ConvertFrom(context, culture, value);
		}
	}
}
