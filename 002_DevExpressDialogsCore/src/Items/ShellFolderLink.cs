/*
 * ShellFolderLink forwards every folder operation to a shared PidlFolderWrapper. That wrapper
 * holds a folder's absolute pidl and lazily builds two child collections: one of sub-folders, and
 * one of all items made from that sub-folder collection plus separately enumerated non-folder
 * items. Add, remove, rename and update notifications are applied to a collection only after it
 * has been enumerated; otherwise they are dropped or turned into an Updated event. Folder creation
 * runs through a file-operation helper whose progress sink reports the outcome as a NewFolderInfo.
 * DesktopRootFolderWrapper also refreshes a network folder found among its sub-folders.
 */
using System;
using System.Linq;
using DevExpress.Dialogs.Core.Base.ComInterfaces;
using DevExpress.Dialogs.Core.Collections;
using DevExpress.Dialogs.Core.Base.Enums;
using DevExpress.Dialogs.Core.Base;
using DevExpress.Dialogs.Core.Multithreading;
using DevExpress.Dialogs.Core.Base.Helpers;
using DevExpress.Dialogs.Core.View;
using System.IO;

namespace DevExpress.Dialogs.Core.Items {
	class ShellFolderLink : ShellItemLink<PidlFolderWrapper>, IShellFolderLink<PidlFolderWrapper> {
		public ShellFolderLink(PidlFolderWrapper folder) : base(folder) { }
		public ISubItemsInfo<IShellObjectFolder> SubFoldersInfo { get { return Item.SubFoldersInfo; } }
		public ISubItemsInfo<IShellObject> AllItemsInfo { get { return Item.AllItemsInfo; } }
		public bool CanCreateNewFolder { get { return Item.CanCreateNewFolder; } }
		public bool HasSubFolders { get { return Item.HasSubFolders; } }
		public NewFolderInfo CreateNewFolder() {
			return Item.CreateNewFolder();
		}
		
