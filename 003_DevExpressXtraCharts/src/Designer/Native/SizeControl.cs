/*
 * A Windows Forms control that exposes a settable Size value and a ValueChanged event.
 */
namespace DevExpress.XtraCharts.Designer.Native {
	public partial class SizeControl : System.Windows.Forms.Control {
		public System.Drawing.Size Value { get; set; }
		public event System.EventHandler ValueChanged;
	}
}
