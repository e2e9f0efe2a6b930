/*
 * Kinds of condition node, numbered 0 to 3 by declaration order, so reordering them changes their
 * values.
 */
namespace DevExpress.Dialogs.Core.Base.Enums {
    internal enum CONDITION_TYPE {
        CT_AND_CONDITION,
        CT_OR_CONDITION,
        CT_NOT_CONDITION,
        CT_LEAF_CONDITION,
    }
}
