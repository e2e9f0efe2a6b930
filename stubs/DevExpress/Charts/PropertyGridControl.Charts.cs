// Plain stand-in additions for the vendor's property grid that the charts designer's grid control calls.
using System;
using DevExpress.XtraVerticalGrid.Events;
namespace DevExpress.XtraVerticalGrid {
	public partial class PropertyGridControl {
		public IServiceProvider ServiceProvider { get; set; }
		public event CustomPropertyDescriptorsEventHandler CustomPropertyDescriptors;
		public void UpdateRows() {
			Refresh();
		}
		protected override object GetService(Type service) {
			object result = ServiceProvider == null ? null : ServiceProvider.GetService(service);
			return result ?? base.GetService(service);
		}
	}
}
