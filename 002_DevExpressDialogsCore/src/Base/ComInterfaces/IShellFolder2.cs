/*
 * Declares the extended shell-folder contract, which adds search GUIDs, column defaults and
 * per-item detail queries. COM interop does not place a base interface's methods into a derived
 * ComImport interface's vtable. The ten IShellFolder methods are therefore repeated first in their
 * native order, with the extension methods after them. Removing or reordering the repeated block
 * would send every call to the wrong slot.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using DevExpress.Dialogs.Core.Base.Enums;
using DevExpress.Dialogs.Core.Base.Structures;
namespace DevExpress.Dialogs.Core.Base.ComInterfaces
{
    [ComImport]
    [Guid("93F2F68C-1D1B-11d3-A30E-00C04F79ABD1")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    internal interface IShellFolder2
    {
        //------------------------------------------------------------------------
        // IShellFolder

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

        [MethodImpl(MethodImplOptions.PreserveSig)]
        int CompareIDs(IntPtr lParam, IntPtr pidl1, IntPtr pidl2);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        int CreateViewObject(IntPtr hwndOwner, [In] ref Guid riid, out IntPtr ppv);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        int GetAttributesOf(uint cidl, [MarshalAs(UnmanagedType.LPArray)] IntPtr[] apidl, ref SFGAO rgfInOut);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        int GetUIObjectOf(IntPtr hwndOwner, uint cidl, [MarshalAs(UnmanagedType.LPArray)] IntPtr[] apidl,
                           [In] ref Guid riid, ref uint rgfReserved, out IntPtr ppv);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        int GetDisplayNameOf(IntPtr pidl, SHGDNF uFlags, out IntPtr pName);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        int SetNameOf(IntPtr hwnd, IntPtr pidl, string pszName, SHGDNF uFlags, out IntPtr ppidlOut);

        //------------------------------------------------------------------------
        // IShellFolder2

        [MethodImpl(MethodImplOptions.PreserveSig)]
        int GetDefaultSearchGUID(out Guid pguid);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        int EnumSearches(out IEnumExtraSearch ppenum);

        /// <summary>
        /// dwRes is reserved. pSort and pDisplay receive the indexes of the default sort column and
        /// the default display column.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int GetDefaultColumn(uint dwRes, out uint pSort, out uint pDisplay);

        /// <summary>
        /// pcsFlags describes how column iColumn is shown by default, such as its data type and
        /// whether it is visible without being turned on.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int GetDefaultColumnState(uint iColumn, out SHCOLSTATE pcsFlags);

        /// <summary>
        /// Reads one property of the child named by relativePidl, selected by pscid, and returns
        /// the value as a VARIANT.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int GetDetailsEx(IntPtr relativePidl, ref PROPERTYKEY pscid, out VARIANT pv);

        /// <summary>
        /// Unlike GetDetailsEx, this selects the column by index. A null pidl asks for the column
        /// header instead of an item value. An index past the last column makes the call fail,
        /// which is how callers find the column count.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int GetDetailsOf(IntPtr relativePidl, uint iColumn, out SHELLDETAILS psd);

        /// <summary>
        /// Links the two detail methods by converting a column index into the property key that
        /// GetDetailsEx accepts.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int MapColumnToSCID(uint iColumn, out PROPERTYKEY pscid);
    }
}
