/*
 * Empty user control with no members beyond its minimal layout setup.
 */
using System.ComponentModel;
using DevExpress.XtraEditors;
namespace DevExpress.XtraCharts.Wizard {
	[DesignerCategory("User Controls")]
	class ChartUserControl : XtraUserControl {
		void InitializeComponent() {
			this.SuspendLayout();
			this.Name = "ChartUserControl";
			this.ResumeLayout(false);
		}
		public ChartUserControl() {
		}
	}
}
