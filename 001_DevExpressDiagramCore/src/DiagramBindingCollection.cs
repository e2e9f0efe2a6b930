using System.Collections.ObjectModel;

namespace DevExpress.Diagram.Core {
	/// <summary>
	/// The bindings of an item; the item's binding controller reapplies them when the collection changes.
	/// </summary>
	public class DiagramBindingCollection : ObservableCollection<DiagramBinding> {
		public DiagramBindingCollection(object owner) {
			Owner = owner;
		}
		public object Owner { get; private set; }
	}
}
