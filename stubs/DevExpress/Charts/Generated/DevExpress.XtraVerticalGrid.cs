// Plain stand-in for the vendor's DevExpress.XtraVerticalGrid types that 003 uses: members written from their callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraVerticalGrid {
	public partial class PropertyGridControl {
		DevExpress.XtraVerticalGrid.Events.CustomPropertyDescriptorsEventHandler _customPropertyDescriptors;
		public DevExpress.XtraVerticalGrid.Events.CustomPropertyDescriptorsEventHandler CustomPropertyDescriptors { get { return _customPropertyDescriptors ?? (_customPropertyDescriptors = new DevExpress.XtraVerticalGrid.Events.CustomPropertyDescriptorsEventHandler()); } set { _customPropertyDescriptors = value; } }
		public System.IServiceProvider ServiceProvider { get; set; }
		public object DefaultEditors { get; set; }
		public object OptionsBehavior { get; set; }
		public void UpdateRows() { }
		public bool AutoGenerateRows { get; set; }
		public bool FindPanelVisible { get; set; }
		public object OptionsFind { get; set; }
	}
}
namespace DevExpress.XtraVerticalGrid {
	public enum FindPanelVisibility {
		Always
	}
}
