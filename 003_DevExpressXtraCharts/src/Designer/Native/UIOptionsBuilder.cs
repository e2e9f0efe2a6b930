/*
 * Implements ISupportInitialize with BeginInit and EndInit that do nothing.
 */
namespace DevExpress.XtraCharts.Designer.Native {
	public partial class UIOptionsBuilder : System.ComponentModel.ISupportInitialize {
		public void BeginInit() { }
		public void EndInit() { }
	}
}
