/*
 * Shows a shell folder hierarchy in a tree list and fills child nodes lazily when a node expands.
 * When the handle is created, an optional group of custom places is built first, then the root
 * folders, and folders whose subfolders were already enumerated are expanded again. Expanding a
 * node starts a background calculation; its continuation hands the result back to the UI thread,
 * which adds the child nodes. Icon bitmaps are also computed asynchronously, and the tree repaints
 * as each one finishes. A shared counter stops focus changes made by the control itself from
 * setting the navigation controller's current folder.
 */
namespace DevExpress.XtraEditors.Base.Controls {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Linq;
	using System.Threading.Tasks;
	using System.Windows.Forms;
	using DevExpress.Dialogs.Core.Base;
	using DevExpress.Dialogs.Core.Base.Helpers;
	using DevExpress.Dialogs.Core.Collections;
	using DevExpress.Dialogs.Core.ContextMenu;
	using DevExpress.Dialogs.Core.DragDrop;
	using DevExpress.Dialogs.Core.Helpers;
	using DevExpress.Dialogs.Core.Items;
	using DevExpress.Dialogs.Core.Localization;
	using DevExpress.Dialogs.Core.Multithreading;
	using DevExpress.Dialogs.Core.View;
	using DevExpress.Utils;
	using DevExpress.XtraEditors.Base.ContextMenu;
    using DevExpress.XtraTreeList;
    using DevExpress.XtraTreeList.Columns;
    using DevExpress.XtraTreeList.Handler;
    using DevExpress.XtraTreeList.Nodes;
    using DevExpress.XtraTreeList.ViewInfo;

    [ToolboxItem(false)]
    class FoldersViewer : TreeList, ICommandsProvider {
        /// <summary>
        /// Matches the signature of UpdateNodesAsync, so a call from a worker thread can re-enter
        /// that method on the UI thread through Invoke.
        /// </summary>
        delegate void SetDataSourceAsync(BeforeExpandEventArgs e, ISupportDisposeItemsCollection<IShellObjectFolder> ds);

        //для отрисовки содержимого значков
        private ColorMatrix transparentImageColorMatrix = new ColorMatrix { Matrix33 = .6f };
        /// <summary>
        /// Matrix33 scales the alpha channel. This matrix leaves icons opaque, while the 0.6 matrix
        /// above draws icons of nodes flagged TransparentImage at 60% opacity.
        /// </summary>
        private ColorMatrix normalMatrix = new ColorMatrix { Matrix33 = 1f };
        /// <summary>
        /// Assigned as StateImageList without any images. FoldersViewer_CustomDrawNodeImages paints
        /// the real icons into each row's state image rectangle.
        /// </summary>
        private ImageCollection fakeImageCollection;
        /// <summary>
        /// Hides hidden folders unless ShellSettings allows them. ActualFilters combines this with
        /// the user's Filters.
        /// </summary>
        private IFilterInfo[] baseFilters = new[] { HiddenFoldersFilter.Filter };
        private IncrementalSearchBehavior<FoldersViewer, KeyPressEventHandler> incrementalSearchBehavior;

        private readonly ImageEntryAsyncCalculationManager imageEntryAsyncCalculationManager;
	    private readonly FoldersViewerController controller;
	    private readonly ContextMenuWindowProviderBase contextMenuProvider;

	    private ViewModelController viewModelControllerCore;
		private IEnumerable<IFilterInfo> filters;
		private DragAndDropHelper dragDropHelper;
		private bool showConfirmationDialogCore;
		/// <summary>
		/// While this counter is above zero, FoldersViewer_FocusedNodeChanged does not navigate. It
		/// is a counter rather than a flag because OnHandleCreated and OriginExpand both raise it,
		/// and OriginExpand's raise happens while OnHandleCreated's is still held.
		/// </summary>
		private int focusedNodeChangedLocker = 0;
		private bool allowDragDropCore = false;
		private TreeListColumn defaultColumn;
		private IContainer components = null;

