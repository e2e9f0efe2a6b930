/*
 * Declares the basic shell-item contract: binding to handlers, walking to the parent, reading
 * display names and attributes, and comparing two items. With no access modifier, the interface is
 * internal.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using DevExpress.Dialogs.Core.Base.Enums;
namespace DevExpress.Dialogs.Core.Base.ComInterfaces
{
    [ComImport, Guid("43826d1e-e718-42ee-bc55-a1e261c37bfe"),
    InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    interface IShellItem
    {
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int BindToHandler(IntPtr pbc, ref Guid bhid, ref Guid riid, out IntPtr ppv);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        int GetParent(out ComInterfaces.IShellItem ppsi);

        /// <summary>
        /// The marshaler copies the returned wide string into ppszName and frees the native buffer
        /// with CoTaskMemFree.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int GetDisplayName(SIGDN sigdnName, [MarshalAs(UnmanagedType.LPWStr)] out string ppszName);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        int GetAttributes(SFGAO sfgaoMask, out SFGAO psfgaoAttribs);
        
        /// <summary>
        /// piOrder is zero when both items match under the comparison mode given in hint.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int Compare(ComInterfaces.IShellItem psi, SICHINTF hint, out int piOrder);
    }
}
