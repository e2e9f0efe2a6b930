/*
 * Clears a hot key by registering the key and modifier again with a null handler.
 */
using System.Windows.Input;

namespace DevExpress.Diagram.Core {
	public static class HotKeysRegistratorExtensions {
		public static void ClearHotKey(this IHotKeysRegistrator registrator, Key key, ModifierKeys modifier) {
			registrator.RegisterHotKey(key, modifier, null);
		}
	}
}
