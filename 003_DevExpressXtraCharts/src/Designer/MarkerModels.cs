/*
 * Provides designer models for chart markers: SimpleMarkerModel adds a size on top of the base
 * marker model, and MarkerModel adds a colour. Each class narrows its Marker property by casting
 * the one inherited from its base. Both properties carry the same
 * DependentUpon("MarkerVisibility", -1) attribute and send writes through SetProperty.
 */
using System.ComponentModel;
using System.Drawing;

using DevExpress.XtraCharts.Designer.Native;

namespace DevExpress.XtraCharts.Designer {
    [ModelOf(typeof(SimpleMarker)),
    DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.SimpleMarker")]
    public class SimpleMarkerModel : MarkerBaseModel {
        /// <summary>
        /// Casts the base marker and throws InvalidCastException if the wrapped marker is not a
        /// SimpleMarker.
        /// </summary>
        protected SimpleMarker Marker { get { return (SimpleMarker)base.Marker; } }
        [
        PropertyForOptions,
        DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.SimpleMarker.Size"),
        DependentUpon("MarkerVisibility", -1)]
        public int Size {
            get { return Marker.Size; }
            set { SetProperty("Size", value); }
        }

        protected internal SimpleMarkerModel(SimpleMarker marker, CustomModelProvider customModelProvider)
            : base(marker, customModelProvider) {
        }
    }

    [ModelOf(typeof(Marker)),
    DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.Marker")]
    public class MarkerModel : SimpleMarkerModel {
        /// <summary>
        /// Casts twice in a chain: base.Marker first casts to SimpleMarker, then this property
        /// casts the result to Marker.
        /// </summary>
        protected Marker Marker { get { return (Marker)base.Marker; } }
        [
        PropertyForOptions,
        DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.Marker.Color"),
        DependentUpon("MarkerVisibility", -1)]
        public Color Color {
            get { return Marker.Color; }
            set { SetProperty("Color", value); }
        }

        protected internal MarkerModel(Marker marker, CustomModelProvider customModelProvider)
            : base(marker, customModelProvider) {
        }
    }
}
