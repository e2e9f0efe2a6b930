/*
 * Exposes the executing assembly and a fixed namespace prefix string as static read-only
 * properties.
 */
using System.Reflection;
using DevExpress.XtraPrinting.Native;
using DevExpress.XtraTreeMap;

namespace DevExpress.XtraTreeMap.Native {
	public static class SerializationUtils {
		public static Assembly ExecutingAssembly { get { return Assembly.GetExecutingAssembly(); } }
		public static string PublicNamespace { get { return "DevExpress.XtraTreeMap."; } }
	}
}
