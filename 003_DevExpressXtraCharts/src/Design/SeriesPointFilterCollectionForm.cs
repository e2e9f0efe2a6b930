/*
 * Declares an editor form that can be built empty or from a series point filter collection.
 */
namespace DevExpress.XtraCharts.Design {
	public partial class SeriesPointFilterCollectionForm : DevExpress.XtraEditors.XtraForm {
		public SeriesPointFilterCollectionForm() { }
		public SeriesPointFilterCollectionForm(DevExpress.XtraCharts.SeriesPointFilterCollection arg0) { }
	}
}
