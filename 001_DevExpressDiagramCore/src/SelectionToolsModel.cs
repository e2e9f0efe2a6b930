/*
 * Exposes a provider's merged properties through a string indexer instead of a type descriptor.
 * Each value is read or written through the named descriptor, with this model as the component,
 * via MayBe helpers.
 */
namespace DevExpress.Diagram.Core {
    using System.ComponentModel;
    using DevExpress.Diagram.Core.Native;

    public sealed class SelectionToolsModel<T> : INotifyPropertyChanged, IMultiModel {
        readonly IPropertiesProvider propertiesProvider;
        public SelectionToolsModel(IPropertiesProvider multiproperties) {
            this.propertiesProvider = multiproperties;
        }
        public object this[string propertyName] {
            get {
                return Internal.MayBe.With(propertiesProvider.Properties[propertyName], x => x.GetValue(this));
            }
            set {
                Internal.MayBe.Do(propertiesProvider.Properties[propertyName], x => x.SetValue(this, value));
            }
        }
        event PropertyChangedEventHandler propertyChanged;
        public event PropertyChangedEventHandler PropertyChanged {
            add { propertyChanged += value; }
            remove { propertyChanged -= value; }
        }
        /// <summary>
        /// This only notifies listeners that every property changed. Unlike SelectionModel.Refresh,
        /// it leaves the provider's cached properties in place.
        /// </summary>
        public void RaisePropertiesChanged() {
            SelectionModel<T>.RaisePropertyChanged(this, propertyChanged, string.Empty);
        }
        IPropertiesProvider IMultiModel.PropertiesProvider { get { return propertiesProvider; } }
    }
}
