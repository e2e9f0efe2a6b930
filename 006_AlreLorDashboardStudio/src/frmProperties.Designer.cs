using Microsoft.VisualBasic;
using System;
using System.Windows.Forms;
namespace AlreLor.DashboardStudio {
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class frmProperties : DevExpress.XtraEditors.XtraForm {
        
        //Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;
        
        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProperties));
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.UcPropertyGrid1 = new AlreLor.DashboardStudio.ucPropertyGrid();
            this.SuspendLayout();
            // 
            // btnOk
            // 
            this.btnOk.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.btnOk.ImageOptions.Image = global::AlreLor.DashboardStudio.My.Resources.Resources.Checkmark;
            this.btnOk.Location = new System.Drawing.Point(314, 446);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(82, 34);
            this.btnOk.TabIndex = 19;
            this.btnOk.Text = "Close";
            // 
            // UcPropertyGrid1
            // 
            this.UcPropertyGrid1.Anchor = (System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.UcPropertyGrid1.Location = new System.Drawing.Point(12, 12);
            this.UcPropertyGrid1.Name = "UcPropertyGrid1";
            this.UcPropertyGrid1.Selectedobject = null;
            this.UcPropertyGrid1.Size = new System.Drawing.Size(384, 428);
            this.UcPropertyGrid1.TabIndex = 20;
            // 
            // frmProperties
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(408, 490);
            this.Controls.Add(this.UcPropertyGrid1);
            this.Controls.Add(this.btnOk);
            this.Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.Name = "frmProperties";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Properties";
            this.ResumeLayout(false);

        }
        internal virtual ucPropertyGrid UcPropertyGrid1 {
            get {
                return this._UcPropertyGrid1;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                this._UcPropertyGrid1 = value;
            }
        }
        private ucPropertyGrid _UcPropertyGrid1;
        
        internal virtual DevExpress.XtraEditors.SimpleButton btnOk {
            get {
                return this._btnOk;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set {
                EventHandler handler = new EventHandler(this.btnOK_Click);
                DevExpress.XtraEditors.SimpleButton tmp = this._btnOk;
                if ((tmp != null)) {
                    tmp.Click -= handler;
                }
                this._btnOk = value;
                tmp = this._btnOk;
                if ((tmp != null)) {
                    tmp.Click += handler;
                }
            }
        }
        private DevExpress.XtraEditors.SimpleButton _btnOk;
    }
}
