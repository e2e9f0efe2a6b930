/*
 * Builds a designer model hierarchy that mirrors the colorizers it wraps. Each level redeclares a
 * Colorizer property that casts the same Element to a narrower type, so every subclass reads its
 * specific colorizer without further casts. Scalar options read from the colorizer and send
 * changes through SetProperty by name. Collection options such as keys and range stops are
 * get-only and are edited through the editors named in their attributes. The concrete models show
 * themselves in the designer by returning the colorizer's own ToString text.
 */
using System;
using System.Drawing.Design;
using System.ComponentModel;
using DevExpress.XtraCharts.Designer.Native;
using DevExpress.Utils.Design;
using DevExpress.XtraCharts.Design;

namespace DevExpress.XtraCharts.Designer {
    [ModelOf(typeof(ChartColorizerBase))]
    public abstract class ChartColorizerBaseModel : ChartElementModel {
        /// <summary>
        /// Casts the wrapped Element and throws InvalidCastException if the model was created for
        /// something other than a ChartColorizerBase.
        /// </summary>
        protected internal ChartColorizerBase Colorizer { get { return (ChartColorizerBase)Element; } }

        protected internal ChartColorizerBaseModel(ChartColorizerBase colorizer, CustomModelProvider customModelProvider)
            : base(colorizer, customModelProvider) {
        }
    }

    [ModelOf(typeof(ColorObjectColorizer)), DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.ColorObjectColorizer")]
    [TypeConverter(typeof(ColorObjectColorizerTypeConverter))]
    public class ColorObjectColorizerModel : ChartColorizerBaseModel {
        /// <summary>
        /// Hides the base property by casting base.Colorizer again, so a colorizer that is not a
        /// ColorObjectColorizer fails here with InvalidCastException.
        /// </summary>
        protected ColorObjectColorizer Colorizer { get { return (ColorObjectColorizer)base.Colorizer; } }

        protected internal ColorObjectColorizerModel(ColorObjectColorizer colorizer, CustomModelProvider customModelProvider)
            : base(colorizer, customModelProvider) {
        }

        public override string ToString() {
            // The display text is whatever the wrapped colorizer produces, so this model adds
            // nothing of its own to it.
            return Colorizer.ToString();
        }
    }

    [ModelOf(typeof(ChartPaletteColorizerBase))]
    public abstract class ChartPaletteColorizerBaseModel : ChartColorizerBaseModel {
        /// <summary>
        /// Narrows the same colorizer to the palette base type for the palette name and legend
        /// options below.
        /// </summary>
        protected ChartPaletteColorizerBase Colorizer { get { return (ChartPaletteColorizerBase)base.Colorizer; } }

        [TypeConverter(typeof(DesignerPaletteNameConverter)),
        DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.ChartPaletteColorizerBase.PaletteName"),
        Editor("DevExpress.XtraCharts.Design.ColorizerPaletteTypeEditor,DevExpress.XtraCharts.v17.1.Wizard, Version=17.1.5.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(UITypeEditor))]
        public string PaletteName {
            get { return Colorizer.PaletteName; }
            set { SetProperty("PaletteName", value); }
        }
        [
        DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.ChartPaletteColorizerBase.ShowInLegend"),
        PropertyForOptions("Behavior"),
        TypeConverter(typeof(BooleanTypeConverter))
        ]
        public bool ShowInLegend {
            get { return Colorizer.ShowInLegend; }
            set { SetProperty("ShowInLegend", value); }
        }

        protected internal ChartPaletteColorizerBaseModel(ChartPaletteColorizerBase colorizer, CustomModelProvider customModelProvider)
            : base(colorizer, customModelProvider) {
        }
    }

    [ModelOf(typeof(KeyColorColorizer)),
    TypeConverter(typeof(KeyColorColorizerTypeConverter)),
    DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.KeyColorColorizer")]
    public class KeyColorColorizerModel : ChartPaletteColorizerBaseModel {
        /// <summary>
        /// A third cast of the same Element, through the palette base and then to
        /// KeyColorColorizer.
        /// </summary>
        protected KeyColorColorizer Colorizer { get { return (KeyColorColorizer)base.Colorizer; } }

        [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.KeyColorColorizer.LegendItemPattern"),
        PropertyForOptions, Editor(typeof(KeyColorColorizerLegendItemModelPatternEditor), typeof(UITypeEditor))]
        public string LegendItemPattern {
            get { return Colorizer.LegendItemPattern; }
            set {
                SetProperty("LegendItemPattern", value);
            }
        }
        [
        DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.KeyColorColorizer.Keys"),
        Editor(typeof(KeyCollectionModelTypeEditor), typeof(UITypeEditor))]
        public KeyCollection Keys { get { return Colorizer.Keys; } }

        protected internal KeyColorColorizerModel(KeyColorColorizer colorizer, CustomModelProvider customModelProvider)
            : base(colorizer, customModelProvider) {
        }

        public override string ToString() {
            return Colorizer.ToString();
        }
    }

    [ModelOf(typeof(RangeColorizer)),
    TypeConverter(typeof(RangeColorizerTypeConverter)),
    DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.RangeColorizer")]
    public class RangeColorizerModel : ChartPaletteColorizerBaseModel {
        protected RangeColorizer Colorizer { get { return (RangeColorizer)base.Colorizer; } }

        [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.RangeColorizer.RangeStops"),
        PropertyForOptions]
        public DoubleCollection RangeStops { get { return Colorizer.RangeStops; } }
        [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.RangeColorizer.LegendItemPattern"),
        PropertyForOptions,
        Editor(typeof(RangeColorizerLegendItemModelPatternEditor), typeof(UITypeEditor))]
        public string LegendItemPattern {
            get { return Colorizer.LegendItemPattern; }
            set { SetProperty("LegendItemPattern", value); }
        }

        protected internal RangeColorizerModel(RangeColorizer colorizer, CustomModelProvider customModelProvider)
            : base(colorizer, customModelProvider) {
        }

        public override string ToString() {
            return Colorizer.ToString();
        }
    }
}
