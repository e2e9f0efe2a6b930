/*
 * Controls a diagram container shape whose header and padding shape its inner area. Every
 * per-child permission query is forwarded to the container's own Items… properties. Header height
 * and actual padding are computed from the item size, header text and paddings. The results are
 * applied either directly or through a transaction. HeaderHeight and Padding both feed
 * GetParameters, so a change to either rebuilds the shape.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using DevExpress.Diagram.Core.InteractiveLayout;
using DevExpress.Diagram.Core.InteractiveLayout.Native;
using DevExpress.Diagram.Core.Native;
using DevExpress.Diagram.Core.Themes;
using DevExpress.Internal;
using DevExpress.Utils;

namespace DevExpress.Diagram.Core {
	public class DiagramContainerController : DiagramShapeControllerBase {
		double headerHeight;

		IDiagramContainer Item { get { return (IDiagramContainer)base.Item; } }
		/// <summary>
		/// Each GetItemsCan… override reports the container's setting for its child items.
		/// </summary>
		internal override bool GetItemsCanAttachConnectorBeginPoint() {
			return this.Item.ItemsCanAttachConnectorBeginPoint;
		}
		internal override bool GetItemsCanAttachConnectorEndPoint() {
			return this.Item.ItemsCanAttachConnectorEndPoint;
		}
		internal override bool GetItemsCanSelect() {
			return this.Item.ItemsCanSelect;
		}
		internal override bool GetItemsCanEdit() {
			return this.Item.ItemsCanEdit;
		}
		internal override bool GetItemsCanMove() {
			return this.Item.ItemsCanMove;
		}
		internal override bool GetItemsCanResize() {
			return this.Item.ItemsCanResize;
		}
		internal override bool GetItemsCanRotate() {
			return this.Item.ItemsCanRotate;
		}
		internal override bool GetItemsCanSnapToOtherItems() {
			return this.Item.ItemsCanSnapToOtherItems;
		}
		internal override bool GetItemsCanSnapToThisItem() {
			return this.Item.ItemsCanSnapToThisItem;
		}
		internal override bool GetItemsCanChangeParent() {
			return this.Item.ItemsCanChangeParent;
		}
		internal override bool GetItemsCanCopyWithoutParent() {
			return this.Item.ItemsCanCopyWithoutParent;
		}
		internal override bool GetItemsCanDeleteWithoutParent() {
			return this.Item.ItemsCanDeleteWithoutParent;
		}
		/// <summary>
		/// The editable text is the header, so editing also needs the header to be shown.
		/// </summary>
		internal override bool ActualCanEdit { get { return base.ActualCanEdit && this.Item.ShowHeader; } }
		internal override bool CanAddItemsCore { get { return this.Item.CanAddItems; } }
		internal override bool IsAllowedMoveArea(Point diagramPoint, bool allowMoveUnselectedItem) {
			// With allowMoveUnselectedItem, a move starts when the container is selected, when it
			// is draggable by any point, or when the point lies outside the inner area. Otherwise
			// the container must be selected and the point outside the inner area. For example, an
			// unselected container in any drag mode other than ByAnyPoint, clicked inside its
			// inner area, cannot be moved.
			return allowMoveUnselectedItem && (this.Item.IsSelected || this.Item.DragMode == ContainerDragMode.ByAnyPoint || !this.IsInnerArea(diagramPoint)) || 
				this.Item.IsSelected && !this.IsInnerArea(diagramPoint);
		}

		private bool IsInnerArea(Point diagramPoint) {
			// The client bounds are adjusted by Padding and then inflated by -5, which sets the
			// edge band that still counts as outside the inner area.
			return this.Item.ClientDiagramBounds().InflateRect(this.Item.Padding).InflateRect(-5d).Contains(diagramPoint);
		}
		public DiagramContainerController(IDiagramContainer item) : base(item) { }

		internal override AdjustBoundaryBehavior GetAdjustBoundaryBehavior(Side side) {
			return this.Item.AdjustBoundsBehavior;
		}
		internal override LayoutTraits GetLayoutTraits() {
			return LayoutTraits.Create<IDiagramContainerBase>((IDiagramContainerBase)this.Item, new ContainerLayoutBehavior());
		}
		public override System.Collections.ObjectModel.ReadOnlyCollection<DiagramItemStyleId> GetDiagramItemStylesId() {
			return DiagramShapeStyleId.Styles;
		}
		protected internal override PropertyDescriptor GetTextProperty() {
			return DiagramItemProperties.ContainerHeaderProperty;
		}
		protected internal override IEnumerable<PropertyDescriptor> GetToolProperties() {
			return base.GetToolProperties().Concat(new PropertyDescriptor[]{
				DiagramItemProperties.ContainerShapeProperty,
				ExpressionHelper.GetProperty<IDiagramContainerBase, bool>(x => x.IsSnapScope),
				ExpressionHelper.GetProperty<IDiagramContainerBase, AdjustBoundaryBehavior>(x => x.AdjustBoundsBehavior)
			});
		}
		protected internal override IEnumerable<PropertyDescriptor> GetEditablePropertiesCore() {
			return base.GetEditablePropertiesCore().Concat(new PropertyDescriptor[]{
				DiagramItemProperties.ShowContainerHeaderProperty,
				DiagramItemProperties.ContainerHeaderProperty,
				DiagramItemProperties.ContainerHeaderPaddingProperty,
				DiagramItemProperties.StrokeThicknessProperty,
				DiagramItemProperties.PaddingProperty
			});
		}
		internal override DiagramDoubleCollection GetParameters() {
			// The shape parameters depend on HeaderHeight, HeaderPadding and Padding, which is why
			// changes to those values call UpdateShape.
			return new DiagramDoubleCollection(ContainerShapeDescription.GetContainerParameters(this.HeaderHeight, this.Item.HeaderPadding, this.Item.Padding));
		}
		public double HeaderHeight {
			get { return this.headerHeight; }
			set {
				// Equal values return early so that no redundant shape update happens.
				if(this.headerHeight == value)
					return;
				this.headerHeight = value;
				UpdateShape(false);
			}
		}

		internal virtual IActualPaddingInfo CalculateActualPadding(Size itemSize, string header) {
			// The header text is measured at the width of the inactive editor bounds with
			// unlimited height.
			Rect innerBounds = this.CalcInactiveEditorBounds(this.Item.Shape.GetEditorBounds(itemSize, this.GetParameters()));
			double headerTextHeight = this.Item.CalcTextBoxBestHeight(header, new Size(innerBounds.Width, double.PositiveInfinity));
			// For example, a text height of 20 with header padding top 4 and bottom 4 gives a
			// header height of 28. A hidden header gives 0 and leaves the plain Padding as the
			// actual padding.
			double headerHeight = this.Item.ShowHeader ? headerTextHeight + this.Item.HeaderPadding.Top + this.Item.HeaderPadding.Bottom : 0.0;
			var actualPadding = this.Item.ShowHeader ? this.Item.Shape.GetActualPadding(itemSize, headerHeight, this.Item.HeaderPadding, this.Item.Padding) : this.Item.Padding;
			return new ContainerActualPaddingInfo(this.Item, actualPadding, headerHeight);
		}
		/// <summary>
		/// Holds a computed header height and padding until the layout decides to apply them.
		/// </summary>
		sealed class ContainerActualPaddingInfo : IActualPaddingInfo {
			readonly IDiagramContainer item;
			readonly ThicknessInfo actualPadding;
			readonly double headerHeight;
			public ContainerActualPaddingInfo(IDiagramContainer item, ThicknessInfo actualPadding, double headerHeight) {
				this.item = item;
				this.actualPadding = actualPadding;
				this.headerHeight = headerHeight;
			}
			ThicknessInfo IActualPaddingInfo.ActualPadding { get { return this.actualPadding; } }
			void IActualPaddingInfo.Apply(ITransaction transaction) {
				// Each new value goes through RemoveBias against the current value with a 1e-10
				// tolerance before it is stored.
				double newHeaderHeight = this.headerHeight.RemoveBias(this.item.Controller().HeaderHeight, 1e-10);
				ThicknessInfo newActualPadding = this.actualPadding.RemoveBias(this.item.ActualPadding, 1e-10);
				// Without a transaction the values are set directly. With a transaction they are
				// recorded as property changes through DiagramPropertyActions.
				if(transaction == null) {
					this.item.Controller().HeaderHeight = newHeaderHeight;
					this.item.ActualPadding = newActualPadding;
				} else {
					DiagramPropertyActions.SetItemProperty(transaction, this.item, newHeaderHeight, DiagramItemProperties.HeaderHeightProperty);
					DiagramPropertyActions.SetItemProperty(transaction, this.item, newActualPadding, DiagramItemProperties.ActualPaddingProperty);
				}
			}
			/// <summary>
			/// Compares the raw computed values exactly, not the bias-removed ones.
			/// </summary>
			bool IActualPaddingInfo.HasChanges { get { return this.headerHeight != this.item.Controller().HeaderHeight || this.actualPadding != this.item.ActualPadding; } }
			IDiagramItem IActualPaddingInfo.Item { get { return this.item; } }
		}
		internal sealed override IActualPaddingInfo CalculateActualPadding(Size itemSize) {
			return this.CalculateActualPadding(itemSize, this.Item.Header);
		}
		internal override Size ActualMinSize {
			get {
				// The minimum width is the horizontal header padding, plus the text box minimum
				// width when the header text is non-empty, or 0 when the header is hidden. For
				// example, left and right padding of 5 give 10 plus the text width.
				double headerSize = !this.Item.ShowHeader
					? 0.0
					: OrientationKind.Horizontal.GetSize(Item.HeaderPadding) + (string.IsNullOrEmpty(this.Item.Header) ? 0.0 : this.Item.CalcTextBoxMinWidth());
				return base.ActualMinSize.CoerceMinSize(new Size(headerSize, 0.0));
			}
		}
		internal ContainerShapeDescription CoerceShape(ContainerShapeDescription shape) {
			// A null shape falls back to StandardContainers.Plain.
			return shape == null ? StandardContainers.Plain : shape;
		}
		protected override bool GetAllowLightStroke() {
			return false;
		}
		internal override DiagramItemStyle CorrectThemeStyle(DiagramItemStyle style, DiagramTheme theme) {
			// Only the font size is taken from theme.ContainerFontSettings, and the other Update
			// arguments are passed as null.
			return base.CorrectThemeStyle(style, theme).With(x => x.Update(null, x.FontSettings.Update(theme.ContainerFontSettings.FontSize, null, null), null));
		}
		internal override Rect GetInplaceEditAdornerBounds() {
			Rect bounds = this.Item.GetDiagramRect(this.EditorBounds, false);
			// The height is left as NaN, and GetInplaceEditAdornerMinHeight supplies the editor
			// height as its minimum.
			return bounds.SetSize(new Size(bounds.Width, double.NaN));
		}
		internal override double GetInplaceEditAdornerMinHeight() {
			return this.EditorBounds.Height;
		}
		internal override void OnPaddingChanged() {
			// The shape is rebuilt before the base handler runs, because the shape parameters
			// include Padding.
			this.UpdateShape(false);
			base.OnPaddingChanged();
		}
		internal virtual void OnShowHeaderChanged() {
			this.Item.NotifyLayoutChanged();
			// The container-specific event is raised only while the item is in a diagram, but the
			// layout is always notified.
			if(this.Item.IsInDiagram())
				this.Diagram.RaiseContainerShowHeaderChanged(this.Item);
		}
		internal override Rect CalcInactiveEditorBounds(Rect editorBounds) {
			// The inactive editor bounds are the editor bounds inflated by the inverted header
			// padding.
			return editorBounds.InflateRect(this.Item.HeaderPadding.Invert());
		}
	}
}
