/*
 * Declares a control built empty or from an editor service, series group wrappers and a value, and
 * exposes the current group as a settable property.
 */
namespace DevExpress.XtraCharts.Design {
	public partial class SeriesGroupSelectControl : System.Windows.Forms.Control {
		public SeriesGroupSelectControl() { }
		public SeriesGroupSelectControl(System.Windows.Forms.Design.IWindowsFormsEditorService arg0, DevExpress.XtraCharts.Design.SeriesGroupWrappers arg1, object arg2) { }
		public object CurrentGroup { get; set; }
	}
}
