using System;
using System.Windows;

namespace DevExpress.Diagram.Core {
	public sealed partial class ContainerShapeDescription {
		ContainerShapeDescription(string id, string name, Func<Size> getDefaultSize, ShapeGetter getShape, ShapeConnectionPointsGetter getConnectionPoints, EditorBoundsGetter getEditorBounds, ActualPaddingGetter getActualPadding, Func<DiagramItemStyleId> getStyleId, Func<bool> getUseBackgroundAsForeground)
			: base(id, () => name, getDefaultSize, getShape, getConnectionPoints, getEditorBounds, getStyleId, getUseBackgroundAsForeground) {
			this.getActualPaddingCore = getActualPadding;
		}
		/// <summary>
		/// The standard containers' form: the style and whether a hit on the diagonal of the container picks it
		/// before its content.
		/// </summary>
		public static ContainerShapeDescription Create(string shapeId, string name, ShapeGetter getShape, DiagramItemStyleId style, bool diagonalHitTestPriority = false) {
			var result = Create(shapeId, name, getShape, styleId: style);
			result.DiagonalHitTestPriority = diagonalHitTestPriority;
			return result;
		}
		public bool DiagonalHitTestPriority { get; private set; }
	}
}
