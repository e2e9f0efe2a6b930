/*
 * Holds shared helpers for type converters. The ConvertTo overloads turn an object either into its
 * string id or name, or into an InstanceDescriptor that points at a public static member of a
 * declaring type. The remaining helpers format and parse numeric lists with the culture's list
 * separator for thickness, size and point values. In both directions the word Auto stands for NaN.
 */
using System;
using System.ComponentModel.Design.Serialization;
using System.Linq;
using System.Text;
using DevExpress.Diagram.Core.Native;
using System.Globalization;
using DevExpress.Internal;

namespace DevExpress.Diagram.Core.TypeConverters {
	static class TypeConverterHelper {
		public static InstanceDescriptor CreateInstanceDescriptor(Type declaringType, string memberName) {
			// Searches only public static members; when several share the name, the first is used.
			var members = declaringType.GetMember(memberName, System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public);
			return members.FirstOrDefault().With((x) => new InstanceDescriptor(x, null));
		}
		/// <summary>
		/// The descriptor is looked up by the object's id, so each id must match a public static
		/// member name; for example, an id of Dash resolves to a static member named Dash.
		/// </summary>
		public static object ConvertTo<T>(object value, Type destinationType, Func<object> baseConverter, Func<T, string> getId, Type declaringType, Func<T, string> getName = null) where T : class {
			return ConvertTo<T>(value, destinationType, baseConverter, getId, (x) => CreateInstanceDescriptor(declaringType, getId(x)), getName);
		}
		public static object ConvertTo<T>(object value, Type destinationType, Func<object> baseConverter, Func<T, string> stringConverter, Func<T, InstanceDescriptor> instanceConverter, Func<T, string> nameConverter = null) where T : class {
			var boundShape = value as T;
			// A null value also converts to string, so the id and name delegates are handed null
			// and must accept it.
			if(destinationType == typeof(string) &&
				(boundShape != null || value == null)) {
				// A name delegate, when given, takes precedence over the id.
				return nameConverter != null ? nameConverter(boundShape) : stringConverter(boundShape);
			}
			// Only non-null values of type T get a descriptor; every other case falls through to
			// the base converter.
			if(destinationType == typeof(InstanceDescriptor) && boundShape != null) {
				return instanceConverter(boundShape);
			}
			return baseConverter();
		}
		/// <summary>
		/// Joins the values with the culture's list separator; for example, {1, NaN, 2} gives
		/// 1,Auto,2 when the separator is a comma.
		/// </summary>
		internal static string ValueToString(double[] values, CultureInfo cultureInfo) {
			var numericListSeparator = Tokenizer.GetNumericListSeparator(cultureInfo);
			var sb = new StringBuilder(64);
			for(var i = 0; i < values.Length; i++) {
				sb.Append(DoubleToString(values[i], cultureInfo));
				if(i < values.Length - 1)
					sb.Append(numericListSeparator);
			}
			return sb.ToString();
		}
		/// <summary>
		/// Accepts one, two or four parts: "5" applies 5 to all four sides, and "1,2" becomes (1,
		/// 2, 1, 2). Three parts leave i at 3, which throws FormatException.
		/// </summary>
		internal static ThicknessInfo ThicknessInfoFromString(string s, CultureInfo cultureInfo) {
			var stringParts = s.Split(Tokenizer.GetNumericListSeparator(cultureInfo));
			var values = new double[4];
			int i;
			for(i = 0; i < stringParts.Length; i++) {
				// More than four parts set i to 5, so the switch below reaches its default case
				// and throws rather than reading past the array.
				if(i >= 4) {
					i = 5;
					break;
				}
				values[i] = DoubleFromString(stringParts[i], cultureInfo);
			}
			switch(i) {
				case 1:
					return new ThicknessInfo(values[0]);
				case 2:
					return new ThicknessInfo(values[0], values[1], values[0], values[1]);
				case 4:
					return new ThicknessInfo(values[0], values[1], values[2], values[3]);
				default:
					throw new FormatException();
			}
		}
		internal static System.Windows.Size SizeFromString(string s, CultureInfo cultureInfo) {
			var stringParts = s.Split(Tokenizer.GetNumericListSeparator(cultureInfo));
			var values = new double[2];
			// A single value gives a square size; any count other than one or two throws
			// FormatException.
			if(stringParts.Length == 1) {
				values[0] = DoubleFromString(stringParts[0], cultureInfo);
				return new System.Windows.Size(values[0], values[0]);
			} else if(stringParts.Length == 2) {
				values[0] = DoubleFromString(stringParts[0], cultureInfo);
				values[1] = DoubleFromString(stringParts[1], cultureInfo);
				return new System.Windows.Size(values[0], values[1]);
			} else {
				throw new FormatException();
			}
		}
		internal static System.Windows.Point PointFromString(string s, CultureInfo cultureInfo) {
			var stringParts = s.Split(Tokenizer.GetNumericListSeparator(cultureInfo));
			// Exactly two parts are required; any other count throws FormatException.
			if(stringParts.Length == 2) {
				return new System.Windows.Point(DoubleFromString(stringParts[0], cultureInfo), DoubleFromString(stringParts[1], cultureInfo));
			} else {
				throw new FormatException();
			}
		}
		static string DoubleToString(double l, CultureInfo cultureInfo) {
			// NaN is written as Auto so that DoubleFromString can read it back.
			if(MathHelper.IsNaN(l))
				return "Auto";
			return Convert.ToString(l, cultureInfo);
		}
		static double DoubleFromString(string s, CultureInfo cultureInfo) {
			// Trimming and lowercasing let " AUTO " map to NaN; other text goes to double.Parse
			// with the given culture, which throws FormatException on an empty part.
			var text = s.Trim().ToLowerInvariant();
			if(text == "auto")
				return double.NaN;
			return double.Parse(text, cultureInfo);
		}
	}
}
