/*
 * Creates one shared shell drag-image helper object on first access and exposes it as both the
 * drop-target and the drag-source helper interface. It also lists the display names of the shell
 * items held in a data object.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices.ComTypes;
using DevExpress.Dialogs.Core.Base.ComInterfaces;
using DevExpress.Dialogs.Core.Base.Enums;

namespace DevExpress.Dialogs.Core.Base.Helpers {
	// The shell's drag image helper (CLSID_DragDropHelper), created on first use.
	sealed class DragDropHelper {
		/// <summary>
		/// Lazy's default mode is thread-safe, so concurrent first calls still create only one
		/// object.
		/// </summary>
		static readonly Lazy<DragDropHelper> defaultHelper = new Lazy<DragDropHelper>(() => new DragDropHelper());
		readonly object helper;
		DragDropHelper() {
			helper = Activator.CreateInstance(Type.GetTypeFromCLSID(new Guid(Constants.Interfaces.DragDropHelperGuidString)));
		}
		public static DragDropHelper Default { get { return defaultHelper.Value; } }
		/// <summary>
		/// Each cast queries the same COM object for a different interface.
		/// </summary>
		public IDropTargetHelper DropTargetHelper { get { return (IDropTargetHelper)helper; } }
		public IDragSourceHelper2 DragSourceHelper2 { get { return (IDragSourceHelper2)helper; } }
		public static IList<string> GetDataObjectItemsDisplayText(IDataObject dataObject) {
			var result = new List<string>();
			IShellItemArray items = NativeMethods.Shell.GetShellItemArrayFromDataObject(dataObject);
			if(items == null) return result;
			try {
				uint count;
				items.GetCount(out count);
				for(uint i = 0; i < count; i++) {
					IShellItem item;
					// Items that cannot be fetched are skipped and items without a display name
					// are left out, so the list can be shorter than count.
					if(items.GetItemAt(i, out item) != HResult.S_OK) continue;
					string name;
					if(item.GetDisplayName(SIGDN.NORMALDISPLAY, out name) == HResult.S_OK)
						result.Add(name);
					MarshalHelper.ReleaseComObject(item);
				}
			}
			finally {
				// finally releases the array even when a call throws.
				MarshalHelper.ReleaseComObject(items);
			}
			return result;
		}
	}
}
