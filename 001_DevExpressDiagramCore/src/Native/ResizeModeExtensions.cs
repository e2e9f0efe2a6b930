/*
 * Classifies the eight resize handles by the edges they move, converts a handle to a Sides flags
 * value, and picks a cursor for it. Corner handles count as both horizontal and vertical.
 */
using System;

namespace DevExpress.Diagram.Core.Native {
	public static class ResizeModeExtensions {
		public static bool IsTop(this ResizeMode mode) {
			return mode == ResizeMode.Top || mode == ResizeMode.TopLeft || mode == ResizeMode.TopRight;
		}
		public static bool IsBottom(this ResizeMode mode) {
			return mode == ResizeMode.Bottom || mode == ResizeMode.BottomLeft || mode == ResizeMode.BottomRight;
		}
		public static bool IsLeft(this ResizeMode mode) {
			return mode == ResizeMode.Left || mode == ResizeMode.BottomLeft || mode == ResizeMode.TopLeft;
		}
		public static bool IsRight(this ResizeMode mode) {
			return mode == ResizeMode.Right || mode == ResizeMode.BottomRight || mode == ResizeMode.TopRight;
		}
		public static bool IsHorizontal(this ResizeMode mode) {
			return IsLeft(mode) || IsRight(mode);
		}
		public static bool IsVertical(this ResizeMode mode) {
			return IsTop(mode) || IsBottom(mode);
		}
		/// <summary>
		/// True only for the four corner modes, e.g. TopLeft is both left and top.
		/// </summary>
		public static bool IsCorner(this ResizeMode mode) {
			return IsHorizontal(mode) && IsVertical(mode);
		}
		/// <summary>
		/// A corner combines two flags, e.g. BottomLeft gives Left | Bottom; any other mode throws.
		/// </summary>
		public static Sides GetSides(this ResizeMode mode) {
			switch(mode) {
				case ResizeMode.Bottom: return Sides.Bottom;
				case ResizeMode.BottomLeft: return Sides.Left | Sides.Bottom;
				case ResizeMode.BottomRight: return Sides.Right | Sides.Bottom;
				case ResizeMode.Left: return Sides.Left;
				case ResizeMode.Right: return Sides.Right;
				case ResizeMode.Top: return Sides.Top;
				case ResizeMode.TopLeft: return Sides.Left | Sides.Top;
				case ResizeMode.TopRight: return Sides.Top | Sides.Right;
				default: throw new InvalidOperationException();
			}
		}
		/// <summary>
		/// Returns a selector rather than a cursor, so the caller resolves it against whatever
		/// IDiagramCursors it holds. Opposite corners share a diagonal cursor, e.g. TopRight and
		/// BottomLeft both give SizeNESW.
		/// </summary>
		public static Func<IDiagramCursors, DiagramPlatformCursor> GetCursor(this ResizeMode mode) {
			switch(mode) {
				case ResizeMode.Left:
				case ResizeMode.Right:
					return (x) => x.SizeWE;
				case ResizeMode.Top:
				case ResizeMode.Bottom:
					return (x) => x.SizeNS;
				case ResizeMode.TopRight:
				case ResizeMode.BottomLeft:
					return (x) => x.SizeNESW;
				case ResizeMode.TopLeft:
				case ResizeMode.BottomRight:
					return (x) => x.SizeNWSE;
				default: throw new InvalidOperationException();
			}
		}
	}
}
