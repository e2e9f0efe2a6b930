// Plain stand-in for the vendor's DevExpress.XtraEditors.ViewInfo types that 003 uses: members written from their callers.
namespace DevExpress.XtraEditors.ViewInfo {
	public partial class TextEditViewInfo {
		public bool AllowDrawText { get; set; }
		public System.Drawing.Rectangle MaskBoxRect { get; set; }
		public object OwnerEdit { get; set; }
		public string DisplayText { get; set; }
		DevExpress.Utils.AppearanceObject _paintAppearance;
		public DevExpress.Utils.AppearanceObject PaintAppearance { get { return _paintAppearance ?? (_paintAppearance = new DevExpress.Utils.AppearanceObject()); } set { _paintAppearance = value; } }
	}
}
