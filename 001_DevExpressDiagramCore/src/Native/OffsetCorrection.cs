/*
 * Delegate that computes a corrected Point from scroll change parameters.
 */
using System.Windows;

namespace DevExpress.Diagram.Core.Native {
	public delegate Point OffsetCorrection(ScrollChangeParameters p);
}
