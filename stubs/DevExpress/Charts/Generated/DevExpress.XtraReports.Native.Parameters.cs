// Plain stand-in for the vendor's DevExpress.XtraReports.Native.Parameters types that 003 uses: members written from their callers.
namespace DevExpress.XtraReports.Native.Parameters {
	public partial class ParametersDataSource {
	}
}
