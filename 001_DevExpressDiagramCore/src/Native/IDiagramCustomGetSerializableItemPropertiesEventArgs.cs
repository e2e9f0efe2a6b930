/*
 * Event data keyed by item type rather than by an instance, with the property collection and the
 * SerializationKind: save/load, copy-paste or recreate.
 */
using System;
using System.ComponentModel;
using DevExpress.Diagram.Core.Native.DesignTimeProperties;

namespace DevExpress.Diagram.Core.Native {
	public interface IDiagramCustomGetSerializableItemPropertiesEventArgs {
		Type ItemType { get; }
		PropertyDescriptorCollection Properties { get; }
		SerializationKind SerializationKind { get; }
	}
}
