// Plain stand-in for the vendor's global types that 003 uses: members written from their callers.
public partial class XtraChartsResFinder {
}
