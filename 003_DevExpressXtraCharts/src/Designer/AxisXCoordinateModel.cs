/*
 * Designer model for an X-axis coordinate that adds the referenced axis, wrapped as an
 * Axis2DModel, to the value handled by AxisCoordinateModel. The axis model is cached in a field
 * and rebuilt, with the child list, in Update, which the constructor calls so the property is
 * ready at once.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using DevExpress.XtraCharts.Designer.Native;
using DevExpress.XtraCharts.Native;
using DevExpress.Charts.Model;

namespace DevExpress.XtraCharts.Designer {
    [TypeConverter(typeof(DevExpress.XtraPrinting.Native.LocalizableObjectConverter))]
    [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.AxisXCoordinate")]
    [ModelOf(typeof(AxisXCoordinate))]
    public class AxisXCoordinateModel : AxisCoordinateModel {
        /// <summary>
        /// Cached wrapper for AxisCoordinate.Axis. Only Update replaces it, so after the element's
        /// axis changes the getter returns the old model until Update runs again.
        /// </summary>
        private Axis2DModel axisModel;

        protected new AxisXCoordinate AxisCoordinate { get { return (AxisXCoordinate)base.AxisCoordinate; } }

        [DevExpress.XtraCharts.Designer.Native.UseAsSimpleProperty]
        [LocalizableCategory(DesignerCategories.General)]
        [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.AxisXCoordinate.Axis")]
        [PropertyForOptions]
        [TypeConverter(typeof(DevExpress.XtraCharts.Design.AxisXCoordinateAxisTypeConverter))]
        [Editor("DevExpress.XtraCharts.Designer.Native.AxisXModelUITypeEditor,DevExpress.XtraCharts.v17.1.Wizard, Version=17.1.5.0, Culture=neutral, PublicKeyToken=b88d1754d700e49a", typeof(UITypeEditor))]
        public Axis2DModel Axis {
            get { return axisModel; }
            // Writes go through SetProperty rather than the field; the field follows only on the
            // next Update.
            set { SetProperty("Axis", value); }
        }

        protected internal AxisXCoordinateModel(AxisXCoordinate axisCoordinate, CustomModelProvider customModelProvider) : base(axisCoordinate, customModelProvider) {
            Update();
        }
        internal override void AddChildren() {
            // A null axis model adds no child, so the child list holds only the base entries.
            if(axisModel != null)
                Children.Add(axisModel);
            base.AddChildren();
        }
        internal override void Update() {
            // Built before the child list is rebuilt so that AddChildren adds the fresh model and
            // not the previous one.
            axisModel = CreateModelItem<Axis2DModel>(AxisCoordinate.Axis);
            // Clearing first keeps repeated Update calls from adding the axis model again on top
            // of the old entries.
            ClearChildren();
            AddChildren();
            base.Update();
        }
    }
}
