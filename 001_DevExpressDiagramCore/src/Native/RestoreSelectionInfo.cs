/*
 * Chooses which items a selection restore should reselect after an action. The private constructor
 * limits subclasses to the three nested ones. NoRestore returns null, so nothing is restored;
 * RestoreSelectedItems copies the diagram's selection into an array at call time;
 * RestoreSpecificItems returns the array it was given.
 */
using System.Linq;
using JetBrains.Annotations;

namespace DevExpress.Diagram.Core.Native {
    public abstract class RestoreSelectionInfo {
        public static readonly RestoreSelectionInfo NoRestore = new NoRestoreSelectionInfo();
        public static readonly RestoreSelectionInfo RestoreSelectedItems = new RestoreSelectedItemsInfo();
        internal abstract IDiagramItem[] GetRestoreSelectionItems(IDiagramControl diagram);
        public static RestoreSelectionInfo RestoreSpecificItems(IDiagramItem[] items) {
            return new RestoreSpecificItemsInfo(items);
        }
        RestoreSelectionInfo() {
        }
        sealed class NoRestoreSelectionInfo : RestoreSelectionInfo {
            internal override IDiagramItem[] GetRestoreSelectionItems(IDiagramControl diagram) {
                return null;
            }
        }
        sealed class RestoreSelectedItemsInfo : RestoreSelectionInfo {
            internal override IDiagramItem[] GetRestoreSelectionItems(IDiagramControl diagram) {
                return diagram.SelectedItems.ToArray();
            }
        }
        sealed class RestoreSpecificItemsInfo : RestoreSelectionInfo {
            readonly IDiagramItem[] items;
            public RestoreSpecificItemsInfo(IDiagramItem[] items) {
                this.items = items;
            }
            /// <summary>
            /// Returns the caller's array itself, so changes made to it before this call show up in
            /// the result.
            /// </summary>
            internal override IDiagramItem[] GetRestoreSelectionItems(IDiagramControl diagram) {
                return items;
            }
        }
    }
}
