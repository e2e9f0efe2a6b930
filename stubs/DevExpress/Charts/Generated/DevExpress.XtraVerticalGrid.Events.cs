// Plain stand-in for the vendor's DevExpress.XtraVerticalGrid.Events types that 003 uses: members written from their callers.
using System;
namespace DevExpress.XtraVerticalGrid.Events {
	public delegate void CustomPropertyDescriptorsEventHandler(object sender, EventArgs e);
}
