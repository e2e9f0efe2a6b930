namespace DevExpress.Diagram.Core.TypeConverters {
	/// <summary>
	/// Reads and writes a list of stencil ids as their text form (the ids separated by commas).
	/// </summary>
	public class StencilReadOnlyCollectionConverter : TextTypeConverter<StencilReadOnlyCollection> {
		public StencilReadOnlyCollectionConverter() : base(StencilReadOnlyCollection.Parse, x => x.ToString()) { }
	}
	public class StencilCollectionConverter : TextTypeConverter<StencilCollection> {
		public StencilCollectionConverter() : base(StencilCollection.Parse, x => x.ToString()) { }
	}
}
