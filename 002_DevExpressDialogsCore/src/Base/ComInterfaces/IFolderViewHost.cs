/*
 * Declares the Shell's IFolderViewHost COM interface, whose Initialize places a folder view inside
 * window hwndParent at rectangle prc; the CoClass attribute lets code write new IFolderViewHost()
 * to create FolderViewHost.
 */
namespace DevExpress.Dialogs.Core.Base.ComInterfaces
{
    // ReSharper disable InconsistentNaming
    using System;
    using System.Runtime.ConstrainedExecution;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    using DevExpress.Dialogs.Core.Base.Structures;

    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("1ea58f02-d55a-411d-b09e-9e65ac21605b")]
    [CoClass(typeof(FolderViewHost))]
    internal interface IFolderViewHost
    {
        [PreserveSig]
        int Initialize(IntPtr hwndParent, IDataObject pdo, ref RECT prc);
    }
}
