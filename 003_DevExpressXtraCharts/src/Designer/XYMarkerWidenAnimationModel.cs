/*
 * Designer model for the XY marker widen animation, which passes its element to
 * XYMarkerAnimationBaseModel and exposes only the members that base defines.
 */
using System.ComponentModel;
using DevExpress.XtraPrinting.Native;
using DevExpress.XtraCharts.Native;
using DevExpress.LookAndFeel;
using DevExpress.XtraCharts.Designer.Native;

namespace DevExpress.XtraCharts.Designer {
	[ModelOf(typeof(XYMarkerWidenAnimation))]
	[DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.XYMarkerWidenAnimation")]
	public class XYMarkerWidenAnimationModel : XYMarkerAnimationBaseModel {
		protected internal XYMarkerWidenAnimationModel(XYMarkerWidenAnimation markerAnimation, CustomModelProvider customModelProvider)
			: base(markerAnimation, customModelProvider) {
		}
	}
}
