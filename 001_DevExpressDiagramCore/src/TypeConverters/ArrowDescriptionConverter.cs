namespace DevExpress.Diagram.Core.TypeConverters {
	/// <summary>
	/// Reads and writes an arrow kind as its id.
	/// </summary>
	public class ArrowDescriptionConverter : TextTypeConverter<ArrowDescription> {
		public ArrowDescriptionConverter() : base(id => string.IsNullOrEmpty(id) ? null : ArrowDescriptions.GetArrow(id), x => x.Id) { }
	}
}
