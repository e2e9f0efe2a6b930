/*
 * Declares the core shell-namespace folder contract. Through it, item ID lists (pidls) are parsed
 * from names, enumerated, compared, bound to sub-objects and turned back into display names. Pidls
 * travel as raw IntPtr values, so the caller and the shell handle allocation and freeing, and
 * every method returns its HRESULT.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using DevExpress.Dialogs.Core.Base.Enums;
namespace DevExpress.Dialogs.Core.Base.ComInterfaces
{
    [ComImport]
    [Guid("000214E6-0000-0000-C000-000000000046")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    internal interface IShellFolder
    {
        /// <summary>
        /// On success, ppidl holds a shell-allocated pidl that the caller frees with CoTaskMemFree.
        /// pdwAttributes works both ways: on entry it names the attributes to query, and on return
        /// it holds their values.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int ParseDisplayName(IntPtr hwnd, IntPtr pbc,
                              string pszDisplayName,
                              out UInt64 pchEaten, out IntPtr ppidl, ref UInt64 pdwAttributes);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        int EnumObjects(IntPtr hwnd, SHCONTF grfFlags, out IEnumIDList ppenumIDList);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        int BindToObject(IntPtr pidl, IntPtr pbc, [In] ref Guid riid, out IntPtr ppv);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        int BindToStorage(IntPtr pidl, IntPtr pbc, [In] ref Guid riid, out IntPtr ppv);

        /// <summary>
        /// The ordering is carried in the low 16 bits of the returned HRESULT, read as a signed
        /// short: negative, zero or positive.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int CompareIDs(IntPtr lParam, IntPtr pidl1, IntPtr pidl2);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        int CreateViewObject(IntPtr hwndOwner, [In] ref Guid riid, out IntPtr ppv);

        /// <summary>
        /// On entry, rgfInOut names the attributes being asked about. On return, only those that
        /// hold for all cidl items in apidl remain set.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int GetAttributesOf(uint cidl, [MarshalAs(UnmanagedType.LPArray)] IntPtr[] apidl, ref SFGAO rgfInOut);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        int GetUIObjectOf(IntPtr hwndOwner, uint cidl, [MarshalAs(UnmanagedType.LPArray)] IntPtr[] apidl,
                           [In] ref Guid riid, ref uint rgfReserved, out IntPtr ppv);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        int GetDisplayNameOf(IntPtr pidl, SHGDNF uFlags, out IntPtr pName);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        int SetNameOf(IntPtr hwnd, IntPtr pidl, string pszName, SHGDNF uFlags, out IntPtr ppidlOut);
    }
}
