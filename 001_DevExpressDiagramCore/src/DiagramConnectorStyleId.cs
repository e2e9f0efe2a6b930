using System.Collections.ObjectModel;
using System.Linq;

namespace DevExpress.Diagram.Core {
	/// <summary>
	/// The theme styles of connectors.
	/// </summary>
	public static class DiagramConnectorStyleId {
		public static readonly DiagramItemStyleId Subtle1 = new DiagramItemStyleId("Connector.Subtle1");
		public static readonly DiagramItemStyleId Subtle2 = new DiagramItemStyleId("Connector.Subtle2");
		public static readonly DiagramItemStyleId Subtle3 = new DiagramItemStyleId("Connector.Subtle3");
		public static readonly ReadOnlyCollection<DiagramItemStyleId> Styles = new ReadOnlyCollection<DiagramItemStyleId>(new[] { Subtle1, Subtle2, Subtle3 });
		public static DiagramItemStyleId GetStyleIdByKey(string key) {
			return Styles.FirstOrDefault(x => x.Id == key);
		}
	}
}
