/*
 * Event data giving an item and a get-only reference to its PropertyDescriptorCollection.
 */
using System.ComponentModel;

namespace DevExpress.Diagram.Core.Native {
	public interface IDiagramCustomGetEditableItemPropertiesEventArgs  {
		IDiagramItem Item { get; }
		PropertyDescriptorCollection Properties { get; }
	}
}
