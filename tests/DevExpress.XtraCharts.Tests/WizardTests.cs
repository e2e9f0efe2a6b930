/*
 * Tests that the wizard's data-source combo lists what the container offers. Collector serves
 * itself as IDataSourceCollectorService and returns two DataTables, whose names are expected as
 * the first two combo items in the same order.
 */
using System;
using System.Collections;
using System.Data;
using DevExpress.Data.Design;
using DevExpress.XtraCharts.Wizard;
using DevExpress.XtraEditors;
using Xunit;

namespace DevExpress.XtraCharts.Tests {
	public class WizardTests {
		class Collector : IDataSourceCollectorService, IServiceProvider {
			public IEnumerable GetDataSources() { return new object[] { new DataTable("Orders"), new DataTable("Customers") }; }
			public object GetService(Type serviceType) { return serviceType == typeof(IDataSourceCollectorService) ? this : null; }
		}
		[Fact]
		public void DataSourceComboListsContainerSources() {
			ComboBoxEdit combo = new ComboBoxEdit();
			WizardDataBindingHelper.UpdateDataSourceComboBox(combo, new ChartControl(), new Collector(), null);
			Assert.Equal(new[] { "Orders", "Customers" }, new[] { combo.Properties.Items[0].ToString(), combo.Properties.Items[1].ToString() });
		}
	}
}
