// Plain stand-in for the vendor's DevExpress.XtraEditors.Controls types that 003 uses: members written from their callers.
namespace DevExpress.XtraEditors.Controls {
	public partial class EditorButton {
		public EditorButton() { }
		/// <summary>
		/// Ignores every argument, which the library stores as the button's settings.
		/// </summary>
		public EditorButton(object arg0, string arg1, int arg2, bool arg3, bool arg4, bool arg5, DevExpress.XtraEditors.ImageLocation arg6, object arg7, DevExpress.Utils.KeyShortcut arg8, DevExpress.Utils.SerializableAppearanceObject arg9, string arg10, object arg11, object arg12, bool arg13) { }
		public EditorButton(object arg0) { }
	}
}
namespace DevExpress.XtraEditors.Controls {
	public enum ButtonPredefines {
		Glyph,
		Combo
	}
}
namespace DevExpress.XtraEditors.Controls {
	public enum TextEditStyles {
		DisableTextEditor,
		HideTextEditor
	}
}
