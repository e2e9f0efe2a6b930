/*
 * Specializes NumericOptionsControl by applying this class's own resources to the inherited
 * chartLabelControl3 and chartLabelControl1 and to the control itself while it is constructed.
 */
namespace DevExpress.XtraCharts.Wizard {
	class ArgumentNumericOptionsControl: NumericOptionsControl {
		System.ComponentModel.IContainer components;

		public ArgumentNumericOptionsControl() {
			InitializeComponent();
		}
		protected override void Dispose(bool disposing) {
			// A null container or a finalizer call skips this step, but base cleanup still runs.
			if(disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ArgumentNumericOptionsControl));
            this.SuspendLayout();
            // 
            // chartLabelControl3
            // 
            resources.ApplyResources(this.chartLabelControl3, "chartLabelControl3");
            // 
            // chartLabelControl1
            // 
            resources.ApplyResources(this.chartLabelControl1, "chartLabelControl1");
            // 
            // ArgumentNumericOptionsControl
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "ArgumentNumericOptionsControl";
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