		/// <summary>
		/// InitializeComponent must run first, because it creates the components container that the
		/// image collection is registered in.
		/// </summary>
		public FoldersViewer() {
			this.InitializeComponent();
            this.InitializeFakeImageCollection();
            this.OptionsFind.AllowIncrementalSearch = true;
			this.incrementalSearchBehavior = new IncrementalSearchBehavior<FoldersViewer, KeyPressEventHandler>(this, IncrementalSearchTraits.WinIncrementalSearchTreeViewTraits);
            this.OptionsFind.AllowIncrementalSearch = true;
            this.InitDragDrop();
            // The provider gets this control as its CommandsProvider, so ProcessCommand and the
            // Query methods below feed the context menu.
            this.contextMenuProvider = this.CreateContextMenuProvider();
		    controller = new FoldersViewerController(this);
			// Each finished icon calculation is passed to UpdateUiTaskCreator, which schedules the
			// repaint on the UI thread.
			imageEntryAsyncCalculationManager = new ImageEntryAsyncCalculationManager(UpdateUiTaskCreator);
		}

	    void InitializeFakeImageCollection() {
	        fakeImageCollection = new ImageCollection(components);
	        StateImageList = fakeImageCollection;
	    }

	    /// <summary>
	    /// Numpad plus and minus expand or collapse the focused node, but only while the tree is
	    /// not in edit mode, so an open rename editor still receives these keys. Returning true
	    /// consumes the key.
	    /// </summary>
	    protected override bool ProcessCmdKey(ref Message msg, Keys keyData) {
			if (FocusedNode != null && !this.Editable) {
				if (keyData == Keys.Add) {
					FocusedNode.Expanded = true;
					return true;
				}
				if (keyData == Keys.Subtract) {
					FocusedNode.Expanded = false;
					return true;
				}
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}

		ContextMenuWindowProviderBase CreateContextMenuProvider() {
			return new ContextMenuWindowProviderBase(this.LookAndFeel) { CommandsProvider = this };
		}

		#region public interface
		public void CreateNewFolder() {
			controller.CreateNewFolder();
		}

		[DefaultValue(null)]
		public ViewModelController ViewModelController {
			get { return viewModelControllerCore; }
			// The old controller is unsubscribed before the field is replaced, so its
			// TreeViewModel no longer triggers Refresh.
			set {
				if(viewModelControllerCore == value) return;
				ViewModelController.DoWith(_ => UnsubscribeControllerEvents());
				viewModelControllerCore = value;
				ViewModelController.DoWith(_ => SubscribeControllerEvents());
			}
		}

		protected virtual void UnsubscribeControllerEvents() {
			ViewModelController.TreeViewModel.RefreshImages -= ViewModelController_RefreshImages;
		}

		protected virtual void SubscribeControllerEvents() {
			ViewModelController.TreeViewModel.RefreshImages += ViewModelController_RefreshImages;
		}

		void ViewModelController_RefreshImages(object sender, EventArgs e) {
			Refresh();
		}

		/// <summary>
		/// Nodes are built only once a handle exists and a ViewModelController is set. The counter
		/// keeps the initial focus and expansion from writing back to CurrentFolder.
		/// </summary>
		protected override void OnHandleCreated(EventArgs e) {
			base.OnHandleCreated(e);
			ViewModelController.DoWith(_ => {
				focusedNodeChangedLocker++;

				// In TreeList.AppendNode a parent id of -1 adds the node at the top level.
				const int RootFolders = -1;
				FillCustomPlaces(RootFolders);
				var filledNodes = TreeListHelper.FillNodes(this, ViewModelController.TreeViewModel.RootFolders, RootFolders, ActualFilters);
				this.OriginExpand(filledNodes);
				this.ExpandToLevel(0);
				focusedNodeChangedLocker--;

			});
		}

		/// <summary>
		/// Adds a group node captioned with Application.ProductName. Its tag marks it as a custom
		/// place, so CreateNode builds a CustomPlaceTreeListNode. Its children are forced to be
		/// leaves, so expanding them never starts a subfolder fill.
		/// </summary>
		void FillCustomPlaces(int parentNodeId) {
		    if(!ViewModelController.TreeViewModel.CustomPlaces.Any()) return;
		    var parentNode = AppendNode(new[] { Application.ProductName }, parentNodeId, new TreeListNodeTagInfo(null, true));
		    var placesNodes = TreeListHelper.FillNodes(this, ViewModelController.TreeViewModel.CustomPlaces, parentNode.Id, ActualFilters);
		    foreach(var ii in placesNodes) {
		        ii.HasChildren = false;
		        ii.Expanded = true;
		    }
		    parentNode.Expanded = true;
		}

		/// <summary>
		/// Recursively expands each folder whose subfolders were already enumerated. Expand raises
		/// BeforeExpand, which may set FillNodesTask. In that case the children do not exist yet,
		/// so the recursion waits for that task on the UI synchronization context. The node that
		/// matches CurrentFolder is focused with the counter raised.
		/// </summary>
		void OriginExpand(IEnumerable<TreeListNode> nodes) {
			foreach(var node in nodes) {
				FolderTreeListNode customNode = (FolderTreeListNode)node;
				if(customNode.ShellFolder.SubFoldersInfo.CollectionEnumerated) {
					customNode.Expand();
					if(customNode.FillNodesTask != null)
						customNode.FillNodesTask.ContinueWith(task => OriginExpand(customNode.Nodes), TaskScheduler.FromCurrentSynchronizationContext());
					else
						OriginExpand(customNode.Nodes);
				}
				if(customNode.ShellFolder == ViewModelController.TreeViewModel.NavigationController.CurrentFolder) {
					focusedNodeChangedLocker++;
					FocusedNode = customNode;
					focusedNodeChangedLocker--;
				}
			}
		}

		/// <summary>
		/// The continuation runs only if the calculation completes successfully. It can be
		/// cancelled through the token and runs on the UI thread. It hands the bitmap to the
		/// consumer, then repaints.
		/// </summary>
		Task UpdateUiTaskCreator(ContinuationTaskInfo<CachedBitmapImageEntry> info) {
			return info.CalculationTask.ContinueWith(
				t => {
					info.UpdateConsumer(t.Result);
					Refresh();
				},
				info.Token, TaskContinuationOptions.OnlyOnRanToCompletion | TaskContinuationOptions.ExecuteSynchronously, TaskScheduler.FromCurrentSynchronizationContext()
			);
		}

		/// <summary>
		/// Centres the bitmap in the state rectangle by shrinking it on each side by half the size
		/// difference. For example, a 20×20 StateRect and a 16×16 bitmap are each inflated by -2,
		/// giving a 16×16 rectangle offset by 2. Setting Handled stops default drawing, and the
		/// entry is disposed after drawing.
		/// </summary>
		void FoldersViewer_CustomDrawNodeImages(object sender, CustomDrawNodeImagesEventArgs e) {
			var node = (CustomTreeListNode)e.Node;
			using(var entry = node.GetImageEntry(ViewMode.Tiles, this.ScaleFactor, imageEntryAsyncCalculationManager)) {
				var matrix = node.TransparentImage ? transparentImageColorMatrix : normalMatrix;
			    var rect = RectangleF.Inflate(e.StateRect, -((e.StateRect.Width - entry.Bitmap.Width) / 2),
			        -((e.StateRect.Height - entry.Bitmap.Height) / 2));
			    e.Cache.DrawImage(entry.Bitmap, Rectangle.Ceiling(rect), 0, 0, rect.Width, rect.Height, matrix);
				e.Handled = true;
			}
		}

		/// <summary>
		/// Nodes are not filled here. The continuation is stored in FillNodesTask so that
		/// OriginExpand can chain on it. No scheduler is given, so the continuation may run off the
		/// UI thread, which is why UpdateNodesAsync checks InvokeRequired.
		/// </summary>
		void FoldersViewer_BeforeExpand(object sender, BeforeExpandEventArgs e) {
			var node = e.Node as FolderTreeListNode;
			if(node == null) return;
			ISubItemsInfo<IShellObjectFolder> collectionLink = node.ShellFolder.SubFoldersInfo;
			node.FillNodesTask = collectionLink.GetCollectionLinkCalculationInfo().CalculationTask.ContinueWith(
				(task) => {
					ISupportDisposeItemsCollection<IShellObjectFolder> ds = ((Task<ISupportDisposeItemsCollection<IShellObjectFolder>>)task).Result;
					UpdateNodesAsync(e, ds);
				}
				, TaskContinuationOptions.OnlyOnRanToCompletion
			);
		}

		/// <summary>
		/// Invoke blocks the worker until the UI thread has run this method. Child nodes are added
		/// only once per node (WasInit), and only if the folder reports subfolders. If the
		/// collection is not Ready, the node is reset to collapsed with an expand button so the
		/// next expansion tries again, and the collection is disposed.
		/// </summary>
		void UpdateNodesAsync(BeforeExpandEventArgs e, ISupportDisposeItemsCollection<IShellObjectFolder> collectionLink) {
			if(this.InvokeRequired) {
				SetDataSourceAsync d = new SetDataSourceAsync(UpdateNodesAsync);
				this.Invoke(d, e, collectionLink);
			}
			else {
				var node = (FolderTreeListNode)e.Node;
				if(!node.WasInit && node.ShellFolder.HasSubFolders) {
					TreeListHelper.FillNodes<IShellObjectFolder>(this, collectionLink, node.Id, ActualFilters);
					node.SubscribeSubFoldersEvents();
				}
				if(collectionLink.Ready) {
					node.WasInit = true;
					node.HasChildren = node.ShellFolder.HasSubFolders;
					e.CanExpand = node.ShellFolder.HasSubFolders;
				}
				else {
					node.WasInit = false;
					node.HasChildren = true;
					node.Expanded = false;
				}
				if(!collectionLink.Ready)
					collectionLink.Dispose();
			}
		}

		/// <summary>
		/// When hidden items are shown, the result is Filters alone, which may be null. Otherwise
		/// the hidden-folder filter is added first; for example, with Filters null the result is
		/// just baseFilters.
		/// </summary>
		public IEnumerable<IFilterInfo> ActualFilters { get { return ShellSettings.Settings.ShowHiddenItems ? Filters : Filters == null ? baseFilters : baseFilters.Concat(Filters); } }
		
		public IEnumerable<IFilterInfo> Filters {
			get { return filters; }
			set {
				if(filters == value) return;
				filters = value;
				OnFiltersChanged();
			}
		}

		/// <summary>
		/// Changing Filters does not refill existing nodes, because this hook is empty.
		/// ActualFilters is read only when nodes are filled.
		/// </summary>
		void OnFiltersChanged() { }

		[DefaultValue(false)]
		public bool SyncCurrentFolderWithFocusedNode { get; set; }

		/// <summary>
		/// Navigation follows focus only when SyncCurrentFolderWithFocusedNode is on and the node
		/// is a folder node. When it is off, a left click in FoldersViewer_MouseUp navigates
		/// instead.
		/// </summary>
		void FoldersViewer_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e) {
			if(focusedNodeChangedLocker > 0) return;
			var folderNode = e.Node as FolderTreeListNode;
			var folder = folderNode == null ? null : folderNode.ShellFolder;
			if(this.SyncCurrentFolderWithFocusedNode && folder != null) {
				ViewModelController.TreeViewModel.NavigationController.CurrentFolder = folder;
			}
		}

