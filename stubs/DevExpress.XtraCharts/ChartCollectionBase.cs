// Plain stand-in for the charts model's element collections: a real list of chart elements.
using System;
using System.Collections;
using System.Collections.Generic;
namespace DevExpress.XtraCharts {
	public partial class ChartCollectionBase : IList, DevExpress.XtraCharts.Native.IOwnedElement {
		readonly List<object> items = new List<object>();
		int updateLevel;
		public object Owner { get; set; }
		DevExpress.XtraCharts.Native.IOwnedElement DevExpress.XtraCharts.Native.IOwnedElement.Owner { get { return Owner as DevExpress.XtraCharts.Native.IOwnedElement; } }
		DevExpress.XtraCharts.Native.IChartContainer DevExpress.XtraCharts.Native.IOwnedElement.ChartContainer { get { return ChartContainer; } }
		public int Count { get { return items.Count; } }
		public object this[int index] { get { return items[index]; } set { items[index] = value; } }
		public event EventHandler CollectionChanged;
		public int Add(object item) {
			items.Add(item);
			OnChanged();
			return items.Count - 1;
		}
		public void AddRange(IEnumerable range) {
			foreach (object item in range)
				items.Add(item);
			OnChanged();
		}
		public void Insert(int index, object item) {
			items.Insert(index, item);
			OnChanged();
		}
		public void Remove(object item) {
			if (items.Remove(item))
				OnChanged();
		}
		public void RemoveAt(int index) {
			items.RemoveAt(index);
			OnChanged();
		}
		public void Clear() {
			items.Clear();
			OnChanged();
		}
		public int IndexOf(object item) { return items.IndexOf(item); }
		public bool Contains(object item) { return items.Contains(item); }
		public void Swap(int index1, int index2) {
			object item = items[index1];
			items[index1] = items[index2];
			items[index2] = item;
			OnChanged();
		}
		public void BeginUpdate() { updateLevel++; }
		public void EndUpdate() {
			if (--updateLevel == 0)
				OnChanged();
		}
		protected virtual void OnChanged() {
			if (updateLevel == 0 && CollectionChanged != null)
				CollectionChanged(this, EventArgs.Empty);
		}
		public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
		protected T[] ToArray<T>() { return items.ConvertAll(item => (T)item).ToArray(); }
		bool IList.IsReadOnly { get { return false; } }
		bool IList.IsFixedSize { get { return false; } }
		object ICollection.SyncRoot { get { return this; } }
		bool ICollection.IsSynchronized { get { return false; } }
		void ICollection.CopyTo(Array array, int index) { ((ICollection)items).CopyTo(array, index); }
	}
	public partial class ChartElementNamedCollection : ChartCollectionBase {
		protected virtual string NamePrefix { get { return GetType().Name.Replace("Collection", ""); } }
		public string GenerateName() {
			for (int i = 1; ; i++) {
				string name = NamePrefix + " " + i;
				bool used = false;
				foreach (object item in this)
					if (item is ChartElementNamed && ((ChartElementNamed)item).Name == name)
						used = true;
				if (!used)
					return name;
			}
		}
	}
	public partial class ChartElementNamed {
		public string Name { get; set; }
		public override string ToString() { return Name; }
	}
}
