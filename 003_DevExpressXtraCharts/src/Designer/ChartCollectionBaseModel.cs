/*
 * Mirrors a chart collection as a list of child models and, on every Update, keeps the existing
 * models for elements that remain while matching their order to the collection. The constructor
 * runs Update, so the list is filled from the start. Swap moves elements through a command and
 * then resyncs; add, delete and clear do nothing here, and the insert and remove hooks let
 * subclasses react to changes.
 */
namespace DevExpress.XtraCharts.Designer {
	using System.Collections;
	using System.Collections.Generic;
	using DevExpress.XtraCharts.Designer.Native;
	public abstract partial class ChartCollectionBaseModel : ChartElementModel, ICollection {
		readonly List<ChartElementModel> items = new List<ChartElementModel>();
		public ChartCollectionBase ChartCollection { get { return (ChartCollectionBase)Element; } }
		public int Count { get { return items.Count; } }
		public ChartElementModel this[int index] { get { return items[index]; } }
		object ICollection.SyncRoot { get { return this; } }
		bool ICollection.IsSynchronized { get { return false; } }
		void ICollection.CopyTo(System.Array array, int index) { ((ICollection)items).CopyTo(array, index); }
		IEnumerator IEnumerable.GetEnumerator() { return items.GetEnumerator(); }
		internal virtual bool ShouldRecreateCollectionOnUpdate { get { return false; } }
		protected internal ChartCollectionBaseModel(object collection, CustomModelProvider customModelProvider)
			: base(collection, customModelProvider) {
			Update();
		}
		public virtual void AddNewElement(object parameter) {
		}
		public virtual void DeleteElement(object parameter) {
		}
		public virtual void ClearElements() {
		}
		public void Swap(int index1, int index2) {
			new SwapCommand(CommandManager, ChartCollection).Execute(new SwapCommandParameter { OldIndex = index1, NewIndex = index2 });
			Update();
		}
		protected virtual void InsertComplete(int index, ChartElementModel chartElement) {
		}
		protected virtual void RemoveComplete(int index, ChartElementModel chartElement) {
		}
		/// <summary>
		/// Matches by reference against the wrapped chart element and returns null when no model
		/// wraps it.
		/// </summary>
		ChartElementModel FindItem(object chartElement) {
			foreach (ChartElementModel item in items)
				if (item.ChartElement == chartElement)
					return item;
			return null;
		}
		internal override void Update() {
			// When a subclass asks for recreation, all existing models are dropped and every
			// element gets a new model in the loop below.
			if (ShouldRecreateCollectionOnUpdate)
				items.Clear();
			// Walks backwards so that RemoveAt does not shift the indexes still to be checked;
			// models whose element left the collection are removed and reported.
			for (int i = items.Count - 1; i >= 0; i--)
				if (ChartCollection.IndexOf(items[i].ChartElement) < 0) {
					ChartElementModel removed = items[i];
					items.RemoveAt(i);
					RemoveComplete(i, removed);
				}
			for (int i = 0; i < ChartCollection.Count; i++) {
				object chartElement = ChartCollection[i];
				ChartElementModel model = FindItem(chartElement);
				if (model == null) {
					model = CreateModelItem<ChartElementModel>(chartElement);
					items.Insert(i, model);
					InsertComplete(i, model);
				} else if (items.IndexOf(model) != i) {
					items.Remove(model);
					items.Insert(i, model);
				}
				model.Update();
			}
			ClearChildren();
			Children.AddRange(items);
			base.Update();
		}
	}
}
