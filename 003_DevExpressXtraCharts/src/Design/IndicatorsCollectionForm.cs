using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraCharts.Design {
	public partial class IndicatorsCollectionForm : DevExpress.XtraCharts.Design.CollectionEditorForm {
		public IndicatorsCollectionForm() { }
		public IndicatorsCollectionForm(DevExpress.XtraCharts.IndicatorCollection arg0) { }
	}
}
