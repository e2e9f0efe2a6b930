/*
 * Mutable width-and-height pair in doubles; the constructor chains to this() so the struct's
 * auto-properties can be assigned.
 */
using DevExpress.TreeMap;
namespace DevExpress.XtraTreeMap {
    public struct TreeMapSize {
        public double Width { get; set; }
        public double Height { get; set; }
        public TreeMapSize(double width, double height)
            : this() {
            Width = width;
            Height = height;
        }
    }
}
