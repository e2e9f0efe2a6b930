/*
 * Declares a wrapper type that accepts groups through AddGroup.
 */
namespace DevExpress.XtraCharts.Design {
	public partial class SeriesGroupWrappers {
		public void AddGroup(object arg0) { }
	}
}
