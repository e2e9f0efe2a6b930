/*
 * Turns the rows of a bound list into diagram shapes and connectors, keeps them in step with list
 * change notifications, and removes them when the behavior detaches. Population goes through a
 * postponed action that BeginInit and EndInit can hold back. PopulateDiagramCore clears this
 * controller's items and regenerates them inside a document load, then lays them out. Each
 * generated item is tagged with a style id stored in one of two dictionaries, and a combined
 * provider over those dictionaries is registered with the diagram. An item counts as owned when it
 * carries a style from that provider.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.Utils;
using System.Collections;
using DevExpress.Data.Helpers;
using DevExpress.Internal;
using DevExpress.Data.Filtering.Helpers;

namespace DevExpress.Diagram.Core.Native
{
    public abstract class DataBindingControllerBase
    {
        /// <summary>
        /// Fallback for rows that no event, behavior method or template turned into an item; being
        /// static, it is shared by every controller.
        /// </summary>
        private static readonly ItemTool DefaultTool = new ShapeTool(BasicShapes.Rectangle);
        /// <summary>
        /// List schema changes of these kinds are ignored by OnItemsSourceChangedCore rather than
        /// triggering a repopulation.
        /// </summary>
        private static readonly ListChangedType[] PropertyDescriptorListChangeTypes = new ListChangedType[] {
            ListChangedType.PropertyDescriptorChanged, ListChangedType.PropertyDescriptorAdded, ListChangedType.PropertyDescriptorDeleted };

        // the behavior for which this controller is created
        protected readonly IDataBindingBehaviorBase ownerBehavior;

        // prevents from populating while not all the required properties of a behavior are assigned
        readonly DiagramLocker locker = new DiagramLocker();

        // keep a link on the populate-diagram-action to call it whenever needed
        readonly PostponedAction<bool> populateAction;

        // map key to item styles
        protected readonly Dictionary<ItemStyleId, IDiagramItemStyle> keyToStyleMap = new Dictionary<ItemStyleId, IDiagramItemStyle>();

        // map dataobject connection or key connection to item styles
        protected readonly Dictionary<ConnectorStyleId, IDiagramItemStyle> connectionKeysToItemsMap = new Dictionary<ConnectorStyleId, IDiagramItemStyle>();

        // provides styles for generated items
        readonly ICustomStyleProvider styleProvider;

        /// <summary>
        /// Used by ApplyAutoLayout only when the behavior supplies no layout method of its own.
        /// </summary>
        protected abstract DiagramLayoutKind LayoutKind { get; }

        /// <summary>
        /// Called once per population run; the provider supplies the rows and the connections
        /// between them.
        /// </summary>
        protected abstract IDataProvider CreateProvider();

        /// <summary>
        /// Result of one GenerateItems call. Items leaves out the seed item, while DataToItemMap
        /// includes it under its DataContext so that connections can end at it.
        /// </summary>
        internal protected class GeneratedItems
        {
            public readonly IEnumerable<IDiagramItem> Items;
            public readonly IDiagramItem SeedItem;
            public readonly IEnumerable<IDiagramConnector> Connectors;
            public readonly Dictionary<object, IDiagramItem> DataToItemMap;

            public GeneratedItems(IEnumerable<IDiagramItem> items, IDiagramItem seedItem, IEnumerable<IDiagramConnector> connectors, Dictionary<object, IDiagramItem> dataToItemMap)
            {
                this.SeedItem = seedItem;
                this.Items = items;
                this.Connectors = connectors;
                this.DataToItemMap = dataToItemMap;
            }
        }

        protected enum GenerationKind
        {
            Populate = 0,
            ExpandItem = 1,
        }

        /// <summary>
        /// The returned lookup ignores the item and resolves only the id through the given cache.
        /// </summary>
        private static Func<IDiagramItem, TStyleId, IDiagramItemStyle> GetStyleAccessor<TStyleId>(Dictionary<TStyleId, IDiagramItemStyle> styleCache) where TStyleId : class
        {
            return (_, id) => styleCache.GetValueOrDefault(id);
        }

        /// <summary>
        /// Only the key is attached to the item; the style itself is reached later through the
        /// provider's lookup into the cache. A key equal to one already stored replaces its cached
        /// style.
        /// </summary>
        private static void ApplyAndRegisterStyleByKey<TKey>(IDiagramItem item, IDiagramItemStyle style, TKey key, Dictionary<TKey, IDiagramItemStyle> cache)
        {
            Guard.ArgumentNotNull(style, "style");

            cache[key] = style;
            item.Styles().AddStyleId(key);
        }

        protected IDiagramControl Diagram { get { return ownerBehavior.Diagram; } }

        /// <summary>
        /// The provider merges the lookups over both caches, so an item id of either kind resolves.
        /// populateAction is given locker.IsLocked as its postponement condition.
        /// </summary>
        public DataBindingControllerBase(IDataBindingBehaviorBase behavior)
        {
            this.ownerBehavior = behavior;
            this.populateAction = new PostponedAction<bool>(PopulateDiagramCore, () => locker.IsLocked);
            this.styleProvider = CustomStyleProvider.Combine(
                CustomStyleProvider.Create(GetStyleAccessor(this.keyToStyleMap)),
                CustomStyleProvider.Create(GetStyleAccessor(this.connectionKeysToItemsMap))
            );
        }

        /// <summary>
        /// Subclass attachment runs first. Then the style provider is registered and the list
        /// handler is resubscribed before the first population. Removing the handler before adding
        /// it keeps a repeated attach from subscribing twice.
        /// </summary>
        public void OnAttached()
        {
            OnControllerAttached();
            Diagram.Controller.RegisterStyleProvider(styleProvider);
            ListItemsSource.Do(x => x.ListChanged -= OnItemsSourceChanged);
            ListItemsSource.Do(x => x.ListChanged += OnItemsSourceChanged);
            PopulateDiagram(true);
        }

        protected virtual void OnControllerAttached()
        {
        }

        /// <summary>
        /// Lets several behavior properties be assigned with population held back until EndInit.
        /// </summary>
        internal void BeginInit()
        {
            locker.Lock();
        }

        internal void EndInit()
        {
            // Unlocking must come before DoIfPostponed, because the postponement condition is
            // locker.IsLocked.
            locker.Unlock();
            populateAction.DoIfPostponed();
        }

        /// <summary>
        /// The flag travels to PopulateDiagramCore, where false suppresses the after-load events
        /// and fit-to-page.
        /// </summary>
        internal void PopulateDiagram(bool canRaiseRegenerateItemsEvent)
        {
            populateAction.DoOrPostpone(canRaiseRegenerateItemsEvent);
        }

        protected IBindingList ListItemsSource { get; private set; }
        /// <summary>
        /// Re-enumerates the current list on each use rather than taking a snapshot.
        /// </summary>
        protected IEnumerable<object> EnumerableSource { get => ListItemsSource.Cast<object>(); }

        /// <summary>
        /// Runs when the behavior's ItemsSource is replaced. The handler moves to the new list, and
        /// a null source removes the generated items instead of regenerating them.
        /// </summary>
        internal void OnItemsSourceChanged()
        {
            ListItemsSource.Do(x => x.ListChanged -= OnItemsSourceChanged);
            ListItemsSource = GetListSource(this.ownerBehavior.ItemsSource);
            if (ListItemsSource == null)
                ClearOwnItems();
            else
                PopulateDiagram(true);
            ListItemsSource.Do(x => x.ListChanged += OnItemsSourceChanged);
        }

        /// <summary>
        /// Normalises any enumerable into an IBindingList. A list passes through as is, and any
        /// other sequence is first wrapped in EnumerableObservableWrapper. A list that is not
        /// already an IBindingList gets an adapter created with
        /// ItemPropertyNotificationMode.PropertyChanged. A null source gives null.
        /// </summary>
        protected static IBindingList GetListSource(IEnumerable source)
        {
            if (source == null)
                return null;
            IList list = source as IList;
            if (list == null)
                list = new EnumerableObservableWrapper<object>(source);
            return (list as IBindingList) ?? BindingListAdapterBase.CreateFromList(list, ItemPropertyNotificationMode.PropertyChanged);
        }

        /// <summary>
        /// Lazy query re-evaluated against the diagram on each enumeration, which is why
        /// ClearOwnItemsCore snapshots it with ToArray before removing anything.
        /// </summary>
        internal IEnumerable<IDiagramItem> GetOwnItems()
        {
            return this.Diagram.Items().Where(x => IsOwnItem(x));
        }

        protected bool IsOwnItem(IDiagramItem x)
        {
            return x.Styles().HasStyleFromProvider(styleProvider);
        }

        /// <summary>
        /// ItemChanged refreshes existing items and connectors in place with the changed row. Every
        /// other change except a schema change regenerates the whole diagram, and only Reset may
        /// raise the regenerate events; for example, an added row calls PopulateDiagram(false).
        /// Connectors lacking either end item are skipped before the filter reads their ends.
        /// </summary>
        protected void OnItemsSourceChangedCore(object sender, ListChangedEventArgs e, Func<IDiagramItem, object, bool> itemsFilter, Func<IDiagramConnector, object, bool> connectorsFilter) 
        {
            if (PropertyDescriptorListChangeTypes.Contains(e.ListChangedType))
                return;
            if (e.ListChangedType == ListChangedType.ItemChanged)
            {
                // NewIndex is the position of the changed row in the sending list, so the sender
                // must be an IList.
                object data = ((IList)sender)[e.NewIndex];
                if (itemsFilter != null)
                {
                    var items = GetOwnItems().Where(x => itemsFilter(x, data));
                    foreach (IDiagramItem item in items)
                        ownerBehavior.RaiseUpdateItem(item, data);
                }
                var connectors = GetOwnItems().OfType<IDiagramConnector>().Where(x => x.BeginItem != null && x.EndItem != null && connectorsFilter(x, data));
                foreach (IDiagramConnector connector in connectors)
                    ownerBehavior.RaiseUpdateConnector(connector, connector.DataContext, connector.BeginItem.DataContext, connector.EndItem.DataContext);
            }
            else
                PopulateDiagram(e.ListChangedType == ListChangedType.Reset);
        }

        private void OnItemsSourceChanged(object sender, ListChangedEventArgs e)
        {
            // A changed row updates the shape bound to it and every connector that touches that
            // shape at either end.
            OnItemsSourceChangedCore(sender, e, (item, data) => item.DataContext == data, (connector, data) => connector.BeginItem.DataContext == data || connector.EndItem.DataContext == data);
        }

        /// <summary>
        /// False is passed explicitly rather than falling back to the behavior's
        /// ClearExistingItems. The provider is unregistered only after the items that carry its
        /// styles have been removed.
        /// </summary>
        public void OnDetaching()
        {
            OnControllerDetaching();
            ListItemsSource.Do(x => x.ListChanged -= OnItemsSourceChanged);
            ClearOwnItems(false);
            Diagram.Controller.UnregisterStyleProvider(styleProvider);
        }

        protected virtual void OnControllerDetaching()
        {
        }

        private IDiagramControl TemplateDiagram { get { return ownerBehavior.TemplateDiagram; } }

        /// <summary>
        /// Picks a template of the requested kind (shape or connector) by TemplateName when a name
        /// is given. Otherwise it takes the first template whose TemplateCondition evaluates to
        /// true against the data object's properties. A condition that is null, throws, or returns
        /// a non-boolean counts as no match, because the failed cast is caught as well. With
        /// useFirstIfMatchNotFound, the first template of that kind is the fallback.
        /// </summary>
        internal IDiagramItem CreateTemplateItem(object dataObject, string templateName, bool isConnector, bool useFirstIfMatchNotFound = false)
        {
            if (TemplateDiagram == null)
                return null;
            IEnumerable<IDiagramItem> templates = TemplateDiagram.Items().Where(x => (x is IDiagramConnector) == isConnector);
            IDiagramItem template;
            if (templateName != null)
                template = templates.FirstOrDefault(x => x.TemplateName == templateName);
            else
            {
                PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(dataObject);
                template = templates.FirstOrDefault(x => {
                    if (object.ReferenceEquals(null, x.TemplateCondition))
                        return false;
                    try
                    {
                        var expression = new ExpressionEvaluator(properties, x.TemplateCondition);
                        return (bool)expression.Evaluate(dataObject);
                    }
                    catch
                    {
                        return false;
                    }
                });
            }
            if (useFirstIfMatchNotFound && template == null)
                template = templates.FirstOrDefault();
            if (template == null)
                return null;
            // A clone is returned so the template itself stays in the template diagram. Connector
            // clones have their Points cleared so they do not keep the template's routing.
            IDiagramItem cloneTemplate = template.GetCloner(TemplateDiagram)();
            (cloneTemplate as IDiagramConnector).Do(x => x.Points = null);
            return cloneTemplate;
        }

        internal void Destroy()
        {
            ListItemsSource.Do(x => x.ListChanged -= OnItemsSourceChanged);
        }

        /// <summary>
        /// The row's KeyMember value serves as its identity. The row itself is used when no
        /// KeyMember is set or no value is obtained.
        /// </summary>
        object GetKey(object dataItem)
        {
            if (this.ownerBehavior.KeyMember == null)
                return dataItem;
            return PropertyDescriptorHelper.TryGetValue(dataItem, this.ownerBehavior.KeyMember).GetValueOrDefault(dataItem);
        }

        /// <summary>
        /// When the handlers leave the item null, the pair is null and GenerateItems falls through
        /// to its next source.
        /// </summary>
        private ItemStylePair<IDiagramItem> TryGenerateItemFromEvent(object dataItem)
        {
            IDiagramItem item = null;
            ownerBehavior.RaiseGenerateItem(ref item, dataItem, this);
            IDiagramItemStyle style = CreateBindItemStyle(dataItem);
            return item.With(x => x.WithStyle(style));
        }

        private ItemStylePair<IDiagramConnector> TryGenerateConnectorFromEvent(ConnectionInfo connection)
        {
            IDiagramConnector connector = null;
            ownerBehavior.RaiseGenerateConnector(ref connector, connection.DataObject, connection.From, connection.To, this);
            IDiagramItemStyle style = CreateConnectorBindStyle(connection);
            return connector.With(x => x.WithStyle(style));
        }

        /// <summary>
        /// Combines the behavior's data-context style with a callback style whose first action
        /// raises UpdateItem for this row and whose second does nothing.
        /// </summary>
        private IDiagramItemStyle CreateBindItemStyle(object dataItem)
        {
            return DiagramCallBackItemStyle.Combine(
                ownerBehavior.CreateDataContextStyle(dataItem),
                new DiagramCallBackItemStyle(
                item => ownerBehavior.RaiseUpdateItem(item, dataItem),
                item => { }
                ));
        }

        private IDiagramItemStyle CreateConnectorBindStyle(ConnectionInfo connection)
        {
            return DiagramCallBackItemStyle.Combine(
                ownerBehavior.CreateDataContextStyle(connection.DataObject),
                new DiagramCallBackItemStyle(
                item => ownerBehavior.RaiseUpdateConnector((IDiagramConnector)item, connection.DataObject, connection.From, connection.To),
                item => { }
                )
                );
        }
        /// <summary>
        /// Returns silently until both a list and a diagram exist and the behavior reports it is
        /// ready. Clearing, generation, layout and re-enabling refresh run as the load action. The
        /// populated and generated events run afterwards, and only when
        /// canRaiseRegenerateItemsEvent is true; the same flag selects fit-to-page.
        /// </summary>
        private void PopulateDiagramCore(bool canRaiseRegenerateItemsEvent)
        {
            if (ListItemsSource == null || Diagram == null)
                return;
            if (!ownerBehavior.ReadyToPopulateItems(Diagram))
                return;
            GeneratedItems generatedItems = null;
            IDataProvider provider = CreateProvider();
            LoadDocument(() =>
            {
                ClearOwnItemsCore();
                generatedItems = GenerateItems(null, provider);
                ApplyAutoLayout();
                ownerBehavior.SetCanRefresh(true);
            }, () =>
            {
                if (canRaiseRegenerateItemsEvent)
                {
                    OnItemsPopulated(generatedItems, provider);
                    RaiseItemsGenerated(generatedItems);
                }
            }, canRaiseRegenerateItemsEvent);
        }

        /// <summary>
        /// Each row tries four sources in turn: the GenerateItem event, the behavior's CreateItem,
        /// a matching or else the first shape template, and finally a non-editable rectangle.
        /// Connections are then resolved through the row-to-item map, so a connection is dropped
        /// when an end is null or its row produced no item. For example, rows A and B with
        /// connections A→B and A→C yield two shapes and one connector, because C has no item.
        /// </summary>
        protected GeneratedItems GenerateItems(IDiagramItem seedItem, IDataProvider provider) {
            List<IDiagramConnector> connectors = new List<IDiagramConnector>();
            var items = new List<IDiagramItem>();
            // Keys use the rows' default equality, so a row that appears twice makes ToDictionary
            // throw.
            var dataToItemMap = provider.Items.Cast<object>().ToDictionary(dataItem => dataItem, dataItem =>
            {
                ItemStylePair<IDiagramItem> pair = TryGenerateItemFromEvent(dataItem);
                if (pair == null)
                    pair = ownerBehavior.CreateItem(dataItem);
                if (pair == null)
                {
                    IDiagramItem tItem = CreateTemplateItem(dataItem, null, false, true);
                    if (tItem != null)
                        pair = tItem.WithStyle(CreateBindItemStyle(dataItem));
                }
                if (pair == null)
                {
                    IDiagramItem dItem = DefaultTool.CreateItem(Diagram, ItemUsage.Diagram);
                    dItem.CanEdit = false;
                    pair = dItem.WithStyle(DiagramCallBackItemStyle.Combine(
                        ownerBehavior.GetSimpleItemStyle(dataItem),
                        CreateBindItemStyle(dataItem)
                        ));
                }
                ApplyAndRegisterStyleByKey(pair.Item, pair.Style, new ItemStyleId(GetKey(dataItem)), keyToStyleMap);
                items.Add(pair.Item);
                return pair.Item;
            });
            // When a seed item is given, it joins the map only so that connections can reach it.
            // It is not added to the diagram again here.
            seedItem.Do(x => dataToItemMap.Add(x.DataContext, x));

            foreach (var connection in provider.GetConnections())
            {
                var dataFrom = connection.From;
                if (dataFrom == null)
                    continue;
                var dataTo = connection.To;
                if (dataTo == null)
                    continue;
                var from = dataToItemMap.GetValueOrDefault(dataFrom);
                var to = dataToItemMap.GetValueOrDefault(dataTo);
                if (from == null || to == null)
                    continue;
                ItemStylePair<IDiagramConnector> pair = TryGenerateConnectorFromEvent(connection);
                if (pair == null)
                    pair = ownerBehavior.CreateConnector(dataFrom, dataTo);
                if (pair == null) {
                    IDiagramConnector tConnector = (IDiagramConnector)CreateTemplateItem(connection.DataObject, null, true, true);
                    if (tConnector != null)
                        pair = tConnector.WithStyle(CreateConnectorBindStyle(connection));
                }
                if (pair == null)
                {
                    pair = DiagramItemFactory.CreateConnector(Diagram, ItemUsage.Diagram).WithStyle(CreateConnectorBindStyle(connection));
                    pair.Item.Type = ConnectorType.Straight;
                    pair.Item.CanEdit = false;
                }
                // Connector ids pair the from and to keys, so connectors between rows with the
                // same keys share one cached style.
                object styleFromKey = GetKey(dataFrom);
                object styleToKey = GetKey(dataTo);
                pair.Item.BeginItem = from;
                pair.Item.EndItem = to;
                ApplyAndRegisterStyleByKey(pair.Item, pair.Style, new ConnectorStyleId(styleFromKey, styleToKey), connectionKeysToItemsMap);
                connectors.Add(pair.Item);
            }
            // With InFrontOfItems, items are added before connectors; otherwise the connectors are
            // added first.
            var items2 = ownerBehavior.ConnectorsZOrder == ConnectorsZOrder.InFrontOfItems
                ? items.Concat(connectors)
                : connectors.Concat(items);
            foreach (IDiagramItem item in items2)
                Diagram.Items().Add(item);
            Diagram.UpdateLayout();
            return new GeneratedItems(dataToItemMap.Values.Except(seedItem.Yield()), seedItem, connectors, dataToItemMap);
        }

        protected void RaiseItemsGenerated(GeneratedItems generatedItems)
        {
            ownerBehavior.RaiseItemsGenerated(generatedItems.Items, generatedItems.Connectors);
        }

        internal virtual void OnItemsPopulated(GeneratedItems generatedItems, IDataProvider provider)
        {
        }

        /// <summary>
        /// A null argument leaves the choice to the behavior's ClearExistingItems in LoadDocument.
        /// Fit-to-page is always off here.
        /// </summary>
        void ClearOwnItems(bool? clearExistingItems = null)
        {
            LoadDocument(ClearOwnItemsCore, null, false, clearExistingItems);
        }

        void LoadDocument(Action loadAction, Action afterLoadAction, bool isFitToPage, bool? clearExistingItems = null)
        {
            if (Diagram == null)
                return;
            Diagram.LoadDocumentCore(loadAction, clearExistingItems ?? ownerBehavior.ClearExistingItems, afterLoadAction, isFitToPage);
        }

        /// <summary>
        /// Both style caches are emptied along with the items. Refresh stays disabled until
        /// PopulateDiagramCore turns it back on.
        /// </summary>
        void ClearOwnItemsCore()
        {
            var ownItems = GetOwnItems().ToArray();
            foreach (IDiagramItem item in ownItems)
                Diagram.Items().Remove(item);
            keyToStyleMap.Clear();
            connectionKeysToItemsMap.Clear();
            ownerBehavior.SetCanRefresh(false);
        }

        /// <summary>
        /// A layout method from the behavior takes precedence over the one derived from LayoutKind.
        /// Custom-layout handlers receive the shapes, the connectors and the layout action. The
        /// default layout runs only when that call returns 0, and allItems is a lazy query
        /// evaluated only when the layout actually runs.
        /// </summary>
        internal void ApplyAutoLayout()
        {
            if (this.Diagram == null)
                return;
            var allItems = GetOwnItems();
            Action layout = () => {
                var applyLayout = this.ownerBehavior.GetApplyLayoutMethod() ?? this.LayoutKind.GetApplyAutoLayoutMethod();
                applyLayout(this.Diagram, allItems);
            };
            if (this.ownerBehavior.RaiseCustomLayoutItems(GetOwnItems().Where(x => !(x is IDiagramConnector)), GetOwnItems().OfType<IDiagramConnector>(), layout) == 0)
                layout();
        }
    }
}
