// Plain stand-in for the vendor's DevExpress.XtraEditors types that 003 uses: members written from their callers.
namespace DevExpress.XtraEditors {
	public partial class TextEdit : BaseEdit {
		DevExpress.XtraLayout.LayoutControl _styleController;
		/// <summary>
		/// Reading StyleController with none set creates and keeps a new LayoutControl, so it never
		/// gives null. In the library it stays null until it is assigned.
		/// </summary>
		public DevExpress.XtraLayout.LayoutControl StyleController { get { return _styleController ?? (_styleController = new DevExpress.XtraLayout.LayoutControl()); } set { _styleController = value; } }
		DevExpress.XtraEditors.Repository.RepositoryItemTextEdit _properties;
		public DevExpress.XtraEditors.Repository.RepositoryItemTextEdit Properties { get { return _properties ?? (_properties = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit()); } set { _properties = value; } }
	}
}
namespace DevExpress.XtraEditors {
	public partial class ButtonEdit : DevExpress.XtraEditors.TextEdit {
	}
}
namespace DevExpress.XtraEditors {
	public partial class PopupBaseEdit : DevExpress.XtraEditors.ButtonEdit {
	}
}
namespace DevExpress.XtraEditors {
	public partial class ComboBoxEdit : DevExpress.XtraEditors.PopupBaseEdit {
		/// <summary>
		/// SelectedIndex and SelectedItem are separate plain values here, and setting them raises
		/// no SelectedIndexChanged. In the library they track each other and the event fires.
		/// </summary>
		public int SelectedIndex { get; set; }
		public object SelectedItem { get; set; }
		public event System.EventHandler SelectedIndexChanged;
		public new DevExpress.XtraEditors.Repository.RepositoryItemComboBox Properties { get { if (!(base.Properties is DevExpress.XtraEditors.Repository.RepositoryItemComboBox)) base.Properties = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox(); return (DevExpress.XtraEditors.Repository.RepositoryItemComboBox)base.Properties; } }
	}
}
namespace DevExpress.XtraEditors {
	public partial class SpinEdit : DevExpress.XtraEditors.ButtonEdit {
		public new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit Properties { get { if (!(base.Properties is DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit)) base.Properties = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit(); return (DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit)base.Properties; } }
	}
}
namespace DevExpress.XtraEditors {
	public partial class ColorPickEdit : DevExpress.XtraEditors.PopupBaseEdit {
		/// <summary>
		/// Setting Color raises no ColorChanged here, unlike the library.
		/// </summary>
		public System.Drawing.Color Color { get; set; }
		public event System.EventHandler ColorChanged;
		public new DevExpress.XtraEditors.Repository.RepositoryItemColorPickEdit Properties { get { if (!(base.Properties is DevExpress.XtraEditors.Repository.RepositoryItemColorPickEdit)) base.Properties = new DevExpress.XtraEditors.Repository.RepositoryItemColorPickEdit(); return (DevExpress.XtraEditors.Repository.RepositoryItemColorPickEdit)base.Properties; } }
	}
}
namespace DevExpress.XtraEditors {
	public partial class MemoEdit : DevExpress.XtraEditors.TextEdit {
		public event System.EventHandler EditValueChanged;
	}
}
namespace DevExpress.XtraEditors {
	public partial class VistaCalendarControl : System.Windows.Forms.MonthCalendar {
	}
}
namespace DevExpress.XtraEditors {
	public partial class WindowsFormsSettings {
		public static bool GetIsRightToLeft(object arg0) { return arg0 is System.Windows.Forms.Control && ((System.Windows.Forms.Control)arg0).RightToLeft == System.Windows.Forms.RightToLeft.Yes; }
	}
}
namespace DevExpress.XtraEditors {
	public partial class LabelControl {
		DevExpress.XtraLayout.LayoutControl _styleController;
		public DevExpress.XtraLayout.LayoutControl StyleController { get { return _styleController ?? (_styleController = new DevExpress.XtraLayout.LayoutControl()); } set { _styleController = value; } }
	}
}
namespace DevExpress.XtraEditors {
	public partial class CheckEdit {
		DevExpress.XtraLayout.LayoutControl _styleController;
		public DevExpress.XtraLayout.LayoutControl StyleController { get { return _styleController ?? (_styleController = new DevExpress.XtraLayout.LayoutControl()); } set { _styleController = value; } }
	}
}
namespace DevExpress.XtraEditors {
	public partial class XtraForm {
		DevExpress.LookAndFeel.UserLookAndFeel _lookAndFeel;
		public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get { return _lookAndFeel ?? (_lookAndFeel = new DevExpress.LookAndFeel.UserLookAndFeel()); } set { _lookAndFeel = value; } }
	}
}
namespace DevExpress.XtraEditors {
	public partial class SplitterControl {
		DevExpress.LookAndFeel.UserLookAndFeel _lookAndFeel;
		public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get { return _lookAndFeel ?? (_lookAndFeel = new DevExpress.LookAndFeel.UserLookAndFeel()); } set { _lookAndFeel = value; } }
		DevExpress.Utils.Drawing.ObjectPainter _painter;
		public DevExpress.Utils.Drawing.ObjectPainter Painter { get { return _painter ?? (_painter = new DevExpress.Utils.Drawing.ObjectPainter()); } set { _painter = value; } }
	}
}
namespace DevExpress.XtraEditors {
	public partial class ListBoxControl {
	}
}
