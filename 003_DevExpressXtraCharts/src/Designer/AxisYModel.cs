/*
 * Designer models for Y axes of 2D diagrams, mirroring the X pair but without StickToEnd or
 * qualitative scale options. AxisYModel only narrows the axis type and adds a hidden Name.
 */
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Designer;
using DevExpress.XtraCharts.Designer.Native;
using DevExpress.Utils.Design;
using System.ComponentModel;
using DevExpress.XtraCharts.Printing;
using DevExpress.XtraCharts.Native;

namespace DevExpress.XtraCharts.Designer {
    [ModelOf(typeof(AxisYBase))]
    public abstract class AxisYBaseModel : AxisModel {
        protected AxisYBase Axis { get { return (AxisYBase)base.Axis; } }

        protected internal override string ChartTreeImageKey { get { return "AxisY"; } }

        protected internal AxisYBaseModel(AxisYBase axis, CustomModelProvider customModelProvider) 
            : base(axis, customModelProvider) {
        }

        /// <summary>
        /// AxisYModel inherits this caption unchanged; SecondaryAxisYModel replaces it.
        /// </summary>
        public override string ToString() {
            return "Axis Y"; 
        }
    }

    [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.AxisY")]
    [ModelOf(typeof(AxisY))]
    public class AxisYModel : AxisYBaseModel {    
        protected AxisY Axis { get { return (AxisY)base.Axis; } }

        /// <summary>
        /// Stored on the model only and hidden from the property grid.
        /// </summary>
        [Browsable(false)]
        public string Name { get; set; }

        protected internal AxisYModel(AxisY axis, CustomModelProvider customModelProvider) 
            : base(axis, customModelProvider) {
        }
    }
}
