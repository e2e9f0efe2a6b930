using System.Collections.Generic;
using System.Linq;

namespace DevExpress.Diagram.Core.Native {
	/// <summary>
	/// Where an item is in the item tree: its index among the top-level items, then its index among each parent's
	/// nested items on the way down. Paths survive removing and re-creating items, so undo steps and saved
	/// relations find items again by them.
	/// </summary>
	public sealed class DiagramItemFinderPath : EquatableObject<DiagramItemFinderPath> {
		readonly int[] indices;
		DiagramItemFinderPath(IEnumerable<int> indices) {
			this.indices = indices.ToArray();
		}
		public static DiagramItemFinderPath CreateSimple(IDiagramItem item) {
			var indices = new List<int>();
			for(IDiagramItem current = item; current.Owner != null; current = current.Owner)
				indices.Insert(0, current.GetIndexInOwnerCollection());
			return new DiagramItemFinderPath(indices);
		}
		/// <summary>
		/// The path written by ToString ("0/2"); the empty text is the root item's.
		/// </summary>
		public static DiagramItemFinderPath Parse(string text) {
			return new DiagramItemFinderPath(text.Split(new[] { '/' }, System.StringSplitOptions.RemoveEmptyEntries).Select(int.Parse));
		}
		public int Count { get { return indices.Length; } }
		public IList<int> ToList() {
			return indices.ToList();
		}
		/// <summary>
		/// The item the path leads to, starting from the top-level items among the given ones.
		/// </summary>
		public IDiagramItem FindItem(IDiagramControl diagram, IEnumerable<IDiagramItem> items) {
			IList<IDiagramItem> level = items.Where(x => x.Owner == null || x.Owner is IDiagramRoot).ToList();
			// The empty path is the root item's.
			IDiagramItem result = diagram.RootItem();
			foreach(int index in indices) {
				if(index < 0 || index >= level.Count)
					return null;
				result = level[index];
				level = result.NestedItems;
			}
			return result;
		}
		protected override bool Equals(DiagramItemFinderPath other) {
			return indices.SequenceEqual(other.indices);
		}
		public override int GetHashCode() {
			return indices.Aggregate(17, (hash, x) => hash * 31 + x);
		}
		public override string ToString() {
			return string.Join("/", indices);
		}
	}
}
