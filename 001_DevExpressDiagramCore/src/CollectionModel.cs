/*
 * Presents one list-valued property of an edited object as a list of per-element models. The base
 * list is built over the provider's single value. Each element's model is created on first request
 * from the provider's main component, its components and a context narrowed to that element, then
 * cached so later requests return the same model.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using DevExpress.Mvvm.Native;
using DevExpress.Utils;
using DevExpress.Diagram.Core.Native;

namespace DevExpress.Diagram.Core {
    public sealed class CollectionModel<TRoot, TList, TItem> : BridgeList<IMultiModel, TItem>, IMultiModel where TList : IList<TItem> {
        readonly PropertiesProvider<TRoot, TList> propertiesProvider;
        /// <summary>
        /// Weakly keyed by element object, so a cached model lives only as long as its element
        /// does.
        /// </summary>
        ConditionalWeakTable<object, IMultiModel> cache = new ConditionalWeakTable<object, IMultiModel>();
        /// <summary>
        /// Single throws unless the provider holds exactly one value.
        /// </summary>
        public CollectionModel(PropertiesProvider<TRoot, TList> propertiesProvider) : base(propertiesProvider.Values.Single()) {
            this.propertiesProvider = propertiesProvider;
        }
        IPropertiesProvider IMultiModel.PropertiesProvider { get { return propertiesProvider; } }
        protected override IMultiModel GetItemByKey(TItem key, int index) {
            return GetItem(index);
        }
        IMultiModel GetItem(int index) {
            // The key is ignored and the element at the index is looked up again, so the cache
            // entry belongs to whatever object sits at that position.
            return cache.GetValue(keys[index], key => GetItemCore(index));
        }
        IMultiModel GetItemCore(int index) {
            var item = keys[index];
            return MultiPropertyHelper.CreateMultimodel(
                    propertiesProvider.MainComponent,
                    propertiesProvider.Components,
                    propertiesProvider.Context.ChangeType<TItem>(_ => item)
                );
        }
        public override string ToString() {
            return propertiesProvider.ToString();
        }
    }
}
