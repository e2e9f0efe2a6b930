/*
 * Declares an empty internal class with no members.
 */
namespace DevExpress.XtraCharts.Wizard {
	class XtraChartDesignerResFinder {
	}
}
