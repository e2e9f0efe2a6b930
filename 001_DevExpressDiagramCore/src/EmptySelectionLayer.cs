/*
 * Provides a selection layer that draws nothing. Each handler it hands out ignores every clear and
 * update request and reports that z-order cannot be changed.
 */
namespace DevExpress.Diagram.Core {
	public sealed class EmptySelectionLayer : ISelectionLayer {
		public static readonly ISelectionLayer Instance = new EmptySelectionLayer();
		public EmptySelectionLayer() { }
		ISelectionLayerHandler ISelectionLayer.CreateSelectionHandler(IDiagramControl diagram) {
			// A new handler is built on each call, and the diagram argument is not used.
			return new EmtySelectionLayerHandler();
		}
		class EmtySelectionLayerHandler : ISelectionLayerHandler {
			void ISelectionLayerHandler.Clear() { }
			void ISelectionLayerHandler.UpdateSelectionAdorners() { }
			void ISelectionLayerHandler.RecreateSelectionAdorners() { }
			void ISelectionLayerHandler.UpdateSelectionAdorner(IDiagramItem item) { }
			bool ISelectionLayerHandler.CanChangeZOrder {
				get { return false; }
			}
		}
	}
}
