using Microsoft.VisualBasic.CompilerServices;

namespace AlreLor.DashboardStudio
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class ucPropertyGrid : DevExpress.XtraEditors.XtraUserControl
    {

        // UserControl overrides dispose to clean up the component list.
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;


        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.grdProperties = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            this.PropertyDescriptionControl1 = new DevExpress.XtraVerticalGrid.PropertyDescriptionControl();
            this.SearchControl1 = new DevExpress.XtraEditors.SearchControl();
            ((System.ComponentModel.ISupportInitialize)this.grdProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.SearchControl1.Properties).BeginInit();
            this.SuspendLayout();
            // 
            // grdProperties
            // 
            this.grdProperties.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdProperties.Location = new System.Drawing.Point(0, 20);
            this.grdProperties.Name = "grdProperties";
            this.grdProperties.OptionsBehavior.AllowDynamicRowLoading = false;
            this.grdProperties.OptionsBehavior.UseDefaultEditorsCollection = false;
            this.grdProperties.OptionsFind.FindFilterColumns = "Caption";
            this.grdProperties.OptionsMenu.EnableContextMenu = true;
            this.grdProperties.Size = new System.Drawing.Size(273, 499);
            this.grdProperties.TabIndex = 1;
            // 
            // PropertyDescriptionControl1
            // 
            this.PropertyDescriptionControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PropertyDescriptionControl1.Location = new System.Drawing.Point(0, 519);
            this.PropertyDescriptionControl1.Name = "PropertyDescriptionControl1";
            this.PropertyDescriptionControl1.PropertyGrid = this.grdProperties;
            this.PropertyDescriptionControl1.Size = new System.Drawing.Size(273, 100);
            this.PropertyDescriptionControl1.TabIndex = 2;
            this.PropertyDescriptionControl1.TabStop = false;
            // 
            // SearchControl1
            // 
            this.SearchControl1.Client = this.grdProperties;
            this.SearchControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.SearchControl1.Location = new System.Drawing.Point(0, 0);
            this.SearchControl1.Name = "SearchControl1";
            // 
            // SearchControl1.Properties
            // 
            this.SearchControl1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton(),
            new DevExpress.XtraEditors.Repository.MRUButton()});
            this.SearchControl1.Properties.Client = this.grdProperties;
            this.SearchControl1.Properties.ShowMRUButton = true;
            this.SearchControl1.Size = new System.Drawing.Size(273, 20);
            this.SearchControl1.TabIndex = 3;
            // 
            // ucPropertyGrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grdProperties);
            this.Controls.Add(this.PropertyDescriptionControl1);
            this.Controls.Add(this.SearchControl1);
            this.Name = "ucPropertyGrid";
            this.Size = new System.Drawing.Size(273, 619);
            ((System.ComponentModel.ISupportInitialize)this.grdProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.SearchControl1.Properties).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraVerticalGrid.PropertyGridControl _grdProperties;

        internal virtual DevExpress.XtraVerticalGrid.PropertyGridControl grdProperties
        {
            get
            {
                return _grdProperties;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                System.EventHandler value_DataSourceChanged = this.grdProperties_DataSourceChanged;
                DevExpress.XtraVerticalGrid.Events.PopupMenuShowingEventHandler value_PopupMenuShowing = this.grdProperties_PopupMenuShowing;
                DevExpress.XtraVerticalGrid.PropertyGridControl temp_PropertyGrid = this._grdProperties;
                if (temp_PropertyGrid != null)
                {
                    temp_PropertyGrid.DataSourceChanged -= value_DataSourceChanged;
                    temp_PropertyGrid.PopupMenuShowing -= value_PopupMenuShowing;
                }
                this._grdProperties = value;
                temp_PropertyGrid = this._grdProperties;
                if (temp_PropertyGrid != null)
                {
                    temp_PropertyGrid.DataSourceChanged += value_DataSourceChanged;
                    temp_PropertyGrid.PopupMenuShowing += value_PopupMenuShowing;
                }
            }
        }

        private DevExpress.XtraVerticalGrid.PropertyDescriptionControl _PropertyDescriptionControl1;

        internal virtual DevExpress.XtraVerticalGrid.PropertyDescriptionControl PropertyDescriptionControl1
        {
            get
            {
                return _PropertyDescriptionControl1;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _PropertyDescriptionControl1 = value;
            }
        }

        private DevExpress.XtraEditors.SearchControl _SearchControl1;

        internal virtual DevExpress.XtraEditors.SearchControl SearchControl1
        {
            get
            {
                return _SearchControl1;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            set
            {
                _SearchControl1 = value;
            }
        }
    }
}
