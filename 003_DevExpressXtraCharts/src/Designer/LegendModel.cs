/*
 * Wraps a Legend for the chart designer. Name and the tree text both read the legend's own name,
 * and ToString returns it too. Writes to Name go through SetProperty instead of assigning the
 * legend directly.
 */
namespace DevExpress.XtraCharts.Designer {
	using DevExpress.XtraCharts.Designer.Native;
	[ModelOf(typeof(Legend))]
	public partial class LegendModel : ChartElementModel {
		protected Legend Legend { get { return (Legend)ChartElement; } }
		public string Name {
			get { return Legend.Name; }
			set { SetProperty("Name", value); }
		}
		protected internal override string ChartTreeText { get { return Legend.Name; } }
		protected internal override string ChartTreeImageKey { get { return "Legend"; } }
		protected internal LegendModel(Legend legend, CustomModelProvider customModelProvider)
			: base(legend, customModelProvider) {
		}
		public override string ToString() {
			return Legend.Name;
		}
	}
}
