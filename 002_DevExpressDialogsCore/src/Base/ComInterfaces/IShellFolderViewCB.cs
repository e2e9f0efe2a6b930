/*
 * Declares the callback that a default shell folder view sends its notification messages to; the
 * handler's HRESULT is passed back to the view unchanged.
 */
using System;
using System.Runtime.InteropServices;
namespace DevExpress.Dialogs.Core.Base.ComInterfaces
{
    [ComImport]
    [Guid("2047E320-F2A9-11CE-AE65-08002B2E1262")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    internal interface IShellFolderViewCB
    {
        [PreserveSig]
        int MessageSFVCB(uint uMsg, IntPtr wParam, IntPtr lParam);
    }
}
