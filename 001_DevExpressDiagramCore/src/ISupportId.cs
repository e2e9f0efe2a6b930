namespace DevExpress.Diagram.Core {
	/// <summary>
	/// Something registered and looked up by its id.
	/// </summary>
	public interface ISupportId {
		string Id { get; }
	}
}
