/*
 * Creates diagram shapes, connectors, containers and images as extension methods on the control.
 * Each method raises the control's item-creating notification with the configured item type, the
 * usage kind and a null reference slot. If a handler fills the slot, that object is cast to the
 * requested interface and returned; otherwise the control's own factory method builds the item. A
 * handler that supplies an object of the wrong kind makes the cast throw InvalidCastException.
 */
using System.Windows;
using DevExpress.Diagram.Core.Native;
using DevExpress.Diagram.Core.Native.Generation;
using System.Windows.Markup;
using System.Security.Permissions;
using System.ComponentModel.Design.Serialization;

namespace DevExpress.Diagram.Core {
	static class DiagramItemFactory {
		public static IDiagramShape CreateShape(this IDiagramControl diagram, ItemUsage itemUsageKind) {
			IDiagramItem shape = null;
			diagram.RaiseItemCreating(diagram.GetShapeType(), itemUsageKind, ref shape);
			return (IDiagramShape)shape ?? diagram.CreateShape();
		}
		public static IDiagramConnector CreateConnector(this IDiagramControl diagram, ItemUsage itemUsageKind) {
			IDiagramItem connector = null;
			diagram.RaiseItemCreating(diagram.GetConnectorType(), itemUsageKind, ref connector);
			return (IDiagramConnector)connector ?? diagram.CreateConnector();
		}
		public static IDiagramContainer CreateContainer(this IDiagramControl diagram, ItemUsage itemUsageKind) {
			IDiagramItem container = null;
			diagram.RaiseItemCreating(diagram.GetContainerType(), itemUsageKind, ref container);
			return (IDiagramContainer)container ?? diagram.CreateContainer();
		}
		public static IDiagramImage CreateImage(this IDiagramControl diagram, ItemUsage itemUsageKind) {
			IDiagramItem container = null;
			diagram.RaiseItemCreating(diagram.GetImageType(), itemUsageKind, ref container);
			return (IDiagramImage)container ?? diagram.CreateImage();
		}
	}
}
