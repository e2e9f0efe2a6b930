/*
 * Catalog of platform cursors with one get-only property per pointer role: default, forbidden,
 * copy, move, resize directions, crosshair, rotation, connector drawing and hand panning, each
 * returned as a DiagramPlatformCursor.
 */
using System.Windows;

namespace DevExpress.Diagram.Core.Native {
	public interface IDiagramCursors {
		DiagramPlatformCursor Default { get; }
		DiagramPlatformCursor No { get; }
		DiagramPlatformCursor Copy { get; }
		DiagramPlatformCursor Move { get; }
		/// <summary>
		/// SizeWE and SizeNS cover horizontal and vertical resizing; SizeNESW and SizeNWSE cover
		/// the two diagonals.
		/// </summary>
		DiagramPlatformCursor SizeWE { get; }
		DiagramPlatformCursor SizeNS { get; }
		DiagramPlatformCursor SizeNESW { get; }
		DiagramPlatformCursor SizeNWSE { get; }
		DiagramPlatformCursor SizeAll { get; }
		DiagramPlatformCursor Cross { get; }
		DiagramPlatformCursor HoverRotation { get; }
		DiagramPlatformCursor Rotation { get; }
		DiagramPlatformCursor DrawFreeConnector { get; }
		DiagramPlatformCursor DrawConnectedConnector { get; }
		DiagramPlatformCursor Hand { get; }
		DiagramPlatformCursor HandPreview { get; }
		DiagramPlatformCursor HandDragPreview { get; }
	}
}
