using System.Windows;

namespace DevExpress.Diagram.Core.TypeConverters {
	/// <summary>
	/// Reads and writes a Size as "width,height" (the culture's list separator).
	/// </summary>
	public class ExpandableSizeConverter : ExpandableTypeConverterBase<Size> {
		public ExpandableSizeConverter() : base(TypeConverterHelper.SizeFromString, x => new[] { x.Width, x.Height }) { }
	}
}
