// Plain stand-in for the vendor's DevExpress.XtraReports.Native.Parameters types that 003 uses: members written from their callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraReports.Native.Parameters {
	public partial class ParametersDataSource {
	}
}
