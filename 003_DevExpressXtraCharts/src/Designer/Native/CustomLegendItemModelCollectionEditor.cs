/*
 * Edits a custom legend item collection model in a collection editor form. The editor passes the
 * collection model to the form. The form opens a command-manager transaction in its constructor,
 * sends add, remove and reorder requests to the model, and commits the transaction in OnClosed.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraCharts.Native;
using System.Collections.Generic;
using DevExpress.XtraCharts.Localization;
using DevExpress.XtraCharts.Designer.Localization;

namespace DevExpress.XtraCharts.Designer.Native {
	public class CustomLegendItemModelCollectionEditor : ModelCollectionEditorBase {
		protected override DesignerCollectionEditorForm CreateForm(ChartCollectionBaseModel collection) {
			return new CustomLegendItemModelCollectionEditorForm((CustomLegendItemCollectionModel)collection);
		}
	}
	public class CustomLegendItemModelCollectionEditorForm : DesignerCollectionEditorForm {
		private readonly CustomLegendItemCollectionModel collection;
		protected override bool SelectableItems { get { return false; } }
		protected override object[] CollectionToArray {
			get {
				// Copies the model's items into a new array sized to Count.
				object[] items = new object[collection.Count];
				((ICollection)collection).CopyTo(items, 0);
				return items;
			}
		}
		public CustomLegendItemModelCollectionEditorForm(CustomLegendItemCollectionModel collection) {
			this.collection = collection;
			collection.CommandManager.BeginTransaction();
		}
		protected override string GetItemDisplayText(int index) {
			return collection[index].Name;
		}
		protected override object[] AddItems() {
			// The new item is read back as the last element, so a collection grown to 3 items
			// returns the one at index 2.
			collection.AddNewElement(null);
			int index = collection.Count - 1;
			return new object[] { collection[index] };
		}
		protected override void RemoveItem(object item) {
			// Deletion is keyed by the item's underlying chart element, not by the model object.
			collection.DeleteElement(((CustomLegendItemModel)item).ChartElement);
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
