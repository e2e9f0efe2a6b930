/*
 * Declares the contract a shell view uses to talk to its hosting browser. It covers window lookup,
 * menu merging, status text, navigation through BrowseObject, and access to the active view and
 * its controls. Every call returns a raw HRESULT. Member order mirrors the native vtable, so
 * adding or moving a method shifts every later slot.
 */
using System;
using DevExpress.Dialogs.Core.Base.Structures;
using System.Runtime.InteropServices;
using System.Security;
using System.Runtime.CompilerServices;
using DevExpress.Dialogs.Core.Base.Enums;

namespace DevExpress.Dialogs.Core.Base.ComInterfaces
{
    [ComImport]
    [Guid("000214E2-0000-0000-C000-000000000046")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    internal interface IShellBrowser
    {
        /// <summary>
        /// GetWindow and ContextSensitiveHelp fill the two slots the native interface inherits from
        /// its window base interface. That is why they come before the browser-specific methods.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int GetWindow(out IntPtr phwnd);

        /// <summary>
        /// By default, bool marshals as a 4-byte Win32 BOOL, which matches the native parameter
        /// width.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int ContextSensitiveHelp(bool fEnterMode);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        int InsertMenusSB(IntPtr hmenuShared, ref OLEMENUGROUPWIDTHS lpMenuWidths);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        int SetMenuSB(IntPtr hmenuShared, IntPtr holemenuRes, IntPtr hwndActiveObject);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        int RemoveMenusSB(IntPtr hmenuShared);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        int SetStatusTextSB(string pszStatusText);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        int EnableModelessSB(bool fEnable);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        int TranslateAcceleratorSB(ref MSG pmsg, ushort wID);

        /// <summary>
        /// wFlags decides whether the pidl is read relative to the current folder or as an absolute
        /// path in the namespace.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int BrowseObject(IntPtr relativeChildPidl, uint wFlags);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        int GetViewStateStream(STGM grfMode, out IStream ppStrm);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        int GetControlWindow(uint id, out IntPtr phwnd);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        int SendControlMsg(uint id, uint uMsg, IntPtr wParam, IntPtr lParam, out IntPtr pret);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        int QueryActiveShellView(out IShellView ppshv);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        int OnViewWindowActive(IShellView pshv);

        /// <summary>
        /// butons points to an unmanaged block of nButtons button descriptions, which is passed
        /// through as a raw pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int SetToolbarItems(IntPtr butons, uint nButtons, uint uFlags);
    }
}
