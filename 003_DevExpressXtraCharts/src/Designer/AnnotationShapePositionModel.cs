/*
 * Abstract designer model over an AnnotationShapePosition element, giving derived position models
 * a typed view of the element that ChartElementModel wraps.
 */
using System.ComponentModel;
using DevExpress.XtraCharts.Native;
using DevExpress.XtraCharts.Designer.Native;

namespace DevExpress.XtraCharts.Designer {
    [GenerateHeritableProperties]
    [TypeConverter(typeof(DevExpress.XtraPrinting.Native.LocalizableObjectConverter))]
    [ModelOf(typeof(AnnotationShapePosition))]
    public abstract class AnnotationShapePositionModel : ChartElementModel {
        /// <summary>
        /// Casts the base ChartElement on each read, so it holds only because the constructor
        /// passes an AnnotationShapePosition to the base.
        /// </summary>
        protected AnnotationShapePosition ShapePosition { get { return (AnnotationShapePosition)ChartElement; } }
        protected internal AnnotationShapePositionModel(AnnotationShapePosition shapePosition, CustomModelProvider customModelProvider) : base(shapePosition, customModelProvider) { 
        }
    }
}