		void FoldersViewer_MouseUp(object sender, MouseEventArgs e) {
			RowInfo rowInfo = this.ViewInfo.GetRowInfoByPoint(e.Location);
			// Clicks left of the state image, such as on the indent or the expand button, are
			// ignored, so expanding a node does not navigate or open a menu.
			if(rowInfo == null || e.X < rowInfo.StateImageBounds.X) return;
			var node = rowInfo.Node as FolderTreeListNode;
			IShellObjectFolder folder = node == null ? null : node.ShellFolder;
			IShellObject[] model = folder == null ? null : new[] { folder };
			if(e.Button == System.Windows.Forms.MouseButtons.Right) {
				string currentFolderPath = folder == null ? null : folder.FullPath;
				// A right click on empty space still shows the menu, with a null model, folder and
				// path.
				ContextMenuManager.Default.ShowContextMenu(model, folder, currentFolderPath, contextMenuProvider);
			}

			if(!this.SyncCurrentFolderWithFocusedNode && e.Button == System.Windows.Forms.MouseButtons.Left && folder != null) {
				ViewModelController.TreeViewModel.NavigationController.CurrentFolder = folder;
			}
		}

		protected override TreeListHandler CreateHandler(){
			return new FoldersViewerTreeListHandler(this);
		}

		/// <summary>
		/// Puts the handler directly into incremental-search state and seeds it with the given
		/// text. Empty text, or disabled incremental search, does nothing.
		/// </summary>
		public void StartIncrementalSearchCore(string start) {
			if(!OptionsFind.AllowIncrementalSearch || string.IsNullOrEmpty(start)) return;
			FoldersViewerTreeListHandler handler = (FoldersViewerTreeListHandler)Handler;
			handler.SetControlStateCore(TreeListState.IncrementalSearch);
			IncrementalText = start;
		}


