/*
 * Kinds of tree node update: none, replace or remove.
 */
namespace DevExpress.XtraCharts.Designer.Native {
    public enum TreeNodeUpdateType {
        None,
        Replace,
        Remove
    }
}
