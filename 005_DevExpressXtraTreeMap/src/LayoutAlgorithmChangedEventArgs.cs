/*
 * Carries no data; it only signals that a layout algorithm setting changed.
 */
using System;
namespace DevExpress.XtraTreeMap {
	public class LayoutAlgorithmChangedEventArgs : EventArgs {
	}
}
