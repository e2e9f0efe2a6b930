/*
 * Makes sure an information message has a {0} slot: a string without one gets "{0}" and a newline
 * prepended, and others pass through unchanged. One shared instance is created lazily under a
 * lock.
 */
namespace DevExpress.Dialogs.Core.Localization {
	using System;

	internal class InformationMessageStringModifier : ILocalizedStringModifier {
		static object instanceLocker = new object();
		static InformationMessageStringModifier defaultCore;
		public string Modify(string str) {
			return str.Contains("{0}") ? str : "{0}" + Environment.NewLine + str;
		}
		public static InformationMessageStringModifier Default {
			get {
				if(defaultCore == null) {
					lock(instanceLocker) {
						if(defaultCore == null)
							defaultCore = new InformationMessageStringModifier();
					}
				}
				return defaultCore;
			}
		}
	}
}
