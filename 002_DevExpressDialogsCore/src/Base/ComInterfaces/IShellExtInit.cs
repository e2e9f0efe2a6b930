/*
 * Declares the initialization call a shell extension receives with the folder pidl and a data
 * object describing the selection. IDataObject here is the ComTypes interface imported above.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices.ComTypes;

namespace DevExpress.Dialogs.Core.Base.ComInterfaces
{
    [ComImport, Guid("000214e8-0000-0000-c000-000000000046"),
    InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    internal interface IShellExtInit
    {
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int Initialize(IntPtr absolutePidlFolder, IDataObject pdtobj, uint hKeyProgID);
    }
}
