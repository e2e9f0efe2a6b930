/*
 * Presents a group of selected components as one bindable object. SelectionModel hands out,
 * through its custom type descriptor, the property descriptors that a PropertiesProvider builds,
 * and it reads or writes them by passing itself as the component. PropertiesProvider computes and
 * caches the properties that all components share. It wraps each of them in a multi-property
 * descriptor tied to a MultiModelContext. The context holds the delegates that reach each
 * component and sends writes and resets to an IMultipleItemsActions. DiagramMultipleItemsActions
 * runs these inside a diagram transaction unless a custom action attribute takes over. Refresh
 * clears the cache and raises a change notification, so bound views read everything again.
 */
namespace DevExpress.Diagram.Core {
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    [DebuggerDisplay("{GetType()}")] public sealed class SelectionModel<T> : Utils.CustomTypeDescriptorBase, INotifyPropertyChanged, Native.IRaisePropertyChangedMultiModel, Native.IMultiModel {
        readonly Native.IPropertiesProvider propertiesProvider;
        /// <summary>
        /// SelectionToolsModel also uses this helper. The default empty name tells listeners that
        /// every property changed, not one in particular.
        /// </summary>
        internal static void RaisePropertyChanged(object sender, PropertyChangedEventHandler handler, string propertyName = "") {
            if(handler != null)
                handler(sender, new PropertyChangedEventArgs(propertyName));
        }
        public SelectionModel(Native.IPropertiesProvider multiproperties) {
            this.propertiesProvider = multiproperties;
        }
        internal Native.IPropertiesProvider PropertiesProvider { get { return propertiesProvider; } }
        event PropertyChangedEventHandler propertyChanged;
        public event PropertyChangedEventHandler PropertyChanged {
            add { propertyChanged += value; }
            remove { propertyChanged -= value; }
        }
        public void RaisePropertyChanged(string propertyName = "") {
            RaisePropertyChanged(this, propertyChanged, propertyName);
        }
        /// <summary>
        /// The attributes filter is ignored. Every caller gets the provider's cached collection,
        /// which is built on first use.
        /// </summary>
        public override PropertyDescriptorCollection GetProperties(Attribute[] attributes) {
            return propertiesProvider.Properties;
        }
        Native.IPropertiesProvider Native.IMultiModel.PropertiesProvider { get { return this.propertiesProvider; } }
        void Native.IRaisePropertyChangedMultiModel.RaisePropertyChanged(string propertyName) {
            this.RaisePropertyChanged(propertyName);
        }
        /// <summary>
        /// The order matters. The cache is cleared before the notification, so handlers that react
        /// to it get a newly computed collection rather than the stale one.
        /// </summary>
        public void Refresh() {
            this.propertiesProvider.UpdateProperties();
            RaisePropertyChanged();
        }
        public override string ToString() {
            return this.propertiesProvider.ToString();
        }
        /// <summary>
        /// The member name taken from the expression selects a descriptor from the merged
        /// collection. That descriptor is read with this model passed as the component instead of
        /// any single selected item.
        /// </summary>
        public object GetPropertyValueCore<TOwner, TProperty>(System.Linq.Expressions.Expression<Func<TOwner, TProperty>> property) {
            return propertiesProvider.Properties[Internal.ExpressionHelper.GetPropertyName(property)].GetValue(this);
        }
        public void SetPropertyValueCore<TOwner, TProperty>(System.Linq.Expressions.Expression<Func<TOwner, TProperty>> property, object value) {
            propertiesProvider.Properties[Internal.ExpressionHelper.GetPropertyName(property)].SetValue(this, value);
        }
    }
}
namespace DevExpress.Diagram.Core.Native {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using DevExpress.Internal;
    /// <summary>
    /// These are typed wrappers over the Core methods. Get casts reference-type results, and TryGet
    /// handles value types, where a null combined value has to be reported rather than cast. The Ex
    /// variants let the expression's owner type differ from the model's own T.
    /// </summary>
    public static class SelectionModelExtension {
        public static void SetPropertyValue<TOwner, TProperty>(this SelectionModel<TOwner> selectionModel, System.Linq.Expressions.Expression<Func<TOwner, TProperty>> property, TProperty value) {
            selectionModel.SetPropertyValueCore(property, value);
        }
        public static TProperty GetPropertyValue<TOwner, TProperty>(this SelectionModel<TOwner> selectionModel, System.Linq.Expressions.Expression<Func<TOwner, TProperty>> property) where TProperty : class {
            return (TProperty)selectionModel.GetPropertyValueCore(property);
        }
        public static bool TryGetPropertyValue<TOwner, TProperty>(this SelectionModel<TOwner> selectionModel, System.Linq.Expressions.Expression<Func<TOwner, TProperty>> property, out TProperty value) where TProperty : struct {
            return TrySetValue(selectionModel, property, out value);
        }
        public static void SetPropertyValueEx<T, TOwner, TProperty>(this SelectionModel<T> selectionModel, System.Linq.Expressions.Expression<Func<TOwner, TProperty>> property, TProperty value) {
            selectionModel.SetPropertyValueCore(property, value);
        }
        public static TProperty GetPropertyValueEx<T, TOwner, TProperty>(this SelectionModel<T> selectionModel, System.Linq.Expressions.Expression<Func<TOwner, TProperty>> property) where TProperty : class {
            return (TProperty)selectionModel.GetPropertyValueCore(property);
        }
        public static bool TryGetPropertyValueEx<T, TOwner, TProperty>(this SelectionModel<T> selectionModel, System.Linq.Expressions.Expression<Func<TOwner, TProperty>> property, out TProperty value) where TProperty : struct {
            return TrySetValue(selectionModel, property, out value);
        }
        /// <summary>
        /// This helper only reads. A null value gives default and false. For example, an int
        /// property whose value comes back null yields value 0 and returns false. A non-null value
        /// of another type makes the unboxing cast throw InvalidCastException.
        /// </summary>
        static bool TrySetValue<T, TOwner, TProperty>(SelectionModel<T> selectionModel, System.Linq.Expressions.Expression<Func<TOwner, TProperty>> property, out TProperty value) where TProperty : struct {
            object val = selectionModel.GetPropertyValueCore(property);
            value = val != null ? (TProperty)val : default(TProperty);
            return val != null;
        }
        /// <summary>
        /// The property's value is expected to be a nested SelectionModel for TProperty, which
        /// allows drilling into sub-objects. Any other value makes the cast throw.
        /// </summary>
        public static SelectionModel<TProperty> GetPropertyModel<T, TOwner, TProperty>(this SelectionModel<T> selectionModel, System.Linq.Expressions.Expression<Func<TOwner, TProperty>> property) {
            return (SelectionModel<TProperty>)selectionModel.GetPropertyValueCore(property);
        }
    }
    /// <summary>
    /// Carries everything one level of a model needs to reach and edit its components: how to get
    /// the edited object from each root item, how to find items, which generic model types to
    /// build, where properties come from, and the transaction that edits join.
    /// </summary>
    public sealed class MultiModelContext<TRoot, T> {
        readonly Func<TRoot, T> getComponent;
        readonly Func<TRoot, IItemFinder<TRoot>> getFinder;
        readonly Type modelType; 
        readonly Type nextModelType; 
        readonly Func<object, System.ComponentModel.ITypeDescriptorContext, System.ComponentModel.TypeConverter, Attribute[], IEnumerable<System.ComponentModel.PropertyDescriptor>> getProperties;
        /// <summary>
        /// This factory is called again on every execute, set and reset. No actions object is
        /// stored.
        /// </summary>
        readonly Func<IMultipleItemsActions> multipleItemsActions;
        readonly Utils.ITransaction rootTransaction;
        internal MultiModelContext(Func<IMultipleItemsActions> multipleItemsActions, 
                                   Func<TRoot, IItemFinder<TRoot>> getFinder, 
                                   Func<TRoot, T> getComponent, 
                                   Type modelType,
                                   Type nextModelType,
                                   Utils.ITransaction rootTransaction,
                                   Func<object, System.ComponentModel.ITypeDescriptorContext, System.ComponentModel.TypeConverter, Attribute[], IEnumerable<System.ComponentModel.PropertyDescriptor>> getProperties) {
            // Only the actions factory is checked here. The other delegates and types are stored
            // as given.
            Utils.Guard.ArgumentNotNull(multipleItemsActions, "multipleItemsActions");
            this.getComponent = getComponent;
            this.getFinder = getFinder;
            this.modelType = modelType;
            this.nextModelType = nextModelType;
            this.getProperties = getProperties;
            this.multipleItemsActions = multipleItemsActions;
            this.rootTransaction = rootTransaction;
        }
        public Utils.ITransaction RootTransaction { get { return rootTransaction; } }
        public void ExecuteTransactionAction(Action<Utils.ITransaction> action) {
            this.multipleItemsActions().ExecuteTransactionAction(rootTransaction, action);
        }
        public void SetValues(IEnumerable<TRoot> components, System.ComponentModel.PropertyDescriptor property, IEnumerable<object> values) {
            this.multipleItemsActions().SetPropertyValues(rootTransaction, components, property, values, getFinder, getComponent);
        }
        public void ResetValue(IEnumerable<TRoot> components, System.ComponentModel.PropertyDescriptor property) {
            this.multipleItemsActions().ResetPropertyValues(rootTransaction, components, property, getFinder, getComponent);
        }
        public IEnumerable<System.ComponentModel.PropertyDescriptor> GetProperties(T component, System.ComponentModel.ITypeDescriptorContext descriptorContext, System.ComponentModel.TypeConverter converter, Attribute[] attributes) {
            return getProperties(component, descriptorContext, converter, attributes);
        }
        /// <summary>
        /// The new context keeps the actions, finder, root transaction and property source, but it
        /// puts nextModelType in both type slots. As a result, every level below this one builds
        /// its models from that same generic type.
        /// </summary>
        public MultiModelContext<TRoot, TNew> ChangeType<TNew>(Func<TRoot, TNew> getComponentNew) {
            return new MultiModelContext<TRoot, TNew>(multipleItemsActions, getFinder, getComponentNew, nextModelType, nextModelType, rootTransaction, getProperties);
        }
        /// <summary>
        /// modelType must be an open generic type definition with one parameter, since
        /// MakeGenericType closes it over T. Any other type makes that call throw.
        /// </summary>
        public Type GetModelType() {
            return modelType.MakeGenericType(typeof(T));
        }
        public Func<TRoot, T> GetComponent { get { return getComponent; } }
    } 
    /// <summary>
    /// Applies multi-item edits to the diagram. The allowMerge flag from the constructor goes to
    /// every transaction this class starts.
    /// </summary>
    sealed class DiagramMultipleItemsActions : IMultipleItemsActions {
        readonly IDiagramControl diagram;
        readonly bool allowMerge;
        public DiagramMultipleItemsActions(IDiagramControl diagram, bool allowMerge) {
            this.diagram = diagram;
            this.allowMerge = allowMerge;
        }
        void IMultipleItemsActions.ExecuteTransactionAction(Utils.ITransaction rootTransaction, Action<Utils.ITransaction> transactionAction) {
            SelectionActions.ExecuteInTransaction(diagram, rootTransaction, allowMerge, transactionAction);
        }
        void IMultipleItemsActions.SetPropertyValues<TRoot, T>(Utils.ITransaction rootTransaction, IEnumerable<TRoot> components, System.ComponentModel.PropertyDescriptor property, IEnumerable<object> values, Func<TRoot, IItemFinder<TRoot>> getFinder, Func<TRoot, T> getComponent) {
            // Only the first CustomActionAttribute counts. When one is present it handles the
            // whole set, and no transaction is opened here.
            var customAction = property.Attributes.OfType<CustomActionAttribute>().FirstOrDefault();
            if(customAction != null) {
                customAction.SetPropertyValues(diagram, rootTransaction, allowMerge, components, property, values, getFinder, getComponent);
                return;
            }
            SelectionActions.ExecuteInTransaction(diagram, rootTransaction, allowMerge, transaction =>
                PropertyActions.SetMultipleItemsPropertyValues(transaction, components, property, values, getFinder, getComponent, null));
        }
        void IMultipleItemsActions.ResetPropertyValues<TRoot, T>(Utils.ITransaction rootTransaction, IEnumerable<TRoot> components, System.ComponentModel.PropertyDescriptor property, Func<TRoot, IItemFinder<TRoot>> getFinder, Func<TRoot, T> getComponent) {
            // Reset follows the same rule as set. A custom action takes over completely, and
            // otherwise the reset runs inside a diagram transaction.
            var customAction = property.Attributes.OfType<CustomActionAttribute>().FirstOrDefault();
            if(customAction != null) {
                customAction.ResetPropertyValues(diagram, rootTransaction, allowMerge, components, property, getFinder, getComponent);
                return;
            }
            SelectionActions.ExecuteInTransaction(diagram, rootTransaction, allowMerge, transaction =>
                PropertyActions.ResetMultipleItemsPropertyValues(transaction, components, property, getFinder, getComponent));
        }
    }
    public sealed class PropertiesProvider<TRoot, T> : IPropertiesProvider {
        public readonly TRoot MainComponent;
        public readonly TRoot[] Components;
        System.ComponentModel.PropertyDescriptorCollection properties;
        public readonly MultiModelContext<TRoot, T> Context;
        /// <summary>
        /// This is built once in the constructor. For any descriptor it returns either null or the
        /// same cache-clearing delegate instance.
        /// </summary>
        readonly Func<System.ComponentModel.PropertyDescriptor, Action> getRefreshParentAction;
        readonly Action updatePropertiesAction;
        public PropertiesProvider(TRoot mainComponent, TRoot[] components, MultiModelContext<TRoot, T> context) {
            MainComponent = mainComponent;
            Components = components;
            Context = context;
            updatePropertiesAction = UpdateProperties;
            getRefreshParentAction = property => {
                // Only properties whose NotifyParentPropertyAttribute requests it get the refresh
                // action. Changing such a property rebuilds the merged set, and all other
                // properties get null.
                if(!PropertyDescriptorHelper.Attribute<NotifyParentPropertyAttribute>(property).NotifyParent)
                    return null;
                return updatePropertiesAction;
            };
        }
        /// <summary>
        /// This is evaluated lazily, so each enumeration calls GetComponent again for every root
        /// item.
        /// </summary>
        internal IEnumerable<T> Values { get { return Components.Select(Context.GetComponent); } }
        public System.ComponentModel.PropertyDescriptorCollection Properties {
            get {
                // The set is built on first read with no descriptor context, converter or
                // attributes. It stays cached until UpdateProperties sets the field back to null.
                if(properties == null)
                    properties = GetProperties((TRoot x) => null, null, null);
                return properties;
            }
        }
        IEnumerable<object> IPropertiesProvider.Values { get { return Values.Cast<object>(); } }
        void IPropertiesProvider.ExecuteTransactionAction(Action<Utils.ITransaction> action) {
            this.Context.ExecuteTransactionAction(action);
        }
        public System.ComponentModel.PropertyDescriptorCollection GetProperties(
            Func<TRoot, System.ComponentModel.ITypeDescriptorContext> getDescriptorContext, 
            System.ComponentModel.TypeConverter converter, 
            Attribute[] attributes) {
            // Each root item is first mapped to its edited object, and only then asked for
            // properties.
            Func<TRoot, IEnumerable<System.ComponentModel.PropertyDescriptor>> getPropertiesCore = x => {
                    return Context.GetProperties(Context.GetComponent(x), getDescriptorContext(x), converter, attributes);
            };
            // Components must not be empty. First throws InvalidOperationException on an empty
            // array.
            IEnumerable<System.ComponentModel.PropertyDescriptor> result = getPropertiesCore(Components.First());
            // With exactly one component, non-mergeable properties are kept. With two or more they
            // are dropped, because one value cannot stand for several items.
            if(Components.Length > 1)
                result = result.Where(x => !PropertyDescriptorHelper.HasAttribute<NonMergeablePropertyAttribute>(x));
            // This keeps only the descriptors found on every component, as judged by
            // PropertyDescriptorHelper.Comparer. For example, if A has {X,Y,Z}, B has {X,Y} and C
            // has {X,Z}, then only X remains. ToArray forces the deferred Intersect chain to run
            // once.
            var properties = Components.Skip(1).Select(getPropertiesCore)
                .Aggregate(result, (total, x) => total.Intersect(x, PropertyDescriptorHelper.Comparer)).ToArray();
            // Each shared descriptor is wrapped with this context, the main component's value and
            // the refresh lookup. The result stands for all selected items at once.
            return new System.ComponentModel.PropertyDescriptorCollection(properties.Select(x => MultiPropertyHelper.CreateMultiPropertyDescriptor(x, this.Context, this.Context.GetComponent(MainComponent), getRefreshParentAction)).ToArray());
        }
        public override string ToString() {
            // Text is produced only when Values.AllEqual(null) holds. It then comes from the main
            // component's value, and it is null when that value is null.
            if(!Values.AllEqual(null))
                return null;
            var value = Context.GetComponent(MainComponent);
            return value != null ? value.ToString() : null;
        }
        void IPropertiesProvider.UpdateProperties() {
            UpdateProperties();
        }
        /// <summary>
        /// Clearing the field is enough, because the Properties getter rebuilds the set on its next
        /// read.
        /// </summary>
        void UpdateProperties() {
            properties = null;
        }
    }
}
