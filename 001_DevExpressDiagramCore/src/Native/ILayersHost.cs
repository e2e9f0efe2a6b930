/*
 * Surface that owns the layers and their controller: it sets cursors, takes focus, creates mouse
 * args, and reports viewport size and diagram offset.
 */
using System.Collections.Generic;
using System.Windows;

namespace DevExpress.Diagram.Core.Native {
	public interface ILayersHost {
		LayersHostController Controller { get; }
		void SetCursor(DiagramPlatformCursor cursor);
		bool FocusSurface();
		IMouseArgs CreatePlatformMouseArgs();
		Size ViewportSize { get; }
		void InvalidateScrollInfo();
		Point DiagramAreaOffset { get; }
		IEnumerable<ILayer> Layers { get; }
	}
}
