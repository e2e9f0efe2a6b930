/*
 * Internal delegate type that takes no arguments and returns a bool.
 */
namespace DevExpress.XtraCharts.Design {
	internal delegate bool DrawFocusedDelegate();
}
