/*
 * Designer model base for series views that exposes the view's color, with writes routed through
 * SetProperty. It uses the view's runtime type name as its tree text.
 */
namespace DevExpress.XtraCharts.Designer {
	using System.Drawing;
	using DevExpress.XtraCharts.Designer.Native;
	using DevExpress.XtraCharts.Localization;
	[ModelOf(typeof(SeriesViewBase))]
	public abstract partial class SeriesViewBaseModel : ChartElementModel {
		protected SeriesViewBase SeriesView { get { return (SeriesViewBase)ChartElement; } }
		internal virtual ChartStringId LocalizationStringId { get { return default(ChartStringId); } }
		/// <summary>
		/// Each read returns a new one-element array that holds Numerical.
		/// </summary>
		protected internal ScaleType[] ValueScaleTypes { get { return new ScaleType[] { ScaleType.Numerical }; } }
		public Color Color {
			get { return SeriesView.Color; }
			set { SetProperty("Color", value); }
		}
		protected internal override string ChartTreeText { get { return SeriesView.GetType().Name; } }
		protected internal SeriesViewBaseModel(object seriesView, CustomModelProvider customModelProvider)
			: base(seriesView, customModelProvider) {
		}
	}
}
