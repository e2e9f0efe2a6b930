/*
 * Wraps diagram hit-test results as typed visitors. CalcHitInfo asks the diagram's controller for
 * one visitor per hit at a point. It turns each visitor into a hit-info object through the
 * caller's factory. MatchHitInfo gives the stored visitor a HitInfoCallbacks built from the
 * caller's handlers, cast from the core interfaces to the generic item, shape and connector types,
 * so the visitor can call the handler for its own hit kind. The Func overload adds a return value
 * on top of the Action overload, and the extension methods use it to pull out just the hit items.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using DevExpress.Internal;

namespace DevExpress.Diagram.Core {
    public abstract class DiagramHitInfoCore<TItem, TShape, TConnector> where TItem: IDiagramItem 
        where TShape : IDiagramShape 
        where TConnector : IDiagramConnector {
        /// <summary>
        /// Set once at construction; it receives the callbacks and decides which of them to call
        /// for this hit.
        /// </summary>
        readonly Action<Native.HitInfoCallbacks> visitor;
        /// <summary>
        /// Results keep the order of the controller's visitors; the factory lets the caller produce
        /// its own subclass.
        /// </summary>
        internal static THitInfo[] CalcHitInfo<THitInfo>(IDiagramControl diagram, Point diagramRelativePoint, Func<Action<Native.HitInfoCallbacks>, THitInfo> createHitInfo) where THitInfo : DiagramHitInfoCore<TItem, TShape, TConnector> {
            var visitors = diagram.Controller.CalcHitInfo(diagramRelativePoint);
            return visitors.Select(createHitInfo).ToArray();
        }
        internal DiagramHitInfoCore(Action<Native.HitInfoCallbacks> visitor) {
            this.visitor = visitor;
        }
        public T MatchHitInfo<T>(Func<TItem, T> item = null, Func<ResizeMode, T> resizeGrip = null, Func<TConnector, ConnectorPointType, T> connectorPoint = null, Func<TConnector, int, T> connectorMiddlePoint = null, Func<TConnector, BrokenLineSegment, T> connectorSegment = null, Func<TShape, ParameterDescription, T> shapeParameter = null, Func<T> rotationGrip = null, Func<TItem, T> selectionAdorner = null, Func<T> multipleSelectionAdorner = null, Func<T> document = null, Func<T> emptyArea = null, Func<T> defaultValue = null) {
            // Stays default(T) if the visitor calls no handler that produces a value; if several
            // fire, the last assignment wins.
            T result = default(T);
            Action<T> onMatched = res => result = res;
            // Arguments go by position and must follow the Action overload's order, where
            // connectorSegment comes fifth.
            MatchHitInfo(
                item.ToAction(onMatched), 
                resizeGrip.ToAction(onMatched), 
                connectorPoint.ToAction(onMatched), 
                connectorMiddlePoint.ToAction(onMatched),
                connectorSegment.ToAction(onMatched),
                shapeParameter.ToAction(onMatched), 
                rotationGrip.ToAction(onMatched), 
                selectionAdorner.ToAction(onMatched), 
                multipleSelectionAdorner.ToAction(onMatched), 
                document.ToAction(onMatched), 
                emptyArea.ToAction(onMatched), 
                defaultValue.ToAction(onMatched)
                );
            return result;
        }
        public void MatchHitInfo(Action<TItem> item = null, Action<ResizeMode> resizeGrip = null, Action<TConnector, ConnectorPointType> connectorPoint = null, Action<TConnector, int> connectorMiddlePoint = null, Action<TConnector, BrokenLineSegment> connectorSegment = null, Action<TShape, ParameterDescription> shapeParameter = null, Action rotationGrip = null, Action<TItem> selectionAdorner = null, Action multipleSelectionAdorner = null, Action document = null, Action emptyArea = null, Action defaultAction = null) {
            // The constructor takes connectorSegment last, after defaultAction, so it is passed at
            // the end here rather than in its declared position. The casts assume the controller
            // reports items, connectors and shapes that really are TItem, TConnector and TShape.
            var callbacks = new Native.HitInfoCallbacks(
                item.ChangeArgType((IDiagramItem x) => (TItem)x),
                resizeGrip,
                connectorPoint.ChangeArgType0((IDiagramConnector x) => (TConnector)x),
                connectorMiddlePoint.ChangeArgType0((IDiagramConnector x) => (TConnector)x),
                shapeParameter.ChangeArgType0((IDiagramShape x) => (TShape)x),
                rotationGrip,
                selectionAdorner.ChangeArgType((IDiagramItem x) => (TItem)x),
                multipleSelectionAdorner,
                document,
                emptyArea,
                defaultAction,
                connectorSegment.ChangeArgType0((IDiagramConnector x) => (TConnector)x) 
                );
            // The Func overload reads its result as soon as this returns, so it relies on the
            // visitor calling handlers during this call.
            visitor(callbacks);
        }
    }

    static class DiagramHitInfoExtensions {
        public static IEnumerable<TItem> CalcHitItems<TItem, TShape, TConnector>(this IEnumerable<DiagramHitInfoCore<TItem, TShape, TConnector>> source) where TItem: class, IDiagramItem where TShape : IDiagramShape where TConnector : IDiagramConnector {
            // Only the item case maps to a value and defaultValue is not supplied, so other hit
            // kinds are expected to leave the result at default, which is null because TItem is a
            // class; the Where filter then drops them.
            return source.Select(x => x.MatchHitInfo(
                item: item => item,
                resizeGrip: null,
                connectorPoint: null,
                connectorMiddlePoint: null,
                connectorSegment: null,
                shapeParameter: null,
                rotationGrip: null,
                selectionAdorner: null,
                multipleSelectionAdorner: null,
                document: null,
                emptyArea: null)).Where(x => x != null);
        }
        /// <summary>
        /// Returns the first item hit in the controller's order, or null when no item was hit.
        /// </summary>
        public static TItem CalcHitItem<TItem, TShape, TConnector>(this IEnumerable<DiagramHitInfoCore<TItem, TShape, TConnector>> source) where TItem : class, IDiagramItem where TShape : IDiagramShape where TConnector : IDiagramConnector {
            return source.CalcHitItems().FirstOrDefault();
        }
    }
}
