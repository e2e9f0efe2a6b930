/*
 * Defines a segment point whose X and Y expressions are resolved either as absolute numbers or
 * through the layout calculator's relative mapping.
 */
using DevExpress.Data.Filtering;
using DevExpress.Diagram.Core.Shapes.Native;
using System;
using System.ComponentModel;
using System.Windows;
using System.Xml;
using System.Xml.Serialization;
using DevExpress.Utils.Serializing;
using DevExpress.Xpf.Serialization;

namespace DevExpress.Diagram.Core.Shapes {
	public sealed class ShapePoint : Segment {
		[XmlAttribute, DefaultValue(PointKind.Relative)]
		public PointKind Kind { get; set; }
		public ShapePoint() {
			Kind = PointKind.Relative;
		}
		/// <summary>
		/// Absolute evaluates each expression straight to a number, and Relative hands both
		/// expressions to the calculator; any other Kind throws NotImplementedException.
		/// </summary>
		internal Point GetPoint(ShapeLayoutCalculator context) {
			switch(Kind) {
				case PointKind.Absolute:
					return new Point(
						Convert.ToDouble(context.Evaluate(X, null)),
						Convert.ToDouble(context.Evaluate(Y, null)));
				case PointKind.Relative:
					return context.GetPoint(X, Y);
				default:
					throw new NotImplementedException();
			}
		}
	}
	/// <summary>
	/// Adds no members; it is a distinct type so that XML can name line segments.
	/// </summary>
	public sealed class Line : Segment {
	}
}
