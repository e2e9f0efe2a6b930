// Plain stand-in for the vendor's DevExpress.XtraEditors.Repository types that 003 uses: members written from their callers.
namespace DevExpress.XtraEditors.Repository {
	public partial class RepositoryItem {
	}
}
namespace DevExpress.XtraEditors.Repository {
	public partial class RepositoryItemColorPickEdit : DevExpress.XtraEditors.Repository.RepositoryItemPopupBase {
		public System.Drawing.Color AutomaticColor { get; set; }
	}
}
namespace DevExpress.XtraEditors.Repository {
	public partial class RepositoryItemComboBox {
		System.Collections.ArrayList _items;
		public System.Collections.ArrayList Items { get { return _items ?? (_items = new System.Collections.ArrayList()); } set { _items = value; } }
	}
}
namespace DevExpress.XtraEditors.Repository {
	public partial class RepositoryItemSpinEdit {
	}
}
namespace DevExpress.XtraEditors.Repository {
	public partial class RepositoryItemTextEdit {
		DevExpress.XtraEditors.Repository.RepositoryItemTextEditButtons _buttons;
		public DevExpress.XtraEditors.Repository.RepositoryItemTextEditButtons Buttons { get { return _buttons ?? (_buttons = new DevExpress.XtraEditors.Repository.RepositoryItemTextEditButtons()); } set { _buttons = value; } }
		public bool IsFloatValue { get; set; }
		DevExpress.XtraEditors.Repository.RepositoryItemTextEditMask _mask;
		public DevExpress.XtraEditors.Repository.RepositoryItemTextEditMask Mask { get { return _mask ?? (_mask = new DevExpress.XtraEditors.Repository.RepositoryItemTextEditMask()); } set { _mask = value; } }
		public DevExpress.XtraEditors.Controls.TextEditStyles TextEditStyle { get; set; }
		public decimal Increment { get; set; }
		DevExpress.Utils.AppearanceObject _appearance;
		public DevExpress.Utils.AppearanceObject Appearance { get { return _appearance ?? (_appearance = new DevExpress.Utils.AppearanceObject()); } set { _appearance = value; } }
	}
}
namespace DevExpress.XtraEditors.Repository {
	public partial class RepositoryItemTextEditButtons {
		/// <summary>
		/// Adds nothing in this stub. The library appends the given buttons to the editor's button
		/// collection.
		/// </summary>
		public void AddRange(DevExpress.XtraEditors.Controls.EditorButton[] arg0) { }
	}
}
namespace DevExpress.XtraEditors.Repository {
	public partial class RepositoryItemTextEditMask {
		public string EditMask { get; set; }
	}
}