		[DefaultValue(false)]
		public bool UseDefaultProcessEnterKeyDown { get; set; }

		/// <summary>
		/// Enter navigates to the focused folder unless default handling is requested or an editor
		/// is open, so Enter can still commit a rename.
		/// </summary>
		protected override bool ProcessDialogKey(Keys keyData) {
			if(UseDefaultProcessEnterKeyDown || ActiveEditor != null) return base.ProcessDialogKey(keyData);

			if(KeyboardAndMouseHelper.IsKeyDown(keyData, Keys.Enter) && FocusedNode is FolderTreeListNode) {
				ViewModelController.TreeViewModel.NavigationController.CurrentFolder = ((FolderTreeListNode)FocusedNode).ShellFolder;
				return true;
			}
			return base.ProcessDialogKey(keyData);
		}

		/// <summary>
		/// Returns true only for the commands handled here. Expand/collapse fails when nothing is
		/// focused.
		/// </summary>
		public bool ProcessCommand(ContextMenuCommandEventArgs args) {
			if(ContextMenuCommandNames.IsCommandsEquals(args.CommandName, ContextMenuCommandNames.RenameCommand)) {
				ProcessRename();
				return true;
			}
			if(ContextMenuCommandNames.IsCommandsEquals(args.CommandName, ContextMenuCommandNames.ExpandCollapseCommandName)) {
				if(FocusedNode == null) return false;
				FocusedNode.Expanded = !FocusedNode.Expanded;
				return true;
			}
			return false;
		}

