/*
 * Collection editor for XY diagram panes. The base class does the chart wiring; this subclass
 * names the transaction and opens an XYDiagramPaneCollectionEditorForm.
 */
using System.Text;

using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraCharts.Native;
using DevExpress.XtraCharts.Localization;

namespace DevExpress.XtraCharts.Design {
	public class XYDiagramPaneCollectionEditor : ChartCollectionEditorBase {
		protected override string TransactionName { get { return ChartLocalizer.GetString(ChartStringId.TransactionPane); } }
		
		protected override CollectionEditorForm CreateForm(ChartCollectionBase collection) {
			return new XYDiagramPaneCollectionEditorForm((XYDiagramPaneCollection)collection);
		}
	}
}
