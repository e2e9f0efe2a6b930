using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace DevExpress.XtraCharts.Designer.Native {
	public partial class ChartTreeCollectionElement : DevExpress.XtraCharts.Designer.Native.ChartTreeElement {
		public ChartTreeCollectionElement() { }
		public virtual bool HasGalleryForElementAdding { get; set; }
		public virtual DevExpress.XtraCharts.Designer.Native.ChartStructurePopupUserControl GetUserControlForPopup(DevExpress.XtraCharts.Designer.Native.ChartDesignerController controller) { return default(DevExpress.XtraCharts.Designer.Native.ChartStructurePopupUserControl); }
		public virtual int NodeIndex { get; set; }
		public ChartTreeCollectionElement(DevExpress.XtraCharts.Designer.SecondaryAxisCollectionModel arg0) { }
		public ChartTreeCollectionElement(DevExpress.XtraCharts.Designer.ChartTitleCollectionModel arg0) { }
		public ChartTreeCollectionElement(DevExpress.XtraCharts.Designer.LegendCollectionModel arg0) { }
		public ChartTreeCollectionElement(DevExpress.XtraCharts.Designer.SeriesTitleCollectionModel arg0) { }
		public ChartTreeCollectionElement(DevExpress.XtraCharts.Designer.ChartCollectionBaseModel arg0) { }
		public ChartTreeCollectionElement(DevExpress.XtraCharts.Designer.XYDiagramPaneCollectionModel arg0) { }
		public ChartTreeCollectionElement(DevExpress.XtraCharts.Designer.ScaleBreakCollectionModel arg0) { }
		public ChartTreeCollectionElement(DevExpress.XtraCharts.Designer.ConstantLineCollectionModel arg0) { }
		public ChartTreeCollectionElement(DevExpress.XtraCharts.Designer.StripCollectionModel arg0) { }
	}
}
