/*
 * Custom property-edit actions for diagram items. AffectsActions runs a property set or reset and
 * then a follow-up action on the same items inside one transaction, optionally with live layout
 * disabled; AffectsActualPaddingAction uses this to recompute container padding after the change.
 * SizePropertyAction and PositionPropertyAction instead turn a new width, height, X or Y value
 * into a resize or move of each item's rotated diagram bounds and submit all of them as one batch.
 * Their reset paths hand off to ConnectorAffectsActions.ResetPropertyValuesAndUpdateRoute.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using DevExpress.Diagram.Core.InteractiveLayout;

namespace DevExpress.Diagram.Core.CustomActions {
    using DevExpress.Diagram.Core.InteractiveLayout.Native;
    using DevExpress.Diagram.Core.Native;
    using DevExpress.Internal;
    using DevExpress.Utils;

    static class AffectsActions {
        /// <summary>
        /// Components are cast to IDiagramItem only when affectAction enumerates them, so an
        /// element that does not implement it throws at that point rather than here.
        /// </summary>
        static void AffectsAction<TRoot>(IDiagramControl diagram, ITransaction rootTransaction, bool allowMerge, IEnumerable<TRoot> components, Action<ITransaction> mainAction, Action<IEnumerable<IDiagramItem>, ITransaction> affectAction, bool disableLiveLayout = false) {
            var action = new Action<ITransaction>(transaction => {
                // The property change must run first so that affectAction sees the values already
                // written in the same transaction.
                mainAction(transaction);
                affectAction(components.Cast<IDiagramItem>(), transaction);
            });
            // Only the choice of execute method depends on the flag; the composed action is the
            // same in both branches.
            if(disableLiveLayout)
                diagram.ExecuteInTransactionWithDisabledLiveLayout(rootTransaction, allowMerge, action);
            else
                diagram.ExecuteInTransaction(rootTransaction, allowMerge, action);
        }
        public static void SetPropertyValuesAndAffectsAction<TRoot, T>(IDiagramControl diagram, ITransaction rootTransaction, bool allowMerge, IEnumerable<TRoot> components, PropertyDescriptor property, IEnumerable<object> values, Func<TRoot, IItemFinder<TRoot>> getFinder, Func<TRoot, T> getComponent, Action<IEnumerable<IDiagramItem>, ITransaction> action, bool disableLiveLayout = false) {
            // The trailing null argument is passed through unchanged to
            // SetMultipleItemsPropertyValues.
            AffectsAction<TRoot>(diagram, rootTransaction, allowMerge, components, transaction => PropertyActions.SetMultipleItemsPropertyValues(transaction, components, property, values, getFinder, getComponent, null), action, disableLiveLayout);
        }
        public static void ResetPropertyValuesAndAffectsAction<TRoot, T>(IDiagramControl diagram, ITransaction rootTransaction, bool allowMerge, IEnumerable<TRoot> components, PropertyDescriptor property, Func<TRoot, IItemFinder<TRoot>> getFinder, Func<TRoot, T> getComponent, Action<IEnumerable<IDiagramItem>, ITransaction> action, bool disableLiveLayout = false) {
            AffectsAction<TRoot>(diagram, rootTransaction, allowMerge, components, transaction => PropertyActions.ResetMultipleItemsPropertyValues(transaction, components, property, getFinder, getComponent), action, disableLiveLayout);
        }
    }
    /// <summary>
    /// Both set and reset recompute actual padding with routing allowed, always with live layout
    /// disabled.
    /// </summary>
    sealed class AffectsActualPaddingAction : ICustomAction {
        void ICustomAction.SetPropertyValues<TRoot, T>(IDiagramControl diagram, ITransaction rootTransaction, bool allowMerge, IEnumerable<TRoot> components, PropertyDescriptor property, IEnumerable<object> values, Func<TRoot, IItemFinder<TRoot>> getFinder, Func<TRoot, T> getComponent) {
            AffectsActions.SetPropertyValuesAndAffectsAction(diagram, rootTransaction, allowMerge, components, property, values, getFinder, getComponent, (items, transaction) => transaction.UpdateActualPadding(diagram, items, true), disableLiveLayout: true);
        }
        void ICustomAction.ResetPropertyValues<TRoot, T>(IDiagramControl diagram, ITransaction rootTransaction, bool allowMerge, IEnumerable<TRoot> components, PropertyDescriptor property, Func<TRoot, IItemFinder<TRoot>> getFinder, Func<TRoot, T> getComponent) {
            AffectsActions.ResetPropertyValuesAndAffectsAction(diagram, rootTransaction, allowMerge, components, property, getFinder, getComponent, (items, transaction) => transaction.UpdateActualPadding(diagram, items, true), disableLiveLayout: true);
        }
    }
    sealed class SizePropertyAction : ICustomAction {
        void ICustomAction.SetPropertyValues<TRoot, T>(IDiagramControl diagram, ITransaction rootTransaction, bool allowMerge, IEnumerable<TRoot> components, PropertyDescriptor property, IEnumerable<object> values, Func<TRoot, IItemFinder<TRoot>> getFinder, Func<TRoot, T> getComponent) {
            // Zip pairs each component with the value at the same position, and pairs past the end
            // of the shorter sequence are dropped; each value must be a boxed double or the cast
            // throws. Only the size changes: location and angle come from the current rotated
            // bounds, e.g. a 100x50 item given Width 80 becomes 80x50 at the same location.
            var moveInfos = components.Cast<IDiagramItem>().Zip(values.Cast<double>(), (item, length) => new { item, length }).GetParentsOnly(x => x.item)
                .Select(x => new { x.item, size = GetNewSize(x.length, property, x.item.Size), bounds = x.item.RotatedDiagramBounds() })
                .Select(x => ItemMoveInfo.Resize(x.item, x.item.ParentItem(), new Rect_Angle(new Rect(x.bounds.Rect.Location, x.size), x.bounds.Angle))).
                ToArray();
            diagram.ExecuteDoMoveItems(rootTransaction, false, moveInfos, true);
        }
        void ICustomAction.ResetPropertyValues<TRoot, T>(IDiagramControl diagram, ITransaction rootTransaction, bool allowMerge, IEnumerable<TRoot> components, PropertyDescriptor property, Func<TRoot, IItemFinder<TRoot>> getFinder, Func<TRoot, T> getComponent) {
            ConnectorAffectsActions.ResetPropertyValuesAndUpdateRoute(diagram, rootTransaction, allowMerge, components, property, getFinder, getComponent);
        }
        /// <summary>
        /// Descriptors are compared by reference to the two known instances; any other descriptor
        /// throws ArgumentException.
        /// </summary>
        Size GetNewSize(double length, PropertyDescriptor descriptor, Size oldSize) {
            if(descriptor == DiagramItemProperties.WidthProperty)
                return new Size(length, oldSize.Height);
            if (descriptor == DiagramItemProperties.HeightProperty)
                return new Size(oldSize.Width, length);
            throw new ArgumentException("PropertyName");
        }
    }
    sealed class PositionPropertyAction : ICustomAction {
        void ICustomAction.SetPropertyValues<TRoot, T>(IDiagramControl diagram, ITransaction rootTransaction, bool allowMerge, IEnumerable<TRoot> components, PropertyDescriptor property, IEnumerable<object> values, Func<TRoot, IItemFinder<TRoot>> getFinder, Func<TRoot, T> getComponent) {
            // The offset is the step from the current Position to the new one, then applied to the
            // rotated bounds' location. For example, Position (10,20) with X set to 40 gives new
            // position (40,20), offset (30,0), and the bounds shift right by 30 with size and
            // angle unchanged.
            var moveInfos = components.Cast<IDiagramItem>().Zip(values.Cast<double>(), (item, coordinate) => new { item, coordinate }).GetParentsOnly(x => x.item)
                .Select(x => new { x.item, offset = MathHelper.OffsetPoint(GetNewPosition(x.coordinate, property, x.item.Position), x.item.Position.InvertPoint()), bounds = x.item.RotatedDiagramBounds() })
                .Select(x => ItemMoveInfo.Move(x.item, x.item.ParentItem(), new Rect_Angle(new Rect(MathHelper.OffsetPoint(x.bounds.Rect.Location, x.offset), x.bounds.Rect.Size), x.bounds.Angle))).ToArray();
            // Unlike the resize path, no trailing true argument is passed here.
            diagram.ExecuteDoMoveItems(rootTransaction, false, moveInfos);
        }
        void ICustomAction.ResetPropertyValues<TRoot, T>(IDiagramControl diagram, ITransaction rootTransaction, bool allowMerge, IEnumerable<TRoot> components, PropertyDescriptor property, Func<TRoot, IItemFinder<TRoot>> getFinder, Func<TRoot, T> getComponent) {
            ConnectorAffectsActions.ResetPropertyValuesAndUpdateRoute(diagram, rootTransaction, allowMerge, components, property, getFinder, getComponent);
        }
        /// <summary>
        /// Only the edited axis is replaced; any descriptor other than X or Y throws
        /// ArgumentException.
        /// </summary>
        Point GetNewPosition(double coordinate, PropertyDescriptor descriptor, Point oldPosition) {
            if (descriptor == DiagramItemProperties.XProperty)
                return new Point(coordinate, oldPosition.Y);
            if (descriptor == DiagramItemProperties.YProperty)
                return new Point(oldPosition.X, coordinate);
            throw new ArgumentException("PropertyName");
        }
    }
}
