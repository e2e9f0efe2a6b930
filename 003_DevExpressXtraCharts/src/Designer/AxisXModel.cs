/*
 * Designer models for X axes of 2D diagrams. AxisXBaseModel adds StickToEnd, qualitative scale
 * options and the AxisX tree image on top of AxisModel. AxisXModel narrows the wrapped type to
 * AxisX and adds a hidden Name. Neither class adds child models, so their children come from
 * AxisModel's Update.
 */
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Designer;
using DevExpress.XtraCharts.Designer.Native;
using DevExpress.Utils.Design;
using System.ComponentModel;
using DevExpress.XtraCharts.Printing;
using DevExpress.XtraCharts.Native;
using DevExpress.XtraCharts.Localization;
using DevExpress.XtraCharts.Design;

namespace DevExpress.XtraCharts.Designer {
    [ModelOf(typeof(AxisXBase))]
    public abstract class AxisXBaseModel : AxisModel {
        protected AxisXBase Axis { get { return (AxisXBase)base.Axis; } }

        /// <summary>
        /// Hands the base the wrapped axis's QualitativeScaleOptions; the public
        /// QualitativeScaleOptions below returns the model the base holds.
        /// </summary>
        protected override QualitativeScaleOptions UserQualitativeScaleOptions { get { return Axis.QualitativeScaleOptions; } }

        protected internal override string ChartTreeImageKey { get { return "AxisX"; } }

        [TypeConverter(typeof(BooleanTypeConverter))]
        [LocalizableCategory(DesignerCategories.Behavior)]
        [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.AxisXBase.StickToEnd")]
        public bool StickToEnd {
            // The getter reads the axis directly, while the setter goes through SetProperty by
            // name, like Reverse in AxisModel.
            get { return Axis.StickToEnd; }
            set { SetProperty("StickToEnd", value); }
        }

        [LocalizableCategory(DesignerCategories.Behavior)]
        [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.AxisXBase.QualitativeScaleOptions")]
        public QualitativeScaleOptionsModel QualitativeScaleOptions {
            get { return QualitativeScaleOptionsModel; }
        }

        protected internal AxisXBaseModel(AxisXBase axis, CustomModelProvider customModelProvider) 
            : base(axis, customModelProvider) {
        }

        /// <summary>
        /// AxisXModel has no override, so a primary X axis also shows this caption.
        /// </summary>
        public override string ToString() {
            return "Axis X"; 
        }
    }

    [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.AxisX")]
    [ModelOf(typeof(AxisX))]
    [TypeConverter(typeof(AxisXTypeConverter))]
    public class AxisXModel : AxisXBaseModel {    
        protected AxisX Axis { get { return (AxisX)base.Axis; } }

        [Browsable(false)]
        public string Name { get; set; }
        
        protected internal AxisXModel(AxisX axis, CustomModelProvider customModelProvider) 
            : base(axis, customModelProvider) {
        }
    }
}
