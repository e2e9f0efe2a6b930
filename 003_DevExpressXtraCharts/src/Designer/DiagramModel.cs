/*
 * Abstract designer model over a chart Diagram: it exposes the wrapped element as a Diagram,
 * reports that it has an options control, and gives the chart tree a fixed image key and a diagram
 * node.
 */
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Internal;
using DevExpress.Services;
using DevExpress.Utils;
using DevExpress.XtraCharts.Designer.Native;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraCharts;
using DevExpress.XtraCharts.Designer.Localization;
using DevExpress.XtraEditors.Repository;
using DevExpress.Charts.Native;
using DevExpress.XtraCharts.Native;
using DevExpress.Utils.Editors;
using System.ComponentModel;
using DevExpress.XtraPrinting.Native;

namespace DevExpress.XtraCharts.Designer {
	[ModelOf(typeof(Diagram)), HasOptionsControl]
	[TypeConverter(typeof(LocalizableObjectConverter))]
	public abstract class DiagramModel : ChartElementModel {
		internal override bool HasOptionsControl { get { return true; } }
		/// <summary>
		/// Reads the base element as a Diagram; the constructor only accepts a Diagram and passes
		/// it to the base.
		/// </summary>
		protected internal Diagram Diagram {
			get { return (Diagram)ChartElement; }
		}
		protected internal override string ChartTreeImageKey {
			get { return "XYDiagram2D"; }
		}
		protected internal DiagramModel(Diagram diagram, CustomModelProvider customModelProvider)
			: base(diagram, customModelProvider) {
		}
		/// <summary>
		/// The parent collection is not used; the node wraps only this model.
		/// </summary>
		internal override ChartTreeElement GetTreeElement(ChartTreeCollectionElement parentCollection) {
			return new ChartTreeDiagramElement(this);
		}
	}
}
