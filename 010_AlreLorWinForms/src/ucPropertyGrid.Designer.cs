using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraVerticalGrid.Rows;
using StringBuilder = System.Text.StringBuilder;



namespace AlreLor.WinForms
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public class ucPropertyGrid : DevExpress.XtraEditors.XtraUserControl
    {
        private PropertyGridHelpers m_PropertyGridHelpers;
        private StringBuilder propGridIgnoredPropertiesBuilder;

        public ucPropertyGrid()
        {
            m_PropertyGridHelpers = null;
            propGridIgnoredPropertiesBuilder = new StringBuilder();
            InitializeComponent();
        }

        // UserControl overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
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

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            grdProperties = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            PropertyDescriptionControl1 = new DevExpress.XtraVerticalGrid.PropertyDescriptionControl();
            SearchControl1 = new DevExpress.XtraEditors.SearchControl();
            ((System.ComponentModel.ISupportInitialize)grdProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)SearchControl1.Properties).BeginInit();
            SuspendLayout();
            // 
            // grdProperties
            // 
            grdProperties.Dock = System.Windows.Forms.DockStyle.Fill;
            grdProperties.Location = new System.Drawing.Point(0, 20);
            grdProperties.Name = "grdProperties";
            grdProperties.OptionsBehavior.AllowDynamicRowLoading = false;
            grdProperties.OptionsBehavior.UseDefaultEditorsCollection = false;
            grdProperties.OptionsFind.FindFilterColumns = "Caption";
            grdProperties.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            grdProperties.Size = new System.Drawing.Size(273, 499);
            grdProperties.TabIndex = 1;
            // 
            // PropertyDescriptionControl1
            // 
            PropertyDescriptionControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            PropertyDescriptionControl1.Location = new System.Drawing.Point(0, 519);
            PropertyDescriptionControl1.Name = "PropertyDescriptionControl1";
            PropertyDescriptionControl1.PropertyGrid = grdProperties;
            PropertyDescriptionControl1.Size = new System.Drawing.Size(273, 100);
            PropertyDescriptionControl1.TabIndex = 2;
            PropertyDescriptionControl1.TabStop = false;
            // 
            // SearchControl1
            // 
            SearchControl1.Client = grdProperties;
            SearchControl1.Dock = System.Windows.Forms.DockStyle.Top;
            SearchControl1.Location = new System.Drawing.Point(0, 0);
            SearchControl1.Name = "SearchControl1";
            SearchControl1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Repository.ClearButton(), new DevExpress.XtraEditors.Repository.SearchButton() });
            SearchControl1.Properties.Client = grdProperties;
            SearchControl1.Size = new System.Drawing.Size(273, 20);
            SearchControl1.TabIndex = 3;
            // 
            // ucPropertyGrid
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(grdProperties);
            Controls.Add(PropertyDescriptionControl1);
            Controls.Add(SearchControl1);
            Name = "ucPropertyGrid";
            Size = new System.Drawing.Size(273, 619);
            ((System.ComponentModel.ISupportInitialize)grdProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)SearchControl1.Properties).EndInit();
            ResumeLayout(false);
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
                var withEventsField_grdProperties = _grdProperties;
                if (withEventsField_grdProperties != null)
                {
                    withEventsField_grdProperties.DataSourceChanged -= grdProperties_DataSourceChanged;
                    withEventsField_grdProperties.PopupMenuShowing -= grdProperties_PopupMenuShowing;
                }

                _grdProperties = value;
                withEventsField_grdProperties = _grdProperties;
                if (withEventsField_grdProperties != null)
                {
                    withEventsField_grdProperties.DataSourceChanged += grdProperties_DataSourceChanged;
                    withEventsField_grdProperties.PopupMenuShowing += grdProperties_PopupMenuShowing;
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

        private System.ComponentModel.IContainer components;

        public object SelectedObject
        {
            get
            {
                return grdProperties.SelectedObject;
            }
            set
            {
                if (grdProperties != null)
                {
                    grdProperties.SelectedObject = value;
                }
            }
        }

        private void grdProperties_DataSourceChanged(object sender, System.EventArgs e)
        {
            if (grdProperties != null && grdProperties.SelectedObject != null)
            {
                if (m_PropertyGridHelpers == null)
                {
                    m_PropertyGridHelpers = new PropertyGridHelpers(grdProperties);
                }
                string t = grdProperties.SelectedObject.GetType().FullName;

                switch (t)
                {
                    case "DevExpress.XtraGrid.Views.Grid.GridView":
                        m_PropertyGridHelpers.SetGridViewPropertiesObject();
                        break;
                    case "DevExpress.XtraGrid.Columns.GridColumn":
                        m_PropertyGridHelpers.SetGridCoulumnPropertiesObject();
                        break;
                    case "DevExpress.XtraCharts.ChartControl":
                        m_PropertyGridHelpers.SetChartControlPropertiesObject();
                        break;
                    case "DevExpress.XtraPivotGrid.PivotGridControl":
                        m_PropertyGridHelpers.SetPivotGridPropertiesObject();
                        break;
                    case "DevExpress.XtraPivotGrid.PivotGridField":
                        m_PropertyGridHelpers.SetPivotGridFieldPropertiesObject();
                        break;
                    case "DevExpress.XtraTreeMap.TreeMapFlatDataAdapter":
                        m_PropertyGridHelpers.SetTreeMapFlatDataAdapterPropertiesObject();
                        break;
                }
            }
        }

        private void grdProperties_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            if (System.Diagnostics.Debugger.IsAttached)
            {
                var item = new DevExpress.Utils.Menu.DXMenuItem("DEV ONLY: Add to ignore list", OnPropertyMenuClick);
                BaseRow row = e.Row;

                var sts = new System.Collections.Stack();
                while (row != null)
                {
                    sts.Push(row.Properties.Caption);
                    row = row.ParentRow;
                }

                bool isFirst = true;
                var sb = new StringBuilder();
                while (sts.Count > 0)
                {
                    if (!isFirst)
                    {
                        sb.Append(".");
                    }
                    sb.Append(sts.Pop());
                    isFirst = false;
                }

                item.Tag = sb.ToString();
                e.Menu.Items.Add(item);
            }
        }

        private void OnPropertyMenuClick(object sender, System.EventArgs e)
        {
            var item = sender as DevExpress.Utils.Menu.DXMenuItem;
            Microsoft.VisualBasic.Interaction.MsgBox("Add to ognore list: " + item.Tag, Microsoft.VisualBasic.MsgBoxStyle.OkOnly);

            propGridIgnoredPropertiesBuilder.Append(".Add(\"" + item.Tag + "\")" + "\r\n");
            System.Windows.Forms.Clipboard.SetText(propGridIgnoredPropertiesBuilder.ToString());
        }
    }
}
