namespace DevExpress.Diagram.Core.TypeConverters {
	/// <summary>
	/// Reads and writes a dash pattern as its id.
	/// </summary>
	public class DashTypeDescriptionConverter : TextTypeConverter<DashTypeDescription> {
		public DashTypeDescriptionConverter() : base(id => string.IsNullOrEmpty(id) ? null : DashTypeDescriptions.GetDashType(id), x => x.Id) { }
	}
}