		/// <summary>
		/// ShowEditor takes effect only if EnableEditing turned Editable on, which requires a
		/// renameable folder.
		/// </summary>
		internal void ProcessRename() {
			EnableEditing();
			ShowEditor();
		}
		#endregion

		#region dragdrop
		/// <summary>
		/// Drags the node under the mouse press, not the selection, as a single shell folder at the
		/// cursor's native screen position.
		/// </summary>
		protected override void DoDragDrop(IDragNodesProvider provider, DragDropEffects effects) {
			FolderTreeListNode node = PressedNode as FolderTreeListNode;
			if(node == null) return;

			this.dragDropHelper.DoWith((x) => x.DoDragDrop(effects, DragAndDropHelper.ConvertToNativePoint(Cursor.Position), new IShellObjectFolder[] { node.ShellFolder }));
		}


		/// <summary>
		/// Passed to the drag-drop helper as a factory. The point is in screen coordinates;
		/// GetShellObjectFromPoint converts it to client coordinates before hit testing.
		/// </summary>
		ShellDragDropTargetInfo CreateTargetInfo(Point p) {
			return new ShellDragDropTargetInfo(Handle, GetShellObjectFromPoint(p), DragAndDropHelper.ConvertToNativePoint(Cursor.Position));
		}

		IShellObject GetShellObjectFromPoint(Point point) {
			RowInfo rowInfo = this.ViewInfo.GetRowInfoByPoint(this.PointToClient(point));
			return rowInfo == null || !(rowInfo.Node is FolderTreeListNode) ? null : ((FolderTreeListNode)rowInfo.Node).ShellFolder;
		}

		/// <summary>
		/// The previous helper is disposed before any replacement is made. A new helper copies the
		/// current confirmation setting, so that setting may be changed before or after drag-drop
		/// is enabled.
		/// </summary>
		public bool AllowDragDrop {
			get { return allowDragDropCore; }
			set {
				if(allowDragDropCore == value) return;
				this.DestroyDragDropHelper();
				this.allowDragDropCore = value;
				if(allowDragDropCore)
					this.dragDropHelper = new DragAndDropHelper(this, this.CreateTargetInfo) { ShowConfirmationDialog = showConfirmationDialogCore };
			}
		}

