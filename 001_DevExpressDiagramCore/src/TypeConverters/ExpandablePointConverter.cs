using System.Windows;

namespace DevExpress.Diagram.Core.TypeConverters {
	/// <summary>
	/// Reads and writes a Point as "x,y" (the culture's list separator).
	/// </summary>
	public class ExpandablePointConverter : ExpandableTypeConverterBase<Point> {
		public ExpandablePointConverter() : base(TypeConverterHelper.PointFromString, x => new[] { x.X, x.Y }) { }
	}
}
