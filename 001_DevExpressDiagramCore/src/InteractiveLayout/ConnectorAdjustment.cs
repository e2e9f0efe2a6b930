/*
 * Records a pending change to one connector's route points and, optionally, its begin and end
 * points. It reports whether that change differs from the connector's current state and writes it
 * through a transaction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using DevExpress.Diagram.Core.Native;
using DevExpress.Utils;

namespace DevExpress.Diagram.Core.InteractiveLayout {
    internal sealed class ConnectorAdjustment : IAdjustment {
        readonly IDiagramConnector connector;
        readonly Point? beginPoint;
        readonly Point? endPoint;
        readonly DiagramPointCollection points;
        public ConnectorAdjustment(IDiagramConnector connector, Point? beginPoint, Point? endPoint, DiagramPointCollection points) {
            this.connector = connector;
            this.beginPoint = beginPoint;
            this.endPoint = endPoint;
            this.points = points;
        }
        #region IAdjustment
        /// <summary>
        /// A change is reported when the point list differs element by element. It is also reported
        /// when a supplied begin or end point differs from the current one, or when the connector
        /// still has an item finder on that end. A null begin or end point is ignored.
        /// </summary>
        bool IAdjustment.HasChanges {
            get {
                if(!DiagramConnectorItemExtensions.Points(connector).SequenceEqual(points) ||
                    (beginPoint.HasValue && (beginPoint.Value != connector.BeginPoint || connector.Controller().BeginItemFinder != null)) ||
                    (endPoint.HasValue && (endPoint.Value != connector.EndPoint || connector.Controller().EndItemFinder != null)))
                    return true;
                return false;
            }
        }
        void IAdjustment.Apply(ITransaction transaction) {
            // The point list is written on every Apply, even when it equals the current one.
            DiagramPropertyActions.SetItemProperty(transaction, connector, points, DiagramConnectorActions.PointsProperty);
            // For each end given a value, sets the point and then clears that end's item finder,
            // matching the finder check in HasChanges. An end passed as null keeps both its point
            // and its finder.
            Action<ConnectorPointType, Point?> apply = (pointType, point) => {
                if(point.HasValue) {
                    DiagramPropertyActions.SetItemProperty(transaction, connector, point.Value, DiagramConnectorItemExtensions.GetPointProperty(pointType));
                    DiagramPropertyActions.SetItemProperty(transaction, connector, null, DiagramConnectorItemExtensions.GetItemFinderProperty(pointType));
                }
            };
            apply(ConnectorPointType.Begin, beginPoint);
            apply(ConnectorPointType.End, endPoint);
        }
        IEnumerable<IDiagramItem> IAdjustment.Items { get { yield return connector; } }
        #endregion
    }
}
