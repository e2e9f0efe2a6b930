/*
 * Casts the event's root object to the diagram deserializing items container; any other root type
 * throws InvalidCastException.
 */
using DevExpress.Diagram.Core.Native.Serialization;
using DevExpress.Utils.Serializing;

namespace DevExpress.Diagram.Core.Native {
	static class XtraItemEventArgsExtension {
		public static DiagramDeserializingItemsContainer DeserializingContainer(this XtraItemEventArgs arg) {
			return (DiagramDeserializingItemsContainer)arg.RootObject;
		}
	}
}
