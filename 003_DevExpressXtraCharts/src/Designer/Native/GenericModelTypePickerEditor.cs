namespace DevExpress.XtraCharts.Designer.Native {
	using DevExpress.XtraCharts.Design;
	public abstract partial class GenericModelTypePickerEditor<T> : GenericTypePickerEditor<T> where T : class {
	}
}
