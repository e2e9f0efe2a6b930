/*
 * Edits a list of DataFilter entries through IDataFilterCollectionAccessor, so one form serves
 * both a DataFilterCollection and a DataFilterModelCollectionAccessor. The collection is wrapped
 * by the nested CollectionAccessor, while the model accessor is passed in directly. Add appends a
 * new DataFilter and Remove deletes the selected entry, and both then rebuild the list box.
 */
namespace DevExpress.XtraCharts.Design {
	using System.Windows.Forms;
	using DevExpress.XtraCharts.Designer.Native;
	using DevExpress.XtraEditors;
	public partial class DataFilterCollectionForm : XtraForm {
		/// <summary>
		/// Adapter that forwards every member to the wrapped DataFilterCollection unchanged.
		/// </summary>
		class CollectionAccessor : IDataFilterCollectionAccessor {
			readonly DataFilterCollection collection;
			public CollectionAccessor(DataFilterCollection collection) {
				this.collection = collection;
			}
			public ConjunctionTypes ConjunctionMode { get { return collection.ConjunctionMode; } set { collection.ConjunctionMode = value; } }
			public object this[int index] { get { return collection[index]; } }
			public int Count { get { return collection.Count; } }
			public void RemoveAt(int index) { collection.RemoveAt(index); }
			public int Add(DataFilter item) { return collection.Add(item); }
		}
		readonly IDataFilterCollectionAccessor accessor;
		readonly ListBoxControl filters;
		public DataFilterCollectionForm(DataFilterCollection collection, IChartDataFilterService service)
			: this(new CollectionAccessor(collection), service) {
		}
		public DataFilterCollectionForm(DataFilterModelCollectionAccessor accessor, IChartDataFilterService service)
			: this((IDataFilterCollectionAccessor)accessor, service) {
		}
		DataFilterCollectionForm(IDataFilterCollectionAccessor accessor, IChartDataFilterService service) {
			this.accessor = accessor;
			filters = new ListBoxControl { Dock = DockStyle.Fill };
			FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 32 };
			SimpleButton add = new SimpleButton { Text = "Add" };
			SimpleButton remove = new SimpleButton { Text = "Remove" };
			SimpleButton ok = new SimpleButton { Text = "OK", DialogResult = DialogResult.OK };
			add.Click += (sender, e) => { accessor.Add(new DataFilter()); FillList(); };
			// With no selection (index -1) nothing is removed, but the list is still rebuilt.
			remove.Click += (sender, e) => { if (filters.SelectedIndex >= 0) accessor.RemoveAt(filters.SelectedIndex); FillList(); };
			buttons.Controls.AddRange(new Control[] { add, remove, ok });
			Controls.Add(filters);
			Controls.Add(buttons);
			AcceptButton = ok;
			Text = "Data Filters";
			FillList();
		}
		void FillList() {
			filters.Items.Clear();
			for (int i = 0; i < accessor.Count; i++) {
				DataFilter filter = accessor[i] as DataFilter;
				// Items that aren't DataFilter are shown as themselves; filters show their column,
				// condition and value joined by spaces.
				filters.Items.Add(filter == null ? accessor[i] : filter.ColumnName + " " + filter.Condition + " " + filter.Value);
			}
		}
	}
}
