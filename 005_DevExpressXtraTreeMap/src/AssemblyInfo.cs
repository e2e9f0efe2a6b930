using System.Reflection;
using System.Runtime.InteropServices;
[assembly: AssemblyTitle("DevExpress.XtraTreeMap")]
[assembly: AssemblyVersion("17.1.5.0")]
[assembly: ComVisible(false)]
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("DevExpress.XtraTreeMap.Tests")]
namespace DevExpress {
	internal static class AssemblyInfo {
		public const string SRAssemblyTreeMapDesign = "DevExpress.XtraTreeMap.v17.1.Design";
		public const string SRAssemblySystemDrawingDesign = "System.Drawing.Design, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a";
		public const string SRAssemblySystemDesign = "System.Design, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a";
	}
}
namespace DevExpress.XtraTreeMap.Drawing {
	static class NamespaceDoc { }
}
namespace DevExpress.XtraTreeMap.Drawing.Graphics {
	static class NamespaceDoc { }
}
namespace DevExpress.XtraTreeMap.Localization {
	static class NamespaceDoc { }
}
namespace DevExpress.XtraTreeMap.Internal {
	static class NamespaceDoc { }
}
namespace DevExpress.XtraTreeMap.Data {
	static class NamespaceDoc { }
}
