/*
 * Edits a series' data filters. It overrides the CreateForm variant that receives the service
 * provider, so that it can pass an IChartDataFilterService to the DataFilterCollectionForm. The
 * series, found directly or inside a FakeComponent, is kept so that Changing and Changed can raise
 * its notifications.
 */
using System;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraCharts.Native;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Designer.Native;
using System.Drawing.Design;
using DevExpress.LookAndFeel;
using DevExpress.XtraCharts.Localization;

namespace DevExpress.XtraCharts.Design {
	public class DataFilterCollectionEditor : ChartEditorBase {
		SeriesBase series;

		protected override string TransactionName { get { return ChartLocalizer.GetString(ChartStringId.TransactionSeriesDataFilters); } }
		
		protected override Form CreateForm(IServiceProvider provider) {
			DataFilterCollection collection = (DataFilterCollection)Value;
			object obj = Instance; 
			series = obj as SeriesBase;
			if(series == null) {
				FakeComponent fakeComponent = obj as FakeComponent;
				if(fakeComponent != null) series = fakeComponent.Object as SeriesBase;						
				if(series == null) return null;					
			}
			// With no provider, or a provider that lacks this service, the form receives null.
			IChartDataFilterService service = provider != null ?
								((IChartDataFilterService)(provider.GetService(typeof(IChartDataFilterService)))) : null;
			DataFilterCollectionForm result = new DataFilterCollectionForm(collection, service);
			result.LookAndFeel.ParentLookAndFeel = collection.ChartContainer.RenderProvider.LookAndFeel;
			return result;
		}
		protected override void Changing() {
			series.RaiseControlChanging();
		}
		protected override void Changed() {
			series.RaiseControlChanged();
		}
	}
}
