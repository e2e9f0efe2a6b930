/*
 * Generic list editor for a ChartCollectionBase. Add, Remove, Up and Down call the virtual
 * AddItems, RemoveItem and Swap, then FillList rebuilds the list box from CollectionToArray so it
 * matches the collection after each action. Subclasses pass the collection and item type through
 * the protected constructor. Initialize must be called to store the chart and show the items,
 * since the constructors leave the list empty. Derived forms can override the virtuals to edit
 * something other than the stored collection.
 */
namespace DevExpress.XtraCharts.Design {
	using System;
	using System.Windows.Forms;
	using DevExpress.XtraEditors;
	using DevExpress.XtraCharts.Native;
	public partial class CollectionEditorForm : XtraForm {
		readonly ChartCollectionBase collection;
		readonly Type itemType;
		Chart chart;
		protected ListBoxControl fListBox;
		readonly SimpleButton btnAdd;
		readonly SimpleButton btnRemove;
		readonly SimpleButton btnUp;
		readonly SimpleButton btnDown;
		readonly SimpleButton btnClose;
		protected Chart Chart { get { return chart; } }
		protected virtual bool SelectableItems { get { return false; } }
		protected virtual object[] CollectionToArray {
			get {
				// A null collection yields an empty array, so the parameterless form shows
				// nothing.
				object[] items = new object[collection == null ? 0 : collection.Count];
				for (int i = 0; i < items.Length; i++)
					items[i] = collection[i];
				return items;
			}
		}
		public CollectionEditorForm() {
			fListBox = new ListBoxControl { Dock = DockStyle.Fill, IntegralHeight = false };
			FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Right, Width = 100, FlowDirection = FlowDirection.TopDown };
			btnAdd = new SimpleButton { Text = "Add", Width = 90 };
			btnRemove = new SimpleButton { Text = "Remove", Width = 90 };
			btnUp = new SimpleButton { Text = "Up", Width = 90 };
			btnDown = new SimpleButton { Text = "Down", Width = 90 };
			btnClose = new SimpleButton { Text = "Close", Width = 90, DialogResult = DialogResult.OK };
			buttons.Controls.AddRange(new Control[] { btnAdd, btnRemove, btnUp, btnDown, btnClose });
			Controls.Add(fListBox);
			Controls.Add(buttons);
			btnAdd.Click += (s, e) => OnAdd();
			btnRemove.Click += (s, e) => OnRemove();
			btnUp.Click += (s, e) => OnMove(-1);
			btnDown.Click += (s, e) => OnMove(1);
			AcceptButton = btnClose;
		}
		protected CollectionEditorForm(ChartCollectionBase collection, Type itemType) : this() {
			this.collection = collection;
			this.itemType = itemType;
		}
		public void Initialize(Chart chart) {
			this.chart = chart;
			FillList();
		}
		protected virtual string GetItemDisplayText(int index) {
			// Named chart elements display their Name; other items display their Convert.ToString
			// text.
			object item = CollectionToArray[index];
			ChartElementNamed named = item as ChartElementNamed;
			return named != null ? named.Name : Convert.ToString(item);
		}
		protected virtual object[] AddItems() {
			// Abstract or missing item types can't be instantiated, so nothing is added and OnAdd
			// leaves the selection alone.
			if (collection == null || itemType == null || itemType.IsAbstract)
				return new object[0];
			object item = Activator.CreateInstance(itemType);
			ChartElementNamed named = item as ChartElementNamed;
			ChartElementNamedCollection namedCollection = collection as ChartElementNamedCollection;
			// A name is generated only when both the new item and the collection are of the named
			// kinds.
			if (named != null && namedCollection != null)
				named.Name = namedCollection.GenerateName();
			collection.Add(item);
			return new object[] { item };
		}
		protected virtual void RemoveItem(object item) {
			if (collection != null && itemType != null)
				collection.Remove(item);
		}
		protected virtual void Swap(int index1, int index2) {
			if (collection != null && itemType != null)
				collection.Swap(index1, index2);
		}
		void FillList() {
			fListBox.Items.Clear();
			object[] items = CollectionToArray;
			for (int i = 0; i < items.Length; i++)
				fListBox.Items.Add(GetItemDisplayText(i));
		}
		void OnAdd() {
			object[] added = AddItems();
			FillList();
			if (added != null && added.Length > 0)
				fListBox.SelectedIndex = fListBox.Items.Count - 1;
		}
		void OnRemove() {
			int index = fListBox.SelectedIndex;
			if (index < 0)
				return;
			RemoveItem(CollectionToArray[index]);
			FillList();
		}
		void OnMove(int offset) {
			int index = fListBox.SelectedIndex;
			// Example: with 3 items and index 2 selected, Down gives target 3, which is out of
			// range, so nothing moves; Up gives target 1, the two items swap and the selection
			// follows to 1.
			int target = index + offset;
			if (index < 0 || target < 0 || target >= fListBox.Items.Count)
				return;
			Swap(index, target);
			FillList();
			fListBox.SelectedIndex = target;
		}
	}
}
