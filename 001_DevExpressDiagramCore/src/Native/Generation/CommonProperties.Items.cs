/*
 * Builds the static descriptor sets of CommonProperties, one PropertiesInfo per diagram item kind:
 * the base item, the root, shapes, connectors, containers, lists, stacks, collapsable containers
 * and images, plus an extra Win set for items. Each set lists editable entries made by Property,
 * read-only entries made by ReadOnlyProperty and hidden entries made by HiddenProperty. Most
 * entries pick their member through a lambda over an interface such as IDiagramItem or
 * IDiagramConnector. Defaults, controller calls, coercion names and attribute texts are all passed
 * as C# source strings, so none of them is evaluated here. The root and connector sets list
 * inherited base-item members again as hidden entries with fixed default texts.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Windows;
using System.Windows.Media;
using DevExpress.Diagram.Core.Layout;
using DevExpress.Diagram.Core.Native.CustomCommands;
using DevExpress.Diagram.Core.Native.Layout;
using DevExpress.Diagram.Core.Sugiyama.Native;
using DevExpress.Diagram.Core.Native;
using DevExpress.Diagram.Core.Sugiyama;
using DevExpress.Diagram.Core.Native.Automation;
using DevExpress.Diagram.Core.Native.Serialization;
using DevExpress.Diagram.Core.Models.CollapseButton;
using DevExpress.Diagram.Core.Models;
using DevExpress.Diagram.Core.Native.Models;
using DevExpress.Diagram.Core.Models.Shape;
using DevExpress.Utils.Design;

namespace DevExpress.Diagram.Core.Native.Generation {
	public static partial class CommonProperties {
		/// <summary>
		/// A static constructor runs once, before the first access to any static member of
		/// CommonProperties, so every descriptor set below is built in this single pass. An
		/// exception thrown by any helper call here would surface as a TypeInitializationException,
		/// and the class would stay unusable for the rest of the application domain.
		/// </summary>
		static CommonProperties() {
			// A compile-time null that is passed to ContentProperty for the shape set. The
			// connector set passes "Controller().OnContentChanged()" in that same argument
			// position, so the two content entries differ only in this argument.
			const string contentDesigner = null;
			// Base item set. The named arguments show the roles: controller holds a call text such
			// as "OnAngleChanged()", coerce names a method, designer and customCommand carry
			// attribute text, and notifyPropertyChanged with diagramNotificationCategory appear
			// only on Position, Size and Angle. Where arguments are positional, the order after
			// the member is default, controller, coerce. SelectionLayer shows this order:
			// "DefaultSelectionLayer.Instance", "OnSelectionLayerChanged()",
			// "Controller.CoerceSelectionLayer". A {0} in a controller, as in
			// "OnPositionChanged({0})", is a composite-format slot. Nullable flags get
			// NullableBooleanConverter. Size and Padding are Win-only, and the stroke entries are
			// WPF-only.
			DiagramItem = new PropertiesInfo("DiagramItem",
				new PropertyInfo[] { 
					Property<IDiagramItem, Point>(x => x.Position, null,
						controller: "OnPositionChanged({0})",
						designer: "TypeConverter(typeof(PointFloatConverter))",
						category: DiagramCategory.Layout,
						customCommand: "CustomAction(typeof(DevExpress.Diagram.Core.CustomActions.ActionAffectsConnectorsRouting))",
						modifier: PropertyModifier.Public,
						notifyPropertyChanged: true,
						diagramNotificationCategory: DiagramCategory.DiagramPropertyChanged
					),
					Property<IDiagramItem, Size>(x => x.Size, null,
						controller: "OnSizeChanged({0}, Size)",
						designer: "Localizable(true)",
						category: DiagramCategory.Layout,
						platform: Platform.Win,
						modifier: PropertyModifier.Public,
						notifyPropertyChanged: true,
						diagramNotificationCategory: DiagramCategory.DiagramPropertyChanged
					),
					Property<IDiagramItem, double>(x => x.Angle, null,
						controller: "OnAngleChanged()",
						coerce: "CoerceAngle",
						category: DiagramCategory.SizeAndPosition,
						customCommand: "CustomAction(typeof(DevExpress.Diagram.Core.CustomActions.ActionAffectsConnectorsRouting))",
						modifier: PropertyModifier.Public,
						notifyPropertyChanged: true,
						diagramNotificationCategory: DiagramCategory.DiagramPropertyChanged
					),
					Property<IDiagramItem, ThicknessInfo>(x => x.Padding, "default(ThicknessInfo)",
						controller: "Controller.OnPaddingChanged()",
						modifier: PropertyModifier.Public,
						platform: Platform.Win
					),
					Property<IDiagramItem, double>(x => x.Weight, null,
						controller: "NotifyLayoutChanged()",
						coerce: "CoerceWeight",
						customCommand: "EditorBrowsable(EditorBrowsableState.Never)",
						modifier: PropertyModifier.Public
					),

					Property<IDiagramItem, bool>(x => x.CanDelete, null, controller: "NotifyInteractionAndSelectionCommandsChanged()", modifier: PropertyModifier.Public),
					Property<IDiagramItem, bool?>(x => x.CanDeleteWithoutParent, null, controller: "NotifyInteractionAndSelectionCommandsChanged()", designer: "TypeConverter(typeof(DevExpress.Utils.Design.NullableBooleanConverter))", modifier: PropertyModifier.Public),
					Property<IDiagramItem, bool?>(x => x.CanEdit, null, designer: "TypeConverter(typeof(DevExpress.Utils.Design.NullableBooleanConverter))", modifier: PropertyModifier.Public),
					Property<IDiagramItem, bool?>(x => x.CanResize, null, controller: "NotifyInteractionChanged()", designer: "TypeConverter(typeof(DevExpress.Utils.Design.NullableBooleanConverter))", modifier: PropertyModifier.Public),
					Property<IDiagramItem, bool>(x => x.AffectedByLayoutAlgorithms, null, modifier: PropertyModifier.Public),
					Property<IDiagramItem, bool?>(x => x.CanAttachConnectorBeginPoint, null, designer: "TypeConverter(typeof(DevExpress.Utils.Design.NullableBooleanConverter))", modifier: PropertyModifier.Public),
					Property<IDiagramItem, bool?>(x => x.CanAttachConnectorEndPoint, null, designer: "TypeConverter(typeof(DevExpress.Utils.Design.NullableBooleanConverter))", modifier: PropertyModifier.Public),
					Property<IDiagramItem, bool?>(x => x.CanMove, null, designer: "TypeConverter(typeof(DevExpress.Utils.Design.NullableBooleanConverter))", modifier: PropertyModifier.Public),
					Property<IDiagramItem, bool?>(x => x.CanChangeParent, null, controller: "NotifyInteractionAndSelectionCommandsChanged()", designer: "TypeConverter(typeof(DevExpress.Utils.Design.NullableBooleanConverter))", modifier: PropertyModifier.Public),
					Property<IDiagramItem, bool>(x => x.CanCopy, null, controller: "NotifyInteractionAndSelectionCommandsChanged()"),
					Property<IDiagramItem, bool?>(x => x.CanCopyWithoutParent, null, controller: "NotifyInteractionAndSelectionCommandsChanged()", designer: "TypeConverter(typeof(DevExpress.Utils.Design.NullableBooleanConverter))", modifier: PropertyModifier.Public),
					Property<IDiagramItem, bool?>(x => x.CanRotate, null, controller: "NotifyInteractionChanged()", designer: "TypeConverter(typeof(DevExpress.Utils.Design.NullableBooleanConverter))", modifier: PropertyModifier.Public),
					Property<IDiagramItem, bool?>(x => x.CanSnapToThisItem, null, designer: "TypeConverter(typeof(DevExpress.Utils.Design.NullableBooleanConverter))", modifier: PropertyModifier.Public),
					Property<IDiagramItem, bool?>(x => x.CanSnapToOtherItems, null, designer: "TypeConverter(typeof(DevExpress.Utils.Design.NullableBooleanConverter))", modifier: PropertyModifier.Public),
					Property<IDiagramItem, bool?>(x => x.CanSelect, null, designer: "TypeConverter(typeof(DevExpress.Utils.Design.NullableBooleanConverter))", modifier: PropertyModifier.Public),
					Property<IDiagramItem, Sides>(x => x.Anchors, modifier: PropertyModifier.Public),

					Property<IDiagramItem, ISelectionLayer>(x => x.SelectionLayer, "DefaultSelectionLayer.Instance", "OnSelectionLayerChanged()", "Controller.CoerceSelectionLayer", null, null, null, null, null, false, modifier: PropertyModifier.Public),
					Property<IDiagramItem, BrushInfo>(x => x.Stroke, null, "InvalidateVisual()", null, null, null, null, null, null, false, modifier: PropertyModifier.Public, platform: Platform.WPF),
					Property<IDiagramItem, double>(x => x.StrokeThickness, null, "OnStrokeThicknessChanged()", "CoerceStrokeThickness", null, null, null, null, null, false, modifier: PropertyModifier.Public, platform: Platform.WPF),
					Property<IDiagramItem, DiagramDoubleCollection>(x => x.StrokeDashArray, null, "InvalidateVisual()", null, null, null, null, null, null, false, modifier: PropertyModifier.Public, platform: Platform.WPF),
					Property<IDiagramItem, DiagramItemStyleId>(x => x.ThemeStyleId, "DiagramItemStyleId.DefaultStyleId", "Styles().UpdateThemeStyleId()", null, null, null, null, null, null, false, modifier: PropertyModifier.Public),
					Property<IDiagramItem, object>(x => x.CustomStyleId, null, "Styles().OnCustomStyleIdChanged({0})", null, null, null, null, null, null, false, modifier: PropertyModifier.Public),
					Property<IDiagramItem, DiagramThemeColorId?>(x => x.ForegroundId, null, "Styles().UpdateThemeStyleId()", null, null, null, null, null, null, false, modifier: PropertyModifier.Public),
					Property<IDiagramItem, DiagramThemeColorId?>(x => x.BackgroundId, null, "Styles().UpdateThemeStyleId()", null, null, null, null, null, null, false, modifier: PropertyModifier.Public),
					Property<IDiagramItem, DiagramThemeColorId?>(x => x.StrokeId, null, "Styles().UpdateThemeStyleId()", null, null, null, null, null, null, false, modifier: PropertyModifier.Public),
					Property("ConnectionPoints", "PointCollection", null, "NotifyInteractionChanged()", null, null, null, "null", null, null, false, modifier: PropertyModifier.Public),
					Property<IDiagramItem, string>(x => x.TemplateName, null, null, null, null, null, null, null, null, false, modifier: PropertyModifier.Public),
					Property<IDiagramItem, string>(x => x.TemplateCondition, null, null, null, null, null, null, null, null, false, modifier: PropertyModifier.Public),
					Property<IDiagramItem, bool>(x => x.MoveWithSubordinates, modifier: PropertyModifier.Public),
          Property<IDiagramItem, bool>(x => x.CanHideSubordinates, controller: "Controller.OnCanHideSubordinatesChanged()", modifier: PropertyModifier.Public),
          Property<IDiagramItem, CollapseButtonVisibilityMode>(x => x.CollapseButtonVisibilityMode, controller: "Controller.UpdateCollapseButtonAdorner()", modifier: PropertyModifier.Public),
          Property<IDiagramItem, Point>(x => x.CollapseButtonPosition, "new Point(0.5f, 1)", controller: "Controller.UpdateCollapseButtonAdornerAppearance()", modifier: PropertyModifier.Public),
          Property<IDiagramItem, Alignment>(x => x.CollapseButtonVerticalAlignment, controller: "Controller.UpdateCollapseButtonAdornerAppearance()", modifier: PropertyModifier.Public),
          Property<IDiagramItem, Alignment>(x => x.CollapseButtonHorizontalAlignment, controller: "Controller.UpdateCollapseButtonAdornerAppearance()", modifier: PropertyModifier.Public),
          Property<IDiagramItem, Point>(x => x.CollapseButtonOffset, controller: "Controller.UpdateCollapseButtonAdornerAppearance()", modifier: PropertyModifier.Public)
				},
				new ReadOnlyPropertyInfo[] {
					ReadOnlyProperty<IDiagramItem, bool>(x => x.AreSubordinatesVisible, modifier: Modifier.Public, designer: "DiagramCategory(DiagramCategory.ExpandAndCollapse)", controller: "Controller.OnAreSubordinatesVisibleChanged()", defaultValue: "true"),
					ReadOnlyProperty("IsSelected", "bool", modifier: Modifier.Public),
					ReadOnlyProperty<IDiagramItem, ThicknessInfo>(x => x.ActualPadding, modifier: Modifier.Public, designer: "EditorBrowsable(EditorBrowsableState.Never)", controller: "NotifyLayoutChanged()", platform: Platform.WPF),
					ReadOnlyProperty("ActualPaddingF", "ActualThicknessInfo", Modifier.Public, null, false, "EditorBrowsable(EditorBrowsableState.Never)", "NotifyLayoutChanged()", PropertyModifier.Internal, platform: Platform.Win)
				}
			);
			// Root set. It has no editable or read-only entries of its own, and every entry hides
			// a base-item member with a fixed default text. The flags for rotation, deletion,
			// editing, resizing, moving, copying and snapping are fixed to false. Angle is fixed
			// to 0, Position to new Point(), which is (0,0), and the collapse button mode to
			// Never. Size is hidden through the DiagramItemProperties.SizeProperty object instead
			// of a lambda. ConnectionPoints is hidden through DiagramPointCollection together with
			// the "PointCollection" text that the base entry declares, and CanSelect is hidden for
			// Platform.Win only. AreSubordinatesVisible, which is read-only in the base set, gets
			// a trailing true here.
			DiagramRoot = new PropertiesInfo("DiagramRoot",
				new PropertyInfo[] { },
				new HiddenPropertyInfo[] {
					HiddenProperty<IDiagramRoot, bool?>(x => x.CanRotate, "false"),
					HiddenProperty<IDiagramRoot, Double>(x => x.Angle, "(Double)0"),
					HiddenProperty<IDiagramRoot, bool>(x => x.CanDelete, "false"),
					HiddenProperty<IDiagramRoot, bool?>(x => x.CanDeleteWithoutParent, "false"),
					HiddenProperty<IDiagramRoot, bool?>(x => x.CanEdit, "false"),
					HiddenProperty<IDiagramRoot, bool?>(x => x.CanResize, "false"),
					HiddenProperty<IDiagramRoot, bool?>(x => x.CanMove, "false"),
					HiddenProperty<IDiagramRoot, bool>(x => x.CanCopy, "false"),
					HiddenProperty<IDiagramRoot, bool?>(x => x.CanCopyWithoutParent, "false"),
					HiddenProperty<IDiagramRoot, DiagramPointCollection>(x => x.ConnectionPoints, "null", "PointCollection"),
					HiddenProperty<IDiagramRoot, AdjustBoundaryBehavior>(x => x.AdjustBoundsBehavior, "AdjustBoundaryBehavior.None"),
					HiddenProperty<IDiagramRoot, Point>(x => x.Position, "new Point()"),
					HiddenProperty<IDiagramRoot, bool?>(x => x.CanSnapToThisItem, "false"),
					HiddenProperty<IDiagramRoot, bool?>(x => x.CanSnapToOtherItems, "false"),
					HiddenProperty<IDiagramRoot, bool>(x => x.IsSnapScope, "false"),
					HiddenProperty(DevExpress.Diagram.Core.InteractiveLayout.Native.DiagramItemProperties.SizeProperty),
					HiddenProperty<IDiagramRoot, Sides>(x => x.Anchors, "Sides.None"),
					HiddenProperty<IDiagramRoot, Size>(x => x.MinSize),
					HiddenProperty<IDiagramRoot, bool?>(x => x.CanSelect, "false", null, OptionCategory.Default, Platform.Win),
					HiddenProperty<IDiagramRoot, bool>(x => x.MoveWithSubordinates, "false"),
					HiddenProperty<IDiagramRoot, bool>(x => x.CanHideSubordinates, "false"),
					HiddenProperty<IDiagramRoot, bool>(x => x.AreSubordinatesVisible, "false", null, OptionCategory.Default, Platform.All, true),
					HiddenProperty<IDiagramRoot, Point>(x => x.CollapseButtonPosition, "new Point()"),
					HiddenProperty<IDiagramRoot, Point>(x => x.CollapseButtonOffset, "new Point()"),
					HiddenProperty<IDiagramRoot, Alignment>(x => x.CollapseButtonHorizontalAlignment, "Alignment.Center"),
					HiddenProperty<IDiagramRoot, Alignment>(x => x.CollapseButtonVerticalAlignment, "Alignment.Center"),
					HiddenProperty<IDiagramRoot, CollapseButtonVisibilityMode>(x => x.CollapseButtonVisibilityMode, "CollapseButtonVisibilityMode.Never")
				}
			);
			// A second set that shares the "DiagramItem" name with the main set and holds only
			// Tag. The text "null", not a C# null, sits in the sixth slot after the member. The
			// string-named ConnectionPoints and Points entries also pass "null" in that slot.
			DiagramItem_Win = new PropertiesInfo("DiagramItem",
				new PropertyInfo[] { 
					Property<IDiagramItem, object>(x => x.Tag, null, null, null, null, null, "null", modifier: PropertyModifier.Public)
				}
			);
			// Shape set. Shape defaults to BasicShapes.Rectangle and is coerced through
			// Controller().CoerceShape. Both Shape and Parameters call Controller().UpdateShape,
			// but Shape passes updateCustomStyle: true and Parameters passes false, so the two
			// calls differ only in that flag. The content entry receives the null constant above.
			// ContentBackground exists only for WPF. A change to CanChangeParameter calls
			// NotifyInteractionChanged(), the same call the base set uses for CanResize and
			// CanRotate. EditorBounds is selected through IDiagramShapeBase rather than
			// IDiagramShape. Padding, which is editable in the base set, is hidden here with "new
			// ThicknessInfo()".
			DiagramShape = new PropertiesInfo("DiagramShape",
				new PropertyInfo[] {
					Property<IDiagramShape, ShapeDescription>(x => x.Shape, "BasicShapes.Rectangle", "Controller().UpdateShape(updateCustomStyle: true)", "Controller().CoerceShape", modifier: PropertyModifier.Public),
					ContentProperty(contentDesigner),
					Property<IDiagramShape, BrushInfo>(x => x.ContentBackground, modifier: PropertyModifier.Public, platform: Platform.WPF),
					Property<IDiagramShape, bool>(x => x.CanChangeParameter, controller: "NotifyInteractionChanged()", modifier: PropertyModifier.Public),
					Property<IDiagramShape, DiagramDoubleCollection>(x => x.Parameters, null, "Controller().UpdateShape(updateCustomStyle: false)", null, null, null, null, null, null, false, modifier: PropertyModifier.Public)
				},
				new ReadOnlyPropertyInfo[] {
					ReadOnlyProperty<IDiagramShape, ShapeGeometry>(x => x.ShapeGeometry, modifier: Modifier.Public),
					ReadOnlyProperty<IDiagramShapeBase, Rect>(x => x.EditorBounds, modifier: Modifier.Public)
				},
				 new HiddenPropertyInfo[] {
					HiddenProperty<IDiagramShape, ThicknessInfo>(x => x.Padding, "new ThicknessInfo()")
				}
			);
			// Connector set. Both arrows and both arrow sizes call OnAppearancePropertyChanged().
			// EndArrow defaults to ArrowDescriptions.Filled90, BeginArrow has no default text, and
			// both sizes default to DiagramConnector.DefaultArrowSize. The begin and end entries
			// come in pairs that call one controller method with ConnectorPointType.Begin or
			// ConnectorPointType.End; BeginItem and EndItem also pass {0}. Type defaults to
			// ConnectorType.RightAngle and carries the same routing custom action as Position and
			// Angle. The hidden entries fix Angle to 0, turn rotation, connector attachment and
			// snapping off, and set the collapse button mode to Never. AreSubordinatesVisible
			// takes the trailing true, as in the root set.
			DiagramConnector = new PropertiesInfo("DiagramConnector",
				 new PropertyInfo[] {
					Property<IDiagramConnector, ArrowDescription>(x => x.BeginArrow, controller: "Controller().OnAppearancePropertyChanged()", modifier: PropertyModifier.Public),
					Property<IDiagramConnector, ArrowDescription>(x => x.EndArrow, "ArrowDescriptions.Filled90", controller: "Controller().OnAppearancePropertyChanged()", modifier: PropertyModifier.Public),
					Property<IDiagramConnector, Size>(x => x.BeginArrowSize, "DiagramConnector.DefaultArrowSize", controller: "Controller().OnAppearancePropertyChanged()", modifier: PropertyModifier.Public),
					Property<IDiagramConnector, Size>(x => x.EndArrowSize, "DiagramConnector.DefaultArrowSize", controller: "Controller().OnAppearancePropertyChanged()", modifier: PropertyModifier.Public),
					Property<IDiagramConnector, ConnectorType>(x => x.Type, "ConnectorType.RightAngle", controller: "Controller().OnTypeChanged()",  customCommand: "CustomAction(typeof(DevExpress.Diagram.Core.CustomActions.ActionAffectsConnectorsRouting))", modifier: PropertyModifier.Public),
					ContentProperty("Controller().OnContentChanged()"),
					Property<IDiagramConnector, BrushInfo>(x => x.ContentBackground, "Brushes.White", modifier: PropertyModifier.Public, platform: Platform.WPF),
					Property<IDiagramConnector, Point>(x => x.BeginPoint, controller: "Controller().OnPointChanged(ConnectorPointType.Begin)", modifier: PropertyModifier.Public),
					Property<IDiagramConnector, Point>(x => x.EndPoint, controller: "Controller().OnPointChanged(ConnectorPointType.End)", modifier: PropertyModifier.Public),
	
					Property<IDiagramConnector, IDiagramItem>(x => x.BeginItem, controller: "Controller().OnItemChanged({0}, ConnectorPointType.Begin)", modifier: PropertyModifier.Public),
					Property<IDiagramConnector, IDiagramItem>(x => x.EndItem, controller: "Controller().OnItemChanged({0}, ConnectorPointType.End)", modifier: PropertyModifier.Public),
					Property<IDiagramConnector, int>(x => x.BeginItemPointIndex, controller: "Controller().OnItemPointIndexChanged(ConnectorPointType.Begin)", modifier: PropertyModifier.Public),
					Property<IDiagramConnector, int>(x => x.EndItemPointIndex, controller: "Controller().OnItemPointIndexChanged(ConnectorPointType.End)", modifier: PropertyModifier.Public),
					Property<IDiagramConnector, bool>(x => x.CanDragBeginPoint, controller: "NotifyInteractionChanged()", modifier: PropertyModifier.Public),
					Property<IDiagramConnector, bool>(x => x.CanDragEndPoint, controller: "NotifyInteractionChanged()", modifier: PropertyModifier.Public),
					Property<IDiagramConnector, bool>(x => x.CanChangeRoute, controller: "NotifyInteractionChanged()", modifier: PropertyModifier.Public),
					Property<IDiagramConnector, ConnectorPointRestrictions>(x => x.BeginPointRestrictions, controller: "NotifyInteractionChanged()", modifier: PropertyModifier.Public),
					Property<IDiagramConnector, ConnectorPointRestrictions>(x => x.EndPointRestrictions, controller: "NotifyInteractionChanged()", modifier: PropertyModifier.Public),
					Property("Points", "PointCollection", null, "Controller().OnPointsChanged()", null, null, null, "null", null, null, false, modifier: PropertyModifier.Public)
				}, 
				new HiddenPropertyInfo[] { 
					HiddenProperty<IDiagramConnector, double>(x => x.Angle, "(Double)0"),
					HiddenProperty<IDiagramConnector, Point>(x => x.Position), 
					HiddenProperty<IDiagramConnector, bool?>(x => x.CanRotate, "false"),
					HiddenProperty<IDiagramConnector, bool?>(x => x.CanResize),
					HiddenProperty<IDiagramConnector, bool?>(x => x.CanChangeParent), 
					HiddenProperty<IDiagramConnector, bool?>(x => x.CanAttachConnectorBeginPoint, "false"),
					HiddenProperty<IDiagramConnector, bool?>(x => x.CanAttachConnectorEndPoint, "false"),
					HiddenProperty<IDiagramConnector, bool?>(x => x.CanSnapToThisItem, "false"),
					HiddenProperty<IDiagramConnector, bool?>(x => x.CanSnapToOtherItems, "false"),
					HiddenProperty<IDiagramConnector, DiagramPointCollection>(x => x.ConnectionPoints, "null", "PointCollection"),
					HiddenProperty(DevExpress.Diagram.Core.InteractiveLayout.Native.DiagramItemProperties.SizeProperty),
					HiddenProperty<IDiagramConnector, Sides>(x => x.Anchors, "Sides.None"),
					HiddenProperty<IDiagramConnector, Size>(x => x.MinSize, "new Size()"),
					HiddenProperty<IDiagramShape, ThicknessInfo>(x => x.Padding, "new ThicknessInfo()"),
					HiddenProperty<IDiagramConnector, bool>(x => x.MoveWithSubordinates, "false"),
					HiddenProperty<IDiagramConnector, bool>(x => x.CanHideSubordinates, "false"),
					HiddenProperty<IDiagramConnector, bool>(x => x.AreSubordinatesVisible, "false", null, OptionCategory.Default, Platform.All, true),
					HiddenProperty<IDiagramConnector, Point>(x => x.CollapseButtonPosition, "new Point()"),
					HiddenProperty<IDiagramConnector, Point>(x => x.CollapseButtonOffset, "new Point()"),
					HiddenProperty<IDiagramConnector, Alignment>(x => x.CollapseButtonHorizontalAlignment, "Alignment.Center"),
					HiddenProperty<IDiagramConnector, Alignment>(x => x.CollapseButtonVerticalAlignment, "Alignment.Center"),
					HiddenProperty<IDiagramConnector, CollapseButtonVisibilityMode>(x => x.CollapseButtonVisibilityMode, "CollapseButtonVisibilityMode.Never")	
				}

			);

			// IsSnapScope and AdjustBoundsBehavior are editable here under the Behavior category
			// and carry no controller text. The root set hides these same two members with the
			// values false and AdjustBoundaryBehavior.None. Rotation is removed here the same way
			// as in the list, stack and collapsable container sets: CanRotate is fixed to false
			// and Angle to a Double zero.
			DiagramContainerBase = new PropertiesInfo("DiagramContainerBase",
				new PropertyInfo[] {
					Property<IDiagramContainerBase, bool>(x => x.IsSnapScope, category: DiagramCategory.Behavior),
					Property<IDiagramContainerBase, AdjustBoundaryBehavior>(x => x.AdjustBoundsBehavior, category: DiagramCategory.Behavior)
				},
				new HiddenPropertyInfo[] {
					HiddenProperty<IDiagramContainerBase, bool?>(x => x.CanRotate, "false"),
					HiddenProperty<IDiagramContainerBase, Double>(x => x.Angle, "(Double)0")	
				}
			);
			// Container set. Shape defaults to StandardContainers.Plain and uses the same update
			// and coerce texts as the shape set. Header defaults to the text "null", calls
			// NotifyLayoutChanged() and is the only entry here that raises diagram property
			// notifications. HeaderPadding calls Controller.OnPaddingChanged(), the same call as
			// the base Padding entry. The Items* entries are plain bools, while most matching
			// base-set flags are nullable. Each Items* entry has a controller exactly where the
			// base-set flag of the same name has one. ItemsCanResize and ItemsCanRotate call
			// NotifyInteractionChanged(), and the parent, copy and delete entries call
			// NotifyInteractionAndSelectionCommandsChanged().
			DiagramContainer = new PropertiesInfo("DiagramContainer",
				new PropertyInfo[] {
					Property<IDiagramContainer, ContainerShapeDescription>(x => x.Shape, "StandardContainers.Plain", "Controller().UpdateShape(updateCustomStyle: true)", "Controller().CoerceShape", modifier: PropertyModifier.Public),
					Property<IDiagramContainer, string>(x => x.Header,  "null", "NotifyLayoutChanged()", notifyPropertyChanged: true, diagramNotificationCategory: DiagramCategory.DiagramPropertyChanged),
					Property<IDiagramContainer, BrushInfo>(x => x.ContentBackground, modifier: PropertyModifier.Public, platform: Platform.WPF),
					Property<IDiagramContainer, ThicknessInfo>(x => x.HeaderPadding, controller: "Controller.OnPaddingChanged()", modifier: PropertyModifier.Public),
					Property<IDiagramContainer, bool>(x => x.ShowHeader, controller: "Controller.OnShowHeaderChanged()", modifier: PropertyModifier.Public),
					Property<IDiagramContainer, ContainerDragMode>(x => x.DragMode, modifier: PropertyModifier.Public),
					Property<IDiagramContainer, bool>(x => x.CanAddItems, modifier: PropertyModifier.Public),
					Property<IDiagramContainer, bool>(x => x.ItemsCanAttachConnectorBeginPoint, modifier: PropertyModifier.Public),
					Property<IDiagramContainer, bool>(x => x.ItemsCanAttachConnectorEndPoint, modifier: PropertyModifier.Public),
					Property<IDiagramContainer, bool>(x => x.ItemsCanSelect, modifier: PropertyModifier.Public),
					Property<IDiagramContainer, bool>(x => x.ItemsCanEdit, modifier: PropertyModifier.Public),
					Property<IDiagramContainer, bool>(x => x.ItemsCanMove, modifier: PropertyModifier.Public),
					Property<IDiagramContainer, bool>(x => x.ItemsCanResize, controller: "NotifyInteractionChanged()", modifier: PropertyModifier.Public),
					Property<IDiagramContainer, bool>(x => x.ItemsCanRotate, controller: "NotifyInteractionChanged()", modifier: PropertyModifier.Public),
					Property<IDiagramContainer, bool>(x => x.ItemsCanSnapToOtherItems, modifier: PropertyModifier.Public),
					Property<IDiagramContainer, bool>(x => x.ItemsCanSnapToThisItem, modifier: PropertyModifier.Public),
					Property<IDiagramContainer, bool>(x => x.ItemsCanChangeParent, controller: "NotifyInteractionAndSelectionCommandsChanged()", modifier: PropertyModifier.Public),
					Property<IDiagramContainer, bool>(x => x.ItemsCanCopyWithoutParent, controller: "NotifyInteractionAndSelectionCommandsChanged()", modifier: PropertyModifier.Public),
					Property<IDiagramContainer, bool>(x => x.ItemsCanDeleteWithoutParent, controller: "NotifyInteractionAndSelectionCommandsChanged()", modifier: PropertyModifier.Public)
					
				},
				new ReadOnlyPropertyInfo[] {
					ReadOnlyProperty<IDiagramContainer, ShapeGeometry>(x => x.ShapeGeometry, modifier: Modifier.Public),
					ReadOnlyProperty<IDiagramContainer, Rect>(x => x.EditorBounds, modifier: Modifier.Public)
				} 
			);
			// The list set and the two sets after it pass a leading "Native" argument before the
			// set name. They also pass an explicit empty read-only array before the hidden
			// entries. Orientation, in the Layout category, is the only editable entry of the list
			// set, and the list set fixes CanRotate to false and Angle to zero.
			DiagramList = new PropertiesInfo("Native", "DiagramList", new PropertyInfo[] {
					Property<IDiagramList, OrientationKind>(x => x.Orientation, category: DiagramCategory.Layout)
				}, new ReadOnlyPropertyInfo[] { }, 
				new HiddenPropertyInfo[] {
					HiddenProperty<IDiagramList, bool?>(x => x.CanRotate, "false"),
					HiddenProperty<IDiagramList, Double>(x => x.Angle, "(Double)0")
				}
			);
			// The stack set has no editable or read-only entries. It only hides CanRotate as false
			// and Angle as zero, the same entries the list set hides.
			DiagramStack = new PropertiesInfo("Native", "DiagramStack", new PropertyInfo[] {
				}, new ReadOnlyPropertyInfo[] { },
				new HiddenPropertyInfo[] {
					HiddenProperty<IDiagramStack, bool?>(x => x.CanRotate, "false"),
					HiddenProperty<IDiagramStack, Double>(x => x.Angle, "(Double)0")
				}
			);
			// The editable entries are IsCollapsed, in the Layout category, and a string Content,
			// in the Appearance category. Neither carries controller text. Content is declared
			// through a plain Property call, while shapes and connectors declare theirs through
			// ContentProperty. Rotation is hidden with CanRotate false and Angle zero.
			CollapsableContainer = new PropertiesInfo("Native", "CollapsableContainer", new PropertyInfo[] {
					Property<ICollapsableContainer, bool>(x => x.IsCollapsed, category: DiagramCategory.Layout),
					Property<ICollapsableContainer, string>(x => x.Content, category: DiagramCategory.Appearance)
				}, new ReadOnlyPropertyInfo[] { },
				new HiddenPropertyInfo[] {
					HiddenProperty<ICollapsableContainer, bool?>(x => x.CanRotate, "false"),
					HiddenProperty<ICollapsableContainer, Double>(x => x.Angle, "(Double)0")
				}
			);
			// Image set. FlipMode defaults to ImageFlipMode.None and StretchMode to
			// StretchMode.Uniform. Both pass {0} to their controllers, and unlike Image and
			// AllowPlaceholder neither gives a modifier argument. Image defaults to the text
			// "null". Its designer text is an attribute expression with escaped quotes that joins
			// an editor type name with AssemblyInfo.SRAssemblyDesign, and its converter is
			// DiagramImageTypeConverter. The read-only SourceImageSize defaults to Size.Empty and
			// is marked hidden for designer serialization. CanEdit is fixed to false.
			DiagramImage = new PropertiesInfo("DiagramImage",
				new PropertyInfo[] {
					Property<IDiagramImage, ImageFlipMode>(x => x.FlipMode, "ImageFlipMode.None", "OnFlipModeChanged({0})"),
					Property<IDiagramImage, object>(x => x.Image, "null", "Controller().OnImageChanged({0})", designer: "Editor(\"DevExpress.Utils.Design.DXImageEditor, \" + AssemblyInfo.SRAssemblyDesign, typeof(System.Drawing.Design.UITypeEditor))", typeConverter: "TypeConverter(typeof(DiagramImageTypeConverter))", modifier: PropertyModifier.Public),
					Property<IDiagramImage, StretchMode>(x => x.StretchMode, "StretchMode.Uniform", "Controller().OnStretchChanged({0})"),
					Property<IDiagramImage, bool>(x => x.AllowPlaceholder, controller: "Controller().OnAllowPlaceholderChanged()", modifier: PropertyModifier.Public)
				},
				new ReadOnlyPropertyInfo[] {
					ReadOnlyProperty<IDiagramImage, ShapeGeometry>(x => x.PlaceholderGeometry, modifier: Modifier.Public),
					ReadOnlyProperty<IDiagramImage, Size>(x => x.SourceImageSize, defaultValue: "Size.Empty", designer: "DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)", modifier: Modifier.Public)
				},
				new HiddenPropertyInfo[] { 
					HiddenProperty<IDiagramImage, bool?>(x => x.CanEdit, "false") 
				}
			);
		}
	}
}
