// Plain stand-in for the vendor's DevExpress.Utils types that 003 uses: members written from their callers.
namespace DevExpress.Utils {
	public partial class ResourceImageHelper {
		/// <summary>
		/// Returns null here. The library loads the named embedded resource from the given assembly
		/// as an image.
		/// </summary>
		public static System.Drawing.Image CreateBitmapFromResources(string arg0, System.Reflection.Assembly arg1) { return default(System.Drawing.Image); }
	}
}
namespace DevExpress.Utils {
	public partial class SerializableAppearanceObject {
	}
}
namespace DevExpress.Utils {
	public partial class KeyShortcut {
		public KeyShortcut() { }
		public KeyShortcut(System.Windows.Forms.Keys arg0) { }
	}
}
namespace DevExpress.Utils {
	public enum HorzAlignment {
		Near,
		Far
	}
}
namespace DevExpress.Utils {
	public enum VertAlignment {
		Center
	}
}
namespace DevExpress.Utils {
	public partial class TextOptions {
		public System.Drawing.Color TextColor { get; set; }
		public System.Drawing.Font Font { get; set; }
		public DevExpress.Utils.DefaultBoolean EnableAntialiasing { get; set; }
		public DevExpress.Utils.HorzAlignment HAlignment { get; set; }
		public DevExpress.Utils.VertAlignment VAlignment { get; set; }
	}
}
namespace DevExpress.Utils {
	public partial class AppearanceObject {
	}
}
