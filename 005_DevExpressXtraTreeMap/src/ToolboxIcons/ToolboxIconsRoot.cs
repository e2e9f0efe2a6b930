/*
 * Declares an empty internal class, with no members, in the ToolboxIcons namespace.
 */
namespace DevExpress.XtraTreeMap.ToolboxIcons {
	class ToolboxIconsRoot {
	}
}