		void DestroyDragDropHelper() {
			if(dragDropHelper != null)
				dragDropHelper.Dispose();
			this.dragDropHelper = null;
		}

		public bool ShowDragDropConfirmationDialog {
			get { return showConfirmationDialogCore; }
			set {
				if(showConfirmationDialogCore == value) return;
				showConfirmationDialogCore = value;
				this.dragDropHelper.DoWith((x) => x.ShowConfirmationDialog = value);
			}
		}
		#endregion

		#region keyboard rename
		/// <summary>
		/// F2 and rename only switch editing on. FoldersViewer_HiddenEditor switches it off again,
		/// so the tree stays read-only except while renaming.
		/// </summary>
		void EnableEditing() {
			FolderTreeListNode node = FocusedNode as FolderTreeListNode;
			if(node != null && node.ShellFolder.CanRename)
				OptionsBehavior.Editable = true;
		}

		void DisableEditing() {
			OptionsBehavior.Editable = false;
		}

		void FoldersViewer_HiddenEditor(object sender, EventArgs e) {
			DisableEditing();
		}

		/// <summary>
		/// Right arrow expands a collapsed node, or moves to the next visible row (its first child)
		/// if the node is already expanded. Nodes without children are left alone.
		/// </summary>
		void ExpandByKeyboars() {  
			if(FocusedNode != null) {
				if(FocusedNode.HasChildren) {
					if(FocusedNode.Expanded)
						MoveNextVisible();
					else
						FocusedNode.Expanded = true;
				}
			}
		}

		/// <summary>
		/// Left arrow collapses an expanded node, otherwise moves focus to its parent. A top-level
		/// node stays focused.
		/// </summary>
		void CollapseByKeyboard() {
			if(FocusedNode != null) {
				if(FocusedNode.Expanded)
					FocusedNode.Expanded = false;
				else {
					if(FocusedNode.ParentNode != null)
						FocusedNode = FocusedNode.ParentNode;
				}
			}
		}

		void FoldersViewer_KeyDown(object sender, KeyEventArgs e) {
			switch(e.KeyCode) {
				case Keys.F2:
					EnableEditing();
					break;
				case Keys.Right:
					ExpandByKeyboars();
					break;
				case Keys.Left:
					CollapseByKeyboard();
					break;
			}
		}
		#endregion

		/// <summary>
		/// Renames only when the default column was edited and the text actually differs. A
		/// non-string value reaches RenameItem as null.
		/// </summary>
		void FoldersViewer_CellValueChanged(object sender, CellValueChangedEventArgs e) {
			FolderTreeListNode node = e.Node as FolderTreeListNode;
			if(!(e.Column == defaultColumn && node != null && !object.Equals(node.ShellFolder.DisplayText, e.Value)))
				return;
			FileOperationHelper.Instance.RenameItem(node.ShellFolder, e.Value as string);
		}

	    /// <summary>
	    /// Returns one item whose caption reflects the current expanded state and is handled by
	    /// ProcessCommand. Returns null when nothing is focused.
	    /// </summary>
	    public IEnumerable<QueryMenuItemInfo> QueryCustomItems(object context) {
	        return FocusedNode == null ? null : new[] {new QueryMenuItemInfo(this.GetContextMenuCustomText(), 0, true, FocusedNode.HasChildren, ContextMenuCommandNames.ExpandCollapseCommandName)};
	    }

	    string GetContextMenuCustomText() {
	        var stringId = FocusedNode.Expanded ? DialogsStringId.CollapseFolder : DialogsStringId.ExpandFolder;
	        return DialogsLocalizer.GetString(stringId);
	    }

	    public IEnumerable<RemovedMenuItemInfo> QueryRemovedIndexes(IEnumerable<RemovedMenuItemInfo> menuItems, object context) {
	        return null;
	    }

