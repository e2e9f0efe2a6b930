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
		public object Buttons { get; set; }
		public DevExpress.XtraEditors.Controls.TextEditStyles TextEditStyle { get; set; }
		System.Collections.ArrayList _items;
		public System.Collections.ArrayList Items { get { return _items ?? (_items = new System.Collections.ArrayList()); } set { _items = value; } }
	}
}
namespace DevExpress.XtraEditors.Repository {
	public partial class RepositoryItemSpinEdit {
		public object Buttons { get; set; }
		public bool IsFloatValue { get; set; }
		public object Mask { get; set; }
		public object Appearance { get; set; }
		public decimal Increment { get; set; }
	}
}
namespace DevExpress.XtraEditors.Repository {
	public partial class RepositoryItemTextEdit {
	}
}
