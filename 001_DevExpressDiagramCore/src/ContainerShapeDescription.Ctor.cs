using System;
using System.Windows;

namespace DevExpress.Diagram.Core {
	public sealed partial class ContainerShapeDescription {
		ContainerShapeDescription(string id, string name, Func<Size> getDefaultSize, ShapeGetter getShape, ShapeConnectionPointsGetter getConnectionPoints, EditorBoundsGetter getEditorBounds, ActualPaddingGetter getActualPadding, Func<DiagramItemStyleId> getStyleId, Func<bool> getUseBackgroundAsForeground)
			: base(id, () => name, getDefaultSize, getShape, getConnectionPoints, getEditorBounds, getStyleId, getUseBackgroundAsForeground) {
			this.getActualPaddingCore = getActualPadding;
		}
	}
}
