using System.Collections.Generic;
using DevExpress.Internal;

namespace DevExpress.Diagram.Core {
	/// <summary>
	/// The registered arrow kinds by id; an unknown id is registered on first use.
	/// </summary>
	public static class ArrowDescriptions {
		static readonly Dictionary<string, ArrowDescription> arrows = new Dictionary<string, ArrowDescription>();
		public static IEnumerable<ArrowDescription> Arrows { get { return arrows.Values; } }
		public static ArrowDescription Register(ArrowDescription arrow) {
			arrows[arrow.Id] = arrow;
			return arrow;
		}
		public static ArrowDescription GetArrow(string id) {
			return arrows.GetOrAdd(id, () => new ArrowDescription(id, null));
		}
		public static ArrowDescription Filled90 { get { return GetArrow("Filled90"); } }
	}
}
