/*
 * Negative width sentinels, so they never collide with a real width of zero or more.
 */
namespace DevExpress.Dialogs.Core.Base.Enums {
    internal enum CM_SET_WIDTH_VALUE {
        CM_WIDTH_USEDEFAULT = -1,
        CM_WIDTH_AUTOSIZE = -2
    }
}
