namespace DevExpress.XtraCharts.Wizard.ChartDiagramControls {
    partial class DiagramControlBase {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DiagramControlBase));
            this.tbcPagesControl = new XtraTab.XtraTabControl();
            ((System.ComponentModel.ISupportInitialize)(this.tbcPagesControl)).BeginInit();
            this.SuspendLayout();
            // 
            // tbcPagesControl
            // 
            resources.ApplyResources(this.tbcPagesControl, "tbcPagesControl");
            this.tbcPagesControl.Name = "tbcPagesControl";
            // 
            // DiagramControlBase
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.tbcPagesControl);
            this.Name = "DiagramControlBase";
            ((System.ComponentModel.ISupportInitialize)(this.tbcPagesControl)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public XtraTab.XtraTabControl tbcPagesControl;
    }
} 
