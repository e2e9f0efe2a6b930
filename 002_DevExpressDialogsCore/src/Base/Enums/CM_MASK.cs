/*
 * Mask bits that mark which fields carry data; CM_MASK_WIDTH | CM_MASK_NAME is 0x9, telling the
 * receiver to read only the width and the name.
 */
using System;

namespace DevExpress.Dialogs.Core.Base.Enums {
    [Flags]
    internal enum CM_MASK : uint {
        CM_MASK_WIDTH = 0x00000001,
        CM_MASK_DEFAULTWIDTH = 0x00000002,
        CM_MASK_IDEALWIDTH = 0x00000004,
        CM_MASK_NAME = 0x00000008,
        CM_MASK_STATE = 0x00000010
    }
}
