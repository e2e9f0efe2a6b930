/*
 * Designer model for a RelativePosition annotation placement, exposing its connector length and
 * angle as editable numeric properties. Values are read live from the wrapped element and written
 * through SetProperty by name; nothing is cached, so there is no Update or child handling.
 */
using System.ComponentModel;
using DevExpress.Charts.Model;
using DevExpress.XtraCharts.Designer.Native;
using DevExpress.XtraCharts.Native;

namespace DevExpress.XtraCharts.Designer {
    [TypeConverter(typeof(DevExpress.XtraCharts.Design.RelativePositionTypeConverter))]
    [ModelOf(typeof(RelativePosition))]
    [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.RelativePosition")]
    public class RelativePositionModel : AnnotationShapePositionModel {
        /// <summary>
        /// Hides the base property with a narrower cast; it relies on the constructor receiving a
        /// RelativePosition.
        /// </summary>
        protected new RelativePosition ShapePosition { get { return (RelativePosition)base.ShapePosition; } }

        [LocalizableCategory(DesignerCategories.General)]
        [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.RelativePosition.ConnectorLength")]
        [PropertyForOptions]
        public double ConnectorLength {
            get { return ShapePosition.ConnectorLength; }
            // The double is passed on to SetProperty as given, with no range check at this level.
            set { SetProperty("ConnectorLength", value); }
        }
        [PropertyForOptions]
        [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.RelativePosition.Angle")]
        [LocalizableCategory(DesignerCategories.General)]
        public double Angle {
            get { return ShapePosition.Angle; }
            // Like ConnectorLength, the getter reads the element and the setter hands the value to
            // SetProperty.
            set { SetProperty("Angle", value); }
        }
        
        protected internal RelativePositionModel(RelativePosition shapePosition, CustomModelProvider customModelProvider) : base(shapePosition, customModelProvider) { }
    }
}
