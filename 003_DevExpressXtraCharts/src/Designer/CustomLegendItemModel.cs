/*
 * Exposes one custom legend item's settings to the chart designer as editable properties. Getters
 * read the wrapped item directly, while setters pass the property name and new value to
 * SetProperty instead of assigning them. The marker image is the only nested model this class
 * adds. The constructor calls Update, which rebuilds that image model and then the child list, so
 * both stay in step with the item's current image.
 */
namespace DevExpress.XtraCharts.Designer {
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraCharts;
    using DevExpress.XtraCharts.Designer.Native;
    using System.Drawing.Drawing2D;
    using DevExpress.Utils.Design;
    using DevExpress.XtraCharts.Native;
    using DevExpress.Data;
    using DevExpress.Data.Utils;
    [TypeConverter(typeof(DevExpress.XtraCharts.Design.CustomLegendItemTypeConverter)), ModelOf(typeof(CustomLegendItem))]
    public class CustomLegendItemModel : ChartElementNamedModel {
        /// <summary>
        /// Wraps the item's marker image; Update replaces it each time, so a reference taken before
        /// a later Update may no longer match the item.
        /// </summary>
        ChartImageModel markerImageModel;
        /// <summary>
        /// The cast holds because the constructor hands a CustomLegendItem to the base as the named
        /// element.
        /// </summary>
        CustomLegendItem CustomLegendItem { get { return (CustomLegendItem)ChartElementNamed; } }
        [
        LocalizableCategory(DesignerCategories.Data),
        DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.CustomLegendItem.Text")
        ]
        public string Text { get { return CustomLegendItem.Text; } set { SetProperty("Text", value); } }
        [
        LocalizableCategory(DesignerCategories.Appearance),
        DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.CustomLegendItem.MarkerVisible"),
        TypeConverter(typeof(BooleanTypeConverter))
        ]
        public bool MarkerVisible { get { return CustomLegendItem.MarkerVisible; } set { SetProperty("MarkerVisible", value); } }
        [
        LocalizableCategory(DesignerCategories.Appearance),
        DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.CustomLegendItem.TextVisible"),
        TypeConverter(typeof(BooleanTypeConverter))
        ]
        public bool TextVisible { get { return CustomLegendItem.TextVisible; } set { SetProperty("TextVisible", value); } }
        [
        LocalizableCategory(DesignerCategories.Appearance),
        DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.CustomLegendItem.MarkerColor")
        ]
        public Color MarkerColor { get { return CustomLegendItem.MarkerColor; } set { SetProperty("MarkerColor", value); } }
        [
        LocalizableCategory(DesignerCategories.Appearance),
        DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.CustomLegendItem.TextColor")
        ]
        public Color TextColor { get { return CustomLegendItem.TextColor; } set { SetProperty("TextColor", value); } }
        [
        LocalizableCategory(DesignerCategories.Appearance),
        DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.CustomLegendItem.MarkerImageSizeMode")
        ]
        public ChartImageSizeMode MarkerImageSizeMode { get { return CustomLegendItem.MarkerImageSizeMode; } set { SetProperty("MarkerImageSizeMode", value); } }
        [
        LocalizableCategory(DesignerCategories.Appearance),
        DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.CustomLegendItem.MarkerSize"),
        TypeConverter(typeof(DevExpress.Utils.Design.SizeTypeConverter))
        ]
        public Size MarkerSize { get { return CustomLegendItem.MarkerSize; } set { SetProperty("MarkerSize", value); } }
        [
        LocalizableCategory(DesignerCategories.Appearance),
        DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.CustomLegendItem.Font"),
        TypeConverter(typeof(DevExpress.Utils.Design.FontTypeConverter))
        ]
        public Font Font { get { return CustomLegendItem.Font; } set { SetProperty("Font", value); } }
        [
        LocalizableCategory(DesignerCategories.Data),
        DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.CustomLegendItem.MarkerImage")
        ]
        public ChartImageModel MarkerImage { get { return markerImageModel; } }
        protected internal CustomLegendItemModel(CustomLegendItem customLegendItem, CustomModelProvider customModelProvider) : base(customLegendItem, customModelProvider) {
            // Running Update here fills markerImageModel and Children, so the model is complete as
            // soon as it is constructed.
            Update();
        }
        internal override void AddChildren() {
            // A null image model is left out, and the base class's children are added after the
            // marker image.
            if(markerImageModel != null)
                Children.Add(markerImageModel);
            base.AddChildren();
        }
        internal override void Update() {
            // The image model must be rebuilt first because AddChildren reads this field.
            markerImageModel = CreateModelItem<ChartImageModel>(CustomLegendItem.MarkerImage);
            // Clearing first keeps repeated Update calls from adding the same children twice.
            ClearChildren();
            AddChildren();
            // The base update runs last, after this model's children are in place.
            base.Update();
        }
    }
}
