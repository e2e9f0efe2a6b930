/*
 * Declares the shell link COM interface, with ShellLink as its coclass, for reading and writing a
 * link's target, identifier list, arguments, working folder, hotkey, show command and icon. All
 * strings are UTF-16. Getters fill a StringBuilder supplied by the caller and learn its capacity
 * through cch, while setters take plain strings. Each method keeps PreserveSig, so it returns the
 * HRESULT instead of throwing, and the declaration order must match the native vtable.
 */
using DevExpress.Dialogs.Core.Base.Enums;
using DevExpress.Dialogs.Core.Base.Structures;
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace DevExpress.Dialogs.Core.Base.ComInterfaces {
    [ComImport, Guid("000214F9-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), CoClass(typeof(ShellLink))]
    internal interface IShellLink {
        [PreserveSig]
        int GetPath([Out, MarshalAs(UnmanagedType.LPWStr)] StringBuilder pszFile, Int32 cch, out WIN32_FIND_DATAW pfd, [In]SLGP_FLAGS fFlags);
        [PreserveSig]
        int GetIDList(out IntPtr absolutePidl);
        [PreserveSig]
        int SetIDList(IntPtr absolutePidl);
        [PreserveSig]
        int GetDescription([Out, MarshalAs(UnmanagedType.LPWStr)] StringBuilder pszName, Int32 cch);
        [PreserveSig]
        int SetDescription([In, MarshalAs(UnmanagedType.LPWStr)] string pszName);
        [PreserveSig]
        int GetWorkingDirectory([Out, MarshalAs(UnmanagedType.LPWStr)] StringBuilder pszDir, Int32 cch);
        [PreserveSig]
        int SetWorkingDirectory([In, MarshalAs(UnmanagedType.LPWStr)] string pszDir);
        [PreserveSig]
        int GetArguments([Out, MarshalAs(UnmanagedType.LPWStr)] StringBuilder pszArgs, Int32 cch);
        [PreserveSig]
        int SetArguments([In, MarshalAs(UnmanagedType.LPWStr)] string pszArgs);
        [PreserveSig]
        int GetHotkey(out UInt16 pwHotkey);
        [PreserveSig]
        int SetHotkey(UInt16 wHotkey);
        [PreserveSig]
        int GetShowCmd(out Int32 piShowCmd);
        [PreserveSig]
        int SetShowCmd(Int32 iShowCmd);
        [PreserveSig]
        int GetIconLocation([Out, MarshalAs(UnmanagedType.LPWStr)] StringBuilder pszIconPath, Int32 cch, out Int32 piIcon);
        [PreserveSig]
        int SetIconLocation([In, MarshalAs(UnmanagedType.LPWStr)] string pszIconPath, Int32 iIcon);
        [PreserveSig]
        int SetRelativePath([In, MarshalAs(UnmanagedType.LPWStr)] string pszPathRel, UInt32 dwReserved);
        [PreserveSig]
        int Resolve(IntPtr hwnd, ShellLinkResolveValues fFlags);
        [PreserveSig]
        int SetPath([In, MarshalAs(UnmanagedType.LPWStr)] string pszFile);
    }
}
