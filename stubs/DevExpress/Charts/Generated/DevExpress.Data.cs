// Plain stand-in for the vendor's DevExpress.Data types that 003 uses: members written from their callers.
namespace DevExpress.Data {
	public partial interface IDisplayNameProvider {
		string GetDataSourceDisplayName();
	}
}
