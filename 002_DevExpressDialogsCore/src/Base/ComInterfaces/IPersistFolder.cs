/*
 * Declares the Shell's IPersistFolder, which initializes a folder object with an absolute ID list;
 * GetClassID repeats IPersist's slot because base slots are not inherited.
 */
namespace DevExpress.Dialogs.Core.Base.ComInterfaces
{
    // ReSharper disable InconsistentNaming
    using System;
    using System.Runtime.ConstrainedExecution;
    using System.Runtime.InteropServices;

    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("000214EA-0000-0000-C000-000000000046")]
    internal interface IPersistFolder
    {
        [PreserveSig]
        int GetClassID(out Guid pClassID);

        [PreserveSig]
        int Initialize(IntPtr pidl);
    }
}
