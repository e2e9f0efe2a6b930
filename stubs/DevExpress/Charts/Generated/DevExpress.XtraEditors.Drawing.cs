// Plain stand-in for the vendor's DevExpress.XtraEditors.Drawing types that 003 uses: members written from their callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraEditors.Drawing {
	public partial class ButtonEditPainter {
		protected virtual void DrawText(DevExpress.Utils.Drawing.ControlGraphicsInfoArgs info) { }
	}
}
