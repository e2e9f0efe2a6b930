/*
 * Builds a CultureInfo from the user's default locale name. GetLocaleInfoEx is called first with a
 * zero-size buffer to learn the needed length, then again to fill the buffer.
 */
namespace DevExpress.Dialogs.Core.Localization {
	using System.Text;
	using DevExpress.Dialogs.Core.Base;
	using System.Globalization;

	internal static class SystemLocalizationHelper {
		public static CultureInfo GetSystemCultureInfo() {
			int bufferSize = NativeMethods.GetLocaleInfoEx(null, NativeMethods.LOCALE_SNAME, null, 0);
			var result = new StringBuilder(bufferSize);
			NativeMethods.GetLocaleInfoEx(null, NativeMethods.LOCALE_SNAME, result, bufferSize);
			var info = new CultureInfo(result.ToString());
			return info;
		}
	}
}
