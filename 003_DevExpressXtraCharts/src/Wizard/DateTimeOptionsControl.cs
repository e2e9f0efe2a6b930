/*
 * Options user control whose two label controls are created lazily: each getter builds a
 * LabelControl on first read and keeps it.
 */
namespace DevExpress.XtraCharts.Wizard {
	public partial class DateTimeOptionsControl : DevExpress.XtraEditors.XtraUserControl {
		DevExpress.XtraEditors.LabelControl _chartLabelControl1;
		/// <summary>
		/// Assigning null makes the next read create a fresh label.
		/// </summary>
		protected DevExpress.XtraEditors.LabelControl chartLabelControl1 { get { return _chartLabelControl1 ?? (_chartLabelControl1 = new DevExpress.XtraEditors.LabelControl()); } set { _chartLabelControl1 = value; } }
		DevExpress.XtraEditors.LabelControl _chartLabelControl3;
		protected DevExpress.XtraEditors.LabelControl chartLabelControl3 { get { return _chartLabelControl3 ?? (_chartLabelControl3 = new DevExpress.XtraEditors.LabelControl()); } set { _chartLabelControl3 = value; } }
	}
}
