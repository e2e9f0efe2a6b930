// Plain stand-in: charts model namespaces that 003 imports and that hold no type it uses.
namespace DevExpress.XtraCharts.Printing {
	internal static class NamespaceMarker { }
}
namespace DevExpress.XtraCharts.Labels {
	internal static class NamespaceMarker { }
}
