/*
 * Shared base for chart collection editors. CreateForm casts Value to ChartCollectionBase,
 * remembers the owning chart, asks the subclass for its CollectionEditorForm and initializes that
 * form with the chart. The stored chart then receives the Changing and Changed notifications.
 * RestoreSelection reselects the collection's owner.
 */
using System.Windows.Forms;
using DevExpress.XtraCharts.Native;
using DevExpress.XtraCharts;
using DevExpress.LookAndFeel;

namespace DevExpress.XtraCharts.Design {
	public abstract class ChartCollectionEditorBase : ChartEditorBase {
		Chart chart;

		protected Chart Chart { get { return chart; } }

		protected abstract CollectionEditorForm CreateForm(ChartCollectionBase collection);

		protected override Form CreateForm() {
			ChartCollectionBase collection = (ChartCollectionBase)Value;
			chart = collection.ChartContainer.Chart;
			CollectionEditorForm form = CreateForm(collection);
			form.LookAndFeel.ParentLookAndFeel = chart.Container.RenderProvider.LookAndFeel;
			form.Initialize(chart);
			return form;
		}
		protected override void Changing() {
			chart.RaiseControlChanging();
		}
		protected override void Changed() {
			chart.RaiseControlChanged();
		}
		protected override void RestoreSelection() {
			ChartDesignHelper.SelectObject(chart, ((ChartCollectionBase)Value).Owner);
		}
	}
}
