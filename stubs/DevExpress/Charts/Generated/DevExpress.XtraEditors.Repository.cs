// Plain stand-in for the vendor's DevExpress.XtraEditors.Repository types that 003 uses: members written from their callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraEditors.Repository {
	public partial class RepositoryItem {
	}
}
namespace DevExpress.XtraEditors.Repository {
	public partial class RepositoryItemColorPickEdit {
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
		DevExpress.XtraEditors.Repository.RepositoryItemTextEditAppearance _appearance;
		public DevExpress.XtraEditors.Repository.RepositoryItemTextEditAppearance Appearance { get { return _appearance ?? (_appearance = new DevExpress.XtraEditors.Repository.RepositoryItemTextEditAppearance()); } set { _appearance = value; } }
		public decimal Increment { get; set; }
		public System.Drawing.Color AutomaticColor { get; set; }
		System.Collections.ArrayList _items;
		public System.Collections.ArrayList Items { get { return _items ?? (_items = new System.Collections.ArrayList()); } set { _items = value; } }
	}
}
namespace DevExpress.XtraEditors.Repository {
	public partial class RepositoryItemTextEditButtons {
		public void AddRange(DevExpress.XtraEditors.Controls.EditorButton[] arg0) { }
	}
}
namespace DevExpress.XtraEditors.Repository {
	public partial class RepositoryItemTextEditMask {
		public string EditMask { get; set; }
	}
}
namespace DevExpress.XtraEditors.Repository {
	public partial class RepositoryItemTextEditAppearance {
		DevExpress.XtraEditors.Repository.RepositoryItemTextEditAppearanceOptions _options;
		public DevExpress.XtraEditors.Repository.RepositoryItemTextEditAppearanceOptions Options { get { return _options ?? (_options = new DevExpress.XtraEditors.Repository.RepositoryItemTextEditAppearanceOptions()); } set { _options = value; } }
		DevExpress.Utils.TextOptions _textOptions;
		public DevExpress.Utils.TextOptions TextOptions { get { return _textOptions ?? (_textOptions = new DevExpress.Utils.TextOptions()); } set { _textOptions = value; } }
	}
}
namespace DevExpress.XtraEditors.Repository {
	public partial class RepositoryItemTextEditAppearanceOptions {
		public bool UseTextOptions { get; set; }
	}
}
namespace DevExpress.XtraEditors.Repository {
	public partial class RepositoryItemSpinEditButtons {
		public void AddRange(DevExpress.XtraEditors.Controls.EditorButton[] arg0) { }
	}
}
namespace DevExpress.XtraEditors.Repository {
	public partial class RepositoryItemSpinEditMask {
		public string EditMask { get; set; }
	}
}
namespace DevExpress.XtraEditors.Repository {
	public partial class RepositoryItemSpinEditAppearance {
		DevExpress.XtraEditors.Repository.RepositoryItemSpinEditAppearanceOptions _options;
		public DevExpress.XtraEditors.Repository.RepositoryItemSpinEditAppearanceOptions Options { get { return _options ?? (_options = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEditAppearanceOptions()); } set { _options = value; } }
		DevExpress.Utils.TextOptions _textOptions;
		public DevExpress.Utils.TextOptions TextOptions { get { return _textOptions ?? (_textOptions = new DevExpress.Utils.TextOptions()); } set { _textOptions = value; } }
	}
}
namespace DevExpress.XtraEditors.Repository {
	public partial class RepositoryItemSpinEditAppearanceOptions {
		public bool UseTextOptions { get; set; }
	}
}
