/*
 * Exposes a Funnel3DSeriesView to the chart designer as an editable model. The attributes supply
 * its localized display name, the view type it models, a "View: " group prefix and a type
 * converter. Reads of HoleRadiusPercent come straight from the wrapped view, while writes go
 * through the base SetProperty by name.
 */
namespace DevExpress.XtraCharts.Designer {
    using System.ComponentModel;
    using System.Drawing;
    using DevExpress.XtraCharts.Native;
    using DevExpress.XtraCharts.Localization;
    using DevExpress.XtraCharts.Designer.Native;
    using DevExpress.XtraCharts.Design;

    [
    DXDisplayNameAttribute(typeof(XtraChartsResFinder), "LocalizationRes", "ChartStringId.SvnFunnel3D", "Funnel3DSeriesView"),
    ModelOf(typeof(Funnel3DSeriesView)),
    GroupPrefix("View: "),
    TypeConverter(typeof(Funnel3DSeriesViewTypeConverter))
    ]
    public class Funnel3DSeriesViewModel : FunnelSeriesViewBaseModel {
    
        #region internal properties
        /// <summary>
        /// Casts the base class's view to the 3D funnel type, so it throws InvalidCastException if
        /// the base holds another view type.
        /// </summary>
        protected Funnel3DSeriesView SeriesView { get { return (Funnel3DSeriesView)base.SeriesView; } }
        internal override ChartStringId LocalizationStringId { get { return ChartStringId.SvnFunnel3D; } }
        #endregion
        /// <summary>
        /// Auto-property that keeps its own value in the model rather than reading the view, and is
        /// hidden from property grids.
        /// </summary>
        [Browsable(false)]
        public Color Color { get; set; }
         [
        DXDisplayNameAttribute(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.Funnel3DSeriesView.HoleRadiusPercent"),
        PropertyForOptions
        ]
        public int HoleRadiusPercent {
            get { return SeriesView.HoleRadiusPercent; }
            // The string passed to SetProperty must match the property name exactly.
            set { SetProperty("HoleRadiusPercent", value); }
        }
        protected internal Funnel3DSeriesViewModel(Funnel3DSeriesView seriesView, CustomModelProvider customModelProvider)
            : base(seriesView, customModelProvider) {
        }
    }
}
