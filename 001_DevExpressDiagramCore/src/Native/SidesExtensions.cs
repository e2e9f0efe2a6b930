/*
 * Splits a Sides flags value into single sides and tests it for particular sides, either per axis
 * or per side. Enumerate walks AllSides, which sets its order, and HasSide builds on it; the other
 * tests check bits directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.Diagram.Core.Native {
	public static class SidesExtensions {
		public static readonly Sides[] AllSides = SideExtensions.AllSides.Select(x => x.GetSides()).ToArray();
		/// <summary>
		/// Returns a lazy query in which each single-side flag that overlaps the input is mapped
		/// back to a Side. The order is Right, Bottom, Left, Top, so Left | Top yields Left before
		/// Top.
		/// </summary>
		public static IEnumerable<Side> Enumerate(this Sides sides) {
			return AllSides
				   .Where(x => (x & sides) != 0)
				   .Select(side => {
					   switch(side) {
						   case Sides.Left:
							   return Side.Left;
						   case Sides.Top:
							   return Side.Top;
						   case Sides.Right:
							   return Side.Right;
						   case Sides.Bottom:
							   return Side.Bottom;
						   default:
							   throw new InvalidOperationException();
					   }
				   });
		}
		/// <summary>
		/// Seeded with Sides.None, so an empty sequence gives None.
		/// </summary>
		public static Sides Aggregate(this IEnumerable<Sides> sides) {
			return sides.Aggregate(Sides.None, (a, b) => a | b);
		}
		public static bool HasSide(this Sides sides, Side side) {
			return sides.Enumerate().Contains(side);
		}
		public static bool HasTop(this Sides sides) {
			return (sides & Sides.Top) > 0;
		}
		public static bool HasLeft(this Sides sides) {
			return (sides & Sides.Left) > 0;
		}
		public static bool HasRight(this Sides sides) {
			return (sides & Sides.Right) > 0;
		}
		public static bool HasBottom(this Sides sides) {
			return (sides & Sides.Bottom) > 0;
		}
		public static bool HasAny(this Sides sides, OrientationKind orientation) {
			if(orientation == OrientationKind.Horizontal)
				return sides.HasLeft() || sides.HasRight();
			return sides.HasTop() || sides.HasBottom();
		}
		public static bool HasBoth(this Sides sides, OrientationKind orientation) {
			if(orientation == OrientationKind.Horizontal)
				return sides.HasLeft() && sides.HasRight();
			return sides.HasTop() && sides.HasBottom();
		}
		/// <summary>
		/// Near means only the near side of the axis is set: Left alone is near, while Left | Right
		/// and None are neither near nor far.
		/// </summary>
		public static bool IsNear(this Sides sides, OrientationKind orientation) {
			if(orientation == OrientationKind.Horizontal)
				return sides.HasLeft() && !sides.HasRight();
			return sides.HasTop() && !sides.HasBottom();
		}
		public static bool IsFar(this Sides sides, OrientationKind orientation) {
			if(orientation == OrientationKind.Horizontal)
				return !sides.HasLeft() && sides.HasRight();
			return !sides.HasTop() && sides.HasBottom();
		}
	}
}
