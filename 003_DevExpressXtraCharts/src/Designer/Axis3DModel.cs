/*
 * Designer models for 3D, secondary, Gantt and polar chart axes, each wrapping the axis object
 * passed to its constructor. Axis3DModel builds child models for the wrapped Axis3D's interlaced
 * fill style and label, and its constructor runs Update so both exist before the model is used.
 * The concrete classes add property-grid attributes, a tree image key, qualitative scale options
 * or a fixed ToString caption. The secondary axes also supply their own tree element.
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
    /// <summary>
    /// Abstract base for the X and Y 3D axis models. It owns the two child models and keeps the
    /// Children list in step with them.
    /// </summary>
    [ModelOf(typeof(Axis3D))]
    public abstract class Axis3DModel : AxisBaseModel {
        /// <summary>
        /// These child models are rebuilt from the wrapped axis on every Update. They stay null
        /// until the first Update, and AddChildren allows for that.
        /// </summary>
        RectangleFillStyle3DModel interlacedFillStyleModel;        
        AxisLabel3DModel labelModel;

        /// <summary>
        /// Each class in this hierarchy hides Axis with a narrower cast of base.Axis. The cast
        /// relies on the constructor, which only accepts an Axis3D and hands it to the base.
        /// </summary>
        protected Axis3D Axis { get { return (Axis3D)base.Axis; } }
        
        [Browsable(false)]
        public string Name { get; set; }

        [LocalizableCategory(DesignerCategories.Appearance)]
        [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.Axis3D.InterlacedFillStyle")]
        public RectangleFillStyle3DModel InterlacedFillStyle { get { return interlacedFillStyleModel; } }

        [LocalizableCategory(DesignerCategories.Elements)]
        [PropertyForOptions]
        [AllocateToGroup("General")]
        [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.Axis3D.Label")]
        public AxisLabel3DModel Label { get { return labelModel; } }

        /// <summary>
        /// Update is virtual, so an override in a subclass also runs here, before that subclass's
        /// constructor body.
        /// </summary>
        protected internal Axis3DModel(Axis3D axis, CustomModelProvider customModelProvider) 
            : base(axis, customModelProvider) {
            Update();
        }

        /// <summary>
        /// Adds this level's child models first, skipping any still null, then lets the base append
        /// its own, so these two precede the base's children.
        /// </summary>
        internal override void AddChildren() {
            if (interlacedFillStyleModel != null)
                Children.Add(interlacedFillStyleModel);
            if (labelModel != null)
                Children.Add(labelModel);
            base.AddChildren();
        }

        /// <summary>
        /// The order matters: child models are recreated, then Children is cleared and refilled
        /// from them, then the base is refreshed. Refilling before recreating would put the
        /// previous child models back in the list.
        /// </summary>
        internal override void Update() {
            interlacedFillStyleModel = CreateModelItem<RectangleFillStyle3DModel>(Axis.InterlacedFillStyle);
            labelModel = CreateModelItem<AxisLabel3DModel>(Axis.Label);
            ClearChildren();
            AddChildren();
            base.Update();
        }
    }

    [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.AxisX3D")]
    [ModelOf(typeof(AxisX3D))]
    public class AxisX3DModel : Axis3DModel {
        protected AxisX3D Axis { get { return (AxisX3D)base.Axis; } }

        /// <summary>
        /// Supplies the base with the wrapped axis's own qualitative scale options. Only the X 3D
        /// model overrides this; AxisY3DModel does not.
        /// </summary>
        protected override QualitativeScaleOptions UserQualitativeScaleOptions { get { return Axis.QualitativeScaleOptions; } }

        protected internal override string ChartTreeImageKey { get { return "AxisX"; } }

        [LocalizableCategory(DesignerCategories.Behavior)]
        [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.AxisX3D.QualitativeScaleOptions")]
        public QualitativeScaleOptionsModel QualitativeScaleOptions {
            get { return QualitativeScaleOptionsModel; }
        }

        protected internal AxisX3DModel(AxisX3D axis, CustomModelProvider customModelProvider) 
            : base(axis, customModelProvider) {
        }

        /// <summary>
        /// Fixed English caption, unlike the display names above, which come from resource keys.
        /// </summary>
        public override string ToString() {
            return "Axis X 3D"; 
        }
    }

    [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.AxisY3D")]
    [ModelOf(typeof(AxisY3D))]
    public class AxisY3DModel : Axis3DModel {
        protected AxisY3D Axis { get { return (AxisY3D)base.Axis; } }

        protected internal override string ChartTreeImageKey { get { return "AxisY"; } }       

        protected internal AxisY3DModel(AxisY3D axis, CustomModelProvider customModelProvider) 
            : base(axis, customModelProvider) {
        }

        public override string ToString() {
            return "Axis Y 3D"; 
        }
    }

    /// <summary>
    /// Secondary X axis model for 2D diagrams. It derives from the X axis base, not from the 3D
    /// models, and uses SecondaryAxisXTypeConverter for the property grid.
    /// </summary>
    [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.SecondaryAxisX")]
    [ModelOf(typeof(SecondaryAxisX))]
    [TypeConverter(typeof(SecondaryAxisXTypeConverter))]
    public class SecondaryAxisXModel : AxisXBaseModel {    
        protected SecondaryAxisX Axis { get { return (SecondaryAxisX)base.Axis; } }

        protected internal SecondaryAxisXModel(SecondaryAxisX axis, CustomModelProvider customModelProvider) 
            : base(axis, customModelProvider) {
        }

        /// <summary>
        /// Each secondary axis becomes one ChartTreeElement under the supplied parent collection.
        /// </summary>
        internal override ChartTreeElement GetTreeElement(ChartTreeCollectionElement parentCollection) {
            return new ChartTreeElement(this, parentCollection);
        }

        public override string ToString() {
            return "Secondary Axis X"; 
        }
    }

    [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.SecondaryAxisY")]
    [ModelOf(typeof(SecondaryAxisY))]
    [TypeConverter(typeof(SecondaryAxisYTypeConverter))]
    public class SecondaryAxisYModel : AxisYBaseModel {    
        protected SecondaryAxisY Axis { get { return (SecondaryAxisY)base.Axis; } }

        protected internal SecondaryAxisYModel(SecondaryAxisY axis, CustomModelProvider customModelProvider) 
            : base(axis, customModelProvider) {
        }

        internal override ChartTreeElement GetTreeElement(ChartTreeCollectionElement parentCollection) {
            return new ChartTreeElement(this, parentCollection);
        }

        public override string ToString() {
            return "Secondary Axis Y"; 
        }            
    }

    [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.GanttAxisX")]
    [ModelOf(typeof(GanttAxisX))]
    public class GanttAxisXModel : AxisXModel {
        protected GanttAxisX Axis {
            get { return (GanttAxisX)base.Axis; }
        }

        protected internal GanttAxisXModel(GanttAxisX axis, CustomModelProvider customModelProvider)
            : base(axis, customModelProvider) {
        }
    }

    [ModelOf(typeof(PolarAxisX))]
    [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.PolarAxisX")]
    public class PolarAxisXModel : RadarAxisXModel {
        protected PolarAxisX Axis {
            get { return (PolarAxisX)base.Axis; }
        }

        /// <summary>
        /// These four members are hidden from the property grid and carry no link to the
        /// PolarAxisX. Logarithmic and LogarithmicBase only store what is set, and VisualRange and
        /// WholeRange always return null.
        /// </summary>
        [Browsable(false)]
        public bool Logarithmic { get; set; }
        [Browsable(false)]
        public double LogarithmicBase { get; set; }
        [Browsable(false)]
        public VisualRangeModel VisualRange { get { return null; } }
        [Browsable(false)]
        public WholeRangeModel WholeRange { get { return null; } }

        protected internal PolarAxisXModel(PolarAxisX axis, CustomModelProvider customModelProvider)
            : base(axis, customModelProvider) {
        }

        public override string ToString() {
            return "Polar Axis X";
        }
    }
}