		/// <summary>
		/// Every appended node must carry a TreeListNodeTagInfo, or the cast throws. The
		/// custom-place flag chooses the node type.
		/// </summary>
		protected sealed override TreeListNode CreateNode(int nodeId, TreeListNodes owner, object tag) {
			TreeListNodeTagInfo pair = (TreeListNodeTagInfo)tag;
			return pair.IsCustomPlace ? CreateCustomPlaceNode(nodeId, owner) : CreateFolderNode(nodeId, owner, pair.Folder);
		}

		static TreeListNode CreateCustomPlaceNode(int nodeId, TreeListNodes owner) {
			CustomPlaceTreeListNode node = new CustomPlaceTreeListNode(nodeId, owner);
			return node;
		}

		static TreeListNode CreateFolderNode(int nodeId, TreeListNodes owner, IShellObjectFolder folder) {
			return new FolderTreeListNode(nodeId, owner, folder);
		}

		/// <summary>
		/// Drag-drop starts disabled. The helper exists only after AllowDragDrop is set to true.
		/// </summary>
		void InitDragDrop() {
			this.allowDragDropCore = false;
			this.showConfirmationDialogCore = false;
			dragDropHelper = null;
		}

		/// <summary>
		/// Clearing ViewModelController first unsubscribes RefreshImages before the rest is torn
		/// down. Nodes are disposed recursively before being cleared, and components disposes the
		/// image collection.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if(disposing) {
				incrementalSearchBehavior.Dispose();
				this.ViewModelController = null;
				this.controller.Destroy();
				contextMenuProvider.Dispose();
				DestroyDragDropHelper();
				TreeListHelper.DisposeNodesRecursive(Nodes);
				Nodes.Clear();
				if(components != null)
					components.Dispose();

			}
			base.Dispose(disposing);
		}
		#region Component Designer generated code
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.defaultColumn = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			this.SuspendLayout();
			// 
			// defaultColumn
			// 
			this.defaultColumn.MinWidth = 100;
			this.defaultColumn.Name = "defaultColumn";
			this.defaultColumn.Visible = true;
			this.defaultColumn.VisibleIndex = 0;
			this.defaultColumn.Width = 200;
			// 
			// FoldersViewer
			// 
			this.AllowDrop = true;
			this.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.defaultColumn});
			this.OptionsBehavior.Editable = false;
			this.OptionsCustomization.AllowBandMoving = false;
			this.OptionsCustomization.AllowBandResizing = false;
			this.OptionsCustomization.AllowChangeBandParent = true;
			this.OptionsCustomization.AllowColumnMoving = false;
			this.OptionsCustomization.AllowQuickHideColumns = false;
			this.OptionsDragAndDrop.DragNodesMode = DevExpress.XtraTreeList.DragNodesMode.Single;
			this.OptionsFilter.AllowColumnMRUFilterList = false;
			this.OptionsFilter.AllowFilterEditor = false;
			this.OptionsFilter.AllowMRUFilterList = false;
			this.OptionsFilter.ShowAllValuesInCheckedFilterPopup = false;
			this.OptionsLayout.AddNewColumns = false;
			this.OptionsMenu.EnableColumnMenu = false;
			this.OptionsMenu.EnableFooterMenu = false;
			this.OptionsMenu.ShowAutoFilterRowItem = false;
			this.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.OptionsSelection.SelectNodesOnRightClick = true;
			this.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.None;
			this.OptionsView.ShowColumns = false;
			this.OptionsView.ShowHorzLines = false;
			this.OptionsView.ShowIndentAsRowStyle = true;
			this.OptionsView.ShowIndicator = false;
			this.OptionsView.ShowVertLines = false;
			this.BeforeExpand += new DevExpress.XtraTreeList.BeforeExpandEventHandler(this.FoldersViewer_BeforeExpand);
			this.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.FoldersViewer_FocusedNodeChanged);
			this.HiddenEditor += new System.EventHandler(this.FoldersViewer_HiddenEditor);
			this.CustomDrawNodeImages += new DevExpress.XtraTreeList.CustomDrawNodeImagesEventHandler(this.FoldersViewer_CustomDrawNodeImages);
			this.CellValueChanged += new DevExpress.XtraTreeList.CellValueChangedEventHandler(this.FoldersViewer_CellValueChanged);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FoldersViewer_KeyDown);
			this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.FoldersViewer_MouseUp);
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
