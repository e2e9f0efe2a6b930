using DevExpress.Diagram.Core.Shapes.Native;

namespace DevExpress.Diagram.Core.TypeConverters {
	/// <summary>
	/// Reads and writes a grid definition: units separated by ';' ("*", "2*", formulas).
	/// </summary>
	public class UnitCollectionConverter : TextTypeConverter<UnitCollection> {
		public UnitCollectionConverter() : base(UnitCollection.Parse, x => x.ToString()) { }
	}
}
