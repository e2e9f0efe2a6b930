// Plain stand-in for the vendor's DevExpress.XtraVerticalGrid types that 003 uses: members written from their callers.
namespace DevExpress.XtraVerticalGrid {
	public partial class PropertyGridControl : System.Windows.Forms.PropertyGrid {
		DevExpress.XtraVerticalGrid.PropertyGridControlDefaultEditors _defaultEditors;
		public DevExpress.XtraVerticalGrid.PropertyGridControlDefaultEditors DefaultEditors { get { return _defaultEditors ?? (_defaultEditors = new DevExpress.XtraVerticalGrid.PropertyGridControlDefaultEditors()); } set { _defaultEditors = value; } }
		DevExpress.XtraVerticalGrid.PropertyGridControlOptionsBehavior _optionsBehavior;
		public DevExpress.XtraVerticalGrid.PropertyGridControlOptionsBehavior OptionsBehavior { get { return _optionsBehavior ?? (_optionsBehavior = new DevExpress.XtraVerticalGrid.PropertyGridControlOptionsBehavior()); } set { _optionsBehavior = value; } }
		public bool AutoGenerateRows { get; set; }
		public bool FindPanelVisible { get; set; }
		DevExpress.XtraVerticalGrid.PropertyGridControlOptionsFind _optionsFind;
		public DevExpress.XtraVerticalGrid.PropertyGridControlOptionsFind OptionsFind { get { return _optionsFind ?? (_optionsFind = new DevExpress.XtraVerticalGrid.PropertyGridControlOptionsFind()); } set { _optionsFind = value; } }
	}
}
namespace DevExpress.XtraVerticalGrid {
	public enum FindPanelVisibility {
		Always
	}
}
namespace DevExpress.XtraVerticalGrid {
	public partial class PropertyGridControlDefaultEditors {
		/// <summary>
		/// Registers nothing here. The library keeps the repository item as the default editor for
		/// properties of the given type.
		/// </summary>
		public void Add(System.Type arg0, DevExpress.XtraEditors.Repository.RepositoryItemColorPickEdit arg1) { }
	}
}
namespace DevExpress.XtraVerticalGrid {
	public partial class PropertyGridControlOptionsBehavior {
		public bool UseDefaultEditorsCollection { get; set; }
		public bool ResizeRowHeaders { get; set; }
	}
}
namespace DevExpress.XtraVerticalGrid {
	public partial class PropertyGridControlOptionsFind {
		public bool ShowClearButton { get; set; }
		public bool ShowCloseButton { get; set; }
		public bool ShowFindButton { get; set; }
		public DevExpress.XtraVerticalGrid.FindPanelVisibility Visibility { get; set; }
	}
}
