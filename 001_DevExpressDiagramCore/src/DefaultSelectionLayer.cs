/*
 * Singleton selection layer whose only job is to give each diagram control a new
 * DefaultSelectionLayerHandler; the private constructor keeps Instance as the only object.
 */
using DevExpress.Diagram.Core.Native.Serialization;
namespace DevExpress.Diagram.Core {
    [CustomSerializableObject("DefaultSelectionLayerId")]
    public sealed class DefaultSelectionLayer : ISelectionLayer {
        public static readonly ISelectionLayer Instance = new DefaultSelectionLayer();
        DefaultSelectionLayer() {
        }
        ISelectionLayerHandler ISelectionLayer.CreateSelectionHandler(IDiagramControl diagram) {
            return new DefaultSelectionLayerHandler(diagram);
        }
    }
}
