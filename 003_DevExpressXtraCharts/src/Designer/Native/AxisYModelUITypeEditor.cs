namespace DevExpress.XtraCharts.Designer.Native {
	using System.Collections.Generic;
	/// <summary>
	/// Same drop-down as the X-axis editor, except that it lists the diagram's primary AxisY first
	/// and then each secondary Y axis.
	/// </summary>
	public class AxisYModelUITypeEditor : AxisXModelUITypeEditor {
		protected override IEnumerable<ChartElementModel> GetAxes(XYDiagramModel diagram) {
			yield return diagram.AxisY;
			if (diagram.SecondaryAxesY != null)
				for (int i = 0; i < diagram.SecondaryAxesY.Count; i++)
					yield return diagram.SecondaryAxesY[i];
		}
	}
}
