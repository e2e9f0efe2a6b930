using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraCharts.Designer.Native {
	public partial class DesignerCollectionEditorForm : DevExpress.XtraEditors.XtraForm {
		protected virtual bool SelectableItems { get; set; }
		protected virtual object[] CollectionToArray { get; set; }
		protected virtual string GetItemDisplayText(int index) { return default(string); }
		protected virtual object[] AddItems() { return default(object[]); }
		protected virtual void RemoveItem(object item) { }
		protected virtual void Swap(int index1, int index2) { }
		public void Initialize(DevExpress.XtraCharts.Native.Chart arg0) { }
	}
}
