// Plain stand-in for the vendor's DevExpress.Charts.Native types that 003 uses: members written from their callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.Charts.Native {
	public partial interface ISupportSeriesGroups {
		object SeriesGroup { get; }
	}
}
