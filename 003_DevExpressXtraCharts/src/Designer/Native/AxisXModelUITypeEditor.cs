/*
 * Property-grid drop-down that lets the user pick an X axis model. EditValue climbs from the
 * edited model to its ChartModel, takes the XY diagram, and fills a ListBox with the primary axis
 * followed by the secondary axes. It then shows the list through IWindowsFormsEditorService.
 * GetAxes is the override point that the Y-axis editor uses.
 */
namespace DevExpress.XtraCharts.Designer.Native {
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Drawing.Design;
	using System.Windows.Forms;
	using System.Windows.Forms.Design;
	public class AxisXModelUITypeEditor : UITypeEditor {
		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context) {
			return UITypeEditorEditStyle.DropDown;
		}
		protected virtual IEnumerable<ChartElementModel> GetAxes(XYDiagramModel diagram) {
			yield return diagram.AxisX;
			if (diagram.SecondaryAxesX != null)
				for (int i = 0; i < diagram.SecondaryAxesX.Count; i++)
					yield return diagram.SecondaryAxesX[i];
		}
		public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value) {
			ChartElementModel model = context == null ? null : context.Instance as ChartElementModel;
			ChartModel chartModel = model == null ? null : model.FindParent<ChartModel>();
			XYDiagramModel diagram = chartModel == null ? null : chartModel.Diagram as XYDiagramModel;
			IWindowsFormsEditorService service = provider == null ? null : provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
			// Without an XY diagram or the editor service, the value comes back unchanged.
			if (diagram == null || service == null)
				return value;
			ListBox list = new ListBox();
			foreach (ChartElementModel axis in GetAxes(diagram))
				list.Items.Add(axis);
			list.SelectedItem = value;
			// A click closes the drop-down. If no item ends up selected, the previous value is
			// kept.
			list.Click += (sender, e) => service.CloseDropDown();
			service.DropDownControl(list);
			return list.SelectedItem ?? value;
		}
	}
}
