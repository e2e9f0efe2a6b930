/*
 * Ribbon page categories, either default or custom.
 */
namespace DevExpress.Diagram.Core.Native.Ribbon {
	public enum PageCategoryType { Default, Custom };
}
