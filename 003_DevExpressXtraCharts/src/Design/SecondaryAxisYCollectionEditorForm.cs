using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraCharts.Design {
	public partial class SecondaryAxisYCollectionEditorForm : DevExpress.XtraCharts.Design.CollectionEditorForm {
		public SecondaryAxisYCollectionEditorForm() { }
		public SecondaryAxisYCollectionEditorForm(object arg0, DevExpress.XtraCharts.SecondaryAxisYCollection arg1) { }
	}
}
