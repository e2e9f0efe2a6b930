/*
 * Designer data holders: an appearance paired with a palette index, the editor activity kinds, and
 * a delegate that extracts a name from an item.
 */
using DevExpress.XtraCharts.Native;

namespace DevExpress.XtraCharts.Designer.Native {
    public struct ChartAppearanceModel {
        public ChartAppearance Appearance;
        public int CurrentPaletteIndex;    
    }
    public enum EditorActivity {
        Enable,
        Visible
    }
}

namespace DevExpress.XtraCharts.Native {
    public delegate string ExtractNameMethod<ItemClass>(ItemClass item);
}
