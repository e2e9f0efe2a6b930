/*
 * Public options for a folder that does not exist and for held modifier keys.
 */
using System;

namespace DevExpress.Dialogs.Core {
    public enum FolderNotExistBehavior {
        ThrowException = 0,
        ContinueRunning = 1
    }

    /// <summary>
    /// Single-bit values combine; for example, Shift | Control = 12.
    /// </summary>
    [Flags]
    public enum KeyboardModifiers {
        None = 0,
        Shift = 4,
        Control = 8
    }
}
