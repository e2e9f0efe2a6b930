/*
 * Transforms a localized string and returns the modified text.
 */
namespace DevExpress.Dialogs.Core.Localization {
	interface ILocalizedStringModifier {
		string Modify(string str);
	}
}
