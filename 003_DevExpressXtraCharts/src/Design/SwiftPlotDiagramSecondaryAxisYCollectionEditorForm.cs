using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraCharts.Design {
	public partial class SwiftPlotDiagramSecondaryAxisYCollectionEditorForm : DevExpress.XtraCharts.Design.CollectionEditorForm {
		public SwiftPlotDiagramSecondaryAxisYCollectionEditorForm() { }
		public SwiftPlotDiagramSecondaryAxisYCollectionEditorForm(object arg0, DevExpress.XtraCharts.SwiftPlotDiagramSecondaryAxisYCollection arg1) { }
	}
}
