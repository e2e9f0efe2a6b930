// Plain stand-in for the vendor tree list (DevExpress.XtraTreeList): a Windows Forms control that keeps a tree of
// nodes with per-column values, draws the visible rows, expands on demand (BeforeExpand), tracks the focused node,
// searches incrementally and edits the focused cell in a text box. Bands, filtering and skins are not rebuilt.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils.Drawing;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Handler;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.ViewInfo;

namespace DevExpress.XtraTreeList {
	public delegate void BeforeExpandEventHandler(object sender, BeforeExpandEventArgs e);
	public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);
	public delegate void CustomDrawNodeImagesEventHandler(object sender, CustomDrawNodeImagesEventArgs e);
	public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
	public partial class NodeEventArgs : EventArgs {
		public NodeEventArgs(TreeListNode node) { Node = node; }
		public TreeListNode Node { get; private set; }
	}
	public partial class BeforeExpandEventArgs : NodeEventArgs {
		public BeforeExpandEventArgs(TreeListNode node) : base(node) { CanExpand = true; }
		public bool CanExpand { get; set; }
	}
	public partial class FocusedNodeChangedEventArgs : NodeEventArgs {
		public FocusedNodeChangedEventArgs(TreeListNode oldNode, TreeListNode node) : base(node) { OldNode = oldNode; }
		public TreeListNode OldNode { get; private set; }
	}
	public partial class CustomDrawNodeImagesEventArgs : NodeEventArgs {
		public CustomDrawNodeImagesEventArgs(GraphicsCache cache, TreeListNode node, Rectangle stateRect) : base(node) {
			Cache = cache;
			StateRect = stateRect;
		}
		public GraphicsCache Cache { get; private set; }
		public Rectangle StateRect { get; private set; }
		public bool Handled { get; set; }
	}
	public partial class CellValueChangedEventArgs : NodeEventArgs {
		public CellValueChangedEventArgs(TreeListColumn column, TreeListNode node, object value) : base(node) {
			Column = column;
			Value = value;
		}
		public TreeListColumn Column { get; private set; }
		public object Value { get; private set; }
	}
	public partial interface IDragNodesProvider { }
	public enum DragNodesMode { None, Single, Multiple }
	public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
	public enum TreeListState { Regular, IncrementalSearch, Editing, NodePressed }
	public partial class TreeListOptionsBehavior { public bool Editable { get; set; } = true; }
	public partial class TreeListOptionsCustomization {
		public bool AllowBandMoving { get; set; }
		public bool AllowBandResizing { get; set; }
		public bool AllowChangeBandParent { get; set; }
		public bool AllowColumnMoving { get; set; }
		public bool AllowQuickHideColumns { get; set; }
	}
	public partial class TreeListOptionsDragAndDrop { public DragNodesMode DragNodesMode { get; set; } }
	public partial class TreeListOptionsFilter {
		public bool AllowColumnMRUFilterList { get; set; }
		public bool AllowFilterEditor { get; set; }
		public bool AllowMRUFilterList { get; set; }
		public bool ShowAllValuesInCheckedFilterPopup { get; set; }
	}
	public partial class TreeListOptionsLayout { public bool AddNewColumns { get; set; } }
	public partial class TreeListOptionsMenu {
		public bool EnableColumnMenu { get; set; }
		public bool EnableFooterMenu { get; set; }
		public bool ShowAutoFilterRowItem { get; set; }
	}
	public partial class TreeListOptionsSelection {
		public bool EnableAppearanceFocusedCell { get; set; }
		public bool SelectNodesOnRightClick { get; set; }
	}
	public partial class TreeListOptionsView {
		/// <summary>
		/// Nothing here reads these view options: painting ignores them, while the vendor control
		/// draws its focus rectangle, column headers, grid lines and row indicator by them.
		/// </summary>
		public DrawFocusRectStyle FocusRectStyle { get; set; }
		public bool ShowColumns { get; set; } = true;
		public bool ShowHorzLines { get; set; } = true;
		public bool ShowIndentAsRowStyle { get; set; }
		public bool ShowIndicator { get; set; } = true;
		public bool ShowVertLines { get; set; } = true;
	}
	public partial class TreeListOptionsFind { public bool AllowIncrementalSearch { get; set; } }

	public partial class TreeList : Control, ISupportInitialize {
		internal const int RowHeight = 20;
		internal const int LevelIndent = 18;
		TreeListNode focusedNode;
		TreeListHandler handler;
		TreeListViewInfo viewInfo;
		TextBox editor;
		Point dragStart;
		int nextNodeId;
		string incrementalText = string.Empty;
		public TreeList() {
			Nodes = new TreeListNodes(this, null);
			Columns = new TreeListColumnCollection();
			LookAndFeel = new UserLookAndFeel(this);
			OptionsBehavior = new TreeListOptionsBehavior();
			OptionsCustomization = new TreeListOptionsCustomization();
			OptionsDragAndDrop = new TreeListOptionsDragAndDrop();
			OptionsFilter = new TreeListOptionsFilter();
			OptionsLayout = new TreeListOptionsLayout();
			OptionsMenu = new TreeListOptionsMenu();
			OptionsSelection = new TreeListOptionsSelection();
			OptionsView = new TreeListOptionsView();
			OptionsFind = new TreeListOptionsFind();
			SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.Selectable, true);
			BackColor = SystemColors.Window;
		}
		public TreeListNodes Nodes { get; private set; }
		public TreeListColumnCollection Columns { get; private set; }
		public UserLookAndFeel LookAndFeel { get; private set; }
		public TreeListOptionsBehavior OptionsBehavior { get; private set; }
		public TreeListOptionsCustomization OptionsCustomization { get; private set; }
		public TreeListOptionsDragAndDrop OptionsDragAndDrop { get; private set; }
		public TreeListOptionsFilter OptionsFilter { get; private set; }
		public TreeListOptionsLayout OptionsLayout { get; private set; }
		public TreeListOptionsMenu OptionsMenu { get; private set; }
		public TreeListOptionsSelection OptionsSelection { get; private set; }
		public TreeListOptionsView OptionsView { get; private set; }
		public TreeListOptionsFind OptionsFind { get; private set; }
		public object StateImageList { get; set; }
		/// <summary>
		/// Always 1 by 1 here, whatever the DPI of the screen, unlike the vendor tree list, whose
		/// scale factor follows the DPI scaling of its form.
		/// </summary>
		public SizeF ScaleFactor { get { return new SizeF(1f, 1f); } }
		public bool Editable { get { return OptionsBehavior.Editable; } }
		public TreeListState State { get; internal set; }
		public TreeListNode PressedNode { get; private set; }
		public Control ActiveEditor { get { return editor; } }
		/// <summary>
		/// Read-only here, and always the first column (null when there are no columns), unlike the
		/// vendor tree list, where FocusedColumn can be set and moves as the user focuses cells.
		/// </summary>
		public TreeListColumn FocusedColumn {
			get { return Columns.Count == 0 ? null : Columns[0]; }
		}
		public TreeListHandler Handler {
			get { return handler ?? (handler = CreateHandler()); }
			set { handler = value; }
		}
		public TreeListViewInfo ViewInfo { get { return viewInfo ?? (viewInfo = new TreeListViewInfo(this)); } }
		public TreeListNode FocusedNode {
			get { return focusedNode; }
			set {
				if(focusedNode == value) return;
				TreeListNode old = focusedNode;
				focusedNode = value;
				for(TreeListNode parent = value == null ? null : value.ParentNode; parent != null; parent = parent.ParentNode)
					parent.Expanded = true;
				Invalidate();
				if(FocusedNodeChanged != null) FocusedNodeChanged(this, new FocusedNodeChangedEventArgs(old, value));
			}
		}
		public string IncrementalText {
			get { return incrementalText; }
			set {
				incrementalText = value ?? string.Empty;
				if(State == TreeListState.IncrementalSearch && incrementalText.Length > 0)
					SearchFrom(FocusedNode, true, true);
			}
		}
		public event BeforeExpandEventHandler BeforeExpand;
		public event FocusedNodeChangedEventHandler FocusedNodeChanged;
		public event EventHandler HiddenEditor;
		public event CustomDrawNodeImagesEventHandler CustomDrawNodeImages;
		public event CellValueChangedEventHandler CellValueChanged;

		protected virtual TreeListHandler CreateHandler() { return new TreeListHandler(this); }
		protected virtual TreeListNode CreateNode(int nodeId, TreeListNodes owner, object tag) {
			return new TreeListNode(nodeId, owner) { Tag = tag };
		}
		protected virtual void DoDragDrop(IDragNodesProvider provider, DragDropEffects effects) { }
		/// <summary>
		/// BeginInit and EndInit do nothing here, while the vendor control holds back layout and
		/// painting between the two calls.
		/// </summary>
		public void BeginInit() { }
		public void EndInit() { }

		public TreeListNode AppendNode(object nodeData, int parentNodeId, object tag) {
			TreeListNode parent = parentNodeId < 0 ? null : FindNodeByID(parentNodeId);
			TreeListNodes owner = parent == null ? Nodes : parent.Nodes;
			TreeListNode node = CreateNode(nextNodeId++, owner, tag);
			var values = nodeData as object[];
			node.SetValues(values ?? new[] { nodeData });
			owner.Add(node);
			Invalidate();
			return node;
		}
		public TreeListNode FindNodeByID(int id) {
			return AllNodes(Nodes).FirstOrDefault(x => x.Id == id);
		}
		static IEnumerable<TreeListNode> AllNodes(TreeListNodes nodes) {
			foreach(TreeListNode node in nodes) {
				yield return node;
				foreach(TreeListNode child in AllNodes(node.Nodes)) yield return child;
			}
		}
		internal IList<TreeListNode> GetVisibleNodes() {
			var result = new List<TreeListNode>();
			AddVisible(Nodes, result);
			return result;
		}
		static void AddVisible(TreeListNodes nodes, List<TreeListNode> result) {
			foreach(TreeListNode node in nodes) {
				result.Add(node);
				if(node.Expanded) AddVisible(node.Nodes, result);
			}
		}
		public void ExpandToLevel(int level) {
			foreach(TreeListNode node in AllNodes(Nodes).ToArray())
				if(node.Level <= level) node.Expanded = true;
		}
		internal bool RaiseBeforeExpand(TreeListNode node) {
			var e = new BeforeExpandEventArgs(node);
			if(BeforeExpand != null) BeforeExpand(this, e);
			return e.CanExpand;
		}
		internal void RaiseCellValueChanged(TreeListColumn column, TreeListNode node, object value) {
			if(CellValueChanged != null) CellValueChanged(this, new CellValueChangedEventArgs(column, node, value));
		}
		public void MoveNextVisible() {
			IList<TreeListNode> visible = GetVisibleNodes();
			int index = visible.IndexOf(FocusedNode);
			if(index >= 0 && index < visible.Count - 1) FocusedNode = visible[index + 1];
		}
		public bool DoIncrementalSearch(bool down) {
			return SearchFrom(FocusedNode, down, false);
		}
		bool SearchFrom(TreeListNode start, bool down, bool includeStart) {
			if(string.IsNullOrEmpty(incrementalText)) return false;
			IList<TreeListNode> visible = GetVisibleNodes();
			int index = start == null ? (down ? -1 : visible.Count) : visible.IndexOf(start);
			if(includeStart && index >= 0) index += down ? -1 : 1;
			for(int i = index + (down ? 1 : -1); i >= 0 && i < visible.Count; i += down ? 1 : -1) {
				string text = Convert.ToString(visible[i][FocusedColumn]);
				if(text != null && text.StartsWith(incrementalText, StringComparison.CurrentCultureIgnoreCase)) {
					FocusedNode = visible[i];
					return true;
				}
			}
			return false;
		}
		public void StopIncrementalSearch() {
			incrementalText = string.Empty;
			if(State == TreeListState.IncrementalSearch) State = TreeListState.Regular;
		}
		/// <summary>
		/// Edits here go into a plain TextBox over the first column's text, whatever editor a
		/// column has, unlike the vendor control, which opens the column's own editor, so its
		/// ActiveEditor is a vendor editor and not a TextBox.
		/// </summary>
		public void ShowEditor() {
			if(!Editable || FocusedNode == null || editor != null) return;
			RowInfo row = ViewInfo.GetRowInfo(FocusedNode);
			if(row == null) return;
			TreeListNode node = FocusedNode;
			editor = new TextBox { Bounds = new Rectangle(row.StateImageBounds.Right + 2, row.Bounds.Y, Math.Max(50, Width - row.StateImageBounds.Right - 2), row.Bounds.Height), Text = Convert.ToString(node[FocusedColumn]) };
			editor.KeyDown += (s, e) => {
				if(e.KeyCode == Keys.Enter) CloseEditor(true);
				else if(e.KeyCode == Keys.Escape) CloseEditor(false);
			};
			editor.LostFocus += (s, e) => CloseEditor(true);
			editor.Tag = node;
			State = TreeListState.Editing;
			Controls.Add(editor);
			editor.Focus();
		}
		public void CloseEditor(bool post) {
			TextBox active = editor;
			if(active == null) return;
			editor = null;
			State = TreeListState.Regular;
			var node = (TreeListNode)active.Tag;
			string value = active.Text;
			Controls.Remove(active);
			active.Dispose();
			if(post && !object.Equals(Convert.ToString(node[FocusedColumn]), value)) {
				node[FocusedColumn] = value;
				RaiseCellValueChanged(FocusedColumn, node, value);
			}
			if(HiddenEditor != null) HiddenEditor(this, EventArgs.Empty);
		}
		/// <summary>
		/// Each visible row gets only its first-column text and a plain highlight for the focused
		/// node, with no column headers, grid lines, indicator or expand buttons, all of which the
		/// vendor control draws.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e) {
			base.OnPaint(e);
			using(var cache = new GraphicsCache(e.Graphics)) {
				foreach(RowInfo row in ViewInfo.GetRows()) {
					if(row.Node == FocusedNode)
						e.Graphics.FillRectangle(SystemBrushes.Highlight, row.Bounds);
					var args = new CustomDrawNodeImagesEventArgs(cache, row.Node, row.StateImageBounds);
					if(CustomDrawNodeImages != null) CustomDrawNodeImages(this, args);
					var textBounds = new Rectangle(row.StateImageBounds.Right + 2, row.Bounds.Y, Math.Max(0, row.Bounds.Right - row.StateImageBounds.Right - 2), row.Bounds.Height);
					TextRenderer.DrawText(e.Graphics, Convert.ToString(row.Node[FocusedColumn]), Font, textBounds, row.Node == FocusedNode ? SystemColors.HighlightText : ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
				}
			}
		}
		protected override void OnMouseDown(MouseEventArgs e) {
			base.OnMouseDown(e);
			Focus();
			RowInfo row = ViewInfo.GetRowInfoByPoint(e.Location);
			PressedNode = row == null ? null : row.Node;
			dragStart = e.Location;
			if(row == null) return;
			if(e.Button == MouseButtons.Left && e.X < row.StateImageBounds.X && row.Node.HasChildren)
				row.Node.Expanded = !row.Node.Expanded;
			else if(e.Button == MouseButtons.Left || OptionsSelection.SelectNodesOnRightClick)
				FocusedNode = row.Node;
		}
		protected override void OnMouseMove(MouseEventArgs e) {
			base.OnMouseMove(e);
			if(e.Button != MouseButtons.Left || PressedNode == null || OptionsDragAndDrop.DragNodesMode == DragNodesMode.None) return;
			Size drag = SystemInformation.DragSize;
			if(Math.Abs(e.X - dragStart.X) > drag.Width || Math.Abs(e.Y - dragStart.Y) > drag.Height) {
				DoDragDrop((IDragNodesProvider)null, DragDropEffects.Copy | DragDropEffects.Move | DragDropEffects.Link);
				PressedNode = null;
			}
		}
		protected override void OnMouseDoubleClick(MouseEventArgs e) {
			base.OnMouseDoubleClick(e);
			RowInfo row = ViewInfo.GetRowInfoByPoint(e.Location);
			if(row != null && row.Node.HasChildren) row.Node.Expanded = !row.Node.Expanded;
		}
		protected override bool IsInputKey(Keys keyData) {
			Keys key = keyData & Keys.KeyCode;
			return key == Keys.Up || key == Keys.Down || key == Keys.Left || key == Keys.Right || base.IsInputKey(keyData);
		}
		/// <summary>
		/// Only Down, Up and F2 act here, and Left and Right are taken as input keys yet do
		/// nothing, while the vendor tree list expands and collapses nodes with Left and Right.
		/// </summary>
		protected override void OnKeyDown(KeyEventArgs e) {
			base.OnKeyDown(e);
			if(e.Handled) return;
			IList<TreeListNode> visible = GetVisibleNodes();
			int index = visible.IndexOf(FocusedNode);
			if(e.KeyCode == Keys.Down && index < visible.Count - 1) FocusedNode = visible[index + 1];
			else if(e.KeyCode == Keys.Up && index > 0) FocusedNode = visible[index - 1];
			else if(e.KeyCode == Keys.F2) ShowEditor();
		}
	}
}
namespace DevExpress.XtraTreeList.Nodes {
	public partial class TreeListNode {
		readonly List<object> values = new List<object>();
		bool expanded;
		bool? hasChildren;
		public TreeListNode(int id, TreeListNodes owner) {
			Id = id;
			Owner = owner;
			Nodes = new TreeListNodes(owner == null ? null : owner.TreeList, this);
		}
		public int Id { get; private set; }
		public TreeListNodes Owner { get; private set; }
		public TreeListNodes Nodes { get; private set; }
		public TreeList TreeList { get { return Owner == null ? null : Owner.TreeList; } }
		public TreeListNode ParentNode { get { return Owner == null ? null : Owner.ParentNode; } }
		public object Tag { get; set; }
		public int Level { get { return ParentNode == null ? 0 : ParentNode.Level + 1; } }
		public bool HasChildren {
			get { return hasChildren ?? Nodes.Count > 0; }
			set { hasChildren = value; }
		}
		public bool Expanded {
			get { return expanded; }
			set {
				if(expanded == value) return;
				if(value && TreeList != null && !TreeList.RaiseBeforeExpand(this)) return;
				expanded = value;
				if(TreeList != null) TreeList.Invalidate();
			}
		}
		public void Expand() { Expanded = true; }
		public void Collapse() { Expanded = false; }
		internal void SetValues(object[] data) {
			values.Clear();
			values.AddRange(data);
		}
		public object this[TreeListColumn column] {
			get {
				int index = ColumnIndex(column);
				return index < values.Count ? values[index] : null;
			}
			set {
				int index = ColumnIndex(column);
				while(values.Count <= index) values.Add(null);
				values[index] = value;
			}
		}
		int ColumnIndex(TreeListColumn column) {
			int index = column == null || TreeList == null ? 0 : TreeList.Columns.IndexOf(column);
			return index < 0 ? 0 : index;
		}
	}
	public partial class TreeListNodes : IEnumerable<TreeListNode> {
		readonly List<TreeListNode> nodes = new List<TreeListNode>();
		public TreeListNodes(TreeList treeList, TreeListNode parentNode) {
			TreeList = treeList;
			ParentNode = parentNode;
		}
		public TreeList TreeList { get; private set; }
		public TreeListNode ParentNode { get; private set; }
		public int Count { get { return nodes.Count; } }
		public TreeListNode this[int index] { get { return nodes[index]; } }
		internal void Add(TreeListNode node) { nodes.Add(node); }
		public void Remove(TreeListNode node) {
			nodes.Remove(node);
			if(TreeList != null) {
				if(TreeList.FocusedNode == node) TreeList.FocusedNode = ParentNode;
				TreeList.Invalidate();
			}
		}
		public void Clear() {
			nodes.Clear();
			if(TreeList != null) TreeList.Invalidate();
		}
		public IEnumerator<TreeListNode> GetEnumerator() { return nodes.ToList().GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
	}
}
namespace DevExpress.XtraTreeList.Columns {
	public partial class TreeListColumn {
		public string Name { get; set; }
		public string Caption { get; set; }
		public string FieldName { get; set; }
		public int MinWidth { get; set; }
		public int Width { get; set; }
		public bool Visible { get; set; }
		public int VisibleIndex { get; set; }
	}
	public partial class TreeListColumnCollection : IEnumerable<TreeListColumn> {
		readonly List<TreeListColumn> columns = new List<TreeListColumn>();
		public int Count { get { return columns.Count; } }
		public TreeListColumn this[int index] { get { return columns[index]; } }
		public int IndexOf(TreeListColumn column) { return columns.IndexOf(column); }
		public void Add(TreeListColumn column) { columns.Add(column); }
		public void AddRange(TreeListColumn[] columns) { this.columns.AddRange(columns); }
		public IEnumerator<TreeListColumn> GetEnumerator() { return columns.GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
	}
}
namespace DevExpress.XtraTreeList.Handler {
	public partial class TreeListHandler {
		public TreeListHandler(TreeList treeList) { TreeList = treeList; }
		public TreeList TreeList { get; private set; }
		public virtual void SetControlStateCore(TreeListState state) {
			TreeList.State = state;
		}
	}
}
namespace DevExpress.XtraTreeList.ViewInfo {
	// The rows of the visible nodes, one fixed-height row each, indented by level.
	public partial class TreeListViewInfo {
		readonly TreeList treeList;
		public TreeListViewInfo(TreeList treeList) { this.treeList = treeList; }
		internal IEnumerable<RowInfo> GetRows() {
			IList<TreeListNode> visible = treeList.GetVisibleNodes();
			for(int i = 0; i < visible.Count; i++)
				yield return CreateRowInfo(visible[i], i);
		}
		/// <summary>
		/// Rows are laid out from the top of the client area with no scroll offset, since this stub
		/// has no scrolling, unlike the vendor control.
		/// </summary>
		RowInfo CreateRowInfo(TreeListNode node, int index) {
			int top = index * TreeList.RowHeight;
			int left = node.Level * TreeList.LevelIndent + TreeList.LevelIndent;
			return new RowInfo(node, new Rectangle(0, top, treeList.ClientSize.Width, TreeList.RowHeight), new Rectangle(left, top + 2, 16, 16));
		}
		public RowInfo GetRowInfo(TreeListNode node) {
			int index = treeList.GetVisibleNodes().IndexOf(node);
			return index < 0 ? null : CreateRowInfo(node, index);
		}
		public RowInfo GetRowInfoByPoint(Point point) {
			if(point.Y < 0) return null;
			IList<TreeListNode> visible = treeList.GetVisibleNodes();
			int index = point.Y / TreeList.RowHeight;
			return index < visible.Count ? CreateRowInfo(visible[index], index) : null;
		}
	}
	public partial class RowInfo {
		public RowInfo(TreeListNode node, Rectangle bounds, Rectangle stateImageBounds) {
			Node = node;
			Bounds = bounds;
			StateImageBounds = stateImageBounds;
		}
		public TreeListNode Node { get; private set; }
		public Rectangle Bounds { get; private set; }
		public Rectangle StateImageBounds;
	}
}
