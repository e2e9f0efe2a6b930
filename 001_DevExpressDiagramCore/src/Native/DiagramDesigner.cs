/*
 * Sets up a designer copy of a diagram control that edits a separate original diagram and can copy
 * its content back. Item protection and behavior properties are swapped for proxy properties whose
 * values live in a per-item dictionary kept in the item's Tag. The property grid and serializer
 * see those proxies instead of the real properties, and some extra properties are made browsable.
 * InitializeDesignerDiagram subscribes these customizations, while CanApplyChanges, the
 * close-and-apply ribbon command and TryCloseDesigner decide when ApplyChanges runs. ApplyChanges
 * always runs inside the caller-supplied executeApplyChanges wrapper, which provides the
 * deserialization context.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Windows;
using DevExpress.Diagram.Core.InteractiveLayout.Native;
using DevExpress.Diagram.Core.Native.Serialization;
using DevExpress.Internal;
using DevExpress.Utils.Design;

namespace DevExpress.Diagram.Core.Native {
    static class DiagramDesigner {
        internal const string TransactionName = "Applying changes to DiagramControl";

        /// <summary>
        /// Names of the default Save and SaveFile ribbon items, exposed for the designer's ribbon
        /// setup.
        /// </summary>
        internal static readonly string[] HiddenRibbonItems = { DefaultBarItemNames.Save, DefaultBarItemNames.SaveFile };
        const string ProtectionCategoryID = "Protection";
        const string ChildProtectionCategoryID = "Child Protection";
        const string CollapseCategoryID = "Expand & Collapse";
        /// <summary>
        /// Keys into the item property bag, not real item properties;
        /// GetCollapsePropertyBrowsableValue treats a missing key as true.
        /// </summary>
        internal const string CollapsiblePropertiesBrowsablePropertyName = "CollapsiblePropertiesBrowsable";
        internal const string AdditionalCollapsiblePropertiesBrowsablePropertyName = "AdditionalCollapsiblePropertiesBrowsableProperty";

        internal const int PropertyGridWidth = 360;
        internal const int PropertyGridValueColumnWith = 90;
        internal const int PropertyGridRecordWith = 60;

        internal const string RibbonGroupDesignerName = "gDesignerGroup";
        internal const string RibbonItemCloseDesignerAndApplyChangesName = "bCloseDesignerAndApplyChanges";
        internal const string CloseConfirmationMessage = "Do you want to apply the changes and close the designer?";

        /// <summary>
        /// Builds one ribbon group on the home page; its Name is the ContainerName the
        /// close-and-apply item below uses, so the two must stay in step.
        /// </summary>
        static CustomRibbonGroupInfo[] CreateAddingRibbonGroupInfo() {
            return new CustomRibbonGroupInfo[] { new CustomRibbonGroupInfo() {
                Name = RibbonGroupDesignerName,
                ContainerName = DefaultBarItemNames.HomeRibbonPage,
                Caption = "Designer",
            }};
        }

        /// <summary>
        /// Builds the single close-and-apply ribbon item. Its command calls unsubscribeConfirmation
        /// first, then applies the changes, then closes the hosting form, so the designer diagram
        /// is still open while it is copied to the original.
        /// </summary>
        static CustomRibbonItemInfo[] CreateAddingRibbonItemInfo<TDiagram, TControl, TForm, TClosingHandler>(TDiagram designerDiagram, TDiagram originalDiagram, Action<Action<RootDeserializationContext>> executeApplyChanges, FormTraits<TControl, TForm, TClosingHandler> traits,
                Action unsubscribeConfirmation)
            where TDiagram : TControl, IDiagramControl
            where TForm : class
        {
            // The form is looked up when the command runs, not when the item is built, so it
            // resolves whatever form hosts the designer at that moment.
            var closeDesigner = new Action(() => traits.Close(traits.FindForm(designerDiagram)));
            return new CustomRibbonItemInfo[] {
                new CustomRibbonItemInfo() {
                    Name = RibbonItemCloseDesignerAndApplyChangesName,
                    ContainerName = RibbonGroupDesignerName,
                    Caption = "Close and Apply Changes",
                    ToolTipCaption = "Apply Changes",
                    ToolTipDescription = "Close Designer and apply changes",
                    GlyphPath = "Images/Svg/ApplyChanges.svg",
                    RibbonItemStyle = "Large",
                    Command = () => {
                        unsubscribeConfirmation();
                        ApplyChanges(designerDiagram, originalDiagram, executeApplyChanges);
                        closeDesigner();
                    }
                }
            };
        }
        /// <summary>
        /// Hands a lambda to executeApplyChanges, which calls it with a RootDeserializationContext.
        /// The lambda throws InvalidOperationException when there is no original diagram; otherwise
        /// it copies the designer diagram into the original using that context.
        /// </summary>
        static void ApplyChanges(IDiagramControl designerDiagram, IDiagramControl originalDiagram, Action<Action<RootDeserializationContext>> executeApplyChanges) {
            executeApplyChanges(rootDeserializationContext => {
                if(originalDiagram == null)
                    throw new InvalidOperationException();
                
                // Ends any in-place text edit before copying, so text still being typed is part of
                // what CopyTo transfers.
                designerDiagram.Controller.FinishInplaceEditing();
                designerDiagram.CopyTo(originalDiagram, rootDeserializationContext);
            });
        }
        /// <summary>
        /// Returns a closure over a local flag fed by two event subscriptions, so only events
        /// raised after this call are seen. The |= makes the flag sticky: an edit sets HasChanges
        /// true and the flag true, and a later undo that brings HasChanges back to false leaves the
        /// flag true. Loading a document also sets it.
        /// </summary>
        internal static Func<bool> CanApplyChanges(IDiagramControl designerDiagram) {
            var hasChanges = false;
            designerDiagram.Events.SubscribeHasChangesChangedInternal((e) => hasChanges |= designerDiagram.HasChanges);
            designerDiagram.Events.SubscribeDocumentLoaded((e) => hasChanges = true);
            return () => hasChanges;
        }
        /// <summary>
        /// Delegates to TryApplyDiagramChanges with three callbacks: whether to apply (the
        /// canApplyChanges result), how to apply (ApplyChanges on the diagram passed in) and the
        /// confirmation text. Its bool result is returned unchanged.
        /// </summary>
        static bool TryCloseDesigner(IDiagramControl designerDiagram, IDiagramControl originalDiagram, Action<Action<RootDeserializationContext>> executeApplyChanges, Func<bool> canApplyChanges) {
            return designerDiagram.TryApplyDiagramChanges(_ => canApplyChanges(), _ => ApplyChanges(_, originalDiagram, executeApplyChanges), () => CloseConfirmationMessage);
        }
        /// <summary>
        /// Re-registers SaveFileCommand on the designer so that saving closes the hosting form
        /// instead of running the default handler.
        /// </summary>
        static void UpdateDefaultCommandHandlers<TDiagram, TControl, TForm, TClosingHandler>(TDiagram designerDiagram, FormTraits<TControl, TForm, TClosingHandler> traits) 
            where TDiagram : TControl, IDiagramControl
            where TForm : class
        {
            designerDiagram.Commands().RegisterHandlers(registrator => {
                registrator.RegisterHandler(DiagramCommandsBase.SaveFileCommand, () => traits.Close(traits.FindForm(designerDiagram)));
            }, false);
        }
        /// <summary>
        /// StrokeDashArray is re-added for every item. Connectors stop there; other items also get
        /// Anchors, images get AllowPlaceholder, and the collapse-button properties are shown or
        /// removed according to the item's property bag.
        /// </summary>
        static void AddBrowsableProperties(IDiagramCustomGetEditableItemPropertiesEventArgs e) {
            AddBrowsableProperty((IDiagramItem x) => x.StrokeDashArray, e.Properties);
            // Tests the runtime type of the item instance, so a class implementing
            // IDiagramConnector is caught even when referenced through IDiagramItem.
            if (typeof(IDiagramConnector).IsAssignableFrom(e.Item.GetType())) {
                return;
            }
            AddBrowsableProperty((IDiagramItem x) => x.Anchors, e.Properties);

            if (typeof(IDiagramImage).IsAssignableFrom(e.Item.GetType()))
                AddBrowsableProperty((IDiagramImage x) => x.AllowPlaceholder, e.Properties);

            if (GetCollapsePropertyBrowsableValue(e.Item, CollapsiblePropertiesBrowsablePropertyName)) {
                ShowCollapsibleProperties(e.Properties, e.Item);
            } else {
                HideCollapsibleProperties(e.Properties);
            }
        }
        /// <summary>
        /// An absent key yields true, so these properties are shown unless the bag explicitly
        /// stores false. A stored value that is not a bool makes the cast throw.
        /// </summary>
        static bool GetCollapsePropertyBrowsableValue(IDiagramItem item, string propertyName) {
            return (bool)PropertyBag(item).GetValueOrDefault(propertyName, true);
        }
        /// <summary>
        /// Resolves the descriptor from the expression on TItem, removes the collection's entry
        /// with that name, and adds the TItem descriptor back with additionalAttributes placed
        /// before its own attributes. The entry therefore always comes from the interface type, not
        /// from the item's concrete type.
        /// </summary>
        static void AddBrowsableProperty<TItem, T>(Expression<Func<TItem, T>> getProperty, PropertyDescriptorCollection properties, params Attribute[] additionalAttributes) where TItem : IDiagramItem {
            var originalProperty = getProperty.GetProperty();
            properties.Remove(properties[originalProperty.Name]);
            var attributes = additionalAttributes.Concat(originalProperty.Attributes.Cast<Attribute>()).ToArray();
            properties.Add(originalProperty.SetAttributes(attributes));
        }
        /// <summary>
        /// Two switches apply here. CanHideSubordinates and CollapseButtonVisibilityMode need the
        /// additional key not to be false, while the four position and alignment properties are
        /// added whenever this method runs.
        /// </summary>
        static void ShowCollapsibleProperties(PropertyDescriptorCollection properties, IDiagramItem item) {
            if (GetCollapsePropertyBrowsableValue(item, AdditionalCollapsiblePropertiesBrowsablePropertyName)) {
                AddBrowsableProperty((IDiagramItem x) => x.CanHideSubordinates, properties);
                AddBrowsableProperty((IDiagramItem x) => x.CollapseButtonVisibilityMode, properties);
            }
            AddBrowsableProperty((IDiagramItem x) => x.CollapseButtonPosition, properties);
            AddBrowsableProperty((IDiagramItem x) => x.CollapseButtonOffset, properties);
            AddBrowsableProperty((IDiagramItem x) => x.CollapseButtonVerticalAlignment, properties);
            AddBrowsableProperty((IDiagramItem x) => x.CollapseButtonHorizontalAlignment, properties);
        }
        /// <summary>
        /// Removes only the four position and alignment properties; CanHideSubordinates and
        /// CollapseButtonVisibilityMode are left as they are.
        /// </summary>
        static void HideCollapsibleProperties(PropertyDescriptorCollection properties) {
            properties.Remove(DiagramItemProperties.CollapseButtonPositionProperty.Name);
            properties.Remove(DiagramItemProperties.CollapseButtonOffsetProperty.Name);
            properties.Remove(DiagramItemProperties.CollapseButtonVerticalAlignmentProperty.Name);
            properties.Remove(DiagramItemProperties.CollapseButtonHorizontalAlignmentModeProperty.Name);
        }
        /// <summary>
        /// All items get the seven common protection proxies. Then the branches run in order
        /// (connector, other items, container, shape, image), each with an early return. A type
        /// that is both a container and a shape therefore gets the container set only, without
        /// CanRotate. CanEdit is added in the connector, container and shape branches, but not for
        /// images or other items.
        /// </summary>
        static void ReplaceFakeItemProperties(PropertyDescriptorCollection properties, Type itemType) {
            ReplaceWithPropertyBag((IDiagramItem x) => x.AffectedByLayoutAlgorithms, properties, ProtectionCategoryID);
            ReplaceWithPropertyBag((IDiagramItem x) => x.CanDeleteWithoutParent, properties, ProtectionCategoryID);
            ReplaceWithPropertyBag((IDiagramItem x) => x.CanCopyWithoutParent, properties, ProtectionCategoryID);
            ReplaceWithPropertyBag((IDiagramItem x) => x.CanDelete, properties, ProtectionCategoryID);
            ReplaceWithPropertyBag((IDiagramItem x) => x.CanSelect, properties, ProtectionCategoryID);
            ReplaceWithPropertyBag((IDiagramItem x) => x.CanCopy, properties, ProtectionCategoryID);
            ReplaceWithPropertyBag((IDiagramItem x) => x.CanMove, properties, ProtectionCategoryID);

            var connector = typeof(IDiagramConnector).IsAssignableFrom(itemType);
            if (connector) {
                ReplaceWithPropertyBag((IDiagramConnector x) => x.BeginPointRestrictions, properties, ProtectionCategoryID);
                ReplaceWithPropertyBag((IDiagramConnector x) => x.EndPointRestrictions, properties, ProtectionCategoryID);

                ReplaceWithPropertyBag((IDiagramConnector x) => x.CanChangeRoute, properties, ProtectionCategoryID);
                ReplaceWithPropertyBag((IDiagramConnector x) => x.CanDragBeginPoint, properties, ProtectionCategoryID);
                ReplaceWithPropertyBag((IDiagramConnector x) => x.CanDragEndPoint, properties, ProtectionCategoryID);

                // Point indexes are made browsable with their real getters and setters, unlike the
                // bag-backed proxies around them.
                AddBrowsableProperty((IDiagramConnector x) => x.BeginItemPointIndex, properties);
                AddBrowsableProperty((IDiagramConnector x) => x.EndItemPointIndex, properties);
                ReplaceWithPropertyBag((IDiagramItem x) => x.CanEdit, properties, ProtectionCategoryID);
                return;
            }

            ReplaceWithPropertyBag((IDiagramItem x) => x.CanAttachConnectorBeginPoint, properties, ProtectionCategoryID);
            ReplaceWithPropertyBag((IDiagramItem x) => x.CanSnapToOtherItems, properties, ProtectionCategoryID);
            ReplaceWithPropertyBag((IDiagramItem x) => x.CanSnapToThisItem, properties, ProtectionCategoryID);
            ReplaceWithPropertyBag((IDiagramItem x) => x.CanAttachConnectorEndPoint, properties, ProtectionCategoryID);
            ReplaceWithPropertyBag((IDiagramItem x) => x.CanChangeParent, properties, ProtectionCategoryID);

            ReplaceWithPropertyBag((IDiagramItem x) => x.CanResize, properties, ProtectionCategoryID);
            ReplaceWithPropertyBag((IDiagramItem x) => x.MoveWithSubordinates, properties, ProtectionCategoryID);

            var container = typeof(IDiagramContainer).IsAssignableFrom(itemType);
            if (container) {
                // Child-protection settings go into a separate grid category from the container's
                // own protection settings.
                ReplaceWithPropertyBag((IDiagramContainer x) => x.ItemsCanDeleteWithoutParent, properties, ChildProtectionCategoryID);
                ReplaceWithPropertyBag((IDiagramContainer x) => x.ItemsCanCopyWithoutParent, properties, ChildProtectionCategoryID);
                ReplaceWithPropertyBag((IDiagramContainer x) => x.ItemsCanAttachConnectorBeginPoint, properties, ChildProtectionCategoryID);
                ReplaceWithPropertyBag((IDiagramContainer x) => x.ItemsCanSnapToOtherItems, properties, ChildProtectionCategoryID);
                ReplaceWithPropertyBag((IDiagramContainer x) => x.ItemsCanSnapToThisItem, properties, ChildProtectionCategoryID);
                ReplaceWithPropertyBag((IDiagramContainer x) => x.ItemsCanAttachConnectorEndPoint, properties, ChildProtectionCategoryID);
                ReplaceWithPropertyBag((IDiagramContainer x) => x.ItemsCanChangeParent, properties, ChildProtectionCategoryID);
                ReplaceWithPropertyBag((IDiagramContainer x) => x.ItemsCanSelect, properties, ChildProtectionCategoryID);
                ReplaceWithPropertyBag((IDiagramContainer x) => x.ItemsCanResize, properties, ChildProtectionCategoryID);
                ReplaceWithPropertyBag((IDiagramContainer x) => x.ItemsCanRotate, properties, ChildProtectionCategoryID);
                ReplaceWithPropertyBag((IDiagramContainer x) => x.ItemsCanEdit, properties, ChildProtectionCategoryID);
                ReplaceWithPropertyBag((IDiagramContainer x) => x.ItemsCanMove, properties, ChildProtectionCategoryID);
                ReplaceWithPropertyBag((IDiagramContainer x) => x.CanAddItems, properties, ChildProtectionCategoryID);
                // DragMode belongs to the container but is listed under the main Protection
                // category rather than Child Protection.
                ReplaceWithPropertyBag((IDiagramContainer x) => x.DragMode, properties, ProtectionCategoryID);

                ReplaceWithPropertyBag((IDiagramItem x) => x.CanEdit, properties, ProtectionCategoryID);
                return;
            }

            var shape = typeof(IDiagramShape).IsAssignableFrom(itemType);
            if (shape) {
                ReplaceWithPropertyBag((IDiagramItem x) => x.CanRotate, properties, ProtectionCategoryID);
                ReplaceWithPropertyBag((IDiagramItem x) => x.CanEdit, properties, ProtectionCategoryID);
                return;
            }

            var image = typeof(IDiagramImage).IsAssignableFrom(itemType);
            if (image) {
                ReplaceWithPropertyBag((IDiagramItem x) => x.CanRotate, properties, ProtectionCategoryID);
                return;
            }
        }
        /// <summary>
        /// Builds a proxy that never touches the item's real property. The getter reads the bag
        /// entry named after the property and falls back to its DefaultValueAttribute value; the
        /// setter writes the bag. For example, CanDelete reads its default until it is set to
        /// false, after which bag["CanDelete"] is false. A bag value of another type makes the
        /// (TProperty) cast throw.
        /// </summary>
        static void ReplaceWithPropertyBag<TItem, TProperty>(Expression<Func<TItem, TProperty>> getProperty, PropertyDescriptorCollection properties, string categoryID = ProtectionCategoryID) {
            var property = getProperty.GetProperty();
            ReplaceWithFakeItemProperty<TItem, TProperty>(properties, property, categoryID
                , x => (TProperty)PropertyBag(x).GetValueOrDefault(property.Name, property.Attribute<DefaultValueAttribute>().Value)
                , (x, v) => PropertyBag(x)[property.Name] = v);
        }
        /// <summary>
        /// The new descriptor keeps only the category and the original DefaultValueAttribute; all
        /// other original attributes are dropped. A NullableBooleanConverter is passed only for
        /// bool? properties, and null is passed for every other type.
        /// </summary>
        static void ReplaceWithFakeItemProperty<TItem, TProperty>(PropertyDescriptorCollection properties, PropertyDescriptor property, string categoryID, Func<IDiagramItem, TProperty> getter, Action<IDiagramItem, TProperty> setter) {
            properties.Remove(property.Name);
            var attributes = new Attribute[] {
                new CategoryAttribute(categoryID),
                property.Attribute<DefaultValueAttribute>()
            };
            var booleanConverter = typeof(TProperty) == typeof(bool?) ? new NullableBooleanConverter() : null;
            var newProperty = CustomPropertiesHelper.CreateProxyProperty(property.Name, getter, setter, attributes, booleanConverter);
            properties.Add(newProperty);
        }
        /// <summary>
        /// Reuses Tag when it already holds a Dictionary&lt;string, object&gt;. Otherwise a new
        /// dictionary replaces whatever Tag held, for example a string tag. Tag is reassigned on
        /// every call, so later calls on the same item return the same dictionary.
        /// </summary>
        internal static Dictionary<string, object> PropertyBag(this IDiagramItem item) {
            var properties = (item.Tag as Dictionary<string, object>) ?? new Dictionary<string, object>();
            item.Tag = properties;
            return properties;
        }
        /// <summary>
        /// Works from e.ItemType rather than an item instance, and leaves root items untouched.
        /// </summary>
        static void IDiagramEvents_CustomGetSerializableItemProperties(IDiagramCustomGetSerializableItemPropertiesEventArgs e) {
            if(typeof(IDiagramRoot).IsAssignableFrom(e.ItemType))
                return;

            // Tag is removed because it now holds the property bag. The proxies added next
            // serialize the bag values under the real property names instead.
            e.Properties.Remove(ExpressionHelper.GetPropertyName((IDiagramItem x) => x.Tag));
            e.Properties.Remove(ExpressionHelper.GetPropertyName((IDiagramItem x) => x.AreSubordinatesVisible));
            ReplaceFakeItemProperties(e.Properties, e.ItemType);
        }
        /// <summary>
        /// Registers three handlers on the designer diagram, which should be done before the
        /// designer is used. The editable-properties handler skips the root, replaces protection
        /// properties with bag proxies and then adjusts the browsable set.
        /// </summary>
        internal static void InitializeDesignerDiagram(IDiagramControl diagram) {
            diagram.Events.SubscribeCustomGetEditableItemProperties((e) => {
                if(e.Item is IDiagramRoot)
                    return;

                ReplaceFakeItemProperties(e.Properties, e.Item.GetType());
                AddBrowsableProperties(e);
            });
            diagram.Events.SubscribeCustomGetSerializableItemProperties(IDiagramEvents_CustomGetSerializableItemProperties);
            // Keeps any state already set by an earlier handler and fills only a null state with
            // the designer's state for the item.
            diagram.Events.SubscribeCustomGetCollapseButtonState(e => e.State = e.State ?? CollapseButtonStateHelper.GetDesignerState(e.Item));
        }
    }
}
