/*
 * Declares designer models for chart notification texts, such as the empty-chart and small-chart
 * messages. The abstract base adds only a hidden Visible flag and a typed Title accessor on top of
 * MultilineTitleModel. The two concrete models only narrow the title type.
 */
using DevExpress.XtraCharts.Native;
using DevExpress.Utils;
using System.ComponentModel;
using DevExpress.Utils.Design;
using DevExpress.XtraCharts.Designer.Native;
using DevExpress.XtraCharts.Printing;

namespace DevExpress.XtraCharts.Designer {
	[
	ModelOf(typeof(NotificationBase))
	]
	public abstract class NotificationBaseModel : MultilineTitleModel {
		protected NotificationBase Title { get { return (NotificationBase)base.Title; } }
		/// <summary>
		/// A plain stored flag, hidden from the property grid. Nothing in these models reads or
		/// writes it, and it is not tied to any property of the notification.
		/// </summary>
		[Browsable(false)]
		public bool Visible { get; set; }
		protected internal NotificationBaseModel(NotificationBase title, CustomModelProvider customModelProvider) : base(title, customModelProvider) { }
	}
	[
	DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.EmptyChartText"),
	ModelOf(typeof(EmptyChartText))
	]
	public class EmptyChartTextModel : NotificationBaseModel {
		protected EmptyChartText Title { get { return (EmptyChartText)base.Title; } }
		protected internal EmptyChartTextModel(EmptyChartText title, CustomModelProvider customModelProvider) : base(title, customModelProvider) { }
	}
	[
	DXDisplayName(typeof(XtraChartsResFinder), "DevExpress.XtraCharts.SmallChartText"),
	ModelOf(typeof(SmallChartText))
	]
	public class SmallChartTextModel : NotificationBaseModel {
		protected SmallChartText Title { get { return (SmallChartText)base.Title; } }
		protected internal SmallChartTextModel(SmallChartText title, CustomModelProvider customModelProvider) : base(title, customModelProvider) { }
	}
}
