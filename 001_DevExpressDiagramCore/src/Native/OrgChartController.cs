/*
 * Builds an organization chart from a data source by turning it into a forest of trees. The trees
 * come either from a parent-key column or from each item's own child collection. Once attached to
 * the diagram, it listens for three events about an item's subordinates. When subordinates start
 * showing, it generates the children that are missing. When they are shown or hidden, it reruns
 * the automatic layout. The behavior's generation and expansion depths decide which levels get
 * built and which start visible. A postponed action clears undo history once expansion has
 * produced new items, and the flag areSubordinatesShowing ties this action to the expansion in
 * progress.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using DevExpress.Diagram.Core.Layout;
using DevExpress.Diagram.Core.Layout.Native;
using DevExpress.Internal;

namespace DevExpress.Diagram.Core.Native {
    public class OrgChartController : DataBindingControllerBase {
        Subscription subordinatesShowingSubscription;
        Subscription subordinatesShownSubscription;
        Subscription subordinatesHiddenSubscription;
        bool areSubordinatesShowing;
        PostponedAction clearUndoManager;
        static readonly object NullKey = new object();
        /// <summary>
        /// Maps a negative depth to int.MaxValue, meaning unlimited: -1 becomes int.MaxValue, while
        /// 2 stays 2.
        /// </summary>
        static int GetActualDepth(int depth) { return depth >= 0 ? depth : int.MaxValue; }
        IOrgChartBehavior behavior { get { return (IOrgChartBehavior)ownerBehavior; } }
        public OrgChartController(IOrgChartBehavior behavior)
            : base(behavior) {
            clearUndoManager = new PostponedAction(() => behavior.Diagram.UndoManagerCore().Clear(), () => areSubordinatesShowing);
        }
        protected override DiagramLayoutKind LayoutKind { get { return behavior.LayoutKind; } }
        int ActualGenerationDepth { get { return GetActualDepth(behavior.GenerationDepth); } }
        bool GenerateAll { get { return GetActualDepth(behavior.GenerationDepth) == int.MaxValue; } }
        int ActualExpansionDepth { get { return GetActualDepth(behavior.ExpansionDepth); } }
        bool ExpandAll { get { return GetActualDepth(behavior.ExpansionDepth) == int.MaxValue; } }
        bool LookupSubordinatesInSource { get { return behavior.ExpandSubordinatesButtonMode == ExpandSubordinatesButtonMode.Default || behavior.ExpandSubordinatesButtonMode == ExpandSubordinatesButtonMode.LookupChildrenInSource; } }
        /// <summary>
        /// Collapse state needs no per-item update only when three things hold: the button mode is
        /// Default, and both generation and expansion are unlimited.
        /// </summary>
        bool NeedUpdateCollapseProperties { get { return behavior.ExpandSubordinatesButtonMode != ExpandSubordinatesButtonMode.Default || !GenerateAll || !ExpandAll; } }
        protected override IDataProvider CreateProvider() {
            // With ParentMember set, trees come from parent links between source items. Otherwise
            // each source item becomes the root of its own tree, and the children provider
            // supplies its descendants.
            if(!string.IsNullOrEmpty(behavior.ParentMember)) {
                SimpleForest<object> forest = GetSelfReferenceForest();
                return CreateForestDataProvider(forest);
            }
            return CreateForestDataProvider(new SimpleForest<object>(EnumerableSource.Select(item => new Tree<object>(item, GetHierarchyChildrenProvider())).ToArray()));
        }
        SimpleForest<object> GetSelfReferenceForest() {
            // The parent lookup reads ParentMember through an accessor built from KeyMember. Edges
            // whose parent object is not itself in the source are dropped, so such items have no
            // incoming edge in the graph.
            var itemsSourceHashSet = new HashSet<object>(EnumerableSource);
            var getParentValue = PlainListDataProvider.GetObjectByMemberAccessor(ListItemsSource, behavior.KeyMember);
            var graph = new Graph<object>(EnumerableSource, EnumerableSource.Select(x => {
                var parent = getParentValue(x, behavior.ParentMember);
                return new Edge<object>(parent, x, 1d);
            }).Where(x => itemsSourceHashSet.Contains(x.From)));
            var forest = graph.SplitToForest(SplitToConnectedComponentsMode.AllComponents).ValidateToForest();
            return forest;
        }
        Func<object, IEnumerable<object>> GetHierarchyChildrenProvider() {
            // Checks ChildrenSelector first, then ChildrenPath. A null or non-enumerable result
            // becomes an empty sequence, so callers never get null.
            if(behavior.ChildrenSelector != null)
                return x => behavior.ChildrenSelector.GetChildren(x) ?? EmptyArray<object>.Instance;
            if(!string.IsNullOrEmpty(behavior.ChildrenPath))
                return x => (PropertyDescriptorHelper.TryGetValue(x, behavior.ChildrenPath).GetValueOrDefault(null) as IEnumerable ?? EmptyArray<object>.Instance).Cast<object>();
            return x => EmptyArray<object>.Instance;
        }
        ForestDataProvider CreateForestDataProvider(SimpleForest<object> forest) {
            return new ForestDataProvider(behavior.CreateConnectorDataContext, forest, ActualGenerationDepth);
        }
        Func<object, IEnumerable<object>> GetChildrenProvider(object parentData) {
            if(!string.IsNullOrEmpty(behavior.ParentMember)) {
                var forest = GetSelfReferenceForest();
                // Rebuilds the whole self-reference forest on each call, then scans every tree's
                // flattened items for parentData. If no tree contains it, an empty provider is
                // returned.
                var tree = forest.Trees.FirstOrDefault(t => t.Root.Yield().Flatten(x => t.GetChildren(x)).Contains(parentData));
                if(DebugAssertHelper.MustBeFalse(tree.Root == null))
                    return _ => EmptyArray<object>.Instance;
                return tree.GetChildren;
            }
            return GetHierarchyChildrenProvider();
        }
        protected override void OnControllerAttached() {
            base.OnControllerAttached();
            // Showing generates data-backed children. Shown and hidden both relayout around the
            // affected item.
            subordinatesShowingSubscription = behavior.Diagram.Events.SubscribeSubordinatesShowing(e => OnBeginSubordinatesShown(e));
            subordinatesShownSubscription = behavior.Diagram.Events.SubscribeSubordinatesShown(e => OnEndSubordinatesShown(e.Item));
            subordinatesHiddenSubscription = behavior.Diagram.Events.SubscribeSubordinatesHidden(e => ApplyLayout(e.Item));
        }
        protected override void OnControllerDetaching() {
            base.OnControllerDetaching();
            // Disposes each subscription taken in OnControllerAttached.
            subordinatesShowingSubscription.Do(x => x.Dispose());
            subordinatesShownSubscription.Do(x => x.Dispose());
            subordinatesHiddenSubscription.Do(x => x.Dispose());
        }
        void OnBeginSubordinatesShown(IDiagramSubordinatesShowingEventArgs eventArgs) {
            // The flag is set before ExpandItem runs, so the undo-clear requested during
            // generation waits until OnEndSubordinatesShown resets it and ApplyLayout calls
            // DoIfPostponed.
            areSubordinatesShowing = true;
            ExpandItem(eventArgs);
        }
        void OnEndSubordinatesShown(IDiagramItem parentItem) {
            areSubordinatesShowing = false;
            ApplyLayout(parentItem);
        }
        void ExpandItem(IDiagramSubordinatesShowingEventArgs eventArgs) {
            if(!IsOwnItem(eventArgs.Item)) return;
            var childrenProvider = GetChildrenProvider(eventArgs.Item.DataContext);
            // Subtracts children already connected by outgoing connectors, so only missing
            // subordinates are generated. For example, if the source gives A, B and C and A is
            // already attached, only B and C are created.
            var childrenProviderForExpandedData = new ParentWithChildren(eventArgs.Item.DataContext, childrenProvider(eventArgs.Item.DataContext).Except(eventArgs.Item.Controller.GetAttachedItems(UseConnectionsMode.OutgoingOnly).Select(x => x.DataContext)));
            var expandChildrenProvider = new ExpandChildrenProvider(behavior.CreateConnectorDataContext, childrenProviderForExpandedData);
            var generatedItems = GenerateItems(eventArgs.Item, expandChildrenProvider);
            // New items are treated as the last level. Their subordinates start hidden, and in
            // lookup modes HasSubordinates comes from the source.
            if(generatedItems.Items.Any()) {
                eventArgs.RecreateSubordinatesCollection = true;
                UpdateExpandingLevel(generatedItems, childrenProvider);
                clearUndoManager.DoOrPostpone(null);
                RaiseItemsGenerated(generatedItems);
            }
        }
        void ApplyLayout(IDiagramItem parentItem) {
            // Captures the parent's position before layout, so the scroll can use both the old and
            // new positions after items move.
            Point oldPosition = parentItem.Position;
            ApplyAutoLayout();
            ScrollingActions.ScrollToPoint(behavior.Diagram, parentItem.Position, oldPosition);
            clearUndoManager.DoIfPostponed();
        }
        internal override void OnItemsPopulated(DataBindingControllerBase.GeneratedItems generatedItems, IDataProvider provider) {
            // Collapse updates walk the provider's forest, so any other provider type is ignored.
            if(DebugAssertHelper.MustBeFalse(!(provider is ForestDataProvider)))
                return;
            if(NeedUpdateCollapseProperties)
                UpdateCollapseProperties(((ForestDataProvider)provider).Forest, (tree, dataItem, level) => {
                    var item = generatedItems.DataToItemMap[dataItem];
                    // With ExpansionDepth 1, a level-1 item is visible but its subordinates are
                    // collapsed, and level-2 items are hidden. An unlimited depth leaves every
                    // generated level visible and expanded.
                    item.Controller.IsVisible = level <= ActualExpansionDepth;
                    item.AreSubordinatesVisible = level < ActualExpansionDepth;
                    // An item counts as the last generated level when it reaches the generation
                    // depth or has no children in its tree.
                    UpdateItemExpandProperties(item, level >= ActualGenerationDepth || !tree.GetChildren(item.DataContext).Any(), tree.GetChildren);
                });
        }
        void UpdateCollapseProperties(SimpleForest<object> forest, Action<Tree<object>, object, int> dataItemAction) {
            forest.Trees.ForEach(tree => {
                // Children are enumerated only for items at levels up to ActualGenerationDepth, so
                // the walk never goes past the depth that was generated.
                tree.Root.Yield().ForEach((x, level) => level <= ActualGenerationDepth ? tree.GetChildren(x) : EmptyArray<object>.Instance, (dataItem, level) => {
                    dataItemAction(tree, dataItem, level);
                });
            });
        }
        void UpdateExpandingLevel(DataBindingControllerBase.GeneratedItems generatedItems, Func<object, IEnumerable<object>> childrenProvider) {
            generatedItems.Items.ForEach(item => UpdateItemExpandProperties(item, true, childrenProvider));
        }
        void UpdateItemExpandProperties(IDiagramItem item, bool isItemOnLastLevel, Func<object, IEnumerable<object>> childrenProvider) {
            // Every touched item can hide subordinates, and its button visibility follows the
            // current mode.
            item.CanHideSubordinates = true;
            item.CollapseButtonVisibilityMode = behavior.ExpandSubordinatesButtonMode.ToAdornerVisibilityMode();
            if(isItemOnLastLevel) {
                item.AreSubordinatesVisible = false;
                // HasSubordinates is computed only when children are looked up in the source. In
                // other modes the existing value is kept.
                if(LookupSubordinatesInSource)
                    item.Controller.HasSubordinates = childrenProvider(item.DataContext).Any();
            }
        }
        internal void OnExpandSubordinatesButtonModeChanged() {
            if(behavior.Diagram == null) return;
            // Rebuilds the hierarchy from items and connectors already in the diagram instead of
            // from the data source, so the current graph is reflected.
            var allOwnItems = GetOwnItems().ToList();
            var allOwnConnectors = allOwnItems.OfType<IDiagramConnector>().ToList();
            // Every non-connector item needs a distinct DataContext, because ToDictionary throws
            // on duplicate keys.
            var dataToItemMap = allOwnItems.Except(allOwnConnectors).ToDictionary(item => item.DataContext, item => item);
            var graph = new Graph<object>(dataToItemMap.Keys, allOwnConnectors.Select(connector => new Edge<object>(connector.BeginItem.DataContext, connector.EndItem.DataContext, connector.Weight)));
            UpdateCollapseProperties(graph.SplitToForest(SplitToConnectedComponentsMode.AllComponents).ValidateToForest(),
                (_, dateItem, __) => {
                    IDiagramItem item = dataToItemMap[dateItem];
                    item.CollapseButtonVisibilityMode = behavior.ExpandSubordinatesButtonMode.ToAdornerVisibilityMode();
                    // CanHideSubordinates becomes false when the mode is Default and both depths
                    // are unlimited.
                    item.CanHideSubordinates = NeedUpdateCollapseProperties;
                });
        }
    }
}
