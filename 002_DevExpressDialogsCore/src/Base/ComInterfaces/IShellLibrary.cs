/*
 * Declares the managed view of the shell library COM interface, with ShellLibrary as its coclass.
 * A library object is first loaded from a shell item or a known folder. Its folders, default save
 * folder, options, folder type and icon can then be read or changed, and Commit or Save writes the
 * result. Every method is marked PreserveSig, so each returns the native HRESULT as an int and
 * nothing throws on failure; callers must test the value.
 */
using DevExpress.Dialogs.Core.Base.Enums;
using System;
using System.Runtime.InteropServices;

namespace DevExpress.Dialogs.Core.Base.ComInterfaces {
    /// <summary>
    /// Because the interface derives straight from IUnknown, the methods must stay in the native
    /// vtable order; moving one would make calls land in the wrong slot.
    /// </summary>
    [Guid("11a66efa-382e-451a-9234-1e0e12ef3085"), ComImport, CoClass(typeof(ShellLibrary)),
    InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    internal interface IShellLibrary {
        [PreserveSig]
        int LoadLibraryFromItem([In] IShellItem psiLibrary, [In] UInt32 grfMode);
        [PreserveSig]
        int LoadLibraryFromKnownFolder([In] ref Guid kfidLibrary, [In] UInt32 grfMode);
        [PreserveSig]
        int AddFolder([In] IShellItem psiLocation);
        [PreserveSig]
        int RemoveFolder([In] IShellItem psiLocation);
        [PreserveSig]
        int GetFolders([In] LIBRARYFOLDERFILTER lff, [In] ref Guid riid, out IntPtr ppv);
        [PreserveSig]
        int ResolveFolder([In] IShellItem psiFolderToResolve, [In] UInt32 dwTimeout, [In] ref Guid riid, out IntPtr ppv);
        [PreserveSig]
        int GetDefaultSaveFolder([In] DEFAULTSAVEFOLDERTYPE dsft, [In] ref Guid riid, [Out] out IShellItem ppv);
        [PreserveSig]
        int SetDefaultSaveFolder([In] DEFAULTSAVEFOLDERTYPE dsft, [In] IShellItem psi);
        [PreserveSig]
        int GetOptions(out LIBRARYOPTIONFLAGS plofOptions);
        [PreserveSig]
        int SetOptions([In] LIBRARYOPTIONFLAGS lofMask, [In] LIBRARYOPTIONFLAGS lofOptions);
        [PreserveSig]
        int GetFolderType(out Guid pftid);
        [PreserveSig]
        int SetFolderType(ref Guid ftid);
        [PreserveSig]
        int GetIcon([Out, MarshalAs(UnmanagedType.LPWStr)] out string ppszIcon);
        [PreserveSig]
        int SetIcon([In, MarshalAs(UnmanagedType.LPWStr)] string pszIcon);
        [PreserveSig]
        int Commit();
        [PreserveSig]
        int Save([In] IShellItem psiFolderToSaveIn, [In, MarshalAs(UnmanagedType.LPWStr)] string pszLibraryName, [In] LIBRARYSAVEFLAGS lsf, [Out] out IShellItem ppsiSavedTo);
        [PreserveSig]
        int SaveInKnownFolder([In] ref Guid kfidToSaveIn, [In, MarshalAs(UnmanagedType.LPWStr)] string pszLibraryName, [In] LIBRARYSAVEFLAGS lsf, [Out] out IShellItem ppsiSavedTo);
    }
}
