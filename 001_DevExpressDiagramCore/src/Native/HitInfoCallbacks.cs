/*
 * Holds one handler per kind of diagram hit, so a hit visitor can call the one that matches what
 * was hit. The constructor gives every slot defaultAction as its fallback, and defaultAction in
 * turn falls back to a no-op, so a missing handler is replaced rather than left empty. The default
 * is not kept as a separate field.
 */
using System;
using DevExpress.Internal;

namespace DevExpress.Diagram.Core.Native {
    public class HitInfoCallbacks {
        public readonly Action<IDiagramItem> Item;
        public readonly Action<ResizeMode> ResizeGrip;
        public readonly Action<IDiagramConnector, ConnectorPointType> ConnectorPoint;
        public readonly Action<IDiagramConnector, int> ConnectorMiddlePoint;
        public readonly Action<IDiagramConnector, BrokenLineSegment> ConnectorSegmentPoint;
        public readonly Action<IDiagramShape, ParameterDescription> ShapeParameter;
        public readonly Action RotationGrip;
        public readonly Action<IDiagramItem> SelectionAdorner;
        public readonly Action MultipleSelectionAdorner;
        public readonly Action Document;
        public readonly Action EmptyArea;
        /// <summary>
        /// connectorSegmentPoint comes last, after defaultAction, out of step with the field order,
        /// so callers must pass it at the end.
        /// </summary>
        public HitInfoCallbacks(Action<IDiagramItem> item, Action<ResizeMode> resizeGrip, 
            Action<IDiagramConnector, ConnectorPointType> connectorPoint, Action<IDiagramConnector, int> connectorMiddlePoint,
            Action<IDiagramShape, ParameterDescription> shapeParameter, Action rotationGrip, Action<IDiagramItem> selectionAdorner, 
            Action multipleSelectionAdorner, Action document, Action emptyArea, Action defaultAction, Action<IDiagramConnector, BrokenLineSegment> connectorSegmentPoint) {
            // Resolved first because every slot below uses it as the fallback; a handler that
            // takes arguments ignores them when it falls back to this parameterless action.
            defaultAction = defaultAction.ThisOrDefault(() => { });
            Item = item.ThisOrDefault(defaultAction);
            ResizeGrip = resizeGrip.ThisOrDefault(defaultAction);
            ConnectorPoint = connectorPoint.ThisOrDefault(defaultAction);
            ConnectorMiddlePoint = connectorMiddlePoint.ThisOrDefault(defaultAction);
            ConnectorSegmentPoint = connectorSegmentPoint.ThisOrDefault(defaultAction);
            ShapeParameter = shapeParameter.ThisOrDefault(defaultAction);
            RotationGrip = rotationGrip.ThisOrDefault(defaultAction);
            SelectionAdorner = selectionAdorner.ThisOrDefault(defaultAction);
            MultipleSelectionAdorner = multipleSelectionAdorner.ThisOrDefault(defaultAction);
            Document = document.ThisOrDefault(defaultAction);
            EmptyArea = emptyArea.ThisOrDefault(defaultAction);
        }
    }    
}
