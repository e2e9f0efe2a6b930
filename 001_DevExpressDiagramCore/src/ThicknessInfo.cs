/*
 * A mutable value type holding four edge lengths, in left, top, right, bottom order. It supports
 * tolerant equality and text output in the invariant culture. Both Equals overloads defer to the
 * == operator, which compares each edge separately.
 */
using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using DevExpress.Diagram.Core.Native;
using DevExpress.Diagram.Core.TypeConverters;

namespace DevExpress.Diagram.Core {
	[TypeConverter(typeof(ThicknessInfoConverter))]
	public struct ThicknessInfo : IEquatable<ThicknessInfo> {
		double left;
		double top;
		double right;
		double bottom;
		/// <summary>
		/// All four edges get the same length, so new ThicknessInfo(2) equals new ThicknessInfo(2,
		/// 2, 2, 2).
		/// </summary>
		public ThicknessInfo(double uniformLength) {
			left = top = right = bottom = uniformLength;
		}
		public ThicknessInfo(double left, double top, double right, double bottom) {
			this.left = left;
			this.top = top;
			this.right = right;
			this.bottom = bottom;
		}
		[SuppressMessage("Microsoft.Usage", "CA2231:OverloadOperatorEqualsOnOverridingValueTypeEquals")]
		public override bool Equals(object obj) {
			if (!(obj is ThicknessInfo))
				return false;
			return ((ThicknessInfo)obj) == this;
		}
		public bool Equals(ThicknessInfo thickness) {
			return this == thickness;
		}
		public override int GetHashCode() {
			return Left.GetHashCode() ^ Top.GetHashCode() ^ Right.GetHashCode() ^ Bottom.GetHashCode();
		}
		public override string ToString() {
			// Passes the edges in left, top, right, bottom order, with the invariant culture, to
			// TypeConverterHelper.
			return TypeConverterHelper.ValueToString(new double[] { Left, Top, Right, Bottom }, System.Globalization.CultureInfo.InvariantCulture);
		}
		public static bool operator ==(ThicknessInfo t1, ThicknessInfo t2) {
			// Each edge passes if MathHelper.AreEqual accepts it at tolerance 1e-10, or if both
			// sides are NaN. The explicit NaN test is needed because NaN never equals NaN in plain
			// comparison.
			return
				(MathHelper.AreEqual(t1.Left, t2.Left, 1e-10) || (MathHelper.IsNaN(t1.Left) && MathHelper.IsNaN(t2.Left))) &&
				(MathHelper.AreEqual(t1.Top, t2.Top, 1e-10) || (MathHelper.IsNaN(t1.Top) && MathHelper.IsNaN(t2.Top))) &&
				(MathHelper.AreEqual(t1.Right, t2.Right, 1e-10) || (MathHelper.IsNaN(t1.Right) && MathHelper.IsNaN(t2.Right))) &&
				(MathHelper.AreEqual(t1.Bottom, t2.Bottom, 1e-10) || (MathHelper.IsNaN(t1.Bottom) && MathHelper.IsNaN(t2.Bottom)));
		}
		public static bool operator !=(ThicknessInfo t1, ThicknessInfo t2) {
			return !(t1 == t2);
		}
		/// <summary>
		/// As this is a struct, setting an edge on a copy, such as one returned from a property,
		/// leaves the original unchanged.
		/// </summary>
		public double Left {
			get { return left; }
			set { left = value; }
		}
		public double Top {
			get { return top; }
			set { top = value; }
		}
		public double Right {
			get { return right; }
			set { right = value; }
		}
		public double Bottom {
			get { return bottom; }
			set { bottom = value; }
		}
	}
}
