using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraCharts.Design {
	public partial class SecondaryAxisYCollectionEditorForm {
		public SecondaryAxisYCollectionEditorForm() { }
		public SecondaryAxisYCollectionEditorForm(object arg0, DevExpress.XtraCharts.SecondaryAxisYCollection arg1) { }
	}
}
