/*
 * Helpers that branch on a connector end: only Begin selects the first argument, and any other
 * value is treated as the End side and selects the second.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.Diagram.Core {
    public static class ConnectorPointTypeExtensions {
        public static ConnectorPointType Opposite(this ConnectorPointType pointType) {
            return pointType.Match(ConnectorPointType.End, ConnectorPointType.Begin);
        }
        /// <summary>
        /// Returns the element nearest this end. That is the sequence's first item for Begin and
        /// its last item otherwise. An empty sequence makes the LINQ call throw.
        /// </summary>
        public static T First<T>(this ConnectorPointType pointType, IEnumerable<T> source) {
            return pointType.Match(() => source.First(), () => source.Last());
        }
        public static T Last<T>(this ConnectorPointType pointType, IEnumerable<T> source) {
            return pointType.Match(() => source.Last(), () => source.First());
        }
        public static T Match<T>(this ConnectorPointType pointType, Func<T> begin, Func<T> end) {
            return pointType == ConnectorPointType.Begin ? begin() : end();
        }
        public static T Match<T>(this ConnectorPointType pointType, T begin, T end) {
            return pointType == ConnectorPointType.Begin ? begin : end;
        }
        public static void Match(this ConnectorPointType pointType, Action begin, Action end) {
            if(pointType == ConnectorPointType.Begin) {
                begin();
                return;
            }
            end();
        }
    }
}
