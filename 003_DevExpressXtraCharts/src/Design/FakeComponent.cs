/*
 * Holds one settable object reference and has no behavior of its own.
 */
namespace DevExpress.XtraCharts.Design {
	public partial class FakeComponent {
		public object Object { get; set; }
	}
}
