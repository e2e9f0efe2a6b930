namespace DevExpress.Diagram.Core.Native.Generation {
    using System;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.Reflection;
    using System.Windows;
    using DevExpress.Diagram.Core.Localization;
    using DevExpress.Internal;
    using DevExpress.Diagram.Core;
    using System.ComponentModel;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading.Tasks;
    using DevExpress.Diagram.Core.Native;

    public static class CommonEvents {
        #region internal const string

        const string ClearItemProperties = @"Controller.ItemPropertiesCache.ClearItemProperties();";
        const string ClearItemEditableProperties = @"Controller.ItemPropertiesCache.ClearItemEditableProperties();";
        const string CreateProxyDescriptorMixin = @"
        public PropertyDescriptor CreateProxyProperty(PropertyDescriptor property, Func<IDiagramItem, object> getObject, IEnumerable<Attribute> additionalAttributes = null) {
            return CustomPropertiesHelper.CreateProxyProperty(property, getObject, additionalAttributes);
        }
        public PropertyDescriptor CreateProxyProperty<TProperty>(string name, Func<IDiagramItem, TProperty> getter, Action<IDiagramItem, TProperty> setter, IEnumerable<Attribute> attributes = null) {
            return CustomPropertiesHelper.CreateProxyProperty(name, getter, setter, attributes);
        }";
        const string CreateItemFromTemplateMixin = @"        public DiagramItem CreateItemFromTemplate(string templateName) {
            return (DiagramItem)Controller.CreateTemplateItem(DataObject, templateName, false);
        }";
        const string CreateItemFromConnectorMixin = @"        public DiagramConnector CreateConnectorFromTemplate(string templateName) {
            return (DiagramConnector)Controller.CreateTemplateItem(DataObject, templateName, true);
        }";
        const string CustomItemDragMethod = @"
#if DEBUGTEST
        internal event EventHandler<DiagramCustomItemDragAsyncEventArgs> CustomItemDragAsyncForTests;
#endif
        protected virtual void OnCustomItemDragAsync(DiagramCustomItemDragAsyncEventArgs e) {{
            var args = new DiagramCustomItemDragEventArgs({0}e.SourceItem, e.SourceItemPoint, e.Items, () => (IDataObject)e.Data, DragDropEffects.None);{1}
            OnCustomItemDrag(args);
            if(args.Handled) {{
                var result = new TaskCompletionSource<DragDropEffects>();
                result.SetResult(args.Result);
                e.Result = result.Task;
            }} else {{
#if DEBUGTEST
                if(CustomItemDragAsyncForTests != null)
                    CustomItemDragAsyncForTests(this, e);
#endif
            }}
        }}
