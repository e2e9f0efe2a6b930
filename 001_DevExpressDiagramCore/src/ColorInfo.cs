/*
 * Describes a brush either as a solid color or as a wrapper around an arbitrary value, and
 * BrushInfoConverter turns both into text. A solid color is rebuilt from its ARGB channels on
 * construction, so equality and hashing depend on channel values alone.
 */
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Drawing.Drawing2D;
using DevExpress.Diagram.Core.Native;
using DevExpress.Diagram.Core.TypeConverters;

namespace DevExpress.Diagram.Core {
	[TypeConverter(typeof(BrushInfoConverter))]
	public abstract class BrushInfo {
		/// <summary>
		/// The internal constructor keeps new subclasses inside this assembly.
		/// </summary>
		internal BrushInfo() {
		}
	}
	public sealed class SolidColorBrushInfo : BrushInfo {
		public Color Color { get; private set; }
		public SolidColorBrushInfo(Color color) {
			Color = color.Anonymize();
		}
		[SuppressMessage("Microsoft.Usage", "CA2231:OverloadOperatorEqualsOnOverridingValueTypeEquals")]
		public override bool Equals(object obj) {
			var colorInfo = obj as SolidColorBrushInfo;
			return colorInfo != null && colorInfo.Color == Color;
		}
		public override int GetHashCode() {
			return Color.GetHashCode();
		}
		public override string ToString() {
			return Color.ToString();
		}
	}
	public sealed class ContainerBrushInfo : BrushInfo {
		/// <summary>
		/// This value is stored as given, and the converter writes it out with invariant-culture
		/// Convert.ToString.
		/// </summary>
		public object Value { get; private set; }
		public ContainerBrushInfo(object value) {
			Value = value;
		}
	}
}
