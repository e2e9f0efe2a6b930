/*
 * Abstract designer model for an AxisCoordinate that exposes its axis value as an editable
 * property with its own type converter. Derived X and Y models add the axis reference.
 */
using DevExpress.XtraCharts.Designer.Native;
using DevExpress.XtraCharts.Native;
using System.ComponentModel;
using DevExpress.Charts.Model;

namespace DevExpress.XtraCharts.Designer {
    [ModelOf(typeof(AxisCoordinate))]
    public abstract class AxisCoordinateModel : ChartElementModel {
        protected AxisCoordinate AxisCoordinate { get { return (AxisCoordinate)ChartElement; } }

        [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.AxisCoordinate.AxisValue")]
        [LocalizableCategory(DesignerCategories.General)]
        [TypeConverter(typeof(DevExpress.XtraCharts.Design.AxisValueTypeConverter))]
        [PropertyForOptions]
        public object AxisValue { 
            get { return AxisCoordinate.AxisValue; } 
            // Reads come straight from the wrapped element, but writes go through SetProperty with
            // the property name as text instead of assigning the element directly.
            set { SetProperty("AxisValue", value); } 
        }

        protected internal AxisCoordinateModel(AxisCoordinate axisCoordinate, CustomModelProvider customModelProvider) : base(axisCoordinate, customModelProvider) { }
    }
}
