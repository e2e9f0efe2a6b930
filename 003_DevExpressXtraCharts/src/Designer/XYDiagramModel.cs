/*
 * Designer model of an XYDiagram that exposes its primary axes, panes and secondary axis
 * collections as child models. The constructor runs Update, which recreates all five child models
 * from the current diagram, empties the child list and refills it through AddChildren before the
 * base update runs. Rotated is read from the diagram itself but written through SetProperty.
 */
namespace DevExpress.XtraCharts.Designer {
	using System.ComponentModel;
	using DevExpress.Utils.Design;
	using DevExpress.XtraCharts.Designer.Native;
	[ModelOf(typeof(XYDiagram))]
	public class XYDiagramModel : DiagramModel {
		/// <summary>
		/// Recreated on every Update; a model that CreateModelItem leaves null is skipped by
		/// AddChildren.
		/// </summary>
		AxisXModel axisXModel;
		AxisYModel axisYModel;
		XYDiagramPaneCollectionModel panesModel;
		SecondaryAxisXCollectionModel secondaryAxesXModel;
		SecondaryAxisYCollectionModel secondaryAxesYModel;
		protected XYDiagram XYDiagram { get { return (XYDiagram)Diagram; } }
		[TypeConverter(typeof(BooleanTypeConverter))]
		public bool Rotated {
			get { return XYDiagram.Rotated; }
			set { SetProperty("Rotated", value); }
		}
		public AxisXModel AxisX { get { return axisXModel; } }
		public AxisYModel AxisY { get { return axisYModel; } }
		public XYDiagramPaneCollectionModel Panes { get { return panesModel; } }
		public SecondaryAxisXCollectionModel SecondaryAxesX { get { return secondaryAxesXModel; } }
		public SecondaryAxisYCollectionModel SecondaryAxesY { get { return secondaryAxesYModel; } }
		protected internal override string ChartTreeText { get { return "Diagram"; } }
		protected internal XYDiagramModel(XYDiagram diagram, CustomModelProvider customModelProvider)
			: base(diagram, customModelProvider) {
			Update();
		}
		/// <summary>
		/// The order of the checks sets the tree order: axis X, axis Y, panes, secondary X axes,
		/// secondary Y axes, then the base children.
		/// </summary>
		internal override void AddChildren() {
			if (axisXModel != null)
				Children.Add(axisXModel);
			if (axisYModel != null)
				Children.Add(axisYModel);
			if (panesModel != null)
				Children.Add(panesModel);
			if (secondaryAxesXModel != null)
				Children.Add(secondaryAxesXModel);
			if (secondaryAxesYModel != null)
				Children.Add(secondaryAxesYModel);
			base.AddChildren();
		}
		internal override void Update() {
			axisXModel = CreateModelItem<AxisXModel>(XYDiagram.AxisX);
			axisYModel = CreateModelItem<AxisYModel>(XYDiagram.AxisY);
			panesModel = CreateModelItem<XYDiagramPaneCollectionModel>(XYDiagram.Panes);
			secondaryAxesXModel = CreateModelItem<SecondaryAxisXCollectionModel>(XYDiagram.SecondaryAxesX);
			secondaryAxesYModel = CreateModelItem<SecondaryAxisYCollectionModel>(XYDiagram.SecondaryAxesY);
			// Without this clear, AddChildren would append the new models after the old ones and
			// the list would hold duplicates.
			ClearChildren();
			AddChildren();
			base.Update();
		}
		public override string ToString() {
			return "XY Diagram";
		}
	}
}
