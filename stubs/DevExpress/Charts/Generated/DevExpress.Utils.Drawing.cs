// Plain stand-in for the vendor's DevExpress.Utils.Drawing types that 003 uses: members written from their callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.Utils.Drawing {
	public partial class ControlGraphicsInfoArgs {
		public object ViewInfo { get; set; }
		public object Cache { get; set; }
	}
}
namespace DevExpress.Utils.Drawing {
	public partial class ObjectPainter {
		public static void DrawObject(DevExpress.Utils.Drawing.GraphicsCache arg0, object arg1, object arg2) { }
	}
}
