// Plain stand-in for the vendor's DevExpress.XtraLayout types that 003 uses: members written from their callers.
namespace DevExpress.XtraLayout {
	public partial class LayoutControlItem : DevExpress.XtraLayout.BaseLayoutItem {
		public System.Drawing.Point Location { get; set; }
		/// <summary>
		/// MinSize and MaxSize are plain values here, and nothing clamps Size to them as the
		/// library does under the Custom SizeConstraintsType.
		/// </summary>
		public System.Drawing.Size MaxSize { get; set; }
		public System.Drawing.Size MinSize { get; set; }
		public string Name { get; set; }
		DevExpress.XtraLayout.Utils.Padding _padding;
		public DevExpress.XtraLayout.Utils.Padding Padding { get { return _padding ?? (_padding = new DevExpress.XtraLayout.Utils.Padding()); } set { _padding = value; } }
		public System.Drawing.Size Size { get; set; }
		public DevExpress.XtraLayout.SizeConstraintsType SizeConstraintsType { get; set; }
		public System.Drawing.Size TextSize { get; set; }
		public bool TextVisible { get; set; }
		public System.Drawing.ContentAlignment ControlAlignment { get; set; }
		public bool FillControlToClientArea { get; set; }
		public System.Windows.Forms.Control Control { get; set; }
	}
}
namespace DevExpress.XtraLayout {
	public partial class LayoutControlGroup : DevExpress.XtraLayout.BaseLayoutItem {
		public bool GroupBordersVisible { get; set; }
		public System.Drawing.Point Location { get; set; }
		public string Name { get; set; }
		DevExpress.XtraLayout.Utils.Padding _padding;
		public DevExpress.XtraLayout.Utils.Padding Padding { get { return _padding ?? (_padding = new DevExpress.XtraLayout.Utils.Padding()); } set { _padding = value; } }
		public System.Drawing.Size Size { get; set; }
		public bool TextVisible { get; set; }
		System.Collections.Generic.List<DevExpress.XtraLayout.BaseLayoutItem> _items;
		public System.Collections.Generic.List<DevExpress.XtraLayout.BaseLayoutItem> Items { get { return _items ?? (_items = new System.Collections.Generic.List<DevExpress.XtraLayout.BaseLayoutItem>()); } set { _items = value; } }
	}
}
namespace DevExpress.XtraLayout {
	public partial class EmptySpaceItem : DevExpress.XtraLayout.BaseLayoutItem {
		public bool AllowHotTrack { get; set; }
		public System.Drawing.Point Location { get; set; }
		public string Name { get; set; }
		public System.Drawing.Size Size { get; set; }
		public System.Drawing.Size TextSize { get; set; }
	}
}
namespace DevExpress.XtraLayout {
	public partial class SimpleSeparator : DevExpress.XtraLayout.BaseLayoutItem {
		public bool AllowHotTrack { get; set; }
		public System.Drawing.Point Location { get; set; }
		public string Name { get; set; }
		public System.Drawing.Size Size { get; set; }
		DevExpress.XtraLayout.Utils.Padding _spacing;
		public DevExpress.XtraLayout.Utils.Padding Spacing { get { return _spacing ?? (_spacing = new DevExpress.XtraLayout.Utils.Padding()); } set { _spacing = value; } }
	}
}
namespace DevExpress.XtraLayout {
	public partial class LayoutControl : System.Windows.Forms.Panel {
		public bool AllowCustomization { get; set; }
		DevExpress.XtraLayout.LayoutControlOptionsView _optionsView;
		public DevExpress.XtraLayout.LayoutControlOptionsView OptionsView { get { return _optionsView ?? (_optionsView = new DevExpress.XtraLayout.LayoutControlOptionsView()); } set { _optionsView = value; } }
		DevExpress.XtraLayout.LayoutControlGroup _root;
		public DevExpress.XtraLayout.LayoutControlGroup Root { get { return _root ?? (_root = new DevExpress.XtraLayout.LayoutControlGroup()); } set { _root = value; } }
	}
}
namespace DevExpress.XtraLayout {
	public partial class BaseLayoutItem : System.ComponentModel.Component {
	}
}
namespace DevExpress.XtraLayout {
	public enum SizeConstraintsType {
		Custom
	}
}
namespace DevExpress.XtraLayout {
	public partial class LayoutControlOptionsView {
		public bool UseParentAutoScaleFactor { get; set; }
	}
}
