/*
 * Pairs the items read by a deserializer with the version recorded alongside them.
 */
using System.Collections.Generic;

namespace DevExpress.Diagram.Core {
	internal class DeserializedItems {
		public readonly IList<IDiagramItem> Items;
		public readonly System.Version Version;
		public DeserializedItems(IList<IDiagramItem> items, System.Version version) {
			Items = items;
			Version = version;
		}
	}
}