		public IShellObjectFolder GetParentFolder() {
			return Item.GetParentFolder();
		}
		public void UpdateSubItem(UpdateItemInfo info) {
			Item.UpdateSubItem(info);
		}
		public void RemoveFolder(IntPtr subFolderPidl) {
			Item.RemoveFolder(subFolderPidl);
		}
		public void AddItem(IntPtr newItemPidl) {
			Item.AddItem(newItemPidl);
		}
		public void AddFolder(IntPtr newFolderPidl) {
			Item.AddFolder(newFolderPidl);
		}
		public void RenameSubItem(IntPtr subItemAbsolutePidl, IntPtr newAbsolutePidl, bool folder) {
			Item.RenameSubItem(subItemAbsolutePidl, newAbsolutePidl, folder);
		}
		public void RemoveItem(IntPtr subItemPidl) {
			Item.RemoveItem(subItemPidl);
		}
		/// <summary>
		/// The clone wraps the same PidlFolderWrapper, and the base constructor increments its
		/// LinkCounter, so the wrapper outlives every clone.
		/// </summary>
		protected override IShellItemLink<PidlFolderWrapper> CloneCore() {
			return new ShellFolderLink(Item);
		}
	}
	/// <summary>
	/// Returned by CreateNewFolder. HR is the result code reported by the sink (0 maps to Success),
	/// and Name and Attributes describe the created item.
	/// </summary>
	public class NewFolderInfo {
		public NewFolderInfo(CreatingState creatingState, int hR, string name, FileAttributes attributes) {
			CreatingState = creatingState;
			HR = hR;
			Name = name;
			Attributes = attributes;
		}
		public CreatingState CreatingState { get; private set; }
		public int HR { get; private set; }
		public string Name { get; private set; }
		public FileAttributes Attributes { get; private set; }
	}
	class PidlFolderWrapper : PidlObjectWrapper, IShellObjectFolder {
		/// <summary>
		/// Both collections stay null until first read through their properties; Dispose and the
		/// *Ready checks treat null as never built.
		/// </summary>
		ISubItemsInfo<IShellObjectFolder> subFoldersInfoCore;
		ISubItemsInfo<IShellObject> allItemsInfoCore;
		public PidlFolderWrapper(IntPtr absolutePidl, IntPtr messagesProvider) 
			: base(absolutePidl, messagesProvider) { }
		ISubItemsInfo<IShellObjectFolder> CreateSubFoldersCollectionInfo() {
			// Enumerates folders including hidden ones, and wraps each child's absolute pidl
			// through CreateShellFolder with this folder's messages provider.
			return new SubItemsInfo<IShellObjectFolder>(this, (subFolderAbsolutePidl) => DialogsShellHelper.CreateShellFolder(subFolderAbsolutePidl, MessagesProvider), SHCONTF.FOLDERS | SHCONTF.INCLUDEHIDDEN);
		}
		ISubItemsInfo<IShellObject> CreateAllItemsCollection() {
			// Reading SubFoldersInfo here also forces the sub-folder collection into existence,
			// which Dispose relies on when it unsubscribes. Sub-folder updates are relayed into
			// the all-items collection.
			SubFoldersInfo.SubItemUpdated += SubFoldersInfo_SubItemUpdated;
			// The first delegate reuses the sub-folder collection link directly. The second
			// rewraps the sub-folder async task with ContinueWith, casting its result to the wider
			// element type and keeping the same cancel predicate. Non-folder items, hidden ones
			// included, are enumerated separately.
			return new CompositeSubItemsInfo<IShellObject>(() => SubFoldersInfo.GetCollectionLink() as IShellItemsCollectionLink<IShellObject>,
					() => {
							var asyncCalculationInfo = SubFoldersInfo.GetCollectionLinkCalculationInfo();
							return new AsyncCalculationInfo<IShellItemsCollectionLink<IShellObject>>(asyncCalculationInfo.CalculationTask.ContinueWith(oldTask => (oldTask as System.Threading.Tasks.Task<ISupportDisposeItemsCollection<IShellObjectFolder>>).Result as IShellItemsCollectionLink<IShellObject>), asyncCalculationInfo.CancelCalculationPredicate);
						}, this,
					(subItemAbsolutePidl) => DialogsShellHelper.CreateShellItem(subItemAbsolutePidl, MessagesProvider), SHCONTF.NONFOLDERS | SHCONTF.INCLUDEHIDDEN);
		}
		void SubFoldersInfo_SubItemUpdated(object sender, IShellObjectFolder item) {
			allItemsInfoCore.RaiseSubItemUpdated(item);
		}
		public ISubItemsInfo<IShellObjectFolder> SubFoldersInfo {
			get {
				if(subFoldersInfoCore == null) {
					subFoldersInfoCore = CreateSubFoldersCollectionInfo();
				}
				return subFoldersInfoCore;
			}
		}
		public ISubItemsInfo<IShellObject> AllItemsInfo {
			get {
				if(allItemsInfoCore == null) {
					allItemsInfoCore = CreateAllItemsCollection();
				}
				return allItemsInfoCore;
			}
		}
		/// <summary>
		/// Starts from a Forbidden result with HR 0. If creation is allowed, it asks for a silent,
		/// undoable directory named New Folder and lets the sink's NewItemCreated event replace the
		/// result. If that event is never raised, Forbidden is returned.
		/// </summary>
		public NewFolderInfo CreateNewFolder() {
			IShellItem currentItem = ShellItemExtensions.GetShellItemFromPidl(AbsolutePidl);
			try {
				var result = new NewFolderInfo(CreatingState.Forbidden, 0, string.Empty, FileAttributes.Normal);
				System.Diagnostics.Debug.Assert(result != null);
				if(!CanCreateNewFolderCore(currentItem)) return result;
				var sink = new FileOperationProgressSink();
				EventHandler<NewItemCreatedEventArgs> handler = (o, e) =>
				{
					// HR 0 becomes Success; any other code becomes Error, with the code kept in
					// HR.
					CreatingState state = e.HR == 0 ? CreatingState.Success : CreatingState.Error;
					result = new NewFolderInfo(state, e.HR, e.ItemName, e.Attributes);
				};
				sink.NewItemCreated += handler;
				FileOperationHelper.Instance.DoOperation(
					(operation) => operation.NewItem(currentItem, FileAttributes.Directory, "New Folder", null, null),
					FOF.SILENT | FOF.NOCONFIRMATION | FOF.ALLOWUNDO | FOF.NOCONFIRMMKDIR | FOF.NOERRORUI, sink);
				sink.NewItemCreated -= handler;
				System.Diagnostics.Debug.Assert(result != null);
				return result;
			}
			finally {
				MarshalHelper.ReleaseComObject(currentItem);
			}
		}
		/// <summary>
		/// Builds the mask STORAGE|HASPROPSHEET, queries only those bits and requires both to be
		/// set. For example, a result with STORAGE but not HASPROPSHEET gives false.
		/// </summary>
		bool CanCreateNewFolderCore(IShellItem currentItem) {
			SFGAO[] enumValues = new SFGAO[] { SFGAO.STORAGE, SFGAO.HASPROPSHEET };
			var attribsMask = SFGAO.NONE;
			foreach(var item in enumValues) attribsMask |= item;
			SFGAO attribsResult;
			currentItem.GetAttributes(attribsMask, out attribsResult);
			var createResult = true;
			foreach(var item in enumValues) createResult &= (attribsResult & item) != 0;
			return createResult;
		}
		public bool CanCreateNewFolder {
			get {
				// A fresh shell item is obtained and released on each read, so the answer reflects
				// the current attributes.
				IShellItem currentItem = ShellItemExtensions.GetShellItemFromPidl(AbsolutePidl);
				var result = CanCreateNewFolderCore(currentItem);
				MarshalHelper.ReleaseComObject(currentItem);
				return result;
			}
		}
		public bool HasSubFolders {
			get {
				IShellItem currentItem = ShellItemExtensions.GetShellItemFromPidl(AbsolutePidl);
				SFGAO result, mask = SFGAO.HASSUBFOLDER;
				currentItem.GetAttributes(mask, out result);
				var can = (result & mask) != 0;
				MarshalHelper.ReleaseComObject(currentItem);
				return can;
			}
		}
		public IShellObjectFolder GetParentFolder() {
			return DialogsShellHelper.GetParentFolder(AbsolutePidl, MessagesProvider);
		}
		/// <summary>
		/// A non-null allItemsInfoCore implies a non-null subFoldersInfoCore, because building all
		/// items reads SubFoldersInfo. All items are disposed before sub-folders.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if(disposing) {
				if(allItemsInfoCore != null) {
					subFoldersInfoCore.SubItemUpdated -= SubFoldersInfo_SubItemUpdated;
					allItemsInfoCore.DisposeSubItems();
				}
				if(subFoldersInfoCore != null) subFoldersInfoCore.DisposeSubItems();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// "Ready" means the collection was built and has finished enumerating; until then,
		/// incremental changes are not applied to it.
		/// </summary>
		protected bool SubFoldersReady { get { return subFoldersInfoCore != null && subFoldersInfoCore.CollectionEnumerated; } }
		protected bool AllItemsReady { get { return allItemsInfoCore != null && allItemsInfoCore.CollectionEnumerated; } }
		public void AddFolder(IntPtr newFolderPidl) {
			// With no enumerated sub-folder list there is nothing to insert into, so listeners get
			// an Updated event instead. AddItem, by contrast, simply ignores the change.
			if(SubFoldersReady) {
				var link = DialogsShellHelper.CreateShellFolder(newFolderPidl, MessagesProvider);
				subFoldersInfoCore.AddItem(link);
			}
			else {
				RaiseUpdated();
			}
		}
		public void AddItem(IntPtr newItemPidl) {
			if(AllItemsReady) {
				var link = DialogsShellHelper.CreateShellItem(newItemPidl, MessagesProvider);
				allItemsInfoCore.AddItem(link);
			}
		}
		public void RemoveFolder(IntPtr subFolderPidl) {
			if(SubFoldersReady) {
				// Matching compares pidl contents with ILIsEqual, not references; FirstOrDefault
				// yields null when no child matches, and that null is passed to RemoveItem.
				var link = SubFoldersInfo.FirstOrDefault((x) => DevExpress.Dialogs.Core.Base.NativeMethods.Shell.ILIsEqual(x.AbsolutePidl, subFolderPidl));
				subFoldersInfoCore.RemoveItem(link);
			}
		}
		public void RemoveItem(IntPtr subItemPidl) {
			if(AllItemsReady) {
				var link = AllItemsInfo.FirstOrDefault((x) => DevExpress.Dialogs.Core.Base.NativeMethods.Shell.ILIsEqual(x.AbsolutePidl, subItemPidl));
				allItemsInfoCore.RemoveItem(link);
			}
		}
		/// <summary>
		/// An all-items refresh takes priority; sub-folders are refreshed directly only when all
		/// items were never enumerated.
		/// </summary>
		public override void Update() {
			if(AllItemsReady) {
				allItemsInfoCore.Refresh();
			}
			else if(SubFoldersReady) {
				subFoldersInfoCore.Refresh();
			}
		}
		/// <summary>
		/// Sub-folders are searched first. The all-items list is searched only when no sub-folder
		/// matches, and only when sub-folders have been enumerated.
		/// </summary>
		public void UpdateSubItem(UpdateItemInfo info) {
			if(SubFoldersReady) {
				var link = SubFoldersInfo.FirstOrDefault((x) => DevExpress.Dialogs.Core.Base.NativeMethods.Shell.ILIsEqual(x.AbsolutePidl, info.itemPidl));
				if(link != null) {
					SubFoldersInfo.UpdateSubItem(link);
				}
				else if(AllItemsReady) {
					var item = AllItemsInfo.FirstOrDefault((x) => DevExpress.Dialogs.Core.Base.NativeMethods.Shell.ILIsEqual(x.AbsolutePidl, info.itemPidl));
					allItemsInfoCore.UpdateSubItem(item);
				}
			}
		}
		/// <summary>
		/// RenameCore runs first so that the child refresh and Updated listeners see the new pidl
		/// and re-read text.
		/// </summary>
		public override void Rename(UpdateItemInfo info) {                        
			RenameCore(info);
			Update(); 
			RaiseUpdated();
		}
		/// <summary>
		/// The folder flag picks which collection to search, and each collection is touched only
		/// when it has been enumerated.
		/// </summary>
		public void RenameSubItem(IntPtr subItemAbsolutePidl, IntPtr newAbsolutePidl, bool folder) {
			if(folder) {
				if(SubFoldersReady) {
					var item = SubFoldersInfo.FirstOrDefault((x) => DevExpress.Dialogs.Core.Base.NativeMethods.Shell.ILIsEqual(x.AbsolutePidl, subItemAbsolutePidl));
					SubFoldersInfo.RenameSubItem(item, new UpdateItemInfo(newAbsolutePidl));
				}
			}
			else {
				if(AllItemsReady) {
					var item = AllItemsInfo.FirstOrDefault((x) => DevExpress.Dialogs.Core.Base.NativeMethods.Shell.ILIsEqual(x.AbsolutePidl, subItemAbsolutePidl));
					AllItemsInfo.RenameSubItem(item, new UpdateItemInfo(newAbsolutePidl));
				}
			}
		}
	}
	class DesktopRootFolderWrapper : PidlFolderWrapper {
		public DesktopRootFolderWrapper(IntPtr absolutePidl, IntPtr messagesProvider) : base(absolutePidl, messagesProvider) { }
		/// <summary>
		/// After the normal refresh, the first enumerated sub-folder recognized as the network
		/// folder is updated as well.
		/// </summary>
		public override void Update() {
			base.Update();
			if(SubFoldersReady) {
				var networkFolder = SubFoldersInfo.FirstOrDefault(x => DialogsShellHelper.IsNetworkFolder(x.AbsolutePidl));
				if(networkFolder != null) networkFolder.Update();
			}
		}
	}
}
