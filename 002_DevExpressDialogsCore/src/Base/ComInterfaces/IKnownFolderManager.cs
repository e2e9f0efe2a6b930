/*
 * Declares the Shell's IKnownFolderManager COM interface, the entry point for finding known
 * folders. It maps legacy CSIDL numbers to folder ids, lists the ids, and returns IKnownFolder
 * objects by id, canonical name, path or ID list. CoClass lets new IKnownFolderManager() create
 * the manager.
 */
namespace DevExpress.Dialogs.Core.Base.ComInterfaces
{
    using System;
    using System.Runtime.InteropServices;

    using DevExpress.Dialogs.Core.Base.Enums;
    using DevExpress.Dialogs.Core.Base.Structures;

    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("8BE2D872-86AA-4d47-B776-32CCA40C7018")]
    [CoClass(typeof(KnownFolderManager))]
    internal interface IKnownFolderManager
    {
        [PreserveSig]
        int FolderIdFromCsidl(int nCsidl, out Guid pfid);

        [PreserveSig]
        int FolderIdToCsidl(ref Guid rfid, out int pnCsidl);

        /// <summary>
        /// SizeParamIndex 1 tells the marshaler to size the returned Guid array from pCount, the
        /// second parameter.
        /// </summary>
        [PreserveSig]
        int GetFolderIds([MarshalAs(UnmanagedType.LPArray, SizeParamIndex = 1)] out Guid[] ppKFId, out uint pCount);

        [PreserveSig]
        int GetFolder(ref Guid rfid, out IKnownFolder ppkf);

        [PreserveSig]
        int GetFolderByName(string pszCanonicalName, out IKnownFolder ppkf);

        [PreserveSig]
        int RegisterFolder(ref Guid rfid, KNOWNFOLDER_DEFINITION pKFD);

        [PreserveSig]
        int UnregisterFolder(ref Guid rfid);

        [PreserveSig]
        int FindFolderFromPath(string pszPath, FFFP_MODE mode, out IKnownFolder ppkf);

        [PreserveSig]
        int FindFolderFromIDList(IntPtr pidl, out IKnownFolder ppkf);

        [PreserveSig]
        int Redirect(ref Guid rfid, IntPtr hwnd, KF_REDIRECT_FLAGS flags, string pszTargetPath, uint cFolders,
            ref Guid pExclusion, [MarshalAs(UnmanagedType.LPWStr)] out string ppszError);
    }
}
