namespace DevExpress.Diagram.Core.TypeConverters {
	/// <summary>
	/// Reads and writes a point collection in its text form ("x,y x,y ...", "(Empty)" for none).
	/// </summary>
	public class DiagramPointCollectionConverter : TextTypeConverter<DiagramPointCollection> {
		public DiagramPointCollectionConverter() : base(DiagramPointCollection.Parse, DiagramPointCollection.Format) { }
	}
}
