/*
 * Designer models for six kinds of chart grid lines: primary, secondary and radar lines, each
 * along the X or the Y axis. Every class derives from GridLinesModel and is tagged with ModelOf,
 * naming the element type it wraps, and with a localized display name. Each class adds only a
 * constructor typed to its element and a typed view of the wrapped object. All behaviour comes
 * from the shared base, and these classes only narrow the types.
 */
using DevExpress.Utils.Design;
using DevExpress.XtraCharts.Designer.Native;
using DevExpress.XtraPrinting.Native;
using System.ComponentModel;

namespace DevExpress.XtraCharts.Designer {
    [ModelOf(typeof(GridLinesX))]
    [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.GridLinesX")]
    public class GridLinesXModel : GridLinesModel {
        /// <summary>
        /// Hides the inherited GridLines with a GridLinesX-typed version by casting base.GridLines.
        /// The constructor accepts only a GridLinesX, so the cast holds as long as the base returns
        /// the object passed to it.
        /// </summary>
        protected GridLinesX GridLines { get { return (GridLinesX)base.GridLines; } }

        /// <summary>
        /// Protected internal, so only code in the assembly or a subclass can create an instance.
        /// The CustomModelProvider goes to the base unchanged.
        /// </summary>
        protected internal GridLinesXModel(GridLinesX gridLines, CustomModelProvider customModelProvider)
            : base(gridLines, customModelProvider) { }
    }

    [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.GridLinesY")]
    [ModelOf(typeof(GridLinesY))]
    public class GridLinesYModel : GridLinesModel {
        /// <summary>
        /// The same narrowing pattern as the X model: the constructor's parameter type is what
        /// keeps this cast valid. The secondary and radar models below repeat it for their own
        /// element types.
        /// </summary>
        protected GridLinesY GridLines { get { return (GridLinesY)base.GridLines; } }

        protected internal GridLinesYModel(GridLinesY gridLines, CustomModelProvider customModelProvider)
            : base(gridLines, customModelProvider) { }
    }

    [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.SecondaryGridLinesX")]
    [ModelOf(typeof(SecondaryGridLinesX))]
    public class SecondaryGridLinesXModel : GridLinesModel {
        protected SecondaryGridLinesX GridLines { get { return (SecondaryGridLinesX)base.GridLines; } }

        protected internal SecondaryGridLinesXModel(SecondaryGridLinesX gridLines, CustomModelProvider customModelProvider)
            : base(gridLines, customModelProvider) { }
    }

    [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.SecondaryGridLinesY")]
    [ModelOf(typeof(SecondaryGridLinesY))]
    public class SecondaryGridLinesYModel : GridLinesModel {
        protected SecondaryGridLinesY GridLines { get { return (SecondaryGridLinesY)base.GridLines; } }

        protected internal SecondaryGridLinesYModel(SecondaryGridLinesY gridLines, CustomModelProvider customModelProvider)
            : base(gridLines, customModelProvider) { }
    }

    [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.RadarGridLinesX")]
    [ModelOf(typeof(RadarGridLinesX))]
    public class RadarGridLinesXModel : GridLinesModel {
        protected RadarGridLinesX GridLines { get { return (RadarGridLinesX)base.GridLines; } }

        protected internal RadarGridLinesXModel(RadarGridLinesX gridLines, CustomModelProvider customModelProvider)
            : base(gridLines, customModelProvider) { }
    }

    [DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.RadarGridLinesY")]
    [ModelOf(typeof(RadarGridLinesY))]
    public class RadarGridLinesYModel : GridLinesModel {
        protected RadarGridLinesY GridLines { get { return (RadarGridLinesY)base.GridLines; } }

        protected internal RadarGridLinesYModel(RadarGridLinesY gridLines, CustomModelProvider customModelProvider)
            : base(gridLines, customModelProvider) { }
    }
}
