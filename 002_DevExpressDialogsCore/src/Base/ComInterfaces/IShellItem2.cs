/*
 * Declares the extended shell-item contract. Its first five methods repeat IShellItem in native
 * vtable order, because a derived ComImport interface does not inherit its base slots. The
 * remaining methods reach the item's property system, either as a whole property store or as
 * single typed values keyed by PROPERTYKEY. Every call returns its HRESULT, so a missing property
 * shows up as a failure code rather than an exception.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using DevExpress.Dialogs.Core.Base.Enums;
using DevExpress.Dialogs.Core.Base.Structures;
namespace DevExpress.Dialogs.Core.Base.ComInterfaces
{
    [ComImport, Guid("7e9fb0d3-919f-4307-ab2e-9b1860310c93"),
    InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    interface IShellItem2
    {
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int BindToHandler(IntPtr pbc, ref Guid bhid, ref Guid riid, out IntPtr ppv);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        int GetParent(out ComInterfaces.IShellItem ppsi);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        int GetDisplayName(SIGDN sigdnName, [MarshalAs(UnmanagedType.LPWStr)] out string ppszName);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        int GetAttributes(SFGAO sfgaoMask, out SFGAO psfgaoAttribs);
        
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int Compare(ComInterfaces.IShellItem psi, SICHINTF hint, out int piOrder);

        /// <summary>
        /// ppv receives a raw interface pointer of the type named by riid, which the caller must
        /// wrap or release itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int GetPropertyStore(GETPROPERTYSTOREFLAGS flags, ref Guid riid, out IntPtr ppv);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        int GetPropertyStoreWithCreateObject(GETPROPERTYSTOREFLAGS flags, IntPtr punkCreateObject, ref Guid riid, out IntPtr ppv);

        /// <summary>
        /// rgKeys is marshaled from the managed array. cKeys should equal its length so the native
        /// side reads only the keys that were passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int GetPropertyStoreForKeys(
            [MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 2)]
            PROPERTYKEY[] rgKeys, uint cKeys,
            GETPROPERTYSTOREFLAGS flags,
            ref Guid riid, out IntPtr ppv);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        int GetPropertyDescriptionList(ref PROPERTYKEY keyType, ref Guid riid, out IntPtr ppv);

        /// <summary>
        /// Refreshes the item's cached data so that later property reads see current values.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int Update(IBindCtx pbc);

        /// <summary>
        /// The caller owns the returned PROPVARIANT and must clear it to free any strings or arrays
        /// it holds.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int GetProperty(ref PROPERTYKEY key, out PROPVARIANT ppropvar);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        int GetCLSID(ref PROPERTYKEY key, out Guid pclsid);

        /// <summary>
        /// Qualified with Structures because both that namespace and ComTypes, imported above,
        /// define a FILETIME type.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int GetFileTime(ref PROPERTYKEY key, out Structures.FILETIME pft);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        int GetInt32(ref PROPERTYKEY key, out int pi);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        int GetString(ref PROPERTYKEY key, [MarshalAs(UnmanagedType.LPWStr)] out string ppsz);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        int GetUInt32(ref PROPERTYKEY key, out uint pui);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        int GetUInt64(ref PROPERTYKEY key, out ulong pull);

        /// <summary>
        /// pf marshals as a 4-byte Win32 BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int GetBool(ref PROPERTYKEY key, out bool pf);


    }
}
