/*
 * Lays out diagram items with a tree, tip-over tree, Sugiyama or circular layout and commits the
 * new positions. The public overloads fill any missing setting from the diagram's own layout
 * properties and build a graph from the given items, or from every diagram item when none are
 * given. The layout runs with item sizes and page info and returns positions, which
 * RelayoutDiagramItems turns into moves inside one transaction before it reroutes the connectors
 * attached to the moved items and their children. Once the transaction callback returns, it raises
 * a completion event. The subordinate variants lay out each root with its subordinates on its own,
 * then shift that group.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using DevExpress.Diagram.Core.InteractiveLayout;
using DevExpress.Diagram.Core.InteractiveLayout.Native;
using DevExpress.Diagram.Core.Layout;
using DevExpress.Diagram.Core.Layout.Native;
using DevExpress.Diagram.Core.Localization;
using DevExpress.Diagram.Core.Native.Generation;
using DevExpress.Diagram.Native;
using DevExpress.Internal;
using DevExpress.Utils;
namespace DevExpress.Diagram.Core.Native {
	static class DiagramLayoutExtensionsCore {
		/// <summary>
		/// Wraps every kind in the same delegate shape so callers can pick a layout at run time.
		/// The tree kinds always split all connected components, while Sugiyama and Circular fall
		/// back to the diagram's current settings. Any kind without a case throws
		/// InvalidOperationException.
		/// </summary>
		internal static Action<IDiagramControl, IEnumerable<IDiagramItem>> GetApplyAutoLayoutMethod(DiagramLayoutKind layoutKind) {
			switch(layoutKind) {
				case DiagramLayoutKind.Sugiyama:
					return ApplySugiyamaLayout;
				case DiagramLayoutKind.Tree:
					return (diagram, items) => diagram.ApplyTreeLayout(items, SplitToConnectedComponentsMode.AllComponents);
				case DiagramLayoutKind.TipOverTree:
					return (diagram, items) => diagram.ApplyTipOverTreeLayout(items, SplitToConnectedComponentsMode.AllComponents);
				case DiagramLayoutKind.Circular:
					return ApplyCircularLayout;
				default:
					throw new InvalidOperationException();
			}
		}
		/// <summary>
		/// Circular, and any kind without a case, keeps the Center column and Far layer defaults. A
		/// null pageMargin falls back to diagram.PageMargin.
		/// </summary>
		static PageInfo GetDiagramPageInfo(this IDiagramControl diagram, DiagramLayoutKind layoutKind, ThicknessInfo? pageMargin = null) {
			Alignment columnsAlignment = Alignment.Center, layersAlignment = Alignment.Far;
			switch(layoutKind) {
				case DiagramLayoutKind.Sugiyama:
					columnsAlignment = diagram.SugiyamaLayoutColumnsAlignment;
					layersAlignment = diagram.SugiyamaLayoutLayersAlignment;
					break;
				case DiagramLayoutKind.Tree:
					columnsAlignment = diagram.TreeLayoutBreadthAlignment;
					layersAlignment = diagram.TreeLayoutDepthAlignment;
					break;
				case DiagramLayoutKind.TipOverTree:
					columnsAlignment = diagram.TipOverTreeLayoutHorizontalAlignment;
					layersAlignment = diagram.TipOverTreeLayoutVerticalAlignment;
					break;
			}
			return new PageInfo(diagram.PageSize, diagram.Controller.ActualPageBounds, pageMargin ?? diagram.PageMargin, columnsAlignment, layersAlignment);
		}
		/// <summary>
		/// Uses the axis-aligned box around the rotated bounds, so a rotated item reserves its full
		/// visual footprint in the layout.
		/// </summary>
		static Size GetDiagramItemSize(IDiagramItem item) {
			return item.RotatedBounds().BoundedRect().Size;
		}
		/// <summary>
		/// Each null argument falls back to the diagram's matching property. For example, passing
		/// only layoutDirection keeps the diagram's spacing, compactness and alignment.
		/// </summary>
		static TreeLayoutSettings GetTreeLayoutSettings(this IDiagramControl diagram, double? horizontalSpacing = null, double? verticalSpacing = null, LayoutDirection? layoutDirection = null, bool? isCompact = null, Alignment? alignment = null) {
			return new TreeLayoutSettings(horizontalSpacing ?? diagram.TreeLayoutHorizontalSpacing, verticalSpacing ?? diagram.TreeLayoutVerticalSpacing, layoutDirection ?? diagram.TreeLayoutDirection, isCompact ?? diagram.TreeLayoutIsCompact, alignment ?? diagram.TreeLayoutAlignment);
		}
		static TipOverTreeLayoutSettings GetTipOverTreeLayoutSettings(this IDiagramControl diagram, TipOverDirection? direction = null, TipOverOffsetMode? offsetMode = null, double? offset = null, double? verticalSpacing = null) {
			return new TipOverTreeLayoutSettings(direction ?? diagram.TipOverTreeLayoutDirection, offsetMode ?? diagram.TipOverTreeLayoutOffsetMode, offset ?? diagram.TipOverTreeLayoutOffset, verticalSpacing ?? diagram.TipOverTreeLayoutVerticalSpacing);
		}
		/// <summary>
		/// The positions are copied to an array once because they are read three times: for the
		/// moves, for the connectors and for the completion event.
		/// </summary>
		internal static void RelayoutDiagramItems(this IDiagramControl diagram, IEnumerable<PositionInfo<IDiagramItem>> positions, DiagramLayoutKind? layoutKind, Action<IEnumerable<IDiagramConnector>, ITransaction> executeUpdateConnectors = null) {
			PositionInfo<IDiagramItem>[] positionsArray = positions.ToArray();
			ItemMoveInfo[] moveInfo = positionsArray.Select(
				position => {
					// Layout positions refer to the top-left of the rotated bounding box, so the
					// actual location is shifted by the gap between the two. For example, with
					// actual bounds at (100,100), a bounding box at (90,95) and a layout position
					// of (0,0), the new location is (10,5), which puts the bounding box at (0,0).
					// The rotation angle is carried over unchanged.
					Point movePoint = ((IDiagramItem)position.Item).ActualBounds().Location.OffsetPoint(position.Item.RotatedBounds().BoundedRect().Location.InvertPoint()).OffsetPoint(position.Position);
					return ItemMoveInfo.Move(position.Item, position.Item.ParentItem(), new Rect_Angle(position.Item.ActualBounds().SetLocation(movePoint), position.Item.RotatedDiagramBounds().Angle));
				}).ToArray();
			diagram.ExecuteWithDisabledLiveLayoutAndBeginEndUpdateAndSelectionRestore(transaction => {
				// An empty layout result skips the move step but still runs connector routing and
				// raises the event.
				if(moveInfo.Any())
					MoveHelper.DoMoveItems(diagram, transaction, moveInfo, false, false);
				// The query is lazy, so connectors are collected only when routing reads them,
				// after the moves. No de-duplication is done here.
				var affectedConnectors = positionsArray.SelectMany(positionInfo => {
					return positionInfo.Item.GetSelfAndChildren()
						.SelectMany(item => diagram.Controller.Connectors.GetAttachedConnectors(item));
				});
				// With no callback the expression is null, so the default connector routing runs
				// instead.
				if(executeUpdateConnectors?.Do(x => x(affectedConnectors, transaction)) == null)
					DiagramControlActions.UpdateConnectorsRoute(diagram, affectedConnectors, transaction);
			});
			// Raised after the transaction callback has returned. layoutKind may be null.
			diagram.RaiseRelayoutItemsCompleted(positionsArray.Select(x => (IDiagramItem)x.Item), layoutKind);
		}
		[API]
		public static void ApplyTreeLayout(this IDiagramControl diagram, IEnumerable<IDiagramItem> items = null, SplitToConnectedComponentsMode? splitMode = null) {
			diagram.ApplyTreeLayout(diagram.TreeLayoutDirection, items, splitMode);
		}
		[API, EditorBrowsable(EditorBrowsableState.Never)]
		public static void ApplyTreeLayout(this IDiagramControl diagram, Direction direction, IEnumerable<IDiagramItem> items = null) {
			// This overload has no split-mode parameter and always uses the diagram's
			// TreeLayoutSplitMode.
			diagram.ApplyTreeLayout(diagram.GetTreeLayoutSettings(layoutDirection: direction.ToLayoutDirection()), diagram.TreeLayoutSplitMode, items);
		}
		[API]
		public static void ApplyTreeLayout(this IDiagramControl diagram, LayoutDirection direction, IEnumerable<IDiagramItem> items = null, SplitToConnectedComponentsMode? splitMode = null) {
			diagram.ApplyTreeLayout(new TreeLayoutSettings(diagram.TreeLayoutHorizontalSpacing, diagram.TreeLayoutVerticalSpacing, direction, diagram.TreeLayoutIsCompact, diagram.TreeLayoutAlignment), splitMode ?? diagram.TreeLayoutSplitMode, items);
		}
		[API]
		public static void ApplyTreeLayout(this IDiagramControl diagram, TreeLayoutSettings settings, SplitToConnectedComponentsMode splitMode, IEnumerable<IDiagramItem> items = null) {
			diagram.ApplyTreeLayoutCore(settings, splitMode, items: items);
		}
		/// <summary>
		/// Only this internal entry point accepts a page margin. Connectors are updated through
		/// GraphOperationsCore with the same tree settings the layout used.
		/// </summary>
		internal static void ApplyTreeLayoutCore(this IDiagramControl diagram, TreeLayoutSettings settings, SplitToConnectedComponentsMode splitMode, ThicknessInfo? pageMargin = null, IEnumerable<IDiagramItem> items = null) {
			diagram.RelayoutDiagramItems(
				GraphOperations.GetItemsGraph(items ?? diagram.Items(), false).LayoutGraph(GetDiagramItemSize, new GraphTreeLayoutSettings(settings, diagram.GetDiagramPageInfo(DiagramLayoutKind.Tree, pageMargin), splitMode)),
				DiagramLayoutKind.Tree,
				(affectedConnectors, transaction) => GraphOperationsCore.UpdateConnectors(diagram, transaction, affectedConnectors, settings)
			);
		}
		[API]
		public static void ApplyTipOverTreeLayout(this IDiagramControl diagram, IEnumerable<IDiagramItem> items = null, SplitToConnectedComponentsMode? splitMode = null) {
			diagram.ApplyTipOverTreeLayout(diagram.TipOverTreeLayoutDirection, items, splitMode);
		}
		[API]
		public static void ApplyTipOverTreeLayout(this IDiagramControl diagram, TipOverDirection direction, IEnumerable<IDiagramItem> items = null, SplitToConnectedComponentsMode? splitMode = null) {
			// A null splitMode falls back to TipOverTreeLayoutSplitMode.
			diagram.ApplyTipOverTreeLayout(new TipOverTreeLayoutSettings(direction, diagram.TipOverTreeLayoutOffsetMode, diagram.TipOverTreeLayoutOffset, diagram.TipOverTreeLayoutVerticalSpacing), splitMode ?? diagram.TipOverTreeLayoutSplitMode, items);
		}
		[API]
		public static void ApplyTipOverTreeLayout(this IDiagramControl diagram, TipOverTreeLayoutSettings settings, SplitToConnectedComponentsMode splitMode, IEnumerable<IDiagramItem> items = null) {
			diagram.RelayoutDiagramItems(
				GraphOperations.GetItemsGraph(items ?? diagram.Items(), false).LayoutGraph(GetDiagramItemSize, new GraphTreeLayoutSettings(settings, diagram.GetDiagramPageInfo(DiagramLayoutKind.TipOverTree), splitMode)),
				DiagramLayoutKind.TipOverTree,
				(affectedConnectors, transaction) => GraphOperationsCore.UpdateConnectors(diagram, transaction, affectedConnectors, settings)
			);
		}
		[API]
		public static void ApplySugiyamaLayout(this IDiagramControl diagram, IEnumerable<IDiagramItem> items = null) {
			diagram.ApplySugiyamaLayout(diagram.SugiyamaLayoutDirection, items);
		}
		[API, EditorBrowsable(EditorBrowsableState.Never)]
		public static void ApplySugiyamaLayout(this IDiagramControl diagram, Direction direction, IEnumerable<IDiagramItem> items = null) {
			diagram.ApplySugiyamaLayout(new SugiyamaLayoutSettings(diagram.SugiyamaLayoutColumnSpacing, diagram.SugiyamaLayoutLayerSpacing, direction.ToLayoutDirection()), items);
		}
		[API]
		public static void ApplySugiyamaLayout(this IDiagramControl diagram, LayoutDirection direction, IEnumerable<IDiagramItem> items = null) {
			diagram.ApplySugiyamaLayout(new SugiyamaLayoutSettings(diagram.SugiyamaLayoutColumnSpacing, diagram.SugiyamaLayoutLayerSpacing, direction), items);
		}
		[API]
		public static void ApplySugiyamaLayout(this IDiagramControl diagram, SugiyamaLayoutSettings settings, IEnumerable<IDiagramItem> items = null) {
			// The Sugiyama result carries both node positions and edge routes, and getPoints below
			// reads the routes.
			SugiyamaPositionsInfo<IDiagramItem> sugiyamaPositionInfos = GraphOperations.GetItemsGraph(items ?? diagram.Items(), false).LayoutGraph(SugiyamaLayoutAlgorithm<IDiagramItem>.DefaultSugiyamaSteps(GetDiagramItemSize,
				new GraphSugiyamaLayoutSettings(settings, diagram.GetDiagramPageInfo(DiagramLayoutKind.Sugiyama))));
			// Non-curved connectors get null points. For a curved connector the route is looked up
			// under both edge directions; the reversed lookup wins when both are non-empty, and an
			// empty point list is used when neither is found.
			Func<IDiagramConnector, DiagramPointCollection> getPoints = connector => {
				if(connector.Type != ConnectorType.Curved)
					return null;
				Edge<IDiagramItem> edge = connector.ToLayoutEdge();
				IEnumerable<Point> sourceRes = EmptyArray<Point>.Instance;
				IEnumerable<Point> sourceY = sugiyamaPositionInfos.GetEdgesRoutes(edge);
				if(sourceY.Any())
					sourceRes = sourceY;
				IEnumerable<Point> sourceX = sugiyamaPositionInfos.GetEdgesRoutes(edge.Reverse());
				if(sourceX.Any())
					sourceRes = sourceX;
				return new DiagramPointCollection(sourceRes);
			};
			// With the Keep routing mode no callback is passed, so RelayoutDiagramItems falls back
			// to default routing. Otherwise each affected connector gets its points set, and
			// curved connectors also get both point-index properties set to -1.
			diagram.RelayoutDiagramItems(sugiyamaPositionInfos.PositionsInfo, DiagramLayoutKind.Sugiyama,
				diagram.SugiyamaLayoutConnectorsRouting == SugiyamaLayoutConnectorsRouting.Keep ? null : new Action<IEnumerable<IDiagramConnector>, ITransaction>((affectedConnectors, transaction) => {
					affectedConnectors.ForEach(connector => {
						transaction.SetItemProperty(connector, getPoints(connector), DiagramItemProperties.ConnectorPointsProperty);
						if(connector.Type == ConnectorType.Curved) {
							transaction.SetItemProperty(connector, -1, DiagramConnectorItemExtensions.GetItemPointIndexProperty(ConnectorPointType.Begin));
							transaction.SetItemProperty(connector, -1, DiagramConnectorItemExtensions.GetItemPointIndexProperty(ConnectorPointType.End));
						}
					});
				})
			);
		}
		[API]
		public static void ApplyCircularLayout(this IDiagramControl diagram, IEnumerable<IDiagramItem> items = null) {
			diagram.ApplyCircularLayout(new CircularLayoutSettings(diagram.CircularLayoutNodesSpacing, diagram.CircularLayoutOrder, diagram.CircularLayoutStartAngle), items);
		}
		[API]
		public static void ApplyCircularLayout(this IDiagramControl diagram, CircularLayoutSettings settings, IEnumerable<IDiagramItem> items = null) {
			// No connector callback is passed, so default connector routing applies.
			diagram.RelayoutDiagramItems(
				GraphOperations.GetItemsGraph(items ?? diagram.Items(), false)
					.LayoutGraph(GetDiagramItemSize, new GraphCircularLayoutSettings(settings, diagram.GetDiagramPageInfo(DiagramLayoutKind.Circular))),
				DiagramLayoutKind.Circular);
		}
		/// <summary>
		/// Without a selection model, the command variants act on every item; with one, only on the
		/// selected items.
		/// </summary>
		static IEnumerable<IDiagramItem> GetItemsForRelayoutPart(IDiagramControl diagram) {
			if(diagram.SelectionModel == null)
				return diagram.Items();
			return diagram.SelectedItems;
		}
		[API]
		public static void ApplyTreeLayoutForSubordinates(this IDiagramControl diagram, IEnumerable<IDiagramItem> items) {
			diagram.ApplyTreeLayoutForSubordinates(items, diagram.GetTreeLayoutSettings());
		}
		[API]
		public static void ApplyTreeLayoutForSubordinates(this IDiagramControl diagram, IEnumerable<IDiagramItem> items, TreeLayoutSettings settings) {
			diagram.RelayoutSubordinates(items, settings, DiagramLayoutKind.Tree);
		}
		internal static void ApplyTreeLayoutForSubordinatesCommand(this IDiagramControl diagram, LayoutDirection direction) {
			// Only the direction differs from the diagram's tree settings.
			diagram.ApplyTreeLayoutForSubordinates(GetItemsForRelayoutPart(diagram), diagram.GetTreeLayoutSettings(layoutDirection: direction));
		}
		[API]
		public static void ApplyTipOverTreeLayoutForSubordinates(this IDiagramControl diagram, IEnumerable<IDiagramItem> items) {
			diagram.ApplyTipOverTreeLayoutForSubordinates(items, diagram.GetTipOverTreeLayoutSettings());
		}
		[API]
		public static void ApplyTipOverTreeLayoutForSubordinates(this IDiagramControl diagram, IEnumerable<IDiagramItem> items, TipOverTreeLayoutSettings settings) {
			diagram.RelayoutSubordinates(items, settings, DiagramLayoutKind.TipOverTree);
		}
		internal static void ApplyTipOverTreeLayoutForSubordinatesCommand(this IDiagramControl diagram, TipOverDirection direction) {
			diagram.ApplyTipOverTreeLayoutForSubordinates(GetItemsForRelayoutPart(diagram), diagram.GetTipOverTreeLayoutSettings(direction: direction));
		}
		/// <summary>
		/// Each root-and-subordinates group is laid out separately with NonTrivialComponentsOnly.
		/// Connectors are then updated with the same settings.
		/// </summary>
		static void RelayoutSubordinates<T>(this IDiagramControl diagram, IEnumerable<IDiagramItem> items, T settings, DiagramLayoutKind layoutKind) where T : ITreeLayoutSettings, ILayoutConnectorsSettings {
			diagram.RelayoutDiagramItems(
				GetSubordinatesPositions(items, gt => GraphOperations.GetItemsGraph(gt, false).LayoutGraph(GetDiagramItemSize, new GraphTreeLayoutSettings(settings, diagram.GetDiagramPageInfo(layoutKind), SplitToConnectedComponentsMode.NonTrivialComponentsOnly))),
				layoutKind,
				(affectedConnectors, transaction) => GraphOperationsCore.UpdateConnectors(diagram, transaction, affectedConnectors, settings)
			);
		}
		/// <summary>
		/// Maps each item to its subordinates. ToDictionary throws ArgumentException if items
		/// contains the same item twice.
		/// </summary>
		static IEnumerable<PositionInfo<IDiagramItem>> GetSubordinatesPositions(IEnumerable<IDiagramItem> items, Func<IEnumerable<IDiagramItem>, IEnumerable<PositionInfo<IDiagramItem>>> getLayoutPositions) {
			var actualItemsMap = items.ToDictionary(x => x, x => x.GetSubordinates());
			// Drops items that have no subordinates and items listed as another item's
			// subordinate, so only top-level roots remain. For example, if A has {B}, B has {C}
			// and C has none, C and B are removed and only A is laid out, with B. ToArray
			// snapshots the keys first because removing from a dictionary while enumerating it
			// throws.
			actualItemsMap.Keys.Where(key => !actualItemsMap[key].Any() || actualItemsMap.Values.Any(subordinates => subordinates.Contains(key))).ToArray().ForEach(key => actualItemsMap.Remove(key));
			// Each root is laid out together with its subordinates. The whole group is then
			// shifted by the offset between the root's laid-out position and its current Position.
			return actualItemsMap.ToDictionary(pair => pair.Key, pair => getLayoutPositions.Invoke(pair.Key.Yield().Concat(pair.Value))).SelectMany(pair => {
				var firstPosition = pair.Value.FirstOrDefault(position => ReferenceEquals(pair.Key, position.Item));
				Point offset = default(Point);
				// When no position matches the root, the offset stays zero and the group keeps its
				// raw layout positions.
				if(firstPosition.Item != null)
					offset = firstPosition.Position.GetOffset(firstPosition.Item.Position);
				return pair.Value.Select(position => position.Offset(offset));
			});
		}
	}
}
