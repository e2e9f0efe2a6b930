// Plain stand-in for the vendor's DevExpress.Utils.Drawing types that 003 uses: members written from their callers.
namespace DevExpress.Utils.Drawing {
	public partial class ControlGraphicsInfoArgs {
		public object ViewInfo { get; set; }
		DevExpress.Utils.Drawing.ControlGraphicsInfoArgsCache _cache;
		public DevExpress.Utils.Drawing.ControlGraphicsInfoArgsCache Cache { get { return _cache ?? (_cache = new DevExpress.Utils.Drawing.ControlGraphicsInfoArgsCache()); } set { _cache = value; } }
	}
}
namespace DevExpress.Utils.Drawing {
	public partial class ObjectPainter {
		public static void DrawObject(DevExpress.Utils.Drawing.GraphicsCache arg0, object arg1, object arg2) { }
	}
}
namespace DevExpress.Utils.Drawing {
	public partial class ControlGraphicsInfoArgsCache {
		DevExpress.Utils.Drawing.ControlGraphicsInfoArgsCacheGraphics _graphics;
		public DevExpress.Utils.Drawing.ControlGraphicsInfoArgsCacheGraphics Graphics { get { return _graphics ?? (_graphics = new DevExpress.Utils.Drawing.ControlGraphicsInfoArgsCacheGraphics()); } set { _graphics = value; } }
	}
}
namespace DevExpress.Utils.Drawing {
	public partial class ControlGraphicsInfoArgsCacheGraphics {
		/// <summary>
		/// Always gives an empty size here, and DrawImageUnscaledAndClipped draws nothing, unlike
		/// System.Drawing.Graphics, which measures and draws.
		/// </summary>
		public System.Drawing.SizeF MeasureString(object arg0, object arg1) { return default(System.Drawing.SizeF); }
		public void DrawImageUnscaledAndClipped(System.Drawing.Image arg0, System.Drawing.Rectangle arg1) { }
	}
}
