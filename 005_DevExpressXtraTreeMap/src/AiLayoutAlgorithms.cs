/*
 * Declares the contract for a tree map layout algorithm: Calculate places the given items within a
 * width and height at a group level, and an event reports changes to the algorithm.
 */
using DevExpress.TreeMap;
using System.Collections.Generic;
using ArrayI = System.Collections.Generic.IReadOnlyList<DevExpress.TreeMap.ITreeMapItemLayout>;
using RectangleD = System.Drawing.RectangleF;

namespace DevExpress.XtraTreeMap {
	public delegate void LayoutAlgorithmChangedEventHandler(object sender, LayoutAlgorithmChangedEventArgs e);
	public interface ITreeMapLayoutAlgorithm {
		void Calculate(IEnumerable<ITreeMapItemLayout> items, double width, double height, int groupLevel);
		event LayoutAlgorithmChangedEventHandler LayoutAlgorithmChanged;
	}
}
