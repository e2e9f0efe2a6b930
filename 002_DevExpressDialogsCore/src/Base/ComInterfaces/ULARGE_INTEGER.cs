/*
 * Wraps a 64-bit unsigned value in one field, packed on four-byte boundaries for native interop.
 */
using System.Runtime.InteropServices;

namespace DevExpress.Dialogs.Core.Base.ComInterfaces {
    [StructLayout(LayoutKind.Sequential, Pack = 4)]
    internal struct ULARGE_INTEGER {
        public ulong QuadPart;
    }
}
