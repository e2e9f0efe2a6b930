/*
 * Absolute or relative point kinds, plus left, right or center arrow connectors.
 */
using System.Windows;

namespace DevExpress.Diagram.Core.Shapes {
	public enum PointKind { Absolute, Relative }
	public enum ArrowConnectorKind { Left, Right, Center }
}
