using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraCharts.Design {
	public partial class SeriesPointFilterCollectionForm : DevExpress.XtraEditors.XtraForm {
		public SeriesPointFilterCollectionForm() { }
		public SeriesPointFilterCollectionForm(DevExpress.XtraCharts.SeriesPointFilterCollection arg0) { }
	}
}
