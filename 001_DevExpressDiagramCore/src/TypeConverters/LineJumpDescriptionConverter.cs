namespace DevExpress.Diagram.Core.TypeConverters {
	/// <summary>
	/// Reads and writes a line jump style as its id.
	/// </summary>
	public class LineJumpDescriptionConverter : TextTypeConverter<LineJumpDescription> {
		public LineJumpDescriptionConverter() : base(id => string.IsNullOrEmpty(id) ? null : LineJumpDescriptions.GetLineJump(id), x => x.Id) { }
	}
}
