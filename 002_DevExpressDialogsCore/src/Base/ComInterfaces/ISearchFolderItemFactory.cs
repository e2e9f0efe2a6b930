/*
 * Declares the COM contract for the shell's search-folder factory. The folder is first configured
 * through the Set calls (display name, view mode, columns, scope, condition), and then
 * GetShellItem or GetIDList produces the resulting search folder. Each method returns its HRESULT
 * as an int, so callers must check for failure themselves instead of catching exceptions.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using DevExpress.Dialogs.Core.Base.Enums;
using DevExpress.Dialogs.Core.Base.Structures;

namespace DevExpress.Dialogs.Core.Base.ComInterfaces
{
    /// <summary>
    /// The CoClass attribute lets C# code write new ISearchFolderItemFactory(), which creates the
    /// named coclass and casts it to this interface. The methods below must keep the native vtable
    /// order, so none may be reordered.
    /// </summary>
    [ComImport, Guid("a0ffbc28-5482-4366-be27-3e81e78e06c2"),
    InterfaceType(ComInterfaceType.InterfaceIsIUnknown), CoClass(typeof(SearchFolderItemFactory))]
    internal interface ISearchFolderItemFactory
    {
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int SetDisplayName(string pszDisplayName);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        int SetFolderTypeID(Guid ftid);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        int SetFolderLogicalViewMode(FOLDERLOGICALVIEWMODE flvm);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        int SetIconSize(int iIconSize);

        /// <summary>
        /// The count tells the factory how many consecutive PROPERTYKEY entries start at rgKey.
        /// SetSortColumns and SetStacks use the same pattern of a count plus a first element.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int SetVisibleColumns(uint cVisibleColumns, ref PROPERTYKEY rgKey);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        int SetSortColumns(uint cSortColumns, ref SORTCOLUMN rgSortColumns);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        int SetGroupColumn(ref PROPERTYKEY keyGroup);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        int SetStacks(uint cStackKeys, ref PROPERTYKEY rgStackKeys);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        int SetScope([MarshalAs(UnmanagedType.Interface)] IShellItemArray psiaScope);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        int SetCondition([MarshalAs(UnmanagedType.Interface)] ICondition pCondition);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        int GetShellItem(ref Guid riid, [MarshalAs(UnmanagedType.Interface)] out IShellItem ppv);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        int GetIDList(out IntPtr pidlListAbsolute);
    }
}
