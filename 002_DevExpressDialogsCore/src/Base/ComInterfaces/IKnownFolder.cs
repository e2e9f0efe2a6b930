/*
 * Declares the Shell's IKnownFolder COM interface, which describes one known folder and yields its
 * id, category, path, ID list, type and definition. Methods return HRESULTs through PreserveSig,
 * and member order is the vtable order.
 */
namespace DevExpress.Dialogs.Core.Base.ComInterfaces
{
    // ReSharper disable InconsistentNaming
    using System;
    using System.Runtime.InteropServices;
    using DevExpress.Dialogs.Core.Base.Enums;
    using DevExpress.Dialogs.Core.Base.Structures;

    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("3AA7AF7E-9B36-420c-A8E3-F77D4674A488")]
    internal interface IKnownFolder
    {
        [PreserveSig]
        int GetId(out Guid pkfid);

        [PreserveSig]
        int GetCategory(out KF_CATEGORY pCategory);

        [PreserveSig]
        int GetShellItem(KNOWN_FOLDER_FLAG dwFlags, ref Guid riid, out IntPtr ppv);

        /// <summary>
        /// LPWStr marshaling copies the native path into a managed string and frees the native
        /// buffer, leaving no cleanup to the caller.
        /// </summary>
        [PreserveSig]
        int GetPath(KNOWN_FOLDER_FLAG dwFlags, [MarshalAs(UnmanagedType.LPWStr)] out string ppszPath);

        [PreserveSig]
        int SetPath(KNOWN_FOLDER_FLAG dwFlags, string pszPath);

        /// <summary>
        /// The ID list returned in ppidl belongs to the caller, who frees it with CoTaskMemFree.
        /// </summary>
        [PreserveSig]
        int GetIDList(KNOWN_FOLDER_FLAG dwFlags, out IntPtr ppidl);

        [PreserveSig]
        int GetFolderType(out Guid pftid);

        [PreserveSig]
        int GetRedirectionCapabilities(out KF_REDIRECTION_CAPABILITIES pCapabilities);

        [PreserveSig]
        int GetFolderDefinition(out KNOWNFOLDER_DEFINITION pKFD);
    }
}
