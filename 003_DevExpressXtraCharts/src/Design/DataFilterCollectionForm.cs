using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraCharts.Design {
	public partial class DataFilterCollectionForm : DevExpress.XtraEditors.XtraForm {
		public DataFilterCollectionForm() { }
		public DataFilterCollectionForm(DevExpress.XtraCharts.DataFilterCollection arg0, DevExpress.XtraCharts.Designer.Native.IChartDataFilterService arg1) { }
		public DataFilterCollectionForm(DevExpress.XtraCharts.Designer.Native.DataFilterModelCollectionAccessor arg0, DevExpress.XtraCharts.Designer.Native.IChartDataFilterService arg1) { }
	}
}
