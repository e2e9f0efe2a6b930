/*
 * Lets the user pick one point from every point of every series in a collection, using a filling
 * list and an OK button that closes the form.
 */
namespace DevExpress.XtraCharts.Design {
	using System.Windows.Forms;
	using DevExpress.XtraEditors;
	public partial class SeriesPointListForm : XtraForm {
		/// <summary>
		/// Pairs each point with its owning series so the list text reads series name, colon,
		/// argument; for example, argument 5 in series A shows as "A: 5".
		/// </summary>
		class PointItem {
			public readonly Series Series;
			public readonly SeriesPoint Point;
			public PointItem(Series series, SeriesPoint point) {
				Series = series;
				Point = point;
			}
			public override string ToString() {
				return Series.Name + ": " + Point.Argument;
			}
		}
		readonly ListBoxControl points;
		public SeriesPoint EditValue {
			get { PointItem item = points.SelectedItem as PointItem; return item == null ? null : item.Point; }
			// Selects the item whose point is the same reference as value; when no item matches,
			// the selection stays as it was.
			set {
				foreach (PointItem item in points.Items)
					if (item.Point == value)
						points.SelectedItem = item;
			}
		}
		public SeriesPointListForm(SeriesCollection series) {
			points = new ListBoxControl { Dock = DockStyle.Fill };
			foreach (Series item in series)
				foreach (SeriesPoint point in item.Points)
					points.Items.Add(new PointItem(item, point));
			SimpleButton ok = new SimpleButton { Text = "OK", Dock = DockStyle.Bottom, DialogResult = DialogResult.OK };
			Controls.Add(points);
			Controls.Add(ok);
			AcceptButton = ok;
			Text = "Series Points";
		}
	}
}
