/*
 * Edits a pie series view's point filters. CreateForm resolves the PieSeriesViewBase from the
 * edited instance or from a FakeComponent, then opens a SeriesPointFilterCollectionForm over the
 * collection in Value. The view is not passed to the form; it is kept only so that Changing and
 * Changed can raise its notifications.
 */
using System;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraCharts.Native;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Localization;

namespace DevExpress.XtraCharts.Design {
	public class SeriesPointFilterCollectionEditor : ChartEditorBase {
		PieSeriesViewBase view;

		protected override string TransactionName { get { return ChartLocalizer.GetString(ChartStringId.TransactionFilter); } }
		
		protected override Form CreateForm() {
			SeriesPointFilterCollection collection = (SeriesPointFilterCollection)Value;
			object obj = Instance;
			view = obj as PieSeriesViewBase;
			if(view == null) {
				FakeComponent fakeComponent = obj as FakeComponent;
				if(fakeComponent != null) view = fakeComponent.Object as PieSeriesViewBase;
				if(view == null) return null;
			}
			SeriesPointFilterCollectionForm form = new SeriesPointFilterCollectionForm(collection);
			form.LookAndFeel.ParentLookAndFeel = collection.ChartContainer.RenderProvider.LookAndFeel;
			return form;
		}
		protected override void Changing() {
			view.RaiseControlChanging();
		}
		protected override void Changed() {
			view.RaiseControlChanged();
		}
	}
}
