/*
 * Wraps each ITreeMapItem with the view state needed to draw it: copied styles, the pattern-built
 * label, layout rectangles, the colorizer color and selection. Explicit interface members let the
 * same object act as the colorizer, hit-test, pattern, interaction, layout and grouping element.
 * The layout algorithm writes a fractional rectangle into Layout. CalculateElementsLayout then
 * shifts it into absolute coordinates, rounds it to pixels and derives header and label areas, and
 * for groups CalculateGroupItemBounds carves the child area under the header. ViewDataCollection
 * holds children and counts how many are selected, so a parent reads as selected exactly when
 * every child is.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.TreeMap;
using DevExpress.TreeMap.Native;


namespace DevExpress.XtraTreeMap.Native {
	public class TreeMapItemViewData : IColorizerElement, IHitTestableElement, IPatternHolder, IInteractiveElement, ITreeMapItemLayout, IGroupValueProvider {
		/// <summary>
		/// Stroke size that TreeMapView.RenderLabel passes when drawing leaf labels with a glow
		/// color.
		/// </summary>
		public const float DefaultStrokeSize = 2.8f;
		/// <summary>
		/// One pixel on every side; GetBorderBounds and the child-area shrink in
		/// CalculateGroupItemBounds both use it.
		/// </summary>
		Padding borderThickness = new Padding(1);
		ITreeMapItem item;
		ViewDataCollection children;
		/// <summary>
		/// Header strip at the top of a group; only CalculateHeaderLayout sets it, and only for
		/// groups.
		/// </summary>
		Rectangle headerBounds;
		Rectangle boundsForChildren;
		Rectangle labelBounds;
		Rectangle roundedBounds;
		Color colorizerColor;
		string actualLabel;
		/// <summary>
		/// Group border rectangle, set by CalculateGroupItemBounds only when the border is visible.
		/// </summary>
		Rectangle borderBounds;
		/// <summary>
		/// Fractional layout rectangle from the layout algorithm, relative to the area it laid out
		/// until CorrectBounds adds that area's origin.
		/// </summary>
		TreeMapRect bounds;
		bool borderVisibility;
		bool isRootItem;
		bool isSelected;
		EventHandler selectionChanged;
		public TreeMapItemViewData(ITreeMapItem item, bool isRootItem) {
			this.item = item;
			this.children = new ViewDataCollection(this);
			this.isRootItem = isRootItem;
			// Holds the raw item label until UpdateLabel replaces it with pattern output.
			this.actualLabel = item.Label;
		}
		public ITreeMapItem Item { get { return item; } }
		public bool IsGroup { get { return TreeMapItemHelper.IsGroupItem(item); } }
		public string ActualLabel { get { return actualLabel; } }
		public ViewDataCollection Children { get { return children; } }
		public Rectangle BoundsForChildren { get { return boundsForChildren; } }
		public Rectangle RoundedBounds { get { return roundedBounds; } }
		public RectangleF LabelBounds { get { return labelBounds; } }
		public bool BorderVisibility { get { return this.borderVisibility; } }
		/// <summary>
		/// False when DecreaseRectangle returned Rectangle.Empty because padding consumed the whole
		/// width or height.
		/// </summary>
		public bool CanRenderLabel { get { return labelBounds.Width > 0 && labelBounds.Height > 0; } }
		public Padding BorderThickness { get { return this.borderThickness; } }
		public Color Fill { get; set; }
		public Color TextColor { get; set; }
		public Color GlowTextColor { get; set; }
		public Font Font { get; set; }
		public Padding Padding { get; set; }
		public StringAlignment LabelAlignment { get; set; }
		public Padding HeaderPadding { get; set; }
		public Color BorderColor { get; set; }
		/// <summary>
		/// A colorizer color, written through IColorizerElement.Color, overrides the style fill
		/// unless it is Color.Empty.
		/// </summary>
		public Color ActualFill { get { return colorizerColor == Color.Empty ? Fill : colorizerColor; } }
		public bool IsHighlighted { get; set; }
		public bool IsSelected {
			get { return isSelected; }
			set {
				// Returning on no change is required: ViewDataCollection adds or subtracts one per
				// event, so a repeated set would skew its selected count.
				if(isSelected == value)
					return;
				isSelected = value;
				RaiseIsSelectedChanged();
			}
		}
		public event EventHandler SelectionChanged {
			add { selectionChanged += value; }
			remove { selectionChanged -= value; }
		}
		#region Implementation of IColorizerElement
		bool IColorizerElement.IsGroup { get { return this.IsGroup; } }
		Color IColorizerElement.Color { get { return colorizerColor; } set { colorizerColor = value; } }
		IEnumerable<IColorizerElement> IColorizerElement.Children { get { return this.Children; } }
		#endregion
		#region Implementation of IHitTestableElement
		object IHitTestableElement.Object { get { return this.Item; } }
		bool IHitTestableElement.IsHitTestVisible { get { return true; } }
		IEnumerable<IHitTestableElement> IHitTestableElement.Children { get { return this.Children; } }
		/// <summary>
		/// Hit testing uses the pixel-rounded bounds, not the fractional layout.
		/// </summary>
		bool IHitTestableElement.HitTest(Point point) {
			return this.RoundedBounds.Contains(point);
		}
		#endregion
		#region Implementation of IPatternHolder
		PatternDataProvider IPatternHolder.GetDataProvider(PatternConstants patternConstant) {
			return new TreeMapItemPatternProvider(patternConstant);
		}
		#endregion
		#region Implementation of IInteractiveElement
		IEnumerable<IInteractiveElement> IInteractiveElement.Children { get { return Children; } }
		bool IInteractiveElement.IsGroup { get { return IsGroup; } }
		/// <summary>
		/// Interaction reports the item's Tag when it is not null, otherwise the item itself.
		/// </summary>
		object IInteractiveElement.Source { get { return Item.Tag ?? this.Item; } }
		#endregion
		#region Implementation of ITreeMapItemLayout
		public TreeMapRect Layout { get { return this.bounds; } set { this.bounds = value; } }
		/// <summary>
		/// The layout algorithm sizes each rectangle by the item's Value.
		/// </summary>
		double ITreeMapItemLayout.Weight { get { return item.Value; } }
		#endregion
		#region Implementation of IGroupValueProvider
		object IGroupValueProvider.GroupValue {
			get {
				var groupValueProvider = this.item as IGroupValueProvider;
				// Delegates to the item when it provides its own group value; otherwise the item
				// is the group value.
				return groupValueProvider == null ? this.item : groupValueProvider.GroupValue;
			}
		}
		#endregion
		void RaiseIsSelectedChanged() {
			if(selectionChanged != null)
				selectionChanged(this, EventArgs.Empty);
		}
		/// <summary>
		/// Shrinks by padding, or returns Empty when nothing is left; e.g. 10x20 with 3 on every
		/// side gives 4x14 moved by (3,3), while 5 on every side gives width 0 and so Empty.
		/// </summary>
		Rectangle DecreaseRectangle(Rectangle rect, Padding correction) {
			int width = rect.Width - correction.Horizontal;
			int height = rect.Height - correction.Vertical;
			if(width <= 0 || height <= 0)
				return Rectangle.Empty;
			return new Rectangle(rect.X + correction.Left, rect.Y + correction.Top, width, height);
		}
		void CalculateHeaderLayout(float headerHeight) {
			// Height is the rounded text height plus vertical header padding; e.g. 13.6 and
			// padding 4+4 give 14 + 8 = 22 pixels across the full item width.
			int height = (int)Math.Round(headerHeight) + HeaderPadding.Vertical;
			this.headerBounds = new Rectangle(RoundedBounds.X, RoundedBounds.Y, RoundedBounds.Width, height);
		}
		void CalculateLabelBounds() {
			// Group labels sit in the header minus header padding, adjusted for the font; leaf
			// labels fill the rounded bounds minus padding.
			if(IsGroup) {
				Rectangle headerBoundsForCalculation = DecreaseRectangle(this.headerBounds, HeaderPadding);
				this.labelBounds = TextPaintHelper.CorrectLabelBounds(headerBoundsForCalculation, Font);
				return;
			}
			labelBounds = DecreaseRectangle(roundedBounds, Padding);
		}
		void RoundLayout(RectangleF availableSize) {
			this.roundedBounds = TreeMapLayoutHelper.RoundChildLayoutInternal(bounds, availableSize);
		}
		/// <summary>
		/// A group border shows only when the appearance enables it and at least one direct child
		/// is itself a group.
		/// </summary>
		void SetGroupBorderVisibility(bool visibility) {
			this.borderVisibility = false;
			if(!visibility) return;
			foreach(var item in Item.Children) {
				if(TreeMapItemHelper.IsGroupItem(item)) {
					this.borderVisibility = true;
					break;
				}
			}
		}
		/// <summary>
		/// Each call shifts bounds again, so CalculateElementsLayout must run once per value the
		/// layout algorithm writes.
		/// </summary>
		void CorrectBounds(PointF offset) {
			this.bounds.X += offset.X;
			this.bounds.Y += offset.Y;
		}
		public void SetLeafStyle(IAppearanceProvider appearanceProvider, TreeMapItemLeafStyle style) {
			// Leaf borders follow the appearance flag directly, with no check of children.
			this.borderVisibility = appearanceProvider.LeafBorderVisible;
			this.Fill = style.Fill;
			this.TextColor = style.TextColor;
			this.GlowTextColor = style.TextGlowColor;
			this.Font = style.Font;
			this.Padding = style.Padding;
			this.LabelAlignment = style.LabelAlignment;
			this.BorderColor = style.BorderColor;
		}
		public void SetGroupStyle(IAppearanceProvider appearanceProvider, TreeMapItemGroupStyle style) {
			SetGroupBorderVisibility(appearanceProvider.GroupBorderVisible);
			// Top-level groups take the main style values, nested groups the SubGroup variants;
			// Padding and LabelAlignment are shared by both.
			this.Fill = isRootItem ? style.Fill : style.SubGroupFill;
			this.BorderColor = isRootItem ? style.BorderColor : style.SubGroupBorderColor;
			this.HeaderPadding = isRootItem ? style.HeaderPadding : style.SubGroupHeaderPadding;
			this.TextColor = isRootItem ? style.TextColor : style.SubGroupTextColor;
			this.Font = isRootItem ? style.Font : style.SubGroupFont;
			this.Padding = style.Padding;
			this.LabelAlignment = style.LabelAlignment;
		}
		/// <summary>
		/// Leaves use the rounded bounds, groups the border rectangle from
		/// CalculateGroupItemBounds; both are shrunk by the thickness, e.g. 100x50 becomes 99x49.
		/// </summary>
		public Rectangle GetBorderBounds() {
			if(!IsGroup) {
				return new Rectangle(roundedBounds.Location, new Size(roundedBounds.Width - borderThickness.All, roundedBounds.Height - borderThickness.All));
			}
			return new Rectangle(borderBounds.Location, new Size(borderBounds.Width - borderThickness.All, borderBounds.Height - borderThickness.All));
		}
		public void UpdateLabel(string labelPattern) {
			// The pattern is parsed against this element with the item as context, and the text
			// becomes ActualLabel.
			PatternParser parser = new PatternParser(labelPattern, this);
			parser.SetContext(item);
			actualLabel = parser.GetText();
		}
		/// <summary>
		/// Requires header and rounded bounds from CalculateElementsLayout. E.g. rounded
		/// (0,0,100,80) with a 22-pixel header leaves (0,22,100,58); padding 2 gives border
		/// (2,24,96,54) and thickness 1 gives children (3,25,94,52). A header filling the whole
		/// height leaves Empty, and TreeMapView skips the children's layout.
		/// </summary>
		public void CalculateGroupItemBounds() {
			int subtrahend = RoundedBounds.Height - this.headerBounds.Height;
			if(subtrahend > 0) {
				Rectangle boundsForChildrenOld = new Rectangle(RoundedBounds.X, headerBounds.Bottom, RoundedBounds.Width, subtrahend);
				if(borderVisibility) {
					borderBounds = DecreaseRectangle(boundsForChildrenOld, Padding);
					boundsForChildren = DecreaseRectangle(borderBounds, borderThickness);
				} else {
					boundsForChildren = DecreaseRectangle(boundsForChildrenOld, Padding);
				}
			} else {
				boundsForChildren = Rectangle.Empty;
			}
		}
		public void CalculateElementsLayout(RectangleF bounds, float headerHeight) {
			// Order matters: shift, round, then the header, because the group label is derived
			// from the header bounds.
			CorrectBounds(bounds.Location);
			RoundLayout(bounds);
			if(IsGroup) {
				CalculateHeaderLayout(headerHeight);
			}
			CalculateLabelBounds();
		}
	}
	/// <summary>
	/// Child list of one view data, or the top-level list when parent is null; it also tracks
	/// selection to drive the parent's IsSelected.
	/// </summary>
	public class ViewDataCollection : IEnumerable<TreeMapItemViewData> {
		List<TreeMapItemViewData> viewDataCollection = new List<TreeMapItemViewData>();
		int selectedNodeCount;
		TreeMapItemViewData parent;
		public int Count { get { return viewDataCollection.Count; } }
		public TreeMapItemViewData this[int index] {
			get { return viewDataCollection[index]; }
			set { viewDataCollection[index] = value; }
		}
		public ViewDataCollection(TreeMapItemViewData parent) {
			this.parent = parent;
		}
		#region Implementation of IEnumerable
		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
			return viewDataCollection.GetEnumerator();
		}
		IEnumerator<TreeMapItemViewData> IEnumerable<TreeMapItemViewData>.GetEnumerator() {
			return viewDataCollection.GetEnumerator();
		}
		#endregion
		void OnSelectionChanged(object sender, EventArgs e) {
			// Each change moves the count by one; e.g. with 3 children and 2 selected, selecting
			// the third makes 3 == 3 and selects the parent, and that parent's own event then
			// propagates one level up.
			this.selectedNodeCount += ((TreeMapItemViewData)sender).IsSelected ? 1 : -1;
			if(parent != null) parent.IsSelected = Count == selectedNodeCount;
		}
		public void Add(TreeMapItemViewData viewData) {
			viewDataCollection.Add(viewData);
			// An unselected newcomer means not all children are selected, so the parent is
			// cleared.
			if(viewData.IsSelected) {
				selectedNodeCount++;
			} else if(parent != null)
				parent.IsSelected = false;
			viewData.SelectionChanged += new EventHandler(OnSelectionChanged);
		}
		public void Clear() {
			foreach(var viewData in this.viewDataCollection) {
				// A new delegate over the same method and target matches the one added, so each
				// handler is removed.
				viewData.SelectionChanged -= new EventHandler(OnSelectionChanged);
			}
			viewDataCollection.Clear();
			selectedNodeCount = 0;
		}
	}
}
