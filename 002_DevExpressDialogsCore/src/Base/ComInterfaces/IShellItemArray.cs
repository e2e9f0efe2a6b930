/*
 * Declares the shell's collection of shell items. Items are read by count and index or through an
 * enumerator, and property and attribute queries cover the whole set.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using DevExpress.Dialogs.Core.Base.Structures;
using DevExpress.Dialogs.Core.Base.Enums;

namespace DevExpress.Dialogs.Core.Base.ComInterfaces
{
    [ComImport, Guid("b63ea76d-1f85-456f-a19c-48159efa858b"),
    InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    interface IShellItemArray
    {
        /// <summary>
        /// [PreserveSig] and MethodImpl(PreserveSig) have the same effect here: the HRESULT is
        /// returned instead of being thrown as an exception.
        /// </summary>
        [PreserveSig]
        int BindToHandler(IntPtr pbc, ref Guid bhid, ref Guid riid, out IntPtr ppvOut);

        [PreserveSig]
        int GetPropertyStore(GETPROPERTYSTOREFLAGS flags, ref Guid riid, out IntPtr ppv);

        [PreserveSig]
        int GetPropertyDescriptionList(ref PROPERTYKEY keyType, ref Guid riid, out IntPtr ppv);

        /// <summary>
        /// AttribFlags decides how each item's sfgaoMask bits are combined across the set, for
        /// example AND or OR.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int GetAttributes(SIATTRIBFLAGS AttribFlags, SFGAO sfgaoMask, out SFGAO psfgaoAttribs);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        int GetCount(out uint pdwNumItems);

        /// <summary>
        /// dwIndex runs from 0 to one less than the count returned by GetCount.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int GetItemAt(uint dwIndex, out ComInterfaces.IShellItem ppsi);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        int EnumItems(out IEnumShellItems ppenumShellItems);
    }
}
