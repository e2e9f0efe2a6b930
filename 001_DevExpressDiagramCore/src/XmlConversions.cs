/*
 * Provides string conversions for XML values, paired so that each type has a ToString and a
 * FromString counterpart. Numbers, sizes, colors, styles, font families and double collections use
 * the invariant culture, so files read the same under any culture; unit collections and criteria
 * expressions go through their own Parse and ToString.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows;
using DevExpress.Data.Filtering;
using DevExpress.Diagram.Core.Shapes.Native;
using DevExpress.Diagram.Core.TypeConverters;

namespace DevExpress.Diagram.Core {
	static class XmlConversions {
		/// <summary>
		/// Converter instances are created once and shared by every call.
		/// </summary>
		static readonly DiagramItemStyleIdConverter StyleConverter = new DiagramItemStyleIdConverter();
		static readonly FontFamilyInfoConverter FontFamilyConverter = new FontFamilyInfoConverter();
		static readonly DiagramDoubleCollectionConverter DoubleCollectionConverter = new DiagramDoubleCollectionConverter();
		public static string CriteriaOperatorToString(CriteriaOperator val) {
			// Passing InvariantCulture keeps any culture-sensitive formatting fixed when the
			// expression is written.
			return Convert.ToString(val, CultureInfo.InvariantCulture);
		}
		public static CriteriaOperator CriteriaOperatorFromString(string val) {
			return CriteriaOperator.Parse(val);
		}
		public static string ColorToString(Color val) {
			return BrushInfoConverter.ColorConverter.ConvertToInvariantString(val);
		}
		public static Color ColorFromString(string val) {
			return (Color)BrushInfoConverter.ColorConverter.ConvertFromInvariantString(val);
		}
		public static string DoubleToString(double val) {
			// Example: 0.5 is always written as "0.5", never with a comma, and DoubleFromString
			// reads that form back.
			return val.ToString(CultureInfo.InvariantCulture);
		}
		public static double DoubleFromString(string val) {
			return double.Parse(val, CultureInfo.InvariantCulture);
		}
		public static string SizeToString(System.Windows.Size val) {
			// Writes the width and height with invariant formatting, which
			// System.Windows.Size.Parse reads back.
			return val.ToString(CultureInfo.InvariantCulture);
		}
		public static System.Windows.Size SizeFromString(string val) {
			return System.Windows.Size.Parse(val);
		}
		public static string DiagramItemStyleIdToString(DiagramItemStyleId val) {
			return StyleConverter.ConvertToInvariantString(val);
		}
		public static DiagramItemStyleId DiagramItemStyleIdFromString(string val) {
			return (DiagramItemStyleId)StyleConverter.ConvertFromInvariantString(val);
		}
		/// <summary>
		/// These use UnitCollection's own text format, with units joined by ';', rather than its
		/// type converter.
		/// </summary>
		public static string UnitCollectionToString(UnitCollection val) {
			return val.ToString();
		}
		public static UnitCollection UnitCollectionFromString(string val) {
			return UnitCollection.Parse(val);
		}
		public static string FontFamilyInfoToString(FontFamilyInfo val) {
			return FontFamilyConverter.ConvertToInvariantString(val);
		}
		public static FontFamilyInfo FontFamilyInfoFromString(string val) {
			return (FontFamilyInfo)FontFamilyConverter.ConvertFromInvariantString(val);
		}
		public static string DiagramDoubleCollectionToString(DiagramDoubleCollection val) {
			return DoubleCollectionConverter.ConvertToInvariantString(val);
		}
		public static DiagramDoubleCollection DiagramDoubleCollectionFromString(string val) {
			return (DiagramDoubleCollection)DoubleCollectionConverter.ConvertFromInvariantString(val);
		}
	}
}
