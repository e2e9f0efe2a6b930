// Plain stand-in for the vendor's DevExpress.XtraLayout.Utils types that 003 uses: members written from their callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraLayout.Utils {
	public partial class Padding {
		public Padding() { }
		public Padding(int arg0, int arg1, int arg2, int arg3) { }
	}
}
