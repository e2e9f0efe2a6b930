/*
 * Extends TitleElement with two untyped, settable properties for a diagram model and a pane.
 */
namespace DevExpress.XtraCharts.Designer.Native {
	public partial class PaneControl : DevExpress.XtraCharts.Designer.Native.TitleElement {
		public object DiagramModel { get; set; }
		public object Pane { get; set; }
	}
}
