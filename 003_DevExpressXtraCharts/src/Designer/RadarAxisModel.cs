/*
 * Designer models for radar axes. RadarAxisModel owns a polygon interlaced-fill child model, and
 * RadarAxisXModel adds a label child model and qualitative scale options. Both constructors call
 * Update. Because Update is virtual, the X model's override already runs from inside the base
 * constructor, which is traced at RadarAxisXModel.Update.
 */
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Designer;
using DevExpress.XtraCharts.Designer.Native;
using DevExpress.Utils.Design;
using System.ComponentModel;
using DevExpress.XtraCharts.Printing;
using DevExpress.XtraCharts.Native;
using DevExpress.XtraCharts.Localization;

namespace DevExpress.XtraCharts.Designer {
    [ModelOf(typeof(RadarAxis))]
    public abstract class RadarAxisModel : AxisBaseModel {
        PolygonFillStyleModel interlacedFillStyleModel;

        protected RadarAxis Axis { get { return (RadarAxis)base.Axis; } }

        [LocalizableCategory(DesignerCategories.Appearance)]
        [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.RadarAxis.InterlacedFillStyle")]
        public PolygonFillStyleModel InterlacedFillStyle { get { return interlacedFillStyleModel; } }

        protected internal RadarAxisModel(RadarAxis axis, CustomModelProvider customModelProvider) 
            : base(axis, customModelProvider) {
            Update();
        }

        /// <summary>
        /// The null check matters: when a subclass's Update runs first during construction, this
        /// field has not been created yet.
        /// </summary>
        internal override void AddChildren() {
            if (interlacedFillStyleModel != null)
                Children.Add(interlacedFillStyleModel);
            base.AddChildren();
        }

        internal override void Update() {
            interlacedFillStyleModel = CreateModelItem<PolygonFillStyleModel>(Axis.InterlacedFillStyle);
            ClearChildren();
            AddChildren();
            base.Update();
        }
    }

    [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.RadarAxisX")]
    [ModelOf(typeof(RadarAxisX))]
    public class RadarAxisXModel : RadarAxisModel {
        RadarAxisXLabelModel labelModel;  

        protected RadarAxisX Axis { get { return (RadarAxisX)base.Axis; } }

        protected override QualitativeScaleOptions UserQualitativeScaleOptions { get { return Axis.QualitativeScaleOptions; } }

        protected internal override string ChartTreeImageKey { get { return "AxisX"; } }
        
        [Browsable(false)]
        public string Name { get; set; }

        [LocalizableCategory(DesignerCategories.Elements)]
        [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.RadarAxisX.Label")]
        [PropertyForOptions]
        [AllocateToGroup("General")]
        public RadarAxisXLabelModel Label { get { return labelModel; } }

        [LocalizableCategory(DesignerCategories.Behavior)]
        [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.RadarAxisX.QualitativeScaleOptions")]
        public QualitativeScaleOptionsModel QualitativeScaleOptions {
            get { return QualitativeScaleOptionsModel; }
        }

        protected internal RadarAxisXModel(RadarAxisX axis, CustomModelProvider customModelProvider) 
            : base(axis, customModelProvider) {
            // This is the second rebuild for this object. The base constructor has already run the
            // whole Update chain once through virtual dispatch, and this call repeats it once this
            // constructor's body runs.
            Update();
        }

        internal override void AddChildren() {
            if (labelModel != null)
                Children.Add(labelModel);
            base.AddChildren();
        }

        /// <summary>
        /// For a RadarAxisXModel, this override creates the label model and refills Children with
        /// the label only, since the fill model is still null the first time. base.Update then
        /// creates the fill model and refills Children through this class's AddChildren. The list
        /// ends with the label first and the fill second.
        /// </summary>
        internal override void Update() {
            labelModel = CreateModelItem<RadarAxisXLabelModel>(Axis.Label);
            ClearChildren();
            AddChildren();
            base.Update();
        }

        public override string ToString() {
            return "Radar Axis X"; 
        }
    }
}
