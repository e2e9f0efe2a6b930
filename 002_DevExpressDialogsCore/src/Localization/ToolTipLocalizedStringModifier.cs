/*
 * Converts a tooltip string to the shell's %1 placeholder form: each {0} becomes %1, and a string
 * without one gets %1 appended, so "Copy to" becomes "Copy to%1". One shared instance is created
 * lazily under a lock.
 */
namespace DevExpress.Dialogs.Core.Localization {
	using System;
	using System.Linq;

	internal class ToolTipLocalizedStringModifier : ILocalizedStringModifier {
		const string nativeWildcardStr = "%1";
		static object instanceLocker = new object();
		static ToolTipLocalizedStringModifier defaultCore;
		public string Modify(string str) {
			string result = str.Replace("{0}", nativeWildcardStr);
			if(!result.Contains(nativeWildcardStr))
				result += nativeWildcardStr;
			return result;
		}
		public static ToolTipLocalizedStringModifier Default {
			get {
				if(defaultCore == null) {
					lock(instanceLocker) {
						if(defaultCore == null)
							defaultCore = new ToolTipLocalizedStringModifier();
					}
				}
				return defaultCore;
			}
		}
	}
}
