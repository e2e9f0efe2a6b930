/*
 * Lays out a PROPVARIANT followed by a uint, in declaration order, for native interop.
 */
using System.Runtime.InteropServices;

namespace DevExpress.Dialogs.Core.Base.ComInterfaces {
    [StructLayoutAttribute(LayoutKind.Sequential)]
    internal struct VARIANT {
        public PROPVARIANT tagVar;
        public uint decVal;
    }
}
