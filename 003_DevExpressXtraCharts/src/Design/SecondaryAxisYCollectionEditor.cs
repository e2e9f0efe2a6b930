/*
 * Collection editor for secondary Y axes. Besides the collection, the form receives the chart
 * container's service provider, taken from the Chart that the base CreateForm stores first.
 */
using System.Text;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraCharts.Native;
using DevExpress.XtraCharts.Localization;

namespace DevExpress.XtraCharts.Design {
	public class SecondaryAxisYCollectionEditor : ChartCollectionEditorBase {
		protected override string TransactionName { get { return ChartLocalizer.GetString(ChartStringId.TransactionSecondaryAxis); } }

		protected override CollectionEditorForm CreateForm(ChartCollectionBase collection) {
			return new SecondaryAxisYCollectionEditorForm(Chart.Container.ServiceProvider, (SecondaryAxisYCollection)collection);
		}
	}
}
