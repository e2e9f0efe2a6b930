/*
 * Shows each point of the series as a checkbox labelled by its argument, checked when the point is
 * in the exploded collection. Toggling a box adds the point to that collection or removes it,
 * keeping the two in step.
 */
namespace DevExpress.XtraCharts.Design {
	using System.Windows.Forms;
	using DevExpress.XtraEditors;
	public partial class ExplodedPointsListForm : XtraForm {
		readonly ExplodedSeriesPointCollection explodedPoints;
		readonly CheckedListBox points;
		public ExplodedPointsListForm(Series series, ExplodedSeriesPointCollection explodedPoints) {
			this.explodedPoints = explodedPoints;
			points = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
			if (series != null)
				foreach (SeriesPoint point in series.Points)
					points.Items.Add(point.Argument, explodedPoints.Contains(point));
			points.ItemCheck += (sender, e) => {
				SeriesPoint point = series.Points[e.Index];
				// The Contains check keeps a point from being added twice. List indexes match
				// series.Points indexes because the items were added in that order.
				if (e.NewValue == CheckState.Checked && !explodedPoints.Contains(point))
					explodedPoints.Add(point);
				else if (e.NewValue != CheckState.Checked)
					explodedPoints.Remove(point);
			};
			SimpleButton ok = new SimpleButton { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
			Controls.Add(points);
			Controls.Add(ok);
			AcceptButton = ok;
			Text = "Exploded Points";
		}
	}
}
