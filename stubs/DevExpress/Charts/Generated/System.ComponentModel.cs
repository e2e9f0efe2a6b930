// Plain stand-in for the vendor's System.ComponentModel types that 003 uses: members written from their callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace System.ComponentModel {
	public partial class DXDisplayNameAttribute : System.ComponentModel.DisplayNameAttribute {
		public DXDisplayNameAttribute() { }
		public DXDisplayNameAttribute(System.Type arg0, string arg1) { }
		public DXDisplayNameAttribute(System.Type arg0, string arg1, string arg2, string arg3) { }
		public static bool UseResourceManager { get; set; }
	}
}
