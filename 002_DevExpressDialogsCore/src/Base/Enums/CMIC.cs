/*
 * Flag values that combine with bitwise OR; NOASYNC is 0x100 and SHIFT_DOWN is 0x10000000 in hex,
 * so UNICODE | NO_CONSOLE gives 0xC000.
 */
using System;

namespace DevExpress.Dialogs.Core.Base.Enums {
    [Flags]
    internal enum CMIC : int {
        HOTKEY = 0x20,
        FLAG_NO_UI = 0x00000400,
        UNICODE = 0x4000,
        NO_CONSOLE = 0x8000,
        ASYNCOK = 0x100000,
        NOASYNC = 256,
        SHIFT_DOWN = 268435456,
        CONTROL_DOWN = 0x40000000,
        FLAG_LOG_USAGE = 0x04000000,
        NOZONECHECKS = 0x00800000,
        PTINVOKE = 0x20000000,
    }
}
