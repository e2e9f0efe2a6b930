/*
 * Declares a chart editor that has an Initialize method taking a service provider.
 */
namespace DevExpress.XtraCharts.Design {
	public partial class SummaryFunctionEditor : DevExpress.XtraCharts.Design.ChartEditorBase {
		public void Initialize(System.IServiceProvider arg0) { }
	}
}
