/*
 * Tests that option controls bind their editors to element properties. ShowAndChange gives a
 * control the model of an element and finds the editor linked to one property. It checks that the
 * editor shows the current value and types new text. Each test then expects the element's numeric
 * property to hold the typed value.
 */
using System.Windows.Forms;
using DevExpress.XtraCharts.Designer;
using DevExpress.XtraCharts.Designer.Native;
using Xunit;

namespace DevExpress.XtraCharts.Tests {
	public class OptionControlTests {
		static void ShowAndChange(ElementsOptionsControlBase control, object element, string propertyName, string shown, string typed) {
			// Setting Model fills the linked editors from the element, so the text can be checked
			// straight away.
			control.Model = ModelHelper.GetModel<ChartElementModel>(element, null);
			Control editor = control.PropertyLinks.Find(link => link.PropertyName == propertyName).Editor;
			Assert.Equal(shown, editor.Text);
			editor.Text = typed;
		}
		[Fact]
		public void OptionControlsShowAndChangeTheirElement() {
			BollingerBands bands = new BollingerBands { PointsCount = 20 };
			ShowAndChange(new BollingerBandsIndicatorOptions(), bands, "PointsCount", "20", "30");
			Assert.Equal(30, bands.PointsCount);
			Doughnut3DSeriesView view = new Doughnut3DSeriesView { HoleRadiusPercent = 60 };
			ShowAndChange(new Doughnut3DSeriesViewOptionsControl(), view, "HoleRadiusPercent", "60", "45");
			Assert.Equal(45, view.HoleRadiusPercent);
			PieSeriesLabel label = new PieSeriesLabel { ColumnIndent = 5 };
			ShowAndChange(new PieSeriesLabelOptionsControl(), label, "ColumnIndent", "5", "7");
			Assert.Equal(7, label.ColumnIndent);
		}
	}
}
