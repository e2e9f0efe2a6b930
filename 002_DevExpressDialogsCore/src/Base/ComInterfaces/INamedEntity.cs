/*
 * Declares the structured-query INamedEntity COM interface, which returns an entity's value and
 * default phrase as strings; LPWStr out marshaling copies each native string and frees its buffer.
 */
namespace DevExpress.Dialogs.Core.Base.ComInterfaces
{
    // ReSharper disable InconsistentNaming
    using System;
    using System.Runtime.ConstrainedExecution;
    using System.Runtime.InteropServices;

    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("ABDBD0B1-7D54-49fb-AB5C-BFF4130004CD")]
    internal interface INamedEntity
    {
        [PreserveSig]
        int GetValue([MarshalAs(UnmanagedType.LPWStr)] out string ppszValue);

        [PreserveSig]
        int DefaultPhrase([MarshalAs(UnmanagedType.LPWStr)] out string ppszPhrase);
    }
}
