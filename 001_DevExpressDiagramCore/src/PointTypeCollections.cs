/*
 * Keeps one set of values per connector end, chosen by ConnectorPointType. The sets are created on
 * first access, so a default struct works without setup. Adding a duplicate or removing an absent
 * value returns false. A point type other than Begin or End throws.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.Diagram.Core {
    struct PointTypeCollections<T> {
        HashSet<T> beginCollection;
        HashSet<T> endCollection;
        /// <summary>
        /// The new set is stored in this struct instance, so copies made before first access don't
        /// share it.
        /// </summary>
        HashSet<T> BeginCollection { get { return beginCollection = beginCollection ?? new HashSet<T>(); } }
        HashSet<T> EndCollection { get { return endCollection = endCollection ?? new HashSet<T>(); } }
        HashSet<T> GetInternalCollection(ConnectorPointType type) {
            switch(type)
            {
            case ConnectorPointType.Begin:
                return BeginCollection;
            case ConnectorPointType.End:
                return EndCollection;
            default:
                throw new InvalidOperationException("Connector point type");
            }        
        }
        public IEnumerable<T> GetCollection(ConnectorPointType type) {
            return GetInternalCollection(type).AsEnumerable();
        }
        public bool AddValue(T value, ConnectorPointType type) {
            return GetInternalCollection(type).Add(value);
        }
        public bool RemoveValue(T value, ConnectorPointType type) {
            return GetInternalCollection(type).Remove(value);
        }
    }
}
