/*
 * Gives designer models of named chart elements an editable Name. The same name is used as their
 * text in the chart tree, and both are read from the wrapped ChartElementNamed.
 */
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Designer.Native;
using System.ComponentModel;
namespace DevExpress.XtraCharts.Designer {
	[ModelOf(typeof(ChartElementNamed))]
	public abstract class ChartElementNamedModel : ChartElementModel {
		protected internal override string ChartTreeText {
			get { return ChartElementNamed.Name; }
		}
		protected ChartElementNamed ChartElementNamed {
			get { return (ChartElementNamed)ChartElement; }
		}
		[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.ChartElementNamed.Name"),
		LocalizableCategory(DesignerCategories.Misc)]
		public string Name {
			get { return ChartElementNamed.Name; }
			// Writes go through SetProperty by name rather than assigning to the element, while
			// reads come straight from it.
			set { SetProperty("Name", value); }
		}
		protected internal ChartElementNamedModel(ChartElementNamed chartElementNamed, CustomModelProvider customModelProvider)
			: base(chartElementNamed, customModelProvider) { }
	}
}
