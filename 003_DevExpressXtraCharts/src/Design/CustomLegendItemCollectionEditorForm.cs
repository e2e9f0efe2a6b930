/*
 * Edits a CustomLegendItemCollection through the shared collection editor form. Each add, remove
 * and reorder first runs the base form's own handling and then applies the same change to the
 * wrapped collection, so the form's list and the collection stay in step. Items are listed by
 * their names and report themselves as not selectable.
 */
using DevExpress.XtraCharts.Native;
using System.ComponentModel;
using DevExpress.XtraVerticalGrid.Rows;
namespace DevExpress.XtraCharts.Design {
	public class CustomLegendItemCollectionEditorForm : CollectionEditorForm {
		private readonly CustomLegendItemCollection collection;
		protected override bool SelectableItems { get { return false; } }
		protected override object[] CollectionToArray { get { return collection.ToArray(); } }
		CustomLegendItemCollectionEditorForm() {
			InitializeComponent();
		}
		public CustomLegendItemCollectionEditorForm(CustomLegendItemCollection collection)
			: this() {
			this.collection = collection;
		}
		void InitializeComponent() {
			ComponentResourceManager resources = new ComponentResourceManager(typeof(CustomLegendItemCollectionEditorForm));
			((ISupportInitialize)(this.fListBox)).BeginInit();
			this.SuspendLayout();
			resources.ApplyResources(this, "$this");
			this.Name = "CustomLegendItemCollectionEditorForm";
			((System.ComponentModel.ISupportInitialize)(this.fListBox)).EndInit();
			this.ResumeLayout(false);
		}
		/// <summary>
		/// The index refers to the wrapped collection, so every entry must be a ChartElementNamed
		/// or the cast throws.
		/// </summary>
		protected override string GetItemDisplayText(int index) {
			return ((ChartElementNamed)collection[index]).Name;
		}
		protected override object[] AddItems() {
			base.AddItems();
			// The name comes from the collection itself, so each new item gets a name generated
			// against the items already in it.
			string name = collection.GenerateName();
			CustomLegendItem customLegendItem = new CustomLegendItem(name);
			collection.Add(customLegendItem);
			return new object[] { customLegendItem };
		}
		protected override void RemoveItem(object item) {
			base.RemoveItem(item);
			collection.Remove((CustomLegendItem)item);
		}
		protected override void Swap(int index1, int index2) {
			base.Swap(index1, index2);
			((ChartCollectionBase)collection).Swap(index1, index2);
		}
	}
}
