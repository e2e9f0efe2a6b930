/*
 * Specializes DateTimeOptionsControl by applying this class's own resources to the inherited
 * chartLabelControl3 and to the control itself while it is constructed.
 */
namespace DevExpress.XtraCharts.Wizard {
	class ArgumentDateTimeOptionsControl : DateTimeOptionsControl {
		System.ComponentModel.IContainer components;

		public ArgumentDateTimeOptionsControl() {
			InitializeComponent();
		}
		protected override void Dispose(bool disposing) {
			// The container is released only on an explicit dispose and only if it exists; base
			// cleanup runs either way.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ArgumentDateTimeOptionsControl));
            this.SuspendLayout();
            // 
            // chartLabelControl3
            // 
            resources.ApplyResources(this.chartLabelControl3, "chartLabelControl3");
            // 
            // ArgumentDateTimeOptionsControl
            // 
            resources.ApplyResources(this, "$this");
            this.Name = "ArgumentDateTimeOptionsControl";
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
