/*
 * Collection editor form over a CustomAxisLabelCollectionModel. A transaction opens in the
 * constructor and commits when the form closes, so every add, remove and swap made in one session
 * becomes a single undo step.
 */
namespace DevExpress.XtraCharts.Designer.Native {
	using System;
	using System.Collections;
	public partial class CustomAxisLabelModelCollectionEditorForm : DesignerCollectionEditorForm {
		readonly CustomAxisLabelCollectionModel collection;
		protected override object[] CollectionToArray {
			get {
				object[] items = new object[collection.Count];
				((ICollection)collection).CopyTo(items, 0);
				return items;
			}
		}
		public CustomAxisLabelModelCollectionEditorForm(CustomAxisLabelCollectionModel collection) {
			this.collection = collection;
			collection.CommandManager.BeginTransaction();
		}
		protected override string GetItemDisplayText(int index) {
			return collection[index].ToString();
		}
		protected override object[] AddItems() {
			collection.AddNewElement(null);
			// AddNewElement is called with null, and the new label is taken from the last
			// position, so this code expects additions to append.
			return new object[] { collection[collection.Count - 1] };
		}
		protected override void RemoveItem(object item) {
			collection.DeleteElement(((ChartElementModel)item).ChartElement);
		}
		protected override void Swap(int index1, int index2) {
			collection.Swap(index1, index2);
		}
		protected override void OnClosed(EventArgs e) {
			base.OnClosed(e);
			collection.CommandManager.CommitTransaction();
		}
	}
}
