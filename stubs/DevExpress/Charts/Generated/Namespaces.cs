// Plain stand-in: vendor namespaces that 003 imports and that hold no type it uses.
namespace DevExpress.Utils.Serializing {
	/// <summary>
	/// Only an empty internal marker class lives in each of these namespaces, so that using
	/// directives compile. None of the library's types in them are present.
	/// </summary>
	internal static class NamespaceMarker { }
}
namespace DevExpress.Utils.Win {
	internal static class NamespaceMarker { }
}
namespace DevExpress.Utils.Editors {
	internal static class NamespaceMarker { }
}
namespace DevExpress.XtraVerticalGrid.Rows {
	internal static class NamespaceMarker { }
}
namespace DevExpress.Internal {
	internal static class NamespaceMarker { }
}
namespace DevExpress.Services {
	internal static class NamespaceMarker { }
}
namespace DevExpress.Utils.Properties {
	internal static class NamespaceMarker { }
}
namespace DevExpress.Data.Filtering {
	internal static class NamespaceMarker { }
}
namespace DevExpress.Utils.Native {
	internal static class NamespaceMarker { }
}
namespace DevExpress.Data.ChartDataSources {
	internal static class NamespaceMarker { }
}
namespace DevExpress.XtraEditors.ButtonPanel {
	internal static class NamespaceMarker { }
}
namespace DevExpress.XtraVerticalGrid.ViewInfo {
	internal static class NamespaceMarker { }
}
namespace DevExpress.XtraTreeList.Columns {
	internal static class NamespaceMarker { }
}
namespace DevExpress.Utils.Localization.Internal {
	internal static class NamespaceMarker { }
}
namespace DevExpress.Data.Utils {
	internal static class NamespaceMarker { }
}
namespace DevExpress.Accessibility {
	internal static class NamespaceMarker { }
}
namespace DevExpress.Utils.Controls {
	internal static class NamespaceMarker { }
}
namespace DevExpress.XtraEditors.ModeControls {
	internal static class NamespaceMarker { }
}
namespace DevExpress.Charts.Model {
	internal static class NamespaceMarker { }
}
namespace DevExpress.Charts.Designer {
	internal static class NamespaceMarker { }
}
namespace DevExpress.Charts.Designer.Native {
	internal static class NamespaceMarker { }
}
