/*
 * Names the four rectangle corners in clockwise order, starting from top left.
 */
using System.Windows;
namespace DevExpress.Diagram.Core.Native {
	internal enum Corner { TopLeft, TopRight, BottomRight, BottomLeft }
}
