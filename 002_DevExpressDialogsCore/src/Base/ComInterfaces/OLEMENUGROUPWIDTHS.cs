/*
 * Holds six menu-group widths laid out inline, so native code sees six consecutive uint values.
 */
using System.Runtime.InteropServices;

namespace DevExpress.Dialogs.Core.Base.ComInterfaces {
    // Structures 
    [StructLayout(LayoutKind.Sequential)]
    internal struct OLEMENUGROUPWIDTHS {
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
        public uint[] width;
    }
}
