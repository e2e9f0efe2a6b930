using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Designer;
using Xunit;

namespace DevExpress.XtraCharts.Tests {
	public class ModelTests {
		[Fact]
		public void SeriesModelSetsPropertyOnSeries() {
			ChartControl chart = new ChartControl();
			Series series = new Series("Sales", ViewType.Bar);
			chart.Series.Add(series);
			SeriesModel model = ModelHelper.GetModel<SeriesModel>(series, null);
			model.Name = "Revenue";
			Assert.Equal("Revenue", series.Name);
		}
	}
}
