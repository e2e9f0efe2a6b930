using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraCharts.Design {
	public partial class StringCollectionEditorForm : DevExpress.XtraEditors.XtraForm {
		public StringCollectionEditorForm() { }
		public StringCollectionEditorForm(string[] arg0) { }
		public object Lines { get; set; }
	}
}
