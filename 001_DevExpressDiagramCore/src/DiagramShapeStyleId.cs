/*
 * Defines the fixed set of named shape styles and finds one by its id string.
 */
using System.Collections.ObjectModel;
using System.Linq;

namespace DevExpress.Diagram.Core {
	/// <summary>
	/// The theme styles of shapes and containers.
	/// </summary>
	public static class DiagramShapeStyleId {
		public static readonly DiagramItemStyleId Variant1 = new DiagramItemStyleId("Variant1");
		public static readonly DiagramItemStyleId Variant2 = new DiagramItemStyleId("Variant2");
		public static readonly DiagramItemStyleId Variant3 = new DiagramItemStyleId("Variant3");
		public static readonly DiagramItemStyleId Variant4 = new DiagramItemStyleId("Variant4");
		public static readonly DiagramItemStyleId Subtle1 = new DiagramItemStyleId("Subtle1");
		public static readonly DiagramItemStyleId Subtle2 = new DiagramItemStyleId("Subtle2");
		public static readonly DiagramItemStyleId Subtle3 = new DiagramItemStyleId("Subtle3");
		/// <summary>
		/// Lists the seven styles in this order. GetStyleIdByKey searches only this list, so a new
		/// style has to be added here to be found.
		/// </summary>
		public static readonly ReadOnlyCollection<DiagramItemStyleId> Styles = new ReadOnlyCollection<DiagramItemStyleId>(new[] { Variant1, Variant2, Variant3, Variant4, Subtle1, Subtle2, Subtle3 });
		public static DiagramItemStyleId GetStyleIdByKey(string key) {
			// Matches ids with case-sensitive ordinal equality and returns null when nothing
			// matches, as for "variant1" or for DefaultStyleId, which is not in the list.
			return Styles.FirstOrDefault(x => x.Id == key);
		}
	}
}
