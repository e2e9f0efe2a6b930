/*
 * Converts brush descriptions to and from strings. A known color that is not a system color is
 * written by name. Any other solid color is written as #AARRGGBB, and a container brush as its
 * value's invariant text. When reading, a string is first looked up in the named-color table that
 * is read by reflection from ColorConverter's non-public static Colors property. Otherwise it must
 * be "#" followed by six or eight characters, which ColorConverter then parses.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Text;
using DevExpress.Diagram.Core;

namespace DevExpress.Diagram.Core.TypeConverters {
	public class BrushInfoConverter : TypeConverter {
		internal static readonly ColorConverter ColorConverter = new ColorConverter();
		/// <summary>
		/// A name missing from the Hashtable yields null, so the lookup falls through to hex
		/// parsing.
		/// </summary>
		static readonly Hashtable NamedColors = (Hashtable)typeof(ColorConverter)
			.GetProperty("Colors", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).GetValue(null, null);
		static string ToHex(int val) {
			// Writes two uppercase hex digits, so 10 becomes "0A".
			return val.ToString("X2");
		}
		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) {
			return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
		}
		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType) {
			return destinationType == typeof(string) || base.CanConvertTo(context, destinationType);
		}
		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture,
			object value, Type destinationType) {
			if(destinationType == typeof(string)) {
				SolidColorBrushInfo solidInfo = value as SolidColorBrushInfo;
				if(solidInfo != null) {
					Color color = solidInfo.Color;
					if(color.IsKnownColor && !color.IsSystemColor)
						return solidInfo.Color.ToKnownColor().ToString();
					// The capacity of 9 covers "#" plus four two-digit channels, so A=255, R=0,
					// G=128, B=255 gives "#FF0080FF".
					StringBuilder str = new StringBuilder(9);
					str.Append("#");
					str.Append(ToHex(color.A));
					str.Append(ToHex(color.R));
					str.Append(ToHex(color.G));
					str.Append(ToHex(color.B));
					return str.ToString();
				}
				ContainerBrushInfo containerInfo = value as ContainerBrushInfo;
				if(containerInfo != null)
					return Convert.ToString(containerInfo.Value, CultureInfo.InvariantCulture);
				// Any other BrushInfo subtype cannot be written as text.
				throw new InvalidOperationException();
			}
			return base.ConvertTo(context, culture, value, destinationType);
		}
		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value) {
			if(value == null)
				throw new NotSupportedException();
			string str = value as string;
			if(str != null) {
				object color = NamedColors[str];
				if(color != null) return new SolidColorBrushInfo((Color)color);
				// Only "#RRGGBB" (7 characters) or "#AARRGGBB" (9 characters) is accepted here.
				// Anything else is a FormatException.
				if((str.Length == 0) || !str.StartsWith("#") || (str.Length != 9 && str.Length != 7)) throw new FormatException();
				try {
					return new SolidColorBrushInfo((Color) ColorConverter.ConvertFromInvariantString(str));
				} catch(Exception e) {
					// A parse failure in ColorConverter is rethrown as a FormatException, with the
					// original exception kept as the inner one.
					throw new FormatException(null, e);
				}
			}
			return base.ConvertFrom(context, culture, value);
		}
	}
}
