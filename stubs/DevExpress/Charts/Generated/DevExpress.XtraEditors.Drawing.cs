// Plain stand-in for the vendor's DevExpress.XtraEditors.Drawing types that 003 uses: members written from their callers.
namespace DevExpress.XtraEditors.Drawing {
	public partial class ButtonEditPainter {
		protected virtual void DrawText(DevExpress.Utils.Drawing.ControlGraphicsInfoArgs info) { }
	}
}
