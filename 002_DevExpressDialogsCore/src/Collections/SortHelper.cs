/*
 * Orders shell object wrappers the way the shell displays them and compares two items by a folder
 * column. Sort builds one IShellItem for each wrapper's absolute pidl and sorts those keys
 * together with the wrappers using Array.Sort. It then returns the reordered wrappers through the
 * ref parameter and releases the temporary IShellItems. CompareByColumn reduces both items to
 * pidls relative to their owner folder and asks the folder to compare them.
 */
using DevExpress.Dialogs.Core.Base.ComInterfaces;
using DevExpress.Dialogs.Core.Base.Helpers;
using static DevExpress.Dialogs.Core.Base.NativeMethods;
using DevExpress.Dialogs.Core.Items;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.Dialogs.Core.Collections {
    internal static class SortHelper {
        class ItemsComparer : IComparer {
            public int Compare(object x, object y) {
                IShellItem item1 = (IShellItem)x;
                IShellItem item2 = (IShellItem)y;
                int comparedResult = 0;
                item1.Compare(item2, Base.Enums.SICHINTF.SICHINT_DISPLAY, out comparedResult);
                // The cast to short keeps only the low 16 bits of the order value, as a signed
                // number.
                return (short)comparedResult;
            }
        }

        public static void Sort<T>(ref List<T> collection) where T : IShellObject {            
            var items = collection.Select(x => x.AbsolutePidl.GetShellItemFromPidl()).ToArray();            
            var collectionArray = collection.ToArray();
            // The keys and wrappers are sorted together, so each wrapper ends up at the same index
            // as its IShellItem.
            Array.Sort(items, collectionArray, new ItemsComparer());
            collection  = collectionArray.ToList();
            foreach(var item in items)
                MarshalHelper.ReleaseComObject(item);
            
        }
        public static int CompareByColumn(IShellObject item1, IShellObject item2, IShellFolder folder, ref IntPtr ownerAbsolutePidl, int columnIndex)  {
            // ILFindChild returns the part of each absolute pidl below ownerAbsolutePidl, the
            // relative form that CompareIDs expects.
            IntPtr shellItem1 = Shell.ILFindChild(ownerAbsolutePidl, item1.AbsolutePidl);
            IntPtr shellItem2 = Shell.ILFindChild(ownerAbsolutePidl, item2.AbsolutePidl);
            // The column index travels in the lParam argument. The low 16 bits of the returned
            // HRESULT carry the signed ordering, which the short cast extracts.
            var result = folder.CompareIDs((IntPtr)columnIndex, shellItem1, shellItem2);
            return (short)result;
        }
    } 
}
