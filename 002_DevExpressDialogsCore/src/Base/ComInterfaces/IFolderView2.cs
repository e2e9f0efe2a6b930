/*
 * Declares the Shell's IFolderView2 COM interface for reading and changing a folder view: its view
 * mode, items, selection, grouping, sorting and per-item properties. Each method is PreserveSig
 * and returns its HRESULT as an int, where 0 is success, 1 is a false answer and negatives are
 * failures. Member order is the vtable order, so moving or removing one shifts every later call
 * onto the wrong native function.
 */
namespace DevExpress.Dialogs.Core.Base.ComInterfaces
{
    // ReSharper disable InconsistentNaming
    using System;
    using System.Runtime.ConstrainedExecution;
    using System.Runtime.InteropServices;

    using DevExpress.Dialogs.Core.Base.Enums;
    using DevExpress.Dialogs.Core.Base.Structures;

    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("1af3a467-214f-4298-908e-06b03e0b39f9")]
    internal interface IFolderView2
    {
        /// <summary>
        /// The members from here through SelectAndPositionItems repeat IFolderView's methods in its
        /// order, because a ComImport interface does not take a base interface's vtable slots into
        /// its own.
        /// </summary>
        [PreserveSig]
        int GetCurrentViewMode(out FOLDERVIEWMODE pViewMode);

        [PreserveSig]
        int SetCurrentViewMode(FOLDERVIEWMODE ViewMode);

        [PreserveSig]
        int GetFolder(ref Guid riid, out IntPtr ppv);

        /// <summary>
        /// The child ID list returned for the index belongs to the caller, who frees it with
        /// CoTaskMemFree.
        /// </summary>
        [PreserveSig]
        int Item(int iItemIndex, out IntPtr relativeChildPidl);

        /// <summary>
        /// SVGIO picks which items are counted, such as all items or only the selection; a count of
        /// 5 gives valid indices 0 through 4.
        /// </summary>
        [PreserveSig]
        int ItemCount(SVGIO uFlags, out int pcItems);

        [PreserveSig]
        int Items(SVGIO uFlags, ref Guid riid, out IntPtr ppv);

        [PreserveSig]
        int GetSelectionMarkedItem(out int piItem);

        [PreserveSig]
        int GetFocusedItem(out int piItem);

        [PreserveSig]
        int GetItemPosition(IntPtr relativePidl, out POINT ppt);

        [PreserveSig]
        int GetSpacing(out POINT ppt);

        [PreserveSig]
        int GetDefaultSpacing(out POINT ppt);

        /// <summary>
        /// The answer is the HRESULT itself: 0 when auto-arrange is on, 1 when it is off.
        /// </summary>
        [PreserveSig]
        int GetAutoArrange();

        [PreserveSig]
        int SelectItem(int iItem, SVSIF dwFlags);

        /// <summary>
        /// The marshaler passes only pointers to the first elements, so both arrays need at least
        /// cidl entries.
        /// </summary>
        [PreserveSig]
        int SelectAndPositionItems(uint cidl, [MarshalAs(UnmanagedType.LPArray)] IntPtr[] apidl,
            [MarshalAs(UnmanagedType.LPArray)] POINT[] apt, SVSIF dwFlags);

        [PreserveSig]
        int SetGroupBy(ref PROPERTYKEY key, bool fAscending);

        [PreserveSig]
        int GetGroupBy(out PROPERTYKEY pkey, out bool pfAscending);

        [PreserveSig]
        int SetViewProperty(IntPtr relativeChildPidl, ref PROPERTYKEY propkey, ref PROPVARIANT propvar);

        [PreserveSig]
        int GetViewProperty(IntPtr relativeChildPidl,  ref PROPERTYKEY propkey, out PROPVARIANT ppropvar);

        [PreserveSig]
        int SetTileViewProperties(IntPtr relativeChildPidl, string pszPropList);

        [PreserveSig]
        int SetExtendedTileViewProperties(IntPtr relativeChildPidl, string pszPropList);

        [PreserveSig]
        int SetText(FVTEXTTYPE iType, string pwszText);

        [PreserveSig]
        int SetCurrentFolderFlags(uint dwMask, FOLDERFLAGS dwFlags);

        [PreserveSig]
        int GetCurrentFolderFlags(out FOLDERFLAGS pdwFlags);

        [PreserveSig]
        int GetSortColumnCount(out int pcColumns);

        [PreserveSig]
        int SetSortColumns([MarshalAs(UnmanagedType.LPArray)] SORTCOLUMN[] rgSortColumns, int cColumns);

        /// <summary>
        /// The caller allocates cColumns entries, typically using the count from
        /// GetSortColumnCount, and the native side fills them in place.
        /// </summary>
        [PreserveSig]
        int GetSortColumns([MarshalAs(UnmanagedType.LPArray)] SORTCOLUMN[] rgSortColumns, int cColumns);

        [PreserveSig]
        int GetItem(int iItem, ref Guid riid, out IntPtr ppv);

        [PreserveSig]
        int GetVisibleItem(int iStart, bool fPrevious, out int piItem);

        [PreserveSig]
        int GetSelectedItem(int iStart, out int piItem);

        [PreserveSig]
        int GetSelection(bool fNoneImpliesFolder, out IShellItemArray ppsia);

        [PreserveSig]
        int GetSelectionState(IntPtr relativeChildPidl, out SVSIF pdwFlags);

        [PreserveSig]
        int InvokeVerbOnSelection(string pszVerb);

        [PreserveSig]
        int SetViewModeAndIconSize(FOLDERVIEWMODE uViewMode, int iImageSize);

        [PreserveSig]
        int GetViewModeAndIconSize(out FOLDERVIEWMODE puViewMode, out int piImageSize);

        [PreserveSig]
        int SetGroupSubsetCount(uint cVisibleRows);

        [PreserveSig]
        int GetGroupSubsetCount(out uint pcVisibleRows);

        [PreserveSig]
        int SetRedraw(bool fRedrawOn);

        [PreserveSig]
        int IsMoveInSameFolder();

        [PreserveSig]
        int DoRename();

    }
}
