using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraCharts.Design {
	public partial class SwiftPlotDiagramSecondaryAxisXCollectionEditorForm : DevExpress.XtraCharts.Design.CollectionEditorForm {
		public SwiftPlotDiagramSecondaryAxisXCollectionEditorForm() { }
		public SwiftPlotDiagramSecondaryAxisXCollectionEditorForm(object arg0, DevExpress.XtraCharts.SwiftPlotDiagramSecondaryAxisXCollection arg1) { }
	}
}
