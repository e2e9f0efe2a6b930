// Plain stand-in additions: the designer-code BeginInit/EndInit calls that the charts option controls make on layout items and editor settings.
using System.ComponentModel;
namespace DevExpress.XtraLayout {
	public partial class LayoutControl : ISupportInitialize {
		/// <summary>
		/// Both calls do nothing here. The library's layout control defers layout updates from
		/// BeginInit until EndInit.
		/// </summary>
		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }
	}
	public partial class BaseLayoutItem : ISupportInitialize {
		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }
	}
}
namespace DevExpress.XtraEditors.Repository {
	public partial class RepositoryItemCheckEdit : ISupportInitialize {
		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }
	}
	public partial class RepositoryItemColorPickEdit : ISupportInitialize {
		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }
	}
	public partial class RepositoryItemComboBox : ISupportInitialize {
		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }
	}
	public partial class RepositoryItemSpinEdit : ISupportInitialize {
		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }
	}
	public partial class RepositoryItemTextEdit : ISupportInitialize {
		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }
	}
}
namespace DevExpress.XtraTab {
	public partial class XtraTabControl : ISupportInitialize {
		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }
	}
}
