/*
 * Declares what every diagram item exposes, grouped in regions for bounds, tree, permissions,
 * appearance, data and subordinates. Properties marked XtraSerializableProperty are the ones the
 * vendor's XtraSerializer picks up. The rest carry no such mark: ActualSize, ActualPadding, the
 * theme color ids, the font and text settings, DataContext, Bindings and the collapse-button
 * settings. DefaultValue only names the value that designers and serializers treat as unchanged;
 * it does not set the property. Owner and NestedItems form the tree that
 * AddRemoveDiagramItemActions edits.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using DevExpress.Diagram.Core.Native;
using DevExpress.Utils.Serializing;

namespace DevExpress.Diagram.Core {
	/// <summary>
	/// An item of a diagram as the platform control implements it: its bounds, permissions (null takes what the
	/// parent allows its items), appearance, content, nested items and controller.
	/// </summary>
	public interface IDiagramItem {
		DiagramItemController Controller { get; }
		#region bounds
		/// <summary>
		/// DefaultInputElement sets this from the mouse args when the item tool draws a new item.
		/// </summary>
		[XtraSerializableProperty, DiagramCategory(DiagramCategory.Layout)]
		Point Position { get; set; }
		/// <summary>
		/// ItemTool.CreateItem writes DefaultItemSize here when the tool has one; otherwise the
		/// size comes from CreateItemCore.
		/// </summary>
		[XtraSerializableProperty, DiagramCategory(DiagramCategory.Layout)]
		Size Size { get; set; }
		/// <summary>
		/// Get-only and carrying no serialization mark, so only Size goes through the serializer.
		/// </summary>
		Size ActualSize { get; }
		/// <summary>
		/// Written 0d rather than 0 because DefaultValueAttribute keeps the boxed type, and a boxed
		/// int 0 never equals a boxed double 0.0, so the default would never match.
		/// </summary>
		[XtraSerializableProperty, DiagramCategory(DiagramCategory.Layout), DefaultValue(0d)]
		double Angle { get; set; }
		[XtraSerializableProperty, DiagramCategory(DiagramCategory.Layout)]
		Size MinSize { get; set; }
		[XtraSerializableProperty, DiagramCategory(DiagramCategory.Layout)]
		ThicknessInfo Padding { get; set; }
		/// <summary>
		/// Settable but not marked for serialization, unlike Padding; IActualPaddingInfo.Apply is
		/// the path that writes it.
		/// </summary>
		ThicknessInfo ActualPadding { get; set; }
		[XtraSerializableProperty, DiagramCategory(DiagramCategory.Layout), DefaultValue(Sides.None)]
		Sides Anchors { get; set; }
		/// <summary>
		/// Written 1d rather than 1 for the same boxed-type reason as Angle.
		/// </summary>
		[XtraSerializableProperty, DiagramCategory(DiagramCategory.Layout), DefaultValue(1d)]
		double Weight { get; set; }
		[XtraSerializableProperty, DiagramCategory(DiagramCategory.Behavior), DefaultValue(true)]
		bool AffectedByLayoutAlgorithms { get; set; }
		#endregion
		#region tree
		/// <summary>
		/// Null for an item outside the tree; RemoveItems skips such items, and undoing a removal
		/// reinserts into this owner's NestedItems.
		/// </summary>
		IDiagramItem Owner { get; }
		/// <summary>
		/// A mutable list: the add and remove actions call Insert and Remove on it directly, so its
		/// order is the order of the items within the owner.
		/// </summary>
		IList<IDiagramItem> NestedItems { get; }
		bool IsSelected { get; }
		bool IsVisible { get; set; }
		bool IsTabStop { get; set; }
		void NotifyLayoutChanged();
		#endregion
		#region permissions
		/// <summary>
		/// Null is also the declared default of each nullable permission, so inheriting from the
		/// parent is the state treated as unchanged.
		/// </summary>
		[XtraSerializableProperty, DiagramCategory(DiagramCategory.Behavior), DefaultValue(null)]
		bool? CanSelect { get; set; }
		[XtraSerializableProperty, DiagramCategory(DiagramCategory.Behavior), DefaultValue(null)]
		bool? CanEdit { get; set; }
		[XtraSerializableProperty, DiagramCategory(DiagramCategory.Behavior), DefaultValue(null)]
		bool? CanMove { get; set; }
		[XtraSerializableProperty, DiagramCategory(DiagramCategory.Behavior), DefaultValue(null)]
		bool? CanResize { get; set; }
		[XtraSerializableProperty, DiagramCategory(DiagramCategory.Behavior), DefaultValue(null)]
		bool? CanRotate { get; set; }
		[XtraSerializableProperty, DiagramCategory(DiagramCategory.Behavior), DefaultValue(null)]
		bool? CanSnapToThisItem { get; set; }
		[XtraSerializableProperty, DiagramCategory(DiagramCategory.Behavior), DefaultValue(null)]
		bool? CanSnapToOtherItems { get; set; }
		[XtraSerializableProperty, DiagramCategory(DiagramCategory.Behavior), DefaultValue(null)]
		bool? CanAttachConnectorBeginPoint { get; set; }
		[XtraSerializableProperty, DiagramCategory(DiagramCategory.Behavior), DefaultValue(null)]
		bool? CanAttachConnectorEndPoint { get; set; }
		[XtraSerializableProperty, DiagramCategory(DiagramCategory.Behavior), DefaultValue(null)]
		bool? CanChangeParent { get; set; }
		[XtraSerializableProperty, DiagramCategory(DiagramCategory.Behavior), DefaultValue(null)]
		bool? CanCopyWithoutParent { get; set; }
		[XtraSerializableProperty, DiagramCategory(DiagramCategory.Behavior), DefaultValue(null)]
		bool? CanDeleteWithoutParent { get; set; }
		/// <summary>
		/// CanCopy and CanDelete are plain bools defaulting to true, so unlike the nullable
		/// permissions above they have no inherit state.
		/// </summary>
		[XtraSerializableProperty, DiagramCategory(DiagramCategory.Behavior), DefaultValue(true)]
		bool CanCopy { get; set; }
		[XtraSerializableProperty, DiagramCategory(DiagramCategory.Behavior), DefaultValue(true)]
		bool CanDelete { get; set; }
		#endregion
		#region appearance
		[XtraSerializableProperty, DiagramCategory(DiagramCategory.Appearance)]
		DiagramItemStyleId ThemeStyleId { get; set; }
		[XtraSerializableProperty, DiagramCategory(DiagramCategory.Appearance), DefaultValue(null)]
		object CustomStyleId { get; set; }
		[XtraSerializableProperty, DiagramCategory(DiagramCategory.Appearance)]
		BrushInfo Stroke { get; set; }
		[XtraSerializableProperty, DiagramCategory(DiagramCategory.Appearance)]
		double StrokeThickness { get; set; }
		[XtraSerializableProperty, DiagramCategory(DiagramCategory.Appearance), DefaultValue(null)]
		DiagramDoubleCollection StrokeDashArray { get; set; }
		DiagramThemeColorId? StrokeId { get; set; }
		DiagramThemeColorId? BackgroundId { get; set; }
		DiagramThemeColorId? ForegroundId { get; set; }
		/// <summary>
		/// DiagramControlHelpers measures text with these: a FontSize of zero or less falls back to
		/// 12 pixels, and a null FontFamily falls back to the system default font.
		/// </summary>
		double FontSize { get; set; }
		FontFamilyInfo FontFamily { get; set; }
		FontStyleKind FontStyle { get; set; }
		FontWeightKind FontWeight { get; set; }
		TextDecorationKind TextDecorations { get; set; }
		TextAlignmentKind TextAlignment { get; set; }
		VerticalAlignmentKind VerticalContentAlignment { get; set; }
		/// <summary>
		/// CreateSelectionHandler on this layer gives each diagram its own ISelectionLayerHandler.
		/// </summary>
		ISelectionLayer SelectionLayer { get; set; }
		/// <summary>
		/// Shows the custom styles the item's styles controller holds (the platform's style objects).
		/// </summary>
		void ApplyCustomStyles();
		#endregion
		#region data
		[XtraSerializableProperty, DefaultValue(null)]
		object Tag { get; set; }
		object DataContext { get; set; }
		DiagramBindingCollection Bindings { get; }
		[XtraSerializableProperty, DefaultValue(null)]
		string TemplateName { get; set; }
		[XtraSerializableProperty, DefaultValue(null)]
		string TemplateCondition { get; set; }
		#endregion
		#region subordinates
		[XtraSerializableProperty, DefaultValue(true)]
		bool CanHideSubordinates { get; set; }
		/// <summary>
		/// ToggleSubordinatesVisibility flips this only after the SubordinatesHiding or
		/// SubordinatesShowing event leaves cancel false.
		/// </summary>
		[XtraSerializableProperty, DefaultValue(true)]
		bool AreSubordinatesVisible { get; set; }
		[XtraSerializableProperty, DefaultValue(true)]
		bool MoveWithSubordinates { get; set; }
		/// <summary>
		/// The collapse-button settings carry no serialization mark, unlike the subordinate flags
		/// above.
		/// </summary>
		CollapseButtonVisibilityMode CollapseButtonVisibilityMode { get; set; }
		Alignment CollapseButtonHorizontalAlignment { get; set; }
		Alignment CollapseButtonVerticalAlignment { get; set; }
		Point CollapseButtonOffset { get; set; }
		Point CollapseButtonPosition { get; set; }
		#endregion
	}
}
