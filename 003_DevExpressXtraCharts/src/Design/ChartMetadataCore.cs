/*
 * Declares the delegate type that handles button column click events.
 */
namespace DevExpress.XtraCharts.Design {
	public delegate void ButtonColumnClickHandler(ButtonColumnEventArgs e);
}
