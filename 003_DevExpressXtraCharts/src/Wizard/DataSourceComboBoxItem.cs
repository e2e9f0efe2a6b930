/*
 * Fills a data source combo box for the chart wizard and works out display names for data sources.
 * If the service provider offers a data source collector, its sources, minus parameter sources,
 * are listed with names from the chart's data context. Otherwise the data source converter's
 * standard values are listed, filtered to components of the designer host's container and named by
 * the converter. Each entry wraps a source and its name. The given source is then selected by
 * reference, and only the converter path falls back to its name as plain text.
 */
namespace DevExpress.XtraCharts.Wizard {
    /// <summary>
    /// Minimal descriptor context for the converter: container and services come from the designer
    /// host, or are null without one. There is no instance or property, and change notifications do
    /// nothing and report false.
    /// </summary>
    internal class DataSourceTypeDescriptorContext : System.ComponentModel.ITypeDescriptorContext, System.IServiceProvider {
        readonly System.ComponentModel.Design.IDesignerHost designerHost;
        public DataSourceTypeDescriptorContext(System.ComponentModel.Design.IDesignerHost designerHost) {
            this.designerHost = designerHost;
        }
        #region ITypeDescriptorContext Members
        System.ComponentModel.IContainer System.ComponentModel.ITypeDescriptorContext.Container { get { return designerHost == null ? null : designerHost.Container; } }
        object System.ComponentModel.ITypeDescriptorContext.Instance { get { return null; } }
        System.ComponentModel.PropertyDescriptor System.ComponentModel.ITypeDescriptorContext.PropertyDescriptor { get { return null; } }
        object System.IServiceProvider.GetService(System.Type serviceType) { return designerHost == null ? null : designerHost.GetService(serviceType); }
        bool System.ComponentModel.ITypeDescriptorContext.OnComponentChanging() { return false; }
        void System.ComponentModel.ITypeDescriptorContext.OnComponentChanged() { }
        #endregion
    }

    internal class DataSourceComboBoxItem {
        readonly object dataSource;
        readonly string name;
        public object DataSource { get { return dataSource; } }
        public string Name { get { return name; } }
        public DataSourceComboBoxItem(object dataSource, string name) {
            this.dataSource = dataSource;
            this.name = name;
        }
        /// <summary>
        /// Items render through this, so an item with an empty name shows as blank text.
        /// </summary>
        public override string ToString() {
            return name;
        }
    }
    public static class WizardDataBindingHelper {
        /// <summary>
        /// Tries name sources in order: first the source's own display name provider, then a
        /// non-empty typed list name (the empty descriptor array asks for the list's own name
        /// rather than a nested one), then the data source converter's string form.
        /// </summary>
        public static string GetDataSourceName(System.ComponentModel.ITypeDescriptorContext context, object dataSource) {
            var displayNameProvider = dataSource as DevExpress.Data.IDisplayNameProvider;
            if(displayNameProvider != null)
                return displayNameProvider.GetDataSourceDisplayName();
            var typedList = dataSource as System.ComponentModel.ITypedList;
            if(typedList != null) {
                string typedListName = typedList.GetListName(new System.ComponentModel.PropertyDescriptor[0]);
                if(!string.IsNullOrEmpty(typedListName))
                    return typedListName;
            }
            var dataSourceConverter = new DevExpress.Data.Design.DataSourceConverter();
            string name = (string)((System.ComponentModel.TypeConverter)dataSourceConverter).ConvertTo(context, System.Globalization.CultureInfo.CurrentCulture, dataSource, typeof(string));
            // Only an exact empty string falls back to ToString; a null result is returned
            // unchanged.
            if(name == string.Empty)
                name = dataSource.ToString();
            return name;
        }
        static bool SetComboBoxEditValue(DevExpress.XtraEditors.ComboBoxEdit cbDataSource, object selectedDataSource) {
            // Matches by reference rather than Equals, takes the first hit and reports whether any
            // item matched; EditValue is left untouched when none does.
            foreach(DataSourceComboBoxItem item in cbDataSource.Properties.Items)
                if(ReferenceEquals(item.DataSource, selectedDataSource)) {
                    cbDataSource.EditValue = item;
                    return true;
                }
            return false;
        }
        public static void UpdateDataSourceComboBox(DevExpress.XtraEditors.ComboBoxEdit cbDataSource, DevExpress.XtraCharts.Native.IChartContainer chartContainer, System.IServiceProvider serviceProvider, object selectedDataSource) {
            var dataSourceCollectorService = serviceProvider == null ? null : serviceProvider.GetService(typeof(DevExpress.Data.Design.IDataSourceCollectorService)) as DevExpress.Data.Design.IDataSourceCollectorService;
            if(dataSourceCollectorService != null) {
                cbDataSource.Properties.Items.Clear();
                // With no container or no data provider there is no data context, and then every
                // listed source gets an empty name.
                var dataContext = chartContainer == null || chartContainer.DataProvider == null ? null : chartContainer.DataProvider.DataContext;
                foreach(var dataSource in dataSourceCollectorService.GetDataSources()) {
                    if(dataSource is DevExpress.XtraReports.Native.Parameters.ParametersDataSource)
                        continue;
                    string name = dataContext != null ? dataContext.GetDataSourceDisplayName(dataSource, string.Empty) : string.Empty;
                    cbDataSource.Properties.Items.Add(new DataSourceComboBoxItem(dataSource, name));
                }
                // The result is not checked, so on this path a source missing from the list is not
                // selected by name.
                SetComboBoxEditValue(cbDataSource, selectedDataSource);
            } else {
                var designerHost = serviceProvider == null ? null : serviceProvider.GetService(typeof(System.ComponentModel.Design.IDesignerHost)) as System.ComponentModel.Design.IDesignerHost;
                var context = new DataSourceTypeDescriptorContext(designerHost);
                cbDataSource.Properties.Items.Clear();
                var dataSourceConverter = new DevExpress.Data.Design.DataSourceConverter();
                var standardValues = ((System.ComponentModel.TypeConverter)dataSourceConverter).GetStandardValues(context);
                foreach(var standartValue in standardValues) {
                    // With a host, a non-null value is kept only if it is a component found by
                    // reference among the host container's components. Null values are never
                    // filtered, and without a host no value is.
                    if(standartValue != null && designerHost != null) {
                        var standartValueComponent = standartValue as System.ComponentModel.IComponent;
                        if(standartValueComponent == null)
                            continue;
                        bool exist = false;
                        foreach(System.ComponentModel.IComponent component in designerHost.Container.Components) {
                            if(ReferenceEquals(standartValueComponent, component)) {
                                exist = true;
                                break;
                            }
                        }
                        if(!exist)
                            continue;
                    }
                    string name = (string)((System.ComponentModel.TypeConverter)dataSourceConverter).ConvertTo(context, System.Globalization.CultureInfo.CurrentCulture, standartValue, typeof(string));
                    cbDataSource.Properties.Items.Add(new DataSourceComboBoxItem(standartValue, name));
                }
                string selectedDataSourceName = GetDataSourceName(context, selectedDataSource);
                // Without a host the name text becomes the edit value directly. With a host an
                // empty name clears the selection; otherwise the item holding the same source is
                // chosen, with the name text as the fallback.
                if(designerHost == null)
                    cbDataSource.EditValue = selectedDataSourceName;
                else if(string.IsNullOrEmpty(selectedDataSourceName))
                    cbDataSource.SelectedIndex = -1;
                else {
                    if(!SetComboBoxEditValue(cbDataSource, selectedDataSource))
                        cbDataSource.EditValue = selectedDataSourceName;
                }
            }
        }
    }
}
