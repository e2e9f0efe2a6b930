/*
 * Read-only record of a zoom factor interval and a Delta, with all three fields set once by the
 * constructor.
 */
namespace DevExpress.Diagram.Core.Native {
    using DevExpress.Utils;

    class ZoomRangeData {
        internal readonly double ZoomFactorFrom;
        internal readonly double ZoomFactorTo;
        internal readonly double Delta;
        public ZoomRangeData(double zoomFactorFrom, double zoomFactorTo, double delta) {
            ZoomFactorFrom = zoomFactorFrom;
            ZoomFactorTo = zoomFactorTo;
            Delta = delta;
        }
    }
}
