/*
 * Keeps a registry of line-jump descriptions keyed by id, which the static constructor fills with
 * nine built-in kinds. Each kind pairs a display name, localized only when its lambda runs, with a
 * geometry function of size, position and angle. Every geometry function lays out its path in a
 * local frame: the line runs along x from -Width/2 to Width/2, and the jump rises Height off it on
 * a side picked from the angle. The segments are then rotated and moved into place. The named
 * properties and DefaultLineJump read the dictionary on every access.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using DevExpress.Utils;
using DevExpress.Data.Utils.ServiceModel;
using DevExpress.Diagram.Core.Native;
using DevExpress.Diagram.Core.Serializing;
using DevExpress.Diagram.Core.Services;
using System.ComponentModel.Design.Serialization;
using DevExpress.Diagram.Core.Localization;

namespace DevExpress.Diagram.Core {
	public static class LineJumpDescriptions {
		public static LineJumpDescription Bow {
			get { return GetLineJump("Bow"); }
		}
		public static LineJumpDescription Gap {
			get { return GetLineJump("Gap"); }
		}
		public static LineJumpDescription Square {
			get { return GetLineJump("Square"); }
		}
		public static LineJumpDescription TwoSides {
			get { return GetLineJump("TwoSides"); }
		}
		public static LineJumpDescription ThreeSides {
			get { return GetLineJump("ThreeSides"); }
		}
		public static LineJumpDescription FourSides {
			get { return GetLineJump("FourSides"); }
		}
		public static LineJumpDescription FiveSides {
			get { return GetLineJump("FiveSides"); }
		}
		public static LineJumpDescription SixSides {
			get { return GetLineJump("SixSides"); }
		}
		public static LineJumpDescription SevenSides {
			get { return GetLineJump("SevenSides"); }
		}
		static readonly Dictionary<string, LineJumpDescription> lineJumpsCore;
		static LineJumpDescriptions() {
			lineJumpsCore = new Dictionary<string, LineJumpDescription>();
			RegisterLineJump("Bow", LineJumpDescription.Create("Bow", () => DiagramControlLocalizer.GetString(ShapeRegistratorHelper.GetLineJumpStringId("Bow")), GetBowSegments));
			RegisterLineJump("Gap", LineJumpDescription.Create("Gap", () => DiagramControlLocalizer.GetString(ShapeRegistratorHelper.GetLineJumpStringId("Gap")), GetGapSegments));
			RegisterLineJump("Square", LineJumpDescription.Create("Square", () => DiagramControlLocalizer.GetString(ShapeRegistratorHelper.GetLineJumpStringId("Square")), GetSquareSegments));
			RegisterLineJump("TwoSides", LineJumpDescription.Create("TwoSides", () => DiagramControlLocalizer.GetString(ShapeRegistratorHelper.GetLineJumpStringId("TwoSides")), GetTwoSidesSegments));
			RegisterLineJump("ThreeSides", LineJumpDescription.Create("ThreeSides", () => DiagramControlLocalizer.GetString(ShapeRegistratorHelper.GetLineJumpStringId("ThreeSides")), GetThreeSidesSegments));
			RegisterLineJump("FourSides", LineJumpDescription.Create("FourSides", () => DiagramControlLocalizer.GetString(ShapeRegistratorHelper.GetLineJumpStringId("FourSides")), GetFourSidesSegments));
			RegisterLineJump("FiveSides", LineJumpDescription.Create("FiveSides", () => DiagramControlLocalizer.GetString(ShapeRegistratorHelper.GetLineJumpStringId("FiveSides")), GetFiveSidesSegments));
			RegisterLineJump("SixSides", LineJumpDescription.Create("SixSides", () => DiagramControlLocalizer.GetString(ShapeRegistratorHelper.GetLineJumpStringId("SixSides")), GetSixSidesSegments));
			RegisterLineJump("SevenSides", LineJumpDescription.Create("SevenSides", () => DiagramControlLocalizer.GetString(ShapeRegistratorHelper.GetLineJumpStringId("SevenSides")), GetSevenSidesSegments));
		}
		/// <summary>
		/// Draws a line to the left end, then an arc to the right end with radii Width/2 and
		/// Height; the angle-derived sweep direction picks the side the bow bulges to.
		/// </summary>
		static ShapeSegmentCollection GetBowSegments(Size size, Point position, double angle) {
			return GetSegments(position, angle,
				LineSegment.Create(-size.Width / 2d, 0),
				ArcSegment.Create(size.Width / 2d, 0, new Size(size.Width / 2d, size.Height), GetBowArcSweepDirection(angle))
			);
		}
		/// <summary>
		/// Stops the drawn line at the left end and continues with a move, not a line, to the right
		/// end, leaving the span between undrawn.
		/// </summary>
		static ShapeSegmentCollection GetGapSegments(Size size, Point position, double angle) {
			return GetSegments(position, angle,
				LineSegment.Create(-size.Width / 2d, 0),
				MoveSegment.Create(new Point(size.Width / 2d, 0), GeometryKind.None)
			);
		}
		/// <summary>
		/// Only the left half is listed and CreateSegments mirrors it: with W=4, H=2 and multiplier
		/// -1 the path runs (-2,0), (-2,-2), (2,-2), (2,0).
		/// </summary>
		static ShapeSegmentCollection GetSquareSegments(Size size, Point position, double angle) {
			return GetSegments(position, angle, CreateSegments(new Point[] {
				new Point(-size.Width / 2d, 0),
				new Point(-size.Width / 2d, GetMultiplyer(angle) * size.Height)
			}));
		}
		static ShapeSegmentCollection GetTwoSidesSegments(Size size, Point position, double angle) {
			return GetSegments(position, angle,
				LineSegment.Create(-size.Width / 2d, 0),
				LineSegment.Create(0, GetMultiplyer(angle) * size.Height),
				LineSegment.Create(size.Width / 2d, 0)
			);
		}
		/// <summary>
		/// The top half-width a solves 4a² = (W/2 - a)² + H², which makes the top and both slanted
		/// sides equally long. At H = W it reaches W/2 (W=2, H=2 gives x = (2 - 8)/6 = -1), so for
		/// taller jumps x is held at -W/2 and the sides stand vertical.
		/// </summary>
		static ShapeSegmentCollection GetThreeSidesSegments(Size size, Point position, double angle) {
			return GetSegments(position, angle, CreateSegments(new Point[] {
				new Point(-size.Width / 2d, 0),
				new Point(size.Height > size.Width
					? -size.Width / 2d
					: (size.Width - 2d * Math.Sqrt(Math.Pow(size.Width, 2d) + 3d * Math.Pow(size.Height, 2d))) / 6d,
					GetMultiplyer(angle) * size.Height)
			}));
		}
		static ShapeSegmentCollection GetFourSidesSegments(Size size, Point position, double angle) {
			return CreateMultisideSegments(size, position, angle, 4);
		}
		static ShapeSegmentCollection GetFiveSidesSegments(Size size, Point position, double angle) {
			return CreateMultisideSegments(size, position, angle, 5);
		}
		static ShapeSegmentCollection GetSixSidesSegments(Size size, Point position, double angle) {
			return CreateMultisideSegments(size, position, angle, 6);
		}
		static ShapeSegmentCollection GetSevenSidesSegments(Size size, Point position, double angle) {
			return CreateMultisideSegments(size, position, angle, 7);
		}
		private static ShapeSegmentCollection CreateMultisideSegments(Size size, Point position, double angle, int numberOfSides) {
			// For odd counts the radius grows by 1/cos(π/2n), so the highest vertex, at angle π/2
			// - π/2n, still lands at exactly Height; for even counts a vertex already sits at π/2.
			// The zoom then scales x so the span along the line is exactly Width.
			double rCircle = numberOfSides % 2 == 0 ? size.Height : size.Height / Math.Cos(Math.PI / (2 * numberOfSides));
			double zoom = size.Width / (2 * rCircle);
			// Takes vertices at angles πi/n for i = 0..n/2 (integer division), the polygon's left
			// half. For n=4 these are (-W/2,0), (-0.707·W/2, ±0.707·H) and (≈0, ±H); the apex is
			// not mirrored, giving four edges.
			var points = Enumerable.Range(0, 1 + numberOfSides / 2).Select(i => { double ph = Math.PI * i / numberOfSides; return new Point(-rCircle * zoom * Math.Cos(ph), GetMultiplyer(angle) * rCircle * Math.Sin(ph)); }).ToArray();
			return GetSegments(position, angle, CreateSegments(points));
		}
		private static ShapeSegmentCollection GetSegments(Point position, double angle, params ShapeSegment[] segments) {
			// Rotation comes before the offset, so each segment turns about the local origin, the
			// jump's centre, and only then moves to position.
			return (ShapeSegmentCollection)segments.Select(x => x.Rotate(angle).Offset(position)).ToArray();
		}
		/// <summary>
		/// Angle is in degrees. A non-vertical line takes its sweep from the sign of the cosine, so
		/// 0° gives Clockwise and 180° Counterclockwise. When the cosine, after
		/// MathHelper.RemoveBias with tolerance 1e-10, is exactly zero, the sine decides instead:
		/// 90° gives Counterclockwise and 270° Clockwise.
		/// </summary>
		private static SweepDirectionKind GetBowArcSweepDirection(double angle) {
			double angleRad = angle * Math.PI / 180;
			double cosRad = MathHelper.RemoveBias(Math.Cos(angleRad), 0, 1e-10);
			if(cosRad == 0) {
				double sinRad = Math.Sin(angleRad);
				if(Math.Sign(sinRad) <= 0)
					return SweepDirectionKind.Clockwise;
				return SweepDirectionKind.Counterclockwise;
			}
			if(Math.Sign(cosRad) <= 0)
				return SweepDirectionKind.Counterclockwise;
			return SweepDirectionKind.Clockwise;
		}
		/// <summary>
		/// Emits a line to each given point, then walks back through the points with x below -1e-10
		/// in reverse order with x negated, tracing the right half down to the line. A point on the
		/// centre axis appears once, so an apex is not doubled.
		/// </summary>
		private static ShapeSegment[] CreateSegments(Point[] points) {
			return points
				.Select(p => LineSegment.Create(p))
				.Concat(points
					.Where(p => p.X < -1e-10)
					.Reverse()
					.Select(p => LineSegment.Create(Math.Abs(p.X), p.Y)))
				.ToArray();
		}
		/// <summary>
		/// Clockwise maps to -1 and Counterclockwise to +1, so at 0° the square and polygon jumps
		/// rise to -Height.
		/// </summary>
		private static double GetMultiplyer(double angle) {
			if(GetBowArcSweepDirection(angle) == SweepDirectionKind.Clockwise)
				return -1;
			else return 1;
		}
		public static LineJumpDescription DefaultLineJump {
			get { return Bow; }
		}
		public static LineJumpDescription RegisterLineJump(string id, LineJumpDescription arrow) {
			// Dictionary.Add throws ArgumentException on a duplicate id, so an existing id has to
			// be unregistered before it is registered again.
			lineJumpsCore.Add(id, arrow);
			return arrow;
		}
		public static void UnregisterLineJump(string id) {
			// DefaultLineJump resolves Bow through the dictionary, and this check compares against
			// that entry's Id; removing an unknown id does nothing.
			if(id == DefaultLineJump.Id)
				throw new ArgumentException("it's impossible to unregister the default line jump");
			lineJumpsCore.Remove(id);
		}
		public static LineJumpDescription GetLineJump(string id) {
			LineJumpDescription arrow = null;
			// An unknown id yields null, so a named property returns null once its kind has been
			// unregistered.
			if(lineJumpsCore.TryGetValue(id, out arrow))
				return arrow;
			return null;
		}
		/// <summary>
		/// A live view of the dictionary's values: later registrations appear in it, and changing
		/// the registry during an enumeration throws.
		/// </summary>
		public static IEnumerable<LineJumpDescription> LineJumps { get { return lineJumpsCore.Values; } }
	}
}
