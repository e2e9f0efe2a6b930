/*
 * Lists the XY diagram's default pane and its extra panes as checkboxes and writes each toggle
 * into the visibility dictionary, keyed by pane, setting IsModified. A diagram that isn't an
 * XYDiagram gives an empty list.
 */
namespace DevExpress.XtraCharts.Design {
	using System.Collections;
	using System.Collections.Generic;
	using System.Windows.Forms;
	using DevExpress.XtraCharts.Native;
	using DevExpress.XtraEditors;
	public partial class AxisVisibilityInPanesForm : XtraForm {
		readonly IDictionary visibility;
		readonly List<XYDiagramPaneBase> panes = new List<XYDiagramPaneBase>();
		readonly CheckedListBox paneList;
		public bool IsModified { get; protected set; }
		public AxisVisibilityInPanesForm(IDictionary visibility, Chart chart) {
			this.visibility = visibility;
			paneList = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
			XYDiagram diagram = chart.Diagram as XYDiagram;
			if (diagram != null) {
				panes.Add(diagram.DefaultPane);
				foreach (XYDiagramPaneBase pane in diagram.Panes)
					panes.Add(pane);
			}
			for (int i = 0; i < panes.Count; i++)
				paneList.Items.Add(i == 0 ? "Default Pane" : "Pane " + i, visibility == null || !visibility.Contains(panes[i]) || (bool)visibility[panes[i]]);
			paneList.ItemCheck += (sender, e) => SetVisibilityInPane(panes[e.Index], e.NewValue == CheckState.Checked);
			SimpleButton ok = new SimpleButton { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
			Controls.Add(paneList);
			Controls.Add(ok);
			AcceptButton = ok;
			Text = "Visibility In Panes";
		}
		protected virtual void SetVisibilityInPane(XYDiagramPaneBase pane, bool visible) {
			if (visibility != null)
				visibility[pane] = visible;
			IsModified = true;
		}
	}
}
