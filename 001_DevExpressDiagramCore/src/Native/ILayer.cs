/*
 * Rendering layer that is updated with offset, location, viewport and zoom, and hit-tests display
 * points.
 */
using System.Collections.Generic;
using System.Windows;

namespace DevExpress.Diagram.Core.Native {
	public interface ILayer {
		void Update(Point offset, Point location, Size viewport, double zoomFactor);
		IEnumerable<IInputElement> FindInputElements(Point displayPoint);
	}
}
