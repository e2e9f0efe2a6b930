/*
 * Carries a type, a value and a display name as three settable properties.
 */
namespace DevExpress.XtraCharts.Designer.Native {
	public partial class EnumElementPresentation {
		public System.Type EnumType { get; set; }
		public object Value { get; set; }
		public string Name { get; set; }
	}
}
