/*
 * Declares the COM service-lookup contract, which hands back a requested interface for a service
 * identifier.
 */
using System;
using DevExpress.Dialogs.Core.Base.Structures;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using DevExpress.Dialogs.Core.Base.Enums;

namespace DevExpress.Dialogs.Core.Base.ComInterfaces
{
    /// <summary>
    /// Inside this namespace the name resolves to this interface rather than
    /// System.IServiceProvider. QueryService returns its HRESULT as a uint, so failures show up as
    /// values of 0x80000000 and above.
    /// </summary>
    [ComImport]
    [Guid("6d5140c1-7436-11ce-8034-00aa006009fa")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    internal interface IServiceProvider
    {
        // Gets a service.
        [MethodImpl(MethodImplOptions.PreserveSig)]
        uint QueryService(ref Guid guidService, ref Guid riid, [MarshalAs(UnmanagedType.Interface)] out object ppvObject);
    }
}
