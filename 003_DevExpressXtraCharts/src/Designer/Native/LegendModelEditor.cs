/*
 * Offers a drop-down list for choosing which legend a chart element uses. EditValue finds the
 * element's parent ChartModel and lists the chart's default legend first, then one entry per model
 * in Legends. It selects the entry matching the current value and blocks in DropDownControl until
 * a click closes the list. The chosen entry's ActualLegendModel is then returned.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Collections.Generic;
using System.Drawing.Text;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Native;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using DevExpress.Utils.Native;
using System.Drawing.Design;
using DevExpress.XtraCharts.Designer.Localization;
using DevExpress.XtraCharts.Designer.Native;

namespace DevExpress.XtraCharts.Designer.Native {
	/// <summary>
	/// Wraps a legend model or null, where null stands for the chart's default legend, shown under
	/// that legend's name and resolved to chartModel.Legend.
	/// </summary>
	public class LegendModelListBoxItem {
		private readonly LegendModel legendModel;
		private readonly Legend legend;
		private readonly ChartModel chartModel;
		public LegendModel ActualLegendModel {
			get { return legendModel == null ? chartModel.Legend : legendModel; }
		}
		public LegendModelListBoxItem(LegendModel legendModel, ChartModel chartModel) {
			this.legendModel = legendModel;
			// Null when the model is null or its element is not a Legend; Equals compares through
			// this field.
			this.legend = legendModel != null ? legendModel.ChartElement as Legend : null;
			this.chartModel = chartModel;
		}
		public override string ToString() {
			return (legend == null) ? chartModel.Chart.Legend.Name : legend.Name;
		}
		public override bool Equals(object obj) {
			LegendModelListBoxItem item = obj as LegendModelListBoxItem;
			if(item == null)
				return false;
			// Entries match when they hold the same Legend instance, and two entries holding null
			// compare equal, which is how the default entry gets matched.
			return object.ReferenceEquals(item.legend, this.legend);
		}
		public override int GetHashCode() {
			return base.GetHashCode();
		}
	}
	public class LegendModelEditor : UITypeEditor {
		/// <summary>
		/// Set on each EditValue call and read by the click handler to close the drop-down.
		/// </summary>
		private IWindowsFormsEditorService editorService = null;
		private void OnListBoxClick(object sender, EventArgs e) {
			editorService.CloseDropDown();
		}
		private void AddLegendItem(List<LegendModelListBoxItem> legendItems, LegendModel model, ChartModel chartModel) {
			legendItems.Add(new LegendModelListBoxItem(model, chartModel));
		}
		private List<LegendModelListBoxItem> GetLegendItems(ChartModel chartModel) {
			List<LegendModelListBoxItem> legendItems = new List<LegendModelListBoxItem>();
			AddLegendItem(legendItems, null, chartModel);
			foreach(LegendModel legendModel in chartModel.Legends) {
				AddLegendItem(legendItems, legendModel, chartModel);
			}
			return legendItems;
		}
		private void InitializeListBox(ListBoxControl listBox, List<LegendModelListBoxItem> items, object selectedValue, ChartModel chartModel) {
			// A value that is null or not a LegendModel gives an entry with a null legend, which
			// selects the default entry.
			LegendModelListBoxItem selectedItem = new LegendModelListBoxItem(selectedValue as LegendModel, chartModel);
			foreach(LegendModelListBoxItem item in items) {
				listBox.Items.Add(item);
				if(selectedItem.Equals(item))
					listBox.SelectedItem = item;
			}
		}
		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context) {
			return UITypeEditorEditStyle.DropDown;
		}
		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value) {
			editorService = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
			ChartElementModel model = (ChartElementModel)context.Instance;
			ChartModel chartModel = model.FindParent<ChartModel>();
			ListBoxControl listBox = new ListBoxControl();
			listBox.Click += new EventHandler(OnListBoxClick);
			InitializeListBox(listBox, GetLegendItems(chartModel), value, chartModel);
			editorService.DropDownControl(listBox);
			return ((LegendModelListBoxItem)listBox.SelectedItem).ActualLegendModel;
		}
	}
}
