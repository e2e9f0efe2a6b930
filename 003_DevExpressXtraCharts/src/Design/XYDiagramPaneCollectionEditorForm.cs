using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraCharts.Design {
	public partial class XYDiagramPaneCollectionEditorForm : DevExpress.XtraCharts.Design.CollectionEditorForm {
		public XYDiagramPaneCollectionEditorForm() { }
		public XYDiagramPaneCollectionEditorForm(DevExpress.XtraCharts.XYDiagramPaneCollection arg0) { }
	}
}
