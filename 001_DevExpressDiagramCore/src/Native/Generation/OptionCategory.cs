/*
 * Categories for grouping options; Default is first, so its value is zero.
 */
using System.Windows;

namespace DevExpress.Diagram.Core.Native.Generation {
	public enum OptionCategory { Default, View, Behavior, Connector, TreeLayout, SugiyamaLayout, TipOverTreeLayout, CircularLayout, Export }
}
