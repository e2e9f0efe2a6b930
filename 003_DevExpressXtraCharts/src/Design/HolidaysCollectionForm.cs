/*
 * Declares an editor form that can be built empty or from a known-date collection and two further
 * arguments.
 */
namespace DevExpress.XtraCharts.Design {
	public partial class HolidaysCollectionForm : DevExpress.XtraEditors.XtraForm {
		public HolidaysCollectionForm() { }
		public HolidaysCollectionForm(DevExpress.XtraCharts.KnownDateCollection arg0, object arg1, bool arg2) { }
	}
}
