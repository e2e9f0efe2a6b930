/*
 * Declares COM IPersist, whose one method returns the object's class id through an out Guid.
 */
namespace DevExpress.Dialogs.Core.Base.ComInterfaces
{
    // ReSharper disable InconsistentNaming
    using System;
    using System.Runtime.InteropServices;

    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("0000010C-0000-0000-C000-000000000046")]
    internal interface IPersist
    {
        [PreserveSig]
        int GetClassID(out Guid pClassID);
    }
}
