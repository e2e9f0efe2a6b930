/*
 * Ties diagram property changes to a follow-up step that runs on the changed items inside the same
 * transaction. Both the set path and the reset path give AffectsActions a callback that takes the
 * affected items and the transaction. One callback asks the diagram controller's connector logic
 * to update routes for those items. The other sets the middle points of each connector to null.
 * ConnectorAffectsActions holds the route-update pairing that ActionAffectsConnectorsRouting
 * delegates to, while ChangeConnectorTypeAffectsClearMiddlePointsAction builds its own callback.
 */
using DevExpress.Diagram.Core.Native;
using DevExpress.Internal;
using DevExpress.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace DevExpress.Diagram.Core.CustomActions {
    /// <summary>
    /// Helpers that pair a set or a reset with a route update; the lambda captures diagram, so
    /// routes are updated through that control's controller.
    /// </summary>
    static class ConnectorAffectsActions {
        public static void SetPropertyValuesAndUpdateRoute<TRoot, T>(IDiagramControl diagram, ITransaction rootTransaction, bool allowMerge,
            IEnumerable<TRoot> components, PropertyDescriptor property, IEnumerable<object> values,
            Func<TRoot, IItemFinder<TRoot>> getFinder, Func<TRoot, T> getComponent) 
        {
            // Every argument passes through unchanged; the only addition is the route-update
            // callback.
            AffectsActions.SetPropertyValuesAndAffectsAction(diagram, rootTransaction, allowMerge, 
                components, property, values, getFinder, getComponent, (items, transaction) => diagram.Controller.Connectors.UpdateRouteForItems(items, transaction));
        }
        public static void ResetPropertyValuesAndUpdateRoute<TRoot, T>(IDiagramControl diagram, ITransaction rootTransaction, bool allowMerge,
            IEnumerable<TRoot> components, PropertyDescriptor property,
            Func<TRoot, IItemFinder<TRoot>> getFinder, Func<TRoot, T> getComponent) 
        {
            AffectsActions.ResetPropertyValuesAndAffectsAction(diagram, rootTransaction, allowMerge, 
                components, property, getFinder, getComponent, (items, transaction) => diagram.Controller.Connectors.UpdateRouteForItems(items, transaction));
        }
    }
    sealed class ChangeConnectorTypeAffectsClearMiddlePointsAction : ICustomAction {
        /// <summary>
        /// Passing the transaction makes the clearing part of the same transaction as the property
        /// write it follows.
        /// </summary>
        static void ClearMiddlePoints(ITransaction transaction, IDiagramConnector connector) { DiagramPropertyActions.SetItemProperty(transaction, connector, null, DiagramConnectorActions.PointsProperty); }

        void ICustomAction.SetPropertyValues<TRoot, T>(IDiagramControl diagram, ITransaction rootTransaction, bool allowMerge,
            IEnumerable<TRoot> components, PropertyDescriptor property, IEnumerable<object> values,
            Func<TRoot, IItemFinder<TRoot>> getFinder, Func<TRoot, T> getComponent) {
            // OfType drops items that are not connectors, so those items get no follow-up; the
            // reset path below uses an identical callback.
            AffectsActions.SetPropertyValuesAndAffectsAction<TRoot, T>(diagram, rootTransaction, allowMerge, components, property, values, getFinder, getComponent,
                (items, transaction) => items.OfType<IDiagramConnector>().ForEach(x => ClearMiddlePoints(transaction, x)));
        }
        void ICustomAction.ResetPropertyValues<TRoot, T>(IDiagramControl diagram, ITransaction rootTransaction, bool allowMerge,
            IEnumerable<TRoot> components, PropertyDescriptor property,
            Func<TRoot, IItemFinder<TRoot>> getFinder, Func<TRoot, T> getComponent) {
            AffectsActions.ResetPropertyValuesAndAffectsAction(diagram, rootTransaction, allowMerge, components, property, getFinder, getComponent,
                (items, transaction) => items.OfType<IDiagramConnector>().ForEach(x => ClearMiddlePoints(transaction, x)));
        }
    }
    /// <summary>
    /// Custom action for properties whose change should update connector routes; both members
    /// forward every argument to ConnectorAffectsActions.
    /// </summary>
    sealed class ActionAffectsConnectorsRouting : ICustomAction {
        void ICustomAction.SetPropertyValues<TRoot, T>(IDiagramControl diagram, ITransaction rootTransaction, bool allowMerge, IEnumerable<TRoot> components, PropertyDescriptor property, IEnumerable<object> values, Func<TRoot, IItemFinder<TRoot>> getFinder, Func<TRoot, T> getComponent) {
            ConnectorAffectsActions.SetPropertyValuesAndUpdateRoute(diagram, rootTransaction, allowMerge, components, property, values, getFinder, getComponent);
        }
        /// <summary>
        /// Reset has no values argument, so only the components, property and delegates reach the
        /// shared helper.
        /// </summary>
        void ICustomAction.ResetPropertyValues<TRoot, T>(IDiagramControl diagram, ITransaction rootTransaction, bool allowMerge, IEnumerable<TRoot> components, PropertyDescriptor property, Func<TRoot, IItemFinder<TRoot>> getFinder, Func<TRoot, T> getComponent) {
            ConnectorAffectsActions.ResetPropertyValuesAndUpdateRoute(diagram, rootTransaction, allowMerge, components, property, getFinder, getComponent);
        }
    }
}
