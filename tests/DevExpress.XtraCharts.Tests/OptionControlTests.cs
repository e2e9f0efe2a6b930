using System.Windows.Forms;
using DevExpress.XtraCharts.Designer;
using DevExpress.XtraCharts.Designer.Native;
using Xunit;

namespace DevExpress.XtraCharts.Tests {
	public class OptionControlTests {
		static Control Editor(ElementsOptionsControlBase control, string propertyName) {
			return control.PropertyLinks.Find(link => link.PropertyName == propertyName).Editor;
		}
		[Fact]
		public void IndicatorOptionsShowAndChangeIndicator() {
			BollingerBands bands = new BollingerBands { PointsCount = 20 };
			BollingerBandsIndicatorOptions control = new BollingerBandsIndicatorOptions();
			control.Model = ModelHelper.GetModel<ChartElementModel>(bands, null);
			Control editor = Editor(control, "PointsCount");
			Assert.Equal("20", editor.Text);
			editor.Text = "30";
			Assert.Equal(30, bands.PointsCount);
		}
		[Fact]
		public void DoughnutViewOptionsShowAndChangeView() {
			Doughnut3DSeriesView view = new Doughnut3DSeriesView { HoleRadiusPercent = 60 };
			Doughnut3DSeriesViewOptionsControl control = new Doughnut3DSeriesViewOptionsControl();
			control.Model = ModelHelper.GetModel<ChartElementModel>(view, null);
			Control editor = Editor(control, "HoleRadiusPercent");
			Assert.Equal("60", editor.Text);
			editor.Text = "45";
			Assert.Equal(45, view.HoleRadiusPercent);
		}
		[Fact]
		public void LabelOptionsShowAndChangeLabel() {
			PieSeriesLabel label = new PieSeriesLabel { ColumnIndent = 5 };
			PieSeriesLabelOptionsControl control = new PieSeriesLabelOptionsControl();
			control.Model = ModelHelper.GetModel<ChartElementModel>(label, null);
			Control editor = Editor(control, "ColumnIndent");
			Assert.Equal("5", editor.Text);
			editor.Text = "7";
			Assert.Equal(7, label.ColumnIndent);
		}
	}
}
