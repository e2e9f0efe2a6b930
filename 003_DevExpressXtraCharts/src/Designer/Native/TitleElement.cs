/*
 * A DevExpress user control that holds title text, a prefix and an HTML flag. It also holds a
 * layout control and an appearance object, each created on first read if none was assigned.
 */
namespace DevExpress.XtraCharts.Designer.Native {
	public partial class TitleElement : DevExpress.XtraEditors.XtraUserControl {
		public bool AllowHtmlString { get; set; }
		public string Prefix { get; set; }
		DevExpress.XtraLayout.LayoutControl _styleController;
		public DevExpress.XtraLayout.LayoutControl StyleController { get { return _styleController ?? (_styleController = new DevExpress.XtraLayout.LayoutControl()); } set { _styleController = value; } }
		public string Title { get; set; }
		DevExpress.Utils.AppearanceObject _appearance;
		public DevExpress.Utils.AppearanceObject Appearance { get { return _appearance ?? (_appearance = new DevExpress.Utils.AppearanceObject()); } set { _appearance = value; } }
	}
}
