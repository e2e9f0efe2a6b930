/*
 * Edits which points of a pie series view are exploded. CreateForm resolves the PieSeriesViewBase
 * directly or from a FakeComponent. It then opens an ExplodedPointsListForm over the Series that
 * owns the view and over the view's ExplodedPoints. The chart comes from the edited collection and
 * is used only for look and feel. Only Changed is overridden; it raises the view's notification.
 */
using System;
using System.Text;

using System.Drawing.Design;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraCharts.Native;
using DevExpress.XtraCharts;
using DevExpress.LookAndFeel;
using DevExpress.XtraCharts.Localization;

namespace DevExpress.XtraCharts.Design {
	public class ExplodedPointsEditor : ChartEditorBase {
		PieSeriesViewBase view;

		protected override string TransactionName { get { return ChartLocalizer.GetString(ChartStringId.TransactionExplodedPoint); } }

		protected override Form CreateForm() {
			ExplodedSeriesPointCollection collection = (ExplodedSeriesPointCollection)Value;
			Chart chart = collection.ChartContainer.Chart;
			object obj = Instance;
			view = obj as PieSeriesViewBase;
			if(view == null) {
				FakeComponent fakeComponent = obj as FakeComponent;
				if(fakeComponent != null) view = fakeComponent.Object as PieSeriesViewBase;
				if(view == null) return null;
			}
			ExplodedPointsListForm form = new ExplodedPointsListForm(((IOwnedElement)view).Owner as Series, view.ExplodedPoints);
			form.LookAndFeel.ParentLookAndFeel = chart.Container.RenderProvider.LookAndFeel;
			return form;
		}
		protected override void Changed() {
			view.RaiseControlChanged();
		}
	}
}