";
        #endregion
        #region Dummy Variables
        static object RefObject;
        static string RefString;
        static int RefInt;
        static bool refBool;
        static IDiagramItem RefItem;
        static IDiagramConnector RefConnector;
        static ExceptionMessageAction RefExceptionMessageAction;
        static MessageBoxImageKind RefMessageBoxImage;
        static IEnumerable<IAdorner> RefAdorners;
        static DragActionKind RefDragAction;
        static DragDropCursor RefDragDropCursor;
        static DragDropEffectsKind RefDragDropResult;
        static Task<DragDropEffectsKind> RefDragDropResultTask;
        static DiagramPlatformCursor RefCursor;
        static CollapseButtonState? RefCollapseButtonAdornerState;
        #endregion
        public static EventInfo[] DiagramControl;
        public static EventInfo[] DiagramControl_WinStyleEvents;
        public static EventInfo[] DataBindingBehaviorBase;

        static EventInfo EventInfo(Expression<Action<IDiagramControl>> expression, bool isInternal = false, DiagramCategory? category = null, string onSubscribeUnsubscribe = null, string eventArgsMixin = null, bool generateInterfaceSupport = false, bool isItemEvent = false, string customVirtualMethod = null) {
            MethodInfo method = DevExpress.Internal.ExpressionHelper.GetArgumentMethodStrict(expression);
            return new EventInfo(method, isInternal, category, onSubscribeUnsubscribe, eventArgsMixin, generateInterfaceSupport, isItemEvent, customVirtualMethod);
        }
        static EventInfo DataBindingBehaviorBaseEventInfo(Expression<Action<IDataBindingBehaviorBase>> expression, string eventArgsMixin = null) {
            MethodInfo method = DevExpress.Internal.ExpressionHelper.GetArgumentMethodStrict(expression);
            return new EventInfo(method, eventArgsMixin: eventArgsMixin);
        }

        static CommonEvents() {
            DiagramControl = new EventInfo[]
            {
                EventInfo(x => x.RaiseSelectionChanged(),
                    category: DiagramCategory.DiagramPropertyChanged),
                EventInfo(x => x.RaiseExceptionMessage(ExceptionMessageOrigin.OpenFile, null, ref RefString, ref RefExceptionMessageAction, ref RefMessageBoxImage),
                    category: DiagramCategory.Behavior),
                EventInfo(x => x.RaiseShowingOpenDialog(ref RefString, ref RefString, ref RefString, ref RefObject),
                    category: DiagramCategory.DiagramDocument),
                EventInfo(x => x.RaiseShowingOpenImageDialog(ref RefString, ref RefString, ref RefString, ref RefObject),
                    category: DiagramCategory.DiagramItems),
                EventInfo(x => x.RaiseShowingSaveDialog(ref RefString, ref RefString, ref RefString, ref RefString, ref RefObject, ref RefInt),
                    category: DiagramCategory.DiagramDocument),
                EventInfo(x => x.RaiseCustomSaveDocument(null),
                    category: DiagramCategory.DiagramDocument),
                EventInfo(x => x.RaiseCustomLoadDocument(null),
                    category: DiagramCategory.DiagramDocument),
                EventInfo(x => x.RaiseCustomLoadImage(null, null, ref RefObject, null),
                    category: DiagramCategory.DiagramItems, generateInterfaceSupport: true),
                EventInfo(x => x.RaiseDocumentLoaded(null),
                    category: DiagramCategory.DiagramDocument, generateInterfaceSupport: true),
                EventInfo(x => x.RaiseShowingEditor(null),
                    category: DiagramCategory.DiagramItems, generateInterfaceSupport: true, isItemEvent:true),
                EventInfo(x => x.RaiseClosedEditor(null, false, null, ref RefString),
                    category: DiagramCategory.DiagramItems, isItemEvent: true),
                EventInfo(x => x.RaiseItemContentChanged(null, null, null, ActionType.Direct),
                    category: DiagramCategory.DiagramItems, isItemEvent:true),
                EventInfo(x => x.RaiseItemsChanged(null, ItemsChangedAction.Added),
                    category: DiagramCategory.DiagramItems, generateInterfaceSupport: true, isItemEvent: true),
                EventInfo(x => x.RaiseItemCreating(null, ItemUsage.Diagram, ref RefItem),
                    category: DiagramCategory.DiagramItems),
                EventInfo(x => x.RaiseItemInitializing(null, ItemUsage.Diagram),
                    category: DiagramCategory.DiagramItems, isItemEvent: true),
                EventInfo(x => x.RaiseAddingNewItem(null, null),
                    category: DiagramCategory.DiagramItems, isItemEvent: true),
                EventInfo(x => x.RaiseDeletingItems(null),
                    category: DiagramCategory.DiagramItems),
                EventInfo(x => x.RaiseRelayoutItemsCompleted(null, null),
                    category: DiagramCategory.Layout),
                EventInfo(x => x.RaiseCanvasBoundsChanged(default(Rect), default(Rect)),
                    category: DiagramCategory.DiagramDocument),
                EventInfo(x => x.RaiseCustomCursor(default(Point), null, ref RefCursor),
                    category: DiagramCategory.Behavior),
                EventInfo(x => x.RaiseCustomItemDrag(null, default(Point), null, null, ref RefDragDropResult),
                    category: DiagramCategory.Behavior),
                EventInfo(x => x.RaiseCustomItemDragAsync(null, default(Point), null, DragDropEffectsKind.None, null, null, null, ref RefDragDropResultTask),
                    category: DiagramCategory.Behavior, customVirtualMethod: CustomItemDragMethod),
                EventInfo(x => x.RaiseCustomItemDragResult(null, false, DragDropEffectsKind.None),
                    category: DiagramCategory.Behavior),
                EventInfo(x => x.RaiseCustomItemQueryContinueDrag(null, DragDropKeyState.None, false, ref RefDragAction),
                    category: DiagramCategory.Behavior),
                EventInfo(x => x.RaiseCustomItemGiveFeedback(null, DragDropEffectsKind.None, ref RefDragDropCursor),
                    category: DiagramCategory.Behavior),
                EventInfo(x => x.RaiseCustomItemAdorners(null, ref RefAdorners),
                    isInternal:true, generateInterfaceSupport:true, isItemEvent: true),
                EventInfo(x => x.RaiseCustomMouseMoveFeedback(default(Point?)),
                    isInternal: true, generateInterfaceSupport:true),
                EventInfo(x => x.RaiseContainerShowHeaderChanged(null),
                    isInternal: true, generateInterfaceSupport:true),
                EventInfo(x => x.RaiseHasChangesChangedInternal(),
                    isInternal: true, category: DiagramCategory.DiagramPropertyChanged, generateInterfaceSupport:true),
                EventInfo(x => x.RaiseCustomGetCollapseButtonState(null, ref RefCollapseButtonAdornerState),
                    isInternal: true, category: DiagramCategory.Appearance, generateInterfaceSupport:true),
                EventInfo(x => x.RaiseSubordinatesHiding(null, null, ref refBool),
                    category: DiagramCategory.ExpandAndCollapse, generateInterfaceSupport:true),
                EventInfo(x => x.RaiseSubordinatesHidden(null, null),
                    category: DiagramCategory.ExpandAndCollapse, generateInterfaceSupport:true),
                EventInfo(x => x.RaiseSubordinatesShowing(null, null, ref refBool),
                    category: DiagramCategory.ExpandAndCollapse, generateInterfaceSupport:true),
                EventInfo(x => x.RaiseSubordinatesShown(null, null),
                    category: DiagramCategory.ExpandAndCollapse, generateInterfaceSupport:true),
            };

            DiagramControl_WinStyleEvents = new EventInfo[]
            {          
                EventInfo(x => x.RaiseCustomGetSerializableItemProperties(null, null, SerializationKind.SaveLoadDocument),
                   category: DiagramCategory.DiagramItems, 
                   onSubscribeUnsubscribe: ClearItemProperties, 
                   eventArgsMixin: CreateProxyDescriptorMixin, 
                   generateInterfaceSupport: true),
                EventInfo(x => x.RaiseCustomGetEditableItemPropertiesCacheKey(null, ref RefObject),
                    category: DiagramCategory.DiagramItems, 
                    onSubscribeUnsubscribe: ClearItemEditableProperties, 
                    generateInterfaceSupport: true, 
                    isItemEvent: true),
                EventInfo(x => x.RaiseCustomGetEditableItemProperties(null, null),
                    category: DiagramCategory.DiagramItems, 
                    onSubscribeUnsubscribe: ClearItemEditableProperties,
                    eventArgsMixin: @"
        public PropertyDescriptor CreateProxyProperty(PropertyDescriptor property, Func<IDiagramItem, object> getObject, IEnumerable<Attribute> additionalAttributes = null) {
            return CustomPropertiesHelper.CreateProxyProperty(property, getObject, additionalAttributes);
        }
        public PropertyDescriptor CreateProxyProperty<TProperty>(string name, Func<IDiagramItem, TProperty> getter, Action<IDiagramItem, TProperty> setter, IEnumerable<Attribute> attributes = null) {
            return CustomPropertiesHelper.CreateProxyProperty(name, getter, setter, attributes);
        } Type IDiagramCustomGetItemPropertiesEventArgs.ItemType { get { return Item.GetType(); } }",
                    generateInterfaceSupport: true,
                    isItemEvent: true),
            };

            DataBindingBehaviorBase = new EventInfo[]
            {
                DataBindingBehaviorBaseEventInfo(x => x.RaiseGenerateItem(ref RefItem, null, null),
                    eventArgsMixin: CreateItemFromTemplateMixin),
                DataBindingBehaviorBaseEventInfo(x => x.RaiseUpdateItem(null, null)),
                DataBindingBehaviorBaseEventInfo(x => x.RaiseGenerateConnector(ref RefConnector, null, null, null, null),
                    eventArgsMixin: CreateItemFromConnectorMixin),
                DataBindingBehaviorBaseEventInfo(x => x.RaiseUpdateConnector(null, null, null, null)),
                DataBindingBehaviorBaseEventInfo(x => x.RaiseCustomLayoutItems(null, null, null),
                    eventArgsMixin: "public void DefaultLayout() { DefaultLayoutAction(); }"),
                DataBindingBehaviorBaseEventInfo(x => x.RaiseItemsGenerated(null, null)),
            };
        }
    }
}
