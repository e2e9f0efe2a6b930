/*
 * Presents a chart's print options, the image format and the size mode, as a designer model. Reads
 * come from the wrapped ChartOptionsPrint, and writes go through SetProperty by name. The
 * constructor calls Update once the base has stored the element.
 */
using System.ComponentModel;
using DevExpress.XtraCharts.Printing;
using DevExpress.XtraCharts.Designer.Native;
using DevExpress.XtraCharts.Native;
using DevExpress.XtraPrinting.Native;

namespace DevExpress.XtraCharts.Designer {
    [ModelOf(typeof(ChartOptionsPrint))]
    [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.Printing.ChartOptionsPrint")]
    [TypeConverter(typeof(LocalizableObjectConverter))]
    public class ChartOptionsPrintModel : ChartElementModel {
        /// <summary>
        /// Private cast of the inherited Element to ChartOptionsPrint. Both getters read through
        /// it, so an element of another type would throw InvalidCastException.
        /// </summary>
        ChartOptionsPrint ChartOptionsPrint { get { return (ChartOptionsPrint)Element; } }

        [LocalizableCategory(DesignerCategories.Behavior)]
        [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.Printing.ChartOptionsPrint.ImageFormat")]
        [PropertyForOptions()]
        public PrintImageFormat ImageFormat {
            get { return ChartOptionsPrint.ImageFormat; }
            set { SetProperty("ImageFormat", value); }
        }

        [LocalizableCategory(DesignerCategories.Layout)]
        [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.Printing.ChartOptionsPrint.SizeMode")]
        [PropertyForOptions()]
        public PrintSizeMode SizeMode {
            get { return ChartOptionsPrint.SizeMode; }
            set { SetProperty("SizeMode", value); }
        }

        protected internal ChartOptionsPrintModel(ChartOptionsPrint chartOptionsPrint, CustomModelProvider customModelProvider) : base(chartOptionsPrint, customModelProvider) {
            Update();
        }
    }
}
