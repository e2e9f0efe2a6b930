// Plain stand-in for the vendor's DevExpress.Data.Design types that 003 uses: members written from their callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.Data.Design {
	public partial class DataSourceConverter : System.ComponentModel.TypeConverter {
	}
}
namespace DevExpress.Data.Design {
	public partial interface IDataSourceCollectorService {
		System.Collections.IEnumerable GetDataSources();
	}
}
