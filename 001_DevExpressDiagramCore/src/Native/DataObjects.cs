/*
 * Supplies diagram generation with items and the connections between them, from three kinds of
 * source. PlainListDataProvider reads a flat item list and a separate connector list, and turns
 * each connector's two end members into items through a key lookup it builds once in its
 * constructor. ForestDataProvider walks trees down to a depth limit. ExpandChildrenProvider links
 * one parent to its children. Both of those two build each connector's data object with a
 * caller-supplied function that takes the parent and the child.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using DevExpress.Diagram.Core.Layout.Native;
using DevExpress.Internal;

namespace DevExpress.Diagram.Core.Native {
    /// <summary>
    /// Pairs the object behind a connector with the two objects it joins.
    /// </summary>
    public class ConnectionInfo {
        public readonly object DataObject;
        public readonly object From;
        public readonly object To;
        public ConnectionInfo(object dataObject, object from, object to) {
            DataObject = dataObject;
            From = from;
            To = to;
        }
    }
    sealed class PlainListDataProvider : IDataProvider {
        readonly System.Collections.IEnumerable ItemsSource;
        readonly System.Collections.IEnumerable connectorsSource;
        readonly string fromMember;
        readonly string toMember;
        readonly Func<object, string, object> objectByMemberAccessor;
        /// <summary>
        /// Builds a map from each item's key member value to the item itself and skips items that
        /// lack that member; with an empty key member the map stays empty, and ToDictionary throws
        /// if two items share a key.
        /// </summary>
        internal static Func<object, string, object> GetObjectByMemberAccessor(System.Collections.IEnumerable source, string keyMember) {
            var sourceList = source.Cast<object>();
            var keyToObjectMap = sourceList
                .Select(x => {
                    if(string.IsNullOrEmpty(keyMember))
                        return null;
                    return PropertyDescriptorHelper.TryGetValue(x, keyMember).Match(val => Tuple.Create(val, x), (Tuple<object, object>)null);
                }).Where(x => x != null)
                .ToDictionary(x => x.Item1, x => x.Item2);
            // The accessor reads a member of a connector and returns the item whose key equals
            // that value, or the value itself when no key matches, so an end may name either a key
            // or the item; for example, From = 5 resolves to the item keyed 5. It returns null
            // when the member can't be read.
            return (item, member) => PropertyDescriptorHelper.TryGetValue(item, member).Match(memberValue => MayBe.With(memberValue, x => keyToObjectMap.GetValueOrDefault(x)) ?? memberValue, null);
        }
        public PlainListDataProvider(System.Collections.IEnumerable itemsSource, System.Collections.IEnumerable connectorsSource, string fromMember, string toMember, string keyMember) {
            this.ItemsSource = itemsSource;
            this.connectorsSource = connectorsSource;
            this.fromMember = fromMember;
            this.toMember = toMember;
            objectByMemberAccessor = GetObjectByMemberAccessor(itemsSource, keyMember);
        }
        IEnumerable<object> IDataProvider.Items { get { return ItemsSource.Cast<object>(); } }
        IEnumerable<ConnectionInfo> IDataProvider.GetConnections() {
            // Without a connector list or both end member names there are no connections; the
            // iterator is lazy, so connectorsSource is read again on each enumeration.
            if(connectorsSource != null && !string.IsNullOrEmpty(fromMember) && !string.IsNullOrEmpty(toMember)) {
                foreach(var connector in connectorsSource) {
                    var connection = new ConnectionInfo(connector, GetConnectionSide(connector, fromMember), GetConnectionSide(connector, toMember));
                    // A connector is dropped if either of its ends resolves to null.
                    if(connection.From != null && connection.To != null)
                        yield return connection;
                }
            }
        }
        object GetConnectionSide(object item, string connectionSideMember) {
            return objectByMemberAccessor(item, connectionSideMember);
        }
    }
    sealed class ForestDataProvider : IDataProvider {
        readonly Func<object, object, object> createDataObject;
        internal readonly SimpleForest<object> Forest;
        readonly int maxLevel;
        public ForestDataProvider(Func<object, object, object> createDataObject, SimpleForest<object> forest, int maxLevel) {
            this.createDataObject = createDataObject;
            this.Forest = forest;
            this.maxLevel = maxLevel;
        }
        IEnumerable<object> IDataProvider.Items {
            get { return Forest.Trees.SelectMany(tree => UnfoldTree(tree)); }
        }
        IEnumerable<ConnectionInfo> IDataProvider.GetConnections() {
            // Links each unfolded item to every one of its children in the tree, with
            // createDataObject building the connector object from the parent and the child.
            return Forest.Trees.SelectMany(tree =>
                UnfoldTree(tree).SelectMany(item =>
                    tree.GetChildren(item).Select(child => new ConnectionInfo(createDataObject(item, child), item, child))));
        }
        IEnumerable<object> UnfoldTree(Tree<object> tree) {
            // Flattens from the root and stops expanding any item whose level has reached
            // maxLevel, so deeper descendants are left out of the items.
            return tree.Root.Yield().Flatten((item, level) => {
                if(level >= maxLevel)
                    return EmptyArray<object>.Instance;
                return tree.GetChildren(item);
            });
        }
    }
    class ParentWithChildren {
        public readonly object Parent;
        public readonly IEnumerable<object> Children;
        public ParentWithChildren(object parent, IEnumerable<object> children) {
            this.Parent = parent;
            this.Children = children;
        }
    }
    sealed class ExpandChildrenProvider : IDataProvider {
        readonly Func<object, object, object> createDataObject;
        readonly ParentWithChildren data;
        public ExpandChildrenProvider(Func<object, object, object> createDataObject, ParentWithChildren data) {
            this.createDataObject = createDataObject;
            this.data = data;
        }
        /// <summary>
        /// Only the children are items; each connection references the parent, but the parent isn't
        /// returned here.
        /// </summary>
        IEnumerable<object> IDataProvider.Items { get { return data.Children; } }
        IEnumerable<ConnectionInfo> IDataProvider.GetConnections() {
            return data.Children.Select(child => new ConnectionInfo(createDataObject(data.Parent, child), data.Parent, child));
        }
    }
}
