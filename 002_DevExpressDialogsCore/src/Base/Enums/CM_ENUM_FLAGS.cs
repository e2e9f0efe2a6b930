/*
 * Two enumeration scopes with the distinct values 1 and 2; the type carries no Flags attribute.
 */
namespace DevExpress.Dialogs.Core.Base.Enums {
    // CM_ENUM_FLAGS
    internal enum CM_ENUM_FLAGS {
        CM_ENUM_ALL = 0x00000001,
        CM_ENUM_VISIBLE = 0x00000002
    }
}
