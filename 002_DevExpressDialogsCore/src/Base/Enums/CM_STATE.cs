/*
 * State bits that can be combined, with CM_STATE_NONE as zero; CM_STATE_VISIBLE |
 * CM_STATE_FIXEDWIDTH equals 0x3.
 */
using System;

namespace DevExpress.Dialogs.Core.Base.Enums {
    [Flags]
    internal enum CM_STATE : uint {
        CM_STATE_NONE = 0x00000000,
        CM_STATE_VISIBLE = 0x00000001,
        CM_STATE_FIXEDWIDTH = 0x00000002,
        CM_STATE_NOSORTBYFOLDERNESS = 0x00000004,
        CM_STATE_ALWAYSVISIBLE = 0x00000008
    }
}
