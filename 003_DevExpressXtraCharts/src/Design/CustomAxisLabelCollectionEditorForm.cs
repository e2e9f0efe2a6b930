using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraCharts.Design {
	public partial class CustomAxisLabelCollectionEditorForm : DevExpress.XtraCharts.Design.CollectionEditorForm {
		public CustomAxisLabelCollectionEditorForm() { }
		public CustomAxisLabelCollectionEditorForm(DevExpress.XtraCharts.CustomAxisLabelCollection arg0) { }
	}
}
