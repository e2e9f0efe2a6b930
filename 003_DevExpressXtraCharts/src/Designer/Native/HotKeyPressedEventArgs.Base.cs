/*
 * Offers a parameterless constructor and one that takes a Windows Forms Keys value.
 */
namespace DevExpress.XtraCharts.Designer.Native {
	public partial class HotKeyPressedEventArgs {
		public HotKeyPressedEventArgs() { }
		public HotKeyPressedEventArgs(System.Windows.Forms.Keys arg0) { }
	}
}
