using System;
using System.Windows;

namespace DevExpress.Diagram.Core.Native {
	/// <summary>
	/// Zooming of the diagram's view.
	/// </summary>
	public static class ZoomActions {
		/// <summary>
		/// Zooms so that the whole page fits the visible area (when the diagram is shown).
		/// </summary>
		[Generation.API]
		public static void FitToPage(this IDiagramControl diagram) {
			ILayersHost host = diagram.Controller.LayersHost;
			Rect page = diagram.Controller.ActualPageBounds;
			if(host == null || page.Width <= 0 || page.Height <= 0)
				return;
			Size viewport = host.ViewportSize;
			double zoom = Math.Min(viewport.Width / page.Width, viewport.Height / page.Height);
			if(zoom > 0 && !double.IsInfinity(zoom))
				diagram.ZoomFactor = zoom;
		}
	}
	/// <summary>
	/// Listed with the API generator's sources; the arrange commands are not in this part's files.
	/// </summary>
	public static class ArrangeActions {
	}
	/// <summary>
	/// Listed with the API generator's sources; the diagram's other extensions are not in this part's files.
	/// </summary>
	public static class DiagramExtensionsCore {
	}
}
