/*
 * Serves as the abstract designer model shared by funnel series views, adding height-to-width
 * ratio and point spacing on top of the simple-diagram model. Each getter reads the wrapped
 * FunnelSeriesViewBase, and each setter passes its value to SetProperty under a name string
 * written identically to the property.
 */
using System.ComponentModel;
using DevExpress.XtraCharts.Localization;
using DevExpress.XtraCharts.Designer.Native;
using DevExpress.XtraCharts;
using DevExpress.Charts.Native;

namespace DevExpress.XtraCharts.Designer {
	[ModelOf(typeof(FunnelSeriesViewBase))]
	public abstract class FunnelSeriesViewBaseModel : SimpleDiagramSeriesViewBaseModel {
		/// <summary>
		/// Narrows the base view so the funnel-only members can be read.
		/// </summary>
		protected FunnelSeriesViewBase SeriesView { get { return (FunnelSeriesViewBase)base.SeriesView; } }
		[PropertyForOptions, DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.FunnelSeriesViewBase.HeightToWidthRatio")]
		public double HeightToWidthRatio {
			get { return SeriesView.HeightToWidthRatio; }
			set { SetProperty("HeightToWidthRatio", value); }
		}
		[PropertyForOptions, DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.FunnelSeriesViewBase.PointDistance")]
		public int PointDistance {
			get { return SeriesView.PointDistance; }
			set { SetProperty("PointDistance", value); }
		}
		protected internal FunnelSeriesViewBaseModel(FunnelSeriesViewBase seriesView, CustomModelProvider customModelProvider) : base(seriesView, customModelProvider) { }
	}
}
