using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraCharts.Design {
	public partial class HolidaysCollectionForm : DevExpress.XtraEditors.XtraForm {
		public HolidaysCollectionForm() { }
		public HolidaysCollectionForm(DevExpress.XtraCharts.KnownDateCollection arg0, object arg1, bool arg2) { }
	}
}
