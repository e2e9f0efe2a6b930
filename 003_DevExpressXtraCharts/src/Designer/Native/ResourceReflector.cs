/*
 * Defines string keys that name designer images for chart elements, plus an enum of designer
 * property categories. A second namespace declares handler delegates for dropped data, element
 * selection and property descriptor customization.
 */
namespace DevExpress.XtraCharts.Designer.Native {
    public static class DesignerImageKeys {
        public const string AxisKey = "Axis";
        public const string AxisXKey = "AxisX";
        public const string AxisYKey = "AxisY";
        public const string SeriesKey = "Series";
        public const string LegendKey = "Legend";
        public const string PaneKey = "Pane";
        public const string ChartKey = "Chart";
        public const string TitleKey = "Title";
        /// <summary>
        /// The text of this key differs from its member name, so code comparing keys should use the
        /// constant rather than the literal "Diagram".
        /// </summary>
        public const string DiagramKey = "XYDiagram2D";
        public const string SeriesLabelKey = "SeriesLabel";
        public const string StripKey = "Strip";
        public const string ConstantLineKey = "ConstantLine";
        public const string ScaleBreakKey = "ScaleBreak";
        public const string IndicatorKey = "Indicator";
        public const string SeriesTitleKey = "SeriesTitle";
        public const string AnnotationKey = "Annotation";
        public const string TextAnnotationKey = "TextAnnotation";
        public const string ImageAnnotationKey = "ImageAnnotation";
        /// <summary>
        /// This value is a prefix rather than an element key, and it names no element by itself.
        /// </summary>
        public const string CollectionPrefix = "Collection";
    }
    /// <summary>
    /// Members carry the default ordinals, from Appearance at 0 to Data at 6.
    /// </summary>
    public enum DesignerCategories {
        Appearance,
        Layout,
        Behavior,
        General,
        Misc,
        Elements,
        Data
    }
}

namespace DevExpress.XtraCharts.Designer {
    public delegate void DataDroppedEventHandler(object sender, DataDroppedEventArgs e);
    public delegate void ChartElementSelectingEventHandler(object sender, ChartElementSelectingEventArgs e);
    public delegate void PropertyDescriptorsCustomizingEventHandler(object sender, PropertyDescriptorsCustomizingEventArgs e);
}
