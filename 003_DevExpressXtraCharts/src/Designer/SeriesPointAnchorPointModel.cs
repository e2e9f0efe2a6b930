/*
 * Designer model for an annotation anchor tied to a series point, exposing that point as a
 * SeriesPointModel picked through a custom editor. The point model is cached and rebuilt, with the
 * child list, by Update, which the constructor calls so the property is ready once the model
 * exists.
 */
using System.ComponentModel;
using System.Drawing.Design;
using DevExpress.XtraCharts.Designer.Native;
using DevExpress.XtraCharts.Native;

namespace DevExpress.XtraCharts.Designer {
    [ModelOf(typeof(SeriesPointAnchorPoint))]
    [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.SeriesPointAnchorPoint")]
    [TypeConverter(typeof(DevExpress.XtraCharts.Design.SeriesPointAnchorPointTypeConverter))]
    public class SeriesPointAnchorPointModel : AnnotationAnchorPointModel {
        /// <summary>
        /// Null when the anchor is not yet in a chart container or has no series point; the getter
        /// then returns null.
        /// </summary>
        private SeriesPointModel seriesPointModel;

        protected SeriesPointAnchorPoint AnchorPoint {
            get { return (SeriesPointAnchorPoint)base.AnchorPoint; }
        }

        [Editor(typeof(AnchorPointSeriesPointModelEditor), typeof(UITypeEditor))]
        [LocalizableCategory(DesignerCategories.Misc)]
        [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.SeriesPointAnchorPoint.SeriesPoint")]
        public SeriesPointModel SeriesPoint {
            get { return seriesPointModel; }
            set { SetProperty("SeriesPoint", value); }
        }

        protected internal SeriesPointAnchorPointModel(SeriesPointAnchorPoint anchorPoint, CustomModelProvider customModelProvider)
            : base(anchorPoint, customModelProvider) {
            // Runs Update right after the base constructor so that seriesPointModel and the child
            // list match the element from the start.
            Update();
        }
        internal override void AddChildren() {
            if (seriesPointModel != null)
                Children.Add(seriesPointModel);
            base.AddChildren();
        }
        internal override void Update() {
            // Both conditions must hold to build a model: an anchor detached from any chart
            // container yields null even when it still references a point.
            seriesPointModel = (((IOwnedElement)AnchorPoint).ChartContainer != null && AnchorPoint.SeriesPoint != null) ?
                CreateModelItem<SeriesPointModel>(AnchorPoint.SeriesPoint) : null;
            // Rebuilt after the field is set, so the child list drops a previous point model and
            // holds only the current one, if any.
            ClearChildren();
            AddChildren();
            base.Update();
        }
    }
}
