/*
 * Turns a diagram control into a template designer. InitializeTemplateDesignerDiagram subscribes
 * to diagram events that rewrite property lists, draw binding indicator adorners, send in-place
 * editing of bound items to a binding editor and apply protection defaults to added items. It also
 * registers an F3 command and builds a stencil from an embedded XML resource. An item's content
 * property is the one named by its type's ItemContentPropertyAttribute, and the item counts as
 * bound when its Bindings hold an entry for that property name. Binding changes pass through
 * EditItemContentBindingCore, which wraps them in update and selection-restore transactions and
 * refreshes adorners and image editability on both do and undo.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.ComponentModel;
using DevExpress.Diagram.Core;
using DevExpress.Utils;
using DevExpress.Utils.Extensions;
using DevExpress.Diagram.Core.Native;
using DevExpress.Internal;
using System.Linq.Expressions;
using DevExpress.Diagram.Core.Native.Adorners;
using DevExpress.Diagram.Core.Localization;
using DevExpress.Diagram.Core.InteractiveLayout.Native;
using System.Reflection;
using System.Windows.Input;  namespace DevExpress.Diagram.Core.Native {
    internal static class TemplateDiagramDesigner {
        /// <summary>
        /// Command with no default action; InitializeTemplateDesignerDiagram attaches a handler
        /// that edits the primary selection's content binding and binds it to F3.
        /// </summary>
        internal static readonly DiagramCommand EditPrimarySelectionContentBindingCommand = new DiagramCommand(null);

        /// <summary>
        /// Identifier of the generated stencil: UpdateStencils uses it to detect an existing
        /// stencil and to name the new one, and the serializable defaults use it to preselect that
        /// stencil.
        /// </summary>
        internal static readonly string TemplateDesignerStencilID = "TemplateDesigner";
        /// <summary>
        /// Prefixes a window title, e.g. "Orders" becomes "Template - Orders".
        /// </summary>
        internal static readonly Func<string, string> WindowTitleConverter = title => "Template - " + title;
        internal static readonly string[] HiddenRibbonPages = new[] { DefaultBarItemNames.InsertRibbonPage, DefaultBarItemNames.ViewRibbonPage };
        internal static readonly string[] HiddenRibbonGroups = new[] { DefaultBarItemNames.ThemesGroup, DefaultBarItemNames.PageSetupGroup, DefaultBarItemNames.LayoutGroup };
        internal static readonly string[] HiddenRibbonItems = new[] { DefaultBarItemNames.ExportAs, DefaultBarItemNames.PrintMenu, DefaultBarItemNames.ShowPrintPreview, DefaultBarItemNames.ConnectorTool, DefaultBarItemNames.ShowPageBreaks, DefaultBarItemNames.PanTool };
        /// <summary>
        /// Maps a ribbon group name to the page it is placed on; both zoom and show groups go to
        /// the design page.
        /// </summary>
        internal static readonly Dictionary<string, string> MovingRibbonGroupMap = new Dictionary<string, string> { { DefaultBarItemNames.ShowGroup, DefaultBarItemNames.DesignRibbonPage }, { DefaultBarItemNames.ZoomGroup, DefaultBarItemNames.DesignRibbonPage } };
        /// <summary>
        /// Maps a ribbon item name to the group it is placed in.
        /// </summary>
        internal static readonly Dictionary<string, string> MovingRibbonItemMap = new Dictionary<string, string> { { DefaultBarItemNames.FitToDrawing, DefaultBarItemNames.ZoomGroup } };
        /// <summary>
        /// Maps a ribbon item name to (property name, value) pairs to assign to it.
        /// </summary>
        internal static readonly Dictionary<string, Tuple<string, string>[]> UpdateRibbonItemMap = new Dictionary<string, Tuple<string, string>[]> { { DefaultBarItemNames.FitToDrawing, new[] { Tuple.Create("RibbonStyle", "SmallWithText") } } };
        /// <summary>
        /// Applied by SetDefaultDiagramProperties as the last step of
        /// InitializeTemplateDesignerDiagram.
        /// </summary>
        internal static readonly DefaultPropertyInfo[] DefaultDiagramProperties =
            new[]
            {
                new DefaultPropertyInfo { Property = ExpressionHelper.GetProperty((IDiagramControl x) => x.ShowQuickShapes), Value=false },
                new DefaultPropertyInfo { Property = ExpressionHelper.GetProperty((IDiagramControl x) => x.PropertiesPanelVisibility), Value=PropertiesPanelVisibility.Visible }
            };
        /// <summary>
        /// Applied by SetDefaultSerializableDiagramProperties; SelectedStencils is parsed from
        /// TemplateDesignerStencilID so the designer stencil is the selected one.
        /// </summary>
        internal static readonly DefaultPropertyInfo[] DefaultSerializableDiagramProperties =
            new[]
            {
                new DefaultPropertyInfo { Property = ExpressionHelper.GetProperty((IDiagramControl x) => x.ShowPageBreaks), Value=false },
                new DefaultPropertyInfo { Property = ExpressionHelper.GetProperty((IDiagramControl x) => x.CanvasSizeMode), Value=CanvasSizeMode.Fill },
                new DefaultPropertyInfo { Property = ExpressionHelper.GetProperty((IDiagramControl x) => x.SelectedStencils), Value=StencilReadOnlyCollection.Parse(TemplateDesignerStencilID) }
            };
        /// <summary>
        /// Properties copied from the attached diagram onto the template diagram by
        /// SetDiagramDesignProperties; only Theme at present.
        /// </summary>
        internal static readonly PropertyDescriptor[] DefaultDiagramDesignProperties =
            new[]
            {
                ExpressionHelper.GetProperty((IDiagramControl x) => x.Theme)
            };
        /// <summary>
        /// Written by UpdateProtectionProperties on every added non-connector item, pinning anchors
        /// to the left and top sides.
        /// </summary>
        internal static readonly DefaultPropertyInfo[] DefaultItemProtectionProperties =
            new[]
            {
                new DefaultPropertyInfo { Property = ExpressionHelper.GetProperty((IDiagramItem x) => x.Anchors), Value = Sides.Left | Sides.Top }
            };
        /// <summary>
        /// Written on containers in addition to the item defaults, so children cannot be moved to
        /// another parent.
        /// </summary>
        internal static readonly DefaultPropertyInfo[] DefaultContainerProtectionProperties =
            new[]
            {
                new DefaultPropertyInfo { Property = ExpressionHelper.GetProperty((IDiagramContainer x) => x.ItemsCanChangeParent), Value=false }
            };
        /// <summary>
        /// Connectors get only these values, not the item defaults; both ends are restricted to
        /// KeepDisconnected.
        /// </summary>
        internal static readonly DefaultPropertyInfo[] DefaultConnectorProtectionProperties =
            new[]
            {
                new DefaultPropertyInfo { Property = ExpressionHelper.GetProperty((IDiagramConnector x) => x.BeginPointRestrictions), Value=ConnectorPointRestrictions.KeepDisconnected },
                new DefaultPropertyInfo { Property = ExpressionHelper.GetProperty((IDiagramConnector x) => x.EndPointRestrictions), Value=ConnectorPointRestrictions.KeepDisconnected }
            };

        /// <summary>
        /// Wires all designer behavior into the diagram. createBindingIndicatorAdorner builds the
        /// adorner for items that have a content property. getContentBinding supplies the new
        /// binding when the user edits one, and returning null or an empty expression leads to the
        /// binding being removed. Stencils are set up before the default properties, as the last
        /// two steps.
        /// </summary>
        internal static void InitializeTemplateDesignerDiagram(IDiagramControl diagram, Func<IDiagramItem, IAdorner<IBindingIndicatorAdorner>> createBindingIndicatorAdorner, Func<IDiagramItem, DiagramBinding> getContentBinding) {
            // For item types with a content property, the descriptor is swapped for one whose
            // callback returns false when that item's content is bound and null otherwise.
            diagram.Events.SubscribeCustomGetSerializableItemProperties(x => {
                var contentPropertyName = GetContentProperty(x.ItemType).With(property => property.Name);
                if(contentPropertyName != null) {
                    var contentProperty = x.Properties[contentPropertyName];
                    x.Properties.Remove(contentProperty);
                    x.Properties.Add(PropertyDescriptorHelper.WithCustomCallbacks(contentProperty, x2 => {
                        if(!IsItemContentBound((IDiagramItem)x2)) return default(bool?);
                        return false;
                    }, null));
                }
                // Connectors and the root skip the collapse-property rewrite below.
                if(typeof(IDiagramConnector).IsAssignableFrom(x.ItemType) || typeof(IDiagramRoot).IsAssignableFrom(x.ItemType))
                    return;
                // CanHideSubordinates is dropped entirely, while CollapseButtonVisibilityMode is
                // re-added with a callback that returns false for any item not at level 1.
                var canHideSubordinatesProperty = x.Properties[DiagramItemProperties.CanHideSubordinatesProperty.Name];
                x.Properties.Remove(canHideSubordinatesProperty);
                var collapseButtonVisibilityModeProperty = x.Properties[DiagramItemProperties.CollapseButtonVisibilityModeProperty.Name];
                x.Properties.Remove(collapseButtonVisibilityModeProperty);
                x.Properties.Add(PropertyDescriptorHelper.WithCustomCallbacks(collapseButtonVisibilityModeProperty, x2 => ((IDiagramItem)x2).GetLevel() != 1 ? false : default(bool?), null));
            });
            // The editable-property list built by the next handler depends on level and bound
            // state, so both go into the cache key; otherwise a top-level item and a nested one,
            // or a bound and an unbound one, could share a cached list.
            diagram.Events.SubscribeCustomGetEditableItemPropertiesCacheKey(x => {
                x.CacheKey = Tuple.Create(x.CacheKey, x.Item.GetLevel() == 1 ? ItemLevel.Top : ItemLevel.Nested, IsItemContentBound(x.Item));
            });
            diagram.Events.SubscribeCustomGetEditableItemProperties(x => {
                // Only top-level items get a TemplateName proxy property, shown under the
                // "TemplateDesigner" category.
                if(x.Item.GetLevel() == 1) {
                    var templateNameProperty = CustomPropertiesHelper.CreateProxyProperty("TemplateName", (IDiagramItem y) => y.TemplateName, (y, value) => { y.TemplateName = value; },
                        new[] { new CategoryAttribute("TemplateDesigner") });
                    x.Properties.Add(templateNameProperty);
                }
                // A bound item's content property is removed from the editable list, so its value
                // is changed only through the binding.
                if(IsItemContentBound(x.Item)) {
                    x.Properties.Remove(GetContentPropertyName(x.Item));
                }
            });
            diagram.Events.SubscribeCustomItemAdorners(x => {
                // Only items whose type has a content property get an indicator, and its state is
                // set at once rather than waiting for the first mouse move.
                if(CanEditContentBinding(x.Item)) {
                    var adorner = createBindingIndicatorAdorner(x.Item);
                    UpdateBindingIndicatorAdorner(adorner.Model, x.Item);
                    x.Adorners = adorner.Yield();
                }
            });
            diagram.Events.SubscribeCustomMouseMoveFeedback(x => {
                // Items under the pointer are found with zero tolerance; with no document point
                // the set stays empty, so every indicator loses its hover flag.
                var overItems = new HashSet<IDiagramItem>(
                    x.DocumentPoint.HasValue ? diagram.FindItemsAtPoint(x.DocumentPoint.Value, _ => true, 0.0) : Enumerable.Empty<IDiagramItem>());
                // Only direct children of the root are refreshed here, so nested items keep their
                // previous hover flag.
                foreach(var item in diagram.RootItem().GetChildren()) {
                    UpdateBindingIndicatorAdorner(item, overItems.Contains(item));
                }
            });
            // ShowHeader feeds CanShowWhenItemIsBound, so the container's indicator and those of
            // its descendants are recomputed.
            diagram.Events.SubscribeContainerShowHeaderChanged(x => {
                foreach(var item in x.Item.GetSelfAndChildren()) {
                    UpdateBindingIndicatorAdorner(item);
                }
            });
            diagram.Events.SubscribeShowingEditor(x => {
                // Double-click editing of a bound item opens the binding editor instead, and the
                // in-place editor is cancelled.
                if(IsItemContentBound(x.Item)) {
                    EditItemContentBinding(x.Item, getContentBinding);
                    x.Cancel = true;
                }
            });
            diagram.Events.SubscribeItemsChanged(x => {
                // Only additions matter; the loop covers the added item and all its descendants.
                if(x.Action != ItemsChangedAction.Added) return;
                foreach(var item in x.Item.GetSelfAndChildren()) {
                    UpdateProtectionProperties(item);
                    UpdateCollapsiblePropertiesBrowsable(item);
                    UpdateImageAllowEdit(item);
                    if(IsItemContentBound(item)) {
                        // A bound item shows its binding expression as its text, e.g. a shape
                        // bound with expression "Name" displays "Name".
                        item.Controller.GetTextProperty().Do(property => property.SetValue(item, GetContentBinding(item).Expression));
                    }
                }
            });
            diagram.Events.SubscribeCustomLoadImage(x => {
                // Loading an image into a bound item passes a binding with a null expression for
                // the content property. CanResolveContentBindings accepts it when the old
                // expression differs, so the old binding is removed, none is inserted and the text
                // is cleared, all inside the load's root transaction.
                if(IsItemContentBound(x.Item)) {
                    EditItemContentBindingCore(x.Item, new DiagramBinding(GetContentPropertyName(x.Item), null), x.RootTransaction);
                }
            });

            diagram.Commands().RegisterHandlers(registrator => {
                // Runs on F3; EditItemContentBinding returns without effect when there is no
                // selection or it cannot be edited.
                registrator.RegisterHandler(EditPrimarySelectionContentBindingCommand, () => {
                    EditItemContentBinding(diagram.PrimarySelection, getContentBinding);
                });
            });
            diagram.Commands().RegisterHotKeys(registrator => {
                // The default hotkeys for print preview and the connector tool are removed before
                // F3 is mapped to the binding command.
                registrator.ClearHotKeys(DiagramCommandsBase.ShowPrintPreviewCommand);
                registrator.ClearHotKeys(DiagramCommandsBase.SelectConnectorToolCommand);
                registrator.RegisterHotKey(Key.F3, ModifierKeys.None, EditPrimarySelectionContentBindingCommand);
            });
            diagram.Events.SubscribeCustomGetCollapseButtonState(x => {
                // Collapse buttons take their state from the template-designer rules rather than
                // the default ones.
                x.State = CollapseButtonStateHelper.GetTemplateDesignerState(x.Item);
            });

            UpdateStencils(diagram);
            SetDefaultDiagramProperties(diagram);
        }
        /// <summary>
        /// True only when the type declares a content property and at least one binding targets
        /// that property name.
        /// </summary>
        internal static bool IsItemContentBound(IDiagramItem item) {
            return GetContentProperty(item) != null &&
                item.Bindings.Any(x => x.PropertyName == GetContentPropertyName(item));
        }
        /// <summary>
        /// Null when the item's type has no ItemContentPropertyAttribute.
        /// </summary>
        internal static string GetContentPropertyName(this IDiagramItem item) {
            return GetContentProperty(item).With(property => property.Name);
        }
        internal static PropertyDescriptor GetContentProperty(this IDiagramItem item) {
            return GetContentProperty(item.GetType());
        }
        internal static PropertyDescriptor GetContentProperty(Type itemType) {
            // Attributes are searched with inheritance; SingleOrDefault throws if more than one
            // instance is found. The named property is looked up in the type descriptor
            // collection, whose indexer yields null for an unknown name.
            var attribute = (ItemContentPropertyAttribute)itemType.GetCustomAttributes(typeof(ItemContentPropertyAttribute), true).SingleOrDefault();
            return attribute.With(x => TypeDescriptor.GetProperties(itemType)[x.ContentPropertyName]);
        }
        /// <summary>
        /// Returns without calling getContentBinding when the item cannot be edited;
        /// rootTransaction lets a caller fold the change into a larger transaction.
        /// </summary>
        internal static void EditItemContentBinding(IDiagramItem editingItem, Func<IDiagramItem, DiagramBinding> getContentBinding, ITransactionBase rootTransaction = null) {
            if(!CanChangeContentBinding(editingItem)) return;
            EditItemContentBindingCore(editingItem, getContentBinding(editingItem), rootTransaction);
        }
        internal static bool CanChangeContentBinding(IDiagramItem editingItem) {
            // Requires a content property and, for containers, a visible header.
            return CanEditContentBinding(editingItem) && CanShowBindingEditor(editingItem);
        }
        static bool CanEditContentBinding(IDiagramItem editingItem) {
            return editingItem != null && GetContentPropertyName(editingItem) != null;
        }
        static bool CanShowBindingEditor(IDiagramItem editingItem) {
            return CanShowWhenItemIsBound(editingItem);
        }
        internal static void EditItemContentBindingCore(IDiagramItem editingItem, DiagramBinding contentBinding, ITransactionBase rootTransaction = null) {
            // The old binding is the last one for the content property; nothing is done when
            // CanResolveContentBindings finds no change.
            var oldBinding = GetContentBinding(editingItem);
            if(!CanResolveContentBindings(oldBinding, contentBinding, GetContentPropertyName(editingItem))) return;
            var contentPropertyName = GetContentPropertyName(editingItem);
            editingItem.GetRootDiagram().ExecuteWithUpdateProperties(transaction => {
                editingItem.GetRootDiagram().ExecuteWithSelectionRestore(innerTransaction => {
                    // Paired with the call at the end: this one refreshes the adorner and image
                    // editability only on undo, the final one only on execution, so the refresh is
                    // registered on both ends of the binding steps.
                    UpdateWithUndoRedo(innerTransaction, editingItem, true);
                    IAddRemoveActions itemActions = new AddRemoveActions();
                    // Bindings are addressed through the item's finder plus its Bindings list, so
                    // undo and redo can locate the list again instead of holding the item.
                    var bindingFinder = new CompositeFinder<IDiagramItem, IList<DiagramBinding>>(editingItem.GetFinder(), x => x.Bindings);
                    if(oldBinding != null) {
                        // The old binding is removed by position within the item's Bindings.
                        int index = editingItem.Bindings.IndexOf(oldBinding);
                        itemActions.RemoveItem(innerTransaction, bindingFinder, index);
                    }
                    var bindingExpression = contentBinding.With(x => x.Expression);
                    // A null or empty expression means unbinding: the old binding is removed and
                    // nothing is inserted.
                    if(!string.IsNullOrEmpty(bindingExpression)) {
                        // The new binding is appended at the end of the list, where
                        // GetContentBinding will find it as the last match.
                        itemActions.InsertItem(innerTransaction, bindingFinder, contentBinding, editingItem.Bindings.Count());
                    }

                    // The text property mirrors the new expression, which is null after unbinding,
                    // as an undoable property change.
                    editingItem.Controller.GetTextProperty().Do(x => DiagramPropertyActions.SetItemProperty(innerTransaction, editingItem, bindingExpression, x));
                    UpdateWithUndoRedo(innerTransaction, editingItem, false);
                }, null, waitForCapturedChanges: true, transaction: transaction);
            }, waitForCapturedChanges: true, rootTransaction: rootTransaction);
        }
        static void UpdateWithUndoRedo(ITransaction transaction, IDiagramItem item, bool executeOnUndo) {
            ExecuteWithUndoRedoCore(transaction, item.GetFinder(), new Action<DiagramItemFinder>[] {
                finder => UpdateBindingIndicatorAdorner(finder.FindItem()),
                finder => UpdateImageAllowEdit(finder.FindItem())
            }, executeOnUndo);
        }
        /// <summary>
        /// Registers one transaction step whose do and undo both return the finder unchanged; the
        /// actions run only in the direction chosen by executeOnUndo.
        /// </summary>
        static void ExecuteWithUndoRedoCore(ITransaction transaction, DiagramItemFinder itemFinder, Action<DiagramItemFinder>[] executedActions, bool executeOnUndo) {
            Func<DiagramItemFinder, bool, DiagramItemFinder> transactionFunc = (finder, needExecute) => {
                if(needExecute) {
                    executedActions.ForEach(x => x(finder));
                }
                return finder;
            };
            transaction.Execute(itemFinder, x => transactionFunc(x, !executeOnUndo), x => transactionFunc(x, executeOnUndo));
        }
        static void UpdateBindingIndicatorAdorner(IDiagramItem item) {
            // Does nothing for items that have no indicator adorner.
            GetBindingIndicatorAdorner(item).Do(x => UpdateBindingIndicatorAdorner(x, item));
        }
        static IBindingIndicatorAdorner GetBindingIndicatorAdorner(IDiagramItem item) {
            return item.GetRootDiagram().Controller.ItemAdorners.GetItemAdornerModel<IBindingIndicatorAdorner>(item);
        }
        /// <summary>
        /// Records the hover flag before recomputing, since the unbound-but-hovered state depends
        /// on it.
        /// </summary>
        static void UpdateBindingIndicatorAdorner(IDiagramItem item, bool isMouseOver) {
            var adorner = GetBindingIndicatorAdorner(item);
            if(adorner != null) {
                adorner.IsMouseOver = isMouseOver;
                UpdateBindingIndicatorAdorner(adorner, item);
            }
        }
        /// <summary>
        /// Used by the input element while the pointer is over the indicator itself, choosing
        /// between the two hovered states by bound state.
        /// </summary>
        static void UpdateBindingIndicatorAdornerHover(IDiagramItem item) {
            var adorner = GetBindingIndicatorAdorner(item);
            if(adorner != null) {
                adorner.Update(IsItemContentBound(item) ?
                    BindingIndicatorState.HoveredBound : BindingIndicatorState.Hovered);
            }
        }
        /// <summary>
        /// Order of checks: a container with hidden header gives Hidden; otherwise bound gives
        /// Bound; otherwise Unbound when hovered and Hidden when not.
        /// </summary>
        static void UpdateBindingIndicatorAdorner(IBindingIndicatorAdorner adorner, IDiagramItem item) {
            var state = !CanShowWhenItemIsBound(item) ? BindingIndicatorState.Hidden :
                IsItemContentBound(item) ? BindingIndicatorState.Bound : adorner.IsMouseOver ? BindingIndicatorState.Unbound : BindingIndicatorState.Hidden;
            adorner.Update(state);
        }
        internal static DiagramBinding GetContentBinding(this IDiagramItem item) {
            // When several bindings target the content property, the last one wins.
            return item.Bindings.LastOrDefault(x => x.PropertyName == GetContentPropertyName(item));
        }
        /// <summary>
        /// Decides whether a change is needed. The new binding must target the content property; a
        /// null new binding fails that check whenever the item has a content property name.
        /// Examples: old "Name" with the same mode and new "Name" gives false; new "Title" gives
        /// true; no old binding and an empty new expression gives false.
        /// </summary>
        static bool CanResolveContentBindings(DiagramBinding oldBinding, DiagramBinding newBinding, string contentPropertyName) {
            if(newBinding.With(x => x.PropertyName) != contentPropertyName) return false;
            if(newBinding != null) {
                return oldBinding != null ?
                    oldBinding.Expression != newBinding.Expression || oldBinding.Mode != newBinding.Mode :
                    !string.IsNullOrEmpty(newBinding.Expression);
            }
            else return oldBinding != null;
        }
        static bool CanShowWhenItemIsBound(IDiagramItem item) {
            // Only a container with its header hidden returns false; every other item passes.
            return !(item is IDiagramContainer && !((IDiagramContainer)item).ShowHeader);
        }
        static void UpdateCollapsiblePropertiesBrowsable(IDiagramItem item) {
            // Collapsible properties are browsable only on top-level items; the additional set is
            // hidden on all items.
            DiagramDesigner.PropertyBag(item)["CollapsiblePropertiesBrowsable"] = item.GetLevel() == 1;
            DiagramDesigner.PropertyBag(item)["AdditionalCollapsiblePropertiesBrowsableProperty"] = false;
        }
        static void UpdateImageAllowEdit(IDiagramItem item) {
            (item as IDiagramImage).Do(x => x.Controller().AllowEdit = IsItemContentBound(item));
        }
        static bool IsTemplateDesignerStencil(DiagramStencil x) {
            return object.Equals(x.Id, TemplateDesignerStencilID);
        }
        /// <summary>
        /// Does nothing when the designer stencil is already present. Otherwise it loads the
        /// embedded XML into a temporary diagram and turns each of its top-level items into a tool.
        /// The new stencil is placed first, ahead of the registered toolbox stencils, and replaces
        /// the diagram's stencil collection.
        /// </summary>
        static void UpdateStencils(IDiagramControl diagram) {
            if(diagram.Stencils != null && diagram.Stencils.Any(IsTemplateDesignerStencil)) {
                return;
            }
            var stencil = new DiagramStencil(TemplateDesignerStencilID, GetNameById(TemplateDesignerStencilID));
            var srcDiagram = diagram.CreateDiagram();
            srcDiagram.LoadDocument(AssemblyHelper.GetResourceStream(typeof(IDiagramControl).Assembly, "Utils/Designer/TemplateDesignerStencil.xml", true));
            foreach(var templateItem in srcDiagram.Items()) {
                // Each template item carries its tool id in Tag; Tag is cleared before the cloner
                // is taken, so clones start with no Tag.
                var toolId = templateItem.Tag.ToString();
                ExpressionHelper.GetProperty((IDiagramItem x) => x.Tag).SetValue(templateItem, null);
                var getClone = templateItem.GetCloner(diagram);
                stencil.RegisterTool(
                    GetTool(toolId, GetNameById(toolId), _ => {
                        // Each created item is a fresh clone with DataContext cleared, and its
                        // bound descendants show their binding expressions as text.
                        var result = getClone();
                        ExpressionHelper.GetProperty((IDiagramItem x) => x.DataContext).SetValue(result, null);
                        foreach(var nestedItem in result.GetSelfAndChildren()) {
                            if(IsItemContentBound(nestedItem)) {
                                nestedItem.Controller.GetTextProperty().Do(property => property.SetValue(nestedItem, GetContentBinding(nestedItem).Expression));
                            }
                        }
                        return result;
                    }, templateItem.Size));
            }
            diagram.Stencils = new DiagramStencilCollection(stencil.Yield().Concat(DiagramToolboxRegistrator.Stencils).ToArray());
        }
        static string GetNameById(string id) {
            // Display name derived from the identifier by SplitPascalCaseString.
            return DevExpress.Data.Helpers.SplitStringHelper.SplitPascalCaseString(id);
        }
        /// <summary>
        /// Builds a connector from (0,0) to (90,90); a non-straight type gets one intermediate
        /// point at (90,0), forming a right-angle path, while a straight one has no points.
        /// </summary>
        static IDiagramConnector GetConnector(IDiagramControl diagram, ConnectorType type) {
            var connector = DiagramItemFactory.CreateConnector(diagram, ItemUsage.Diagram);
            connector.BeginPoint = new Point(0, 0);
            connector.Points = type == ConnectorType.Straight ? null : new DiagramPointCollection(new Point(90, 0).Yield());
            connector.EndPoint = new Point(90, 90);
            connector.Type = type;
            return connector;
        }
        static ItemTool GetTool(string toolId, string toolName, Func<IDiagramControl, IDiagramItem> createItem, Size defaultSize) {
            // The tool name is returned through a delegate; defaultSize comes from the template
            // item's size.
            return new FactoryItemTool(toolId, () => toolName, createItem, defaultSize);
        }
        internal static void SetDefaultSerializableDiagramProperties(IDiagramControl diagram) {
            foreach(var item in DefaultSerializableDiagramProperties) {
                item.Property.SetValue(diagram, item.Value);
            }
        }
        internal static void SetDefaultDiagramProperties(IDiagramControl diagram) {
            foreach(var item in DefaultDiagramProperties) {
                item.Property.SetValue(diagram, item.Value);
            }
        }
        internal static void SetDiagramDesignProperties(IDiagramControl attachedDiagram, IDiagramControl templateDiagram) {
            // No-op when either diagram is missing; copies Theme from the attached diagram onto
            // the template one.
            if(attachedDiagram == null || templateDiagram == null) return;
            foreach(var item in DefaultDiagramDesignProperties) {
                item.SetValue(templateDiagram, item.GetValue(attachedDiagram));
            }
        }
        internal static void UpdateProtectionProperties(IDiagramItem item) {
            Action<DefaultPropertyInfo[]> setProtectionProperties = properties => {
                foreach(var property in properties) {
                    property.Property.SetValue(item, property.Value);
                }
            };
            // Connectors get only connector restrictions; every other item gets the anchor
            // defaults, and containers get ItemsCanChangeParent set to false as well.
            if(item is IDiagramConnector) {
                setProtectionProperties(DefaultConnectorProtectionProperties);
            } else {
                setProtectionProperties(DefaultItemProtectionProperties);
                if(item is IDiagramContainer) {
                    setProtectionProperties(DefaultContainerProtectionProperties);
                }
            }
        }

        /// <summary>
        /// Input element for the binding indicator: hovering shows a hand cursor and a hovered
        /// state, and only the primary button reacts. A plain click edits the content binding,
        /// while a drag switches to an empty drag state.
        /// </summary>
        public static IInputElement CreateEditBindingInputElement(IDiagramItem item, Func<IDiagramItem, DiagramBinding> getContentBinding) {
            return SimpleInputElement.Create(
                cursors => {
                    UpdateBindingIndicatorAdornerHover(item);
                    return cursors.Hand;
                },
                button => DefaultInputElement.IsPrimaryButton(button),
                (diagram, mouseArgs) => {
                    UpdateBindingIndicatorAdornerHover(item);
                    return MousePressedActiveInputState.Create(diagram,
                        (p, _) => new DiagramCursor(p, hitInfo => { }, cursors => cursors.Hand),
                        mouseArgs,
                        (d, args) => EditItemContentBinding(item, getContentBinding),
                        (d, args, startPosition, changedButton) => DragMouseActiveInputState.CreateEmpty(diagram, null, changedButton));
                },
                hitInfo => { }
                );
        }

        internal static BindingEditorViewModel InitBindingEditorViewModel(IDiagramItem item) {
            // The view model is created through the item's root diagram and then initialized with
            // the item.
            var result = item.GetRootDiagram().InstantiateViewModel<BindingEditorViewModel>();
            result.Init(item);
            return result;
        }
        private enum ItemContentBoundFlag {
            Unbound,
            Bound
        }
        /// <summary>
        /// Used in the editable-property cache key to tell level-1 items from nested ones.
        /// </summary>
        internal enum ItemLevel {
            Top,
            Nested
        }
    }
}
