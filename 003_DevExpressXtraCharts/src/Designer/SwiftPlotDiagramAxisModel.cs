/*
 * Designer models for the axes of a swift plot diagram, layered as an abstract axis base, X and Y
 * bases, then primary and secondary concrete classes. Unlike AxisModel and RadarAxisModel, no
 * class here overrides Update or AddChildren or calls Update. They therefore add no child models
 * and rely on Axis2DModel for everything they don't declare. Each layer hides Axis with a cast to
 * its own axis type, which relies on each constructor accepting only that type. The X and Y bases
 * choose the tree image key, and the secondary classes add a type converter and their own tree
 * element.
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
    [ModelOf(typeof(SwiftPlotDiagramAxis))]
    public abstract class SwiftPlotDiagramAxisModel : Axis2DModel {
        /// <summary>
        /// Top of the swift plot chain; it only narrows the axis type for the classes below.
        /// </summary>
        protected SwiftPlotDiagramAxis Axis { get { return (SwiftPlotDiagramAxis)base.Axis; } }

        protected internal SwiftPlotDiagramAxisModel(SwiftPlotDiagramAxis axis, CustomModelProvider customModelProvider)
            : base(axis, customModelProvider) {
        }
    }

    [ModelOf(typeof(SwiftPlotDiagramAxisXBase))]
    public abstract class SwiftPlotDiagramAxisXBaseModel : SwiftPlotDiagramAxisModel {
        protected SwiftPlotDiagramAxisXBase Axis { get { return (SwiftPlotDiagramAxisXBase)base.Axis; } }

        protected internal override string ChartTreeImageKey { get { return "AxisX"; } }

        [TypeConverter(typeof(BooleanTypeConverter))]
        [LocalizableCategory(DesignerCategories.Behavior)]
        [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.SwiftPlotDiagramAxisXBase.StickToEnd")]
        public bool StickToEnd {
            // Reads the axis directly and writes through SetProperty with the property's own name
            // as a string, the same pattern as AxisXBaseModel.StickToEnd.
            get { return Axis.StickToEnd; }
            set { SetProperty("StickToEnd", value); }
        }

        protected internal SwiftPlotDiagramAxisXBaseModel(SwiftPlotDiagramAxisXBase axis, CustomModelProvider customModelProvider) 
            : base(axis, customModelProvider) {
        }
    }

    [ModelOf(typeof(SwiftPlotDiagramAxisYBase))]
    public abstract class SwiftPlotDiagramAxisYBaseModel : SwiftPlotDiagramAxisModel {
        protected SwiftPlotDiagramAxisYBase Axis { get { return (SwiftPlotDiagramAxisYBase)base.Axis; } }

        protected internal override string ChartTreeImageKey { get { return "AxisY"; } }

        protected internal SwiftPlotDiagramAxisYBaseModel(SwiftPlotDiagramAxisYBase axis, CustomModelProvider customModelProvider) 
            : base(axis, customModelProvider) {
        }
    }

    [ModelOf(typeof(SwiftPlotDiagramAxisX))]
    [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.SwiftPlotDiagramAxisX")]
    public class SwiftPlotDiagramAxisXModel : SwiftPlotDiagramAxisXBaseModel {    
        protected SwiftPlotDiagramAxisX Axis { get { return (SwiftPlotDiagramAxisX)base.Axis; } }

        /// <summary>
        /// Name is protected here, so only this class and its subclasses can reach it, while
        /// SwiftPlotDiagramAxisYModel's Name is public. Both are plain stored values not tied to
        /// the axis.
        /// </summary>
        [Browsable(false)]
        protected string Name { get; set; }

        protected internal SwiftPlotDiagramAxisXModel(SwiftPlotDiagramAxisX axis, CustomModelProvider customModelProvider) 
            : base(axis, customModelProvider) {
        }
        
        /// <summary>
        /// Same caption as AxisXBaseModel, so the two axis kinds look alike in ToString output.
        /// </summary>
        public override string ToString() {
            return "Axis X"; 
        }
    }

    [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.SwiftPlotDiagramAxisY")]
    [ModelOf(typeof(SwiftPlotDiagramAxisY))]
    public class SwiftPlotDiagramAxisYModel : SwiftPlotDiagramAxisYBaseModel {    
        protected SwiftPlotDiagramAxisY Axis { get { return (SwiftPlotDiagramAxisY)base.Axis; } }

        [Browsable(false)]
        public string Name { get; set; }

        protected internal SwiftPlotDiagramAxisYModel(SwiftPlotDiagramAxisY axis, CustomModelProvider customModelProvider) 
            : base(axis, customModelProvider) {
        }
        
        public override string ToString() {
            return "Axis Y"; 
        }
    }

    [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.SwiftPlotDiagramSecondaryAxisX")]
    [ModelOf(typeof(SwiftPlotDiagramSecondaryAxisX))]
    [TypeConverter(typeof(SwiftPlotDiagramSecondaryAxisXTypeConverter))]
    public class SwiftPlotDiagramSecondaryAxisXModel : SwiftPlotDiagramAxisXBaseModel {    
        /// <summary>
        /// This narrowing cast relies on the constructor taking a SwiftPlotDiagramSecondaryAxisX.
        /// </summary>
        protected SwiftPlotDiagramSecondaryAxisX Axis { get { return (SwiftPlotDiagramSecondaryAxisX)base.Axis; } }

        protected internal SwiftPlotDiagramSecondaryAxisXModel(SwiftPlotDiagramSecondaryAxisX axis, CustomModelProvider customModelProvider) 
            : base(axis, customModelProvider) {
        }

        /// <summary>
        /// Each secondary swift plot axis becomes one ChartTreeElement under the given parent
        /// collection, as with SecondaryAxisXModel.
        /// </summary>
        internal override ChartTreeElement GetTreeElement(ChartTreeCollectionElement parentCollection) {
            return new ChartTreeElement(this, parentCollection);
        }

        public override string ToString() {
            return "Secondary Axis X"; 
        }
    }

    [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.SwiftPlotDiagramSecondaryAxisY")]
    [ModelOf(typeof(SwiftPlotDiagramSecondaryAxisY))]
    [TypeConverter(typeof(SwiftPlotDiagramSecondaryAxisYTypeConverter))]
    public class SwiftPlotDiagramSecondaryAxisYModel : SwiftPlotDiagramAxisYBaseModel {    
        protected SwiftPlotDiagramSecondaryAxisY Axis { get { return (SwiftPlotDiagramSecondaryAxisY)base.Axis; } }

        protected internal SwiftPlotDiagramSecondaryAxisYModel(SwiftPlotDiagramSecondaryAxisY axis, CustomModelProvider customModelProvider) 
            : base(axis, customModelProvider) {
        }

        /// <summary>
        /// Same tree handling as the secondary X model above.
        /// </summary>
        internal override ChartTreeElement GetTreeElement(ChartTreeCollectionElement parentCollection) {
            return new ChartTreeElement(this, parentCollection);
        }

        /// <summary>
        /// Fixed English caption; the display name attribute above comes from a resource key
        /// instead.
        /// </summary>
        public override string ToString() {
            return "Secondary Axis Y"; 
        }         
    }
}
