// Plain stand-in for the vendor suite's property grid (DevExpress.XtraVerticalGrid.PropertyGridControl):
// the Windows Forms PropertyGrid, with the option groups its callers set.
using System;
using System.Windows.Forms;

namespace DevExpress.XtraVerticalGrid
{
    public partial class PropertyGridOptionsMenu { public bool EnableContextMenu { get; set; } }

    public partial class PropertyGridControl : PropertyGrid, System.ComponentModel.ISupportInitialize
    {
        public PropertyGridOptionsMenu OptionsMenu { get; } = new PropertyGridOptionsMenu();
        public void BeginInit() { }
        public void EndInit() { }
    }
}
