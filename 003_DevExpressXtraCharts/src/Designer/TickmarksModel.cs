/*
 * Designer models that expose a chart's tickmark settings as editable properties.
 * TickmarksBaseModel holds all of them: each getter reads straight from the wrapped element, while
 * each setter hands the property name and the new value to the inherited SetProperty instead of
 * writing to the element itself. The subclasses form a chain, TickmarksModel and then its X and Y
 * variants, while the radar Y model branches directly off the base. Each level adds only a
 * constructor typed to its element and a Tickmarks property that recasts the one above it.
 */
using DevExpress.XtraCharts.Designer.Native;
using DevExpress.XtraPrinting.Native;
using DevExpress.Utils.Design;
using System.ComponentModel;

namespace DevExpress.XtraCharts.Designer {
    [ModelOf(typeof(TickmarksBase))]
    [TypeConverter(typeof(LocalizableObjectConverter))]
    public abstract class TickmarksBaseModel : ChartElementModel {
        /// <summary>
        /// Typed view of the inherited ChartElement. The constructor accepts only a TickmarksBase,
        /// so the cast matches what was passed in as long as ChartElement returns that object.
        /// </summary>
        protected TickmarksBase Tickmarks { get { return (TickmarksBase)ChartElement; } }

        /// <summary>
        /// Only Visible and MinorVisible carry PropertyForOptions with the Appearance group and a
        /// designer name that differs from the property name, which sets them apart from the other
        /// tickmark settings.
        /// </summary>
        [
        PropertyForOptions(0, "Appearance"),
        DesignerDisplayName("ShowMajorTickmarks"),
        DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.TickmarksBase.Visible"),
        TypeConverter(typeof(BooleanTypeConverter))
        ]
        public bool Visible {
            get { return Tickmarks.Visible; }
            // The string passed to SetProperty equals the property's own name, as in every setter
            // here, so renaming the property means changing both.
            set { SetProperty("Visible", value); }
        }

        [
        PropertyForOptions(0, "Appearance"),
        DesignerDisplayName("ShowMinorTickmarks"),
        DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.TickmarksBase.MinorVisible"),
        TypeConverter(typeof(BooleanTypeConverter))
        ]
        public bool MinorVisible {
            get { return Tickmarks.MinorVisible; }
            set { SetProperty("MinorVisible", value); }
        }

        [
        DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.TickmarksBase.CrossAxis"),
        TypeConverter(typeof(BooleanTypeConverter))
        ]
        public bool CrossAxis {
            get { return Tickmarks.CrossAxis; }
            set { SetProperty("CrossAxis", value); }
        }

        [
        DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.TickmarksBase.Thickness")
        ]
        public int Thickness {
            get { return Tickmarks.Thickness; }
            set { SetProperty("Thickness", value); }
        }

        [
        DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.TickmarksBase.MinorThickness")
        ]
        public int MinorThickness {
            get { return Tickmarks.MinorThickness; }
            set { SetProperty("MinorThickness", value); }
        }

        [
        DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.TickmarksBase.Length")
        ]
        public int Length {
            get { return Tickmarks.Length; }
            set { SetProperty("Length", value); }
        }

        [
        DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.TickmarksBase.MinorLength")
        ]
        public int MinorLength {
            get { return Tickmarks.MinorLength; }
            set { SetProperty("MinorLength", value); }
        }

        protected internal TickmarksBaseModel(TickmarksBase tickmarks, CustomModelProvider customModelProvider)
            : base(tickmarks, customModelProvider) { }
    }

    [ModelOf(typeof(Tickmarks))]
    public class TickmarksModel : TickmarksBaseModel {
        /// <summary>
        /// Shadows base.Tickmarks with a narrower type. The getters in TickmarksBaseModel still
        /// bind to the TickmarksBase version at compile time, so this property only matters to code
        /// in this class and below it.
        /// </summary>
        protected Tickmarks Tickmarks { get { return (Tickmarks)base.Tickmarks; } }

        protected internal TickmarksModel(Tickmarks tickmarks, CustomModelProvider customModelProvider)
            : base(tickmarks, customModelProvider) { }
    }

    [ModelOf(typeof(TickmarksX))]
    [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.TickmarksX")]
    public class TickmarksXModel : TickmarksModel {
        protected TickmarksX Tickmarks { get { return (TickmarksX)base.Tickmarks; } }

        protected internal TickmarksXModel(TickmarksX tickmarks, CustomModelProvider customModelProvider)
            : base(tickmarks, customModelProvider) { }
    }

    [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.TickmarksY")]
    [ModelOf(typeof(TickmarksY))]
    public class TickmarksYModel : TickmarksModel {
        protected TickmarksY Tickmarks { get { return (TickmarksY)base.Tickmarks; } }

        protected internal TickmarksYModel(TickmarksY tickmarks, CustomModelProvider customModelProvider)
            : base(tickmarks, customModelProvider) { }
    }

    [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.RadarTickmarksY")]
    [ModelOf(typeof(RadarTickmarksY))]
    public class RadarTickmarksYModel : TickmarksBaseModel {
        /// <summary>
        /// Recasts from TickmarksBase, not from TickmarksModel, because this class sits beside the
        /// Cartesian chain rather than under it.
        /// </summary>
        protected RadarTickmarksY Tickmarks { get { return (RadarTickmarksY)base.Tickmarks; } }

        protected internal RadarTickmarksYModel(RadarTickmarksY tickmarks, CustomModelProvider customModelProvider)
            : base(tickmarks, customModelProvider) { }
    }
}
