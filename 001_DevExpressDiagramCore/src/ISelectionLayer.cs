/*
 * A layer creates a handler for a diagram that clears, recreates or updates selection adorners.
 */
namespace DevExpress.Diagram.Core {
	public interface ISelectionLayer {
		ISelectionLayerHandler CreateSelectionHandler(IDiagramControl diagram);
	}
	public interface ISelectionLayerHandler {
		bool CanChangeZOrder { get; }
		void Clear();
		void RecreateSelectionAdorners();
		void UpdateSelectionAdorner(IDiagramItem item);
		void UpdateSelectionAdorners();
	}
}
