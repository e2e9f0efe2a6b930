using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraCharts.Design {
	public partial class SecondaryAxisXCollectionEditorForm : DevExpress.XtraCharts.Design.CollectionEditorForm {
		public SecondaryAxisXCollectionEditorForm() { }
		public SecondaryAxisXCollectionEditorForm(object arg0, DevExpress.XtraCharts.SecondaryAxisXCollection arg1) { }
	}
}
