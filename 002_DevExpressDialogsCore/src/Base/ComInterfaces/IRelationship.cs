/*
 * Declares the structured-query IRelationship COM interface, which describes a named link to a
 * destination IEntity. It also reports an IsReal flag, metadata fetched by interface id, and a
 * default phrase; string results use LPWStr marshaling.
 */
namespace DevExpress.Dialogs.Core.Base.ComInterfaces
{
    // ReSharper disable InconsistentNaming
    using System;
    using System.Runtime.ConstrainedExecution;
    using System.Runtime.InteropServices;

    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("2769280B-5108-498c-9C7F-A51239B63147")]
    internal interface IRelationship
    {
        [PreserveSig]
        int Name([MarshalAs(UnmanagedType.LPWStr)] out string ppszName);

        [PreserveSig]
        int IsReal(out bool pIsReal);

        [PreserveSig]
        int Destination(out IEntity pDestinationEntity);

        [PreserveSig]
        int MetaData(ref Guid riid, out IntPtr pMetaData);

        [PreserveSig]
        int DefaultPhrase([MarshalAs(UnmanagedType.LPWStr)] out string ppszPhrase);
    }
}
