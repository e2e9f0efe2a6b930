/*
 * Carries an old index and a new index as settable integers, with no validation.
 */
namespace DevExpress.XtraCharts.Designer.Native {
	public partial class SwapCommandParameter {
		public int OldIndex { get; set; }
		public int NewIndex { get; set; }
	}
}
