// Plain stand-in for the vendor's DevExpress.Charts.Native types that 003 uses: members written from their callers.
namespace DevExpress.Charts.Native {
	public partial interface ISupportSeriesGroups {
		object SeriesGroup { get; }
	}
}
