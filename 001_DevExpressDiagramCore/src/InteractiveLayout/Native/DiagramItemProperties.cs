/*
 * Builds one shared set of static PropertyDescriptor objects for properties of diagram items,
 * connectors, containers and images. Most descriptors read a property straight off an item
 * interface through ExpressionHelper.GetProperty. Others come from ProxyPropertyDescriptor.Create,
 * which pairs a descriptor with a lambda that maps the item to the object the property lives on,
 * usually its Controller. The position, size and connector-end coordinates go through
 * GetSizeAndLayoutProperty. That helper adds the size-and-position category to the display,
 * custom-action and validation attributes the caller passes, along with a getter that rounds to
 * four decimals.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using DevExpress.Internal;
using System.Windows;
using System.Windows.Media;
using System.Reflection;
using System.ComponentModel.DataAnnotations;
using DevExpress.Diagram.Core.Native;
using DevExpress.Diagram.Core.InteractiveLayout;
using DevExpress.Diagram.Core.CustomActions;
using System.ComponentModel.Design.Serialization;

namespace DevExpress.Diagram.Core.InteractiveLayout.Native {
    public static class DiagramItemProperties {
        public static readonly PropertyDescriptor MinSizeProperty = ExpressionHelper.GetProperty((IDiagramItem x) => x.MinSize);
        /// <summary>
        /// The selector x =&gt; x maps the item to itself, so Size stays on IDiagramItem even
        /// though it is built as a proxy, unlike the controller-backed descriptors below.
        /// </summary>
        public static readonly PropertyDescriptor SizeProperty = ProxyPropertyDescriptor.Create<IDiagramItem>(ExpressionHelper.GetProperty((IDiagramItem x) => x.Size), x => x);
        public static readonly PropertyDescriptor AngleProperty = ExpressionHelper.GetProperty((IDiagramItem x) => x.Angle);
        /// <summary>
        /// FlipMode is declared on IDiagramImage, not IDiagramItem, so this descriptor only fits
        /// image items.
        /// </summary>
        public static readonly PropertyDescriptor FlipModeProperty = ExpressionHelper.GetProperty((IDiagramImage x) => x.FlipMode);

        /// <summary>
        /// Bounds is declared on DiagramItemController and offered for IDiagramItem by pairing it
        /// with item =&gt; item.Controller; the four color and style descriptors below follow the
        /// same pattern.
        /// </summary>
        public static readonly PropertyDescriptor BoundsProperty = ProxyPropertyDescriptor.Create<IDiagramItem>(ExpressionHelper.GetProperty((DiagramItemController x) => x.Bounds),
            item => item.Controller);
        internal static readonly PropertyDescriptor BackgroundColorProperty = ProxyPropertyDescriptor.Create<IDiagramItem>(ExpressionHelper.GetProperty((DiagramItemController x) => x.BackgroundColor),
            x => x.Controller);
        internal static readonly PropertyDescriptor ForegroundColorProperty = ProxyPropertyDescriptor.Create<IDiagramItem>(ExpressionHelper.GetProperty((DiagramItemController x) => x.ForegroundColor),
            x => x.Controller);
        internal static readonly PropertyDescriptor StrokeColorProperty = ProxyPropertyDescriptor.Create<IDiagramItem>(ExpressionHelper.GetProperty((DiagramItemController x) => x.StrokeColor),
            x => x.Controller);
        internal static readonly PropertyDescriptor StyleInfoProperty = ProxyPropertyDescriptor.Create<IDiagramItem>(ExpressionHelper.GetProperty((DiagramItemController x) => x.StyleInfo),
            x => x.Controller);
        internal static readonly PropertyDescriptor FontFamily = ExpressionHelper.GetProperty((IDiagramItem x) => x.FontFamily);

        /// <summary>
        /// Combines the caller's attributes with one SizeAndPosition category attribute. Yield
        /// turns that attribute into a one-element sequence, and ToArray fixes the order: the
        /// caller's attributes first, the category last. Unlike the plain Create calls above, this
        /// uses the overload typed by TProperty, so the getter can be passed in. The TController
        /// constraint lets both item and connector controller members be used.
        /// </summary>
        static PropertyDescriptor GetSizeAndLayoutProperty<TController,TProperty>(Expression<Func<TController, TProperty>> expression, Func<TProperty, TProperty> getter, params Attribute[] attributes) where TController : DiagramItemController {
            var resultedAttributes = attributes.Concat(new DiagramCategoryAttribute(DiagramCategory.SizeAndPosition).Yield<Attribute>()).ToArray();
            return PropertyDescriptorHelper.SetAttributes(ProxyPropertyDescriptor.Create<IDiagramItem, TProperty>(ExpressionHelper.GetProperty<TController, TProperty>(expression), x => x.Controller, getter), resultedAttributes);
        }
        public static readonly PropertyDescriptor WeightProperty = ExpressionHelper.GetProperty((IDiagramItem x) => x.Weight);
        public static readonly PropertyDescriptor PositionProperty = ExpressionHelper.GetProperty((IDiagramItem x) => x.Position);
        /// <summary>
        /// Each coordinate descriptor here receives the getter Math.Round(x, 4), so for example
        /// 10.123456 becomes 10.1235. X and Y share PositionPropertyAction. The Display Order
        /// values 0 to 3 on X, Y, Width and Height sort these four within their shared category.
        /// </summary>
        internal static readonly PropertyDescriptor XProperty = GetSizeAndLayoutProperty((DiagramItemController x) => x.X,
            x => Math.Round(x, 4),
            new DisplayAttribute() { Name = "X", Order = 0 },
            new CustomActionAttribute(typeof(PositionPropertyAction))
        );
        internal static readonly PropertyDescriptor YProperty = GetSizeAndLayoutProperty((DiagramItemController x) => x.Y,
            x => Math.Round(x, 4),
            new DisplayAttribute() { Name = "Y", Order = 1 },
            new CustomActionAttribute(typeof(PositionPropertyAction))
        );
        /// <summary>
        /// Width and Height also carry a CustomValidationAttribute that names
        /// DiagramItemValidator.IsSizeValid by string. That method is found by name through
        /// DataAnnotations, so renaming it without updating this string breaks size validation.
        /// </summary>
        internal static readonly PropertyDescriptor WidthProperty = GetSizeAndLayoutProperty((DiagramItemController x) => x.Width,
            x => Math.Round(x, 4),
            new DisplayAttribute() { Name = "Width", Order = 2 },
            new CustomActionAttribute(typeof(SizePropertyAction)),
            new CustomValidationAttribute(typeof(DiagramItemValidator), "IsSizeValid")
        );
        internal static readonly PropertyDescriptor HeightProperty = GetSizeAndLayoutProperty((DiagramItemController x) => x.Height,
            x => Math.Round(x, 4),
            new DisplayAttribute() { Name = "Height", Order = 3 },
            new CustomActionAttribute(typeof(SizePropertyAction)),
            new CustomValidationAttribute(typeof(DiagramItemValidator), "IsSizeValid")
        );
        /// <summary>
        /// The connector-end descriptors target DiagramConnectorController and restart Display
        /// Order at 0. All four use ActionAffectsConnectorsRouting instead of the position and size
        /// actions used for items.
        /// </summary>
        internal static readonly PropertyDescriptor BeginXProperty = GetSizeAndLayoutProperty((DiagramConnectorController x) => x.BeginX,
            x => Math.Round(x, 4),
            new DisplayAttribute() { Name = "Begin X", Order = 0 },
            new CustomActionAttribute(typeof(ActionAffectsConnectorsRouting))
        );
        internal static readonly PropertyDescriptor BeginYProperty = GetSizeAndLayoutProperty((DiagramConnectorController x) => x.BeginY,
            x => Math.Round(x, 4),
            new DisplayAttribute() { Name = "Begin Y", Order = 1 },
            new CustomActionAttribute(typeof(ActionAffectsConnectorsRouting))
        );
        internal static readonly PropertyDescriptor EndXProperty = GetSizeAndLayoutProperty((DiagramConnectorController x) => x.EndX,
            x => Math.Round(x, 4),
            new DisplayAttribute() { Name = "End X", Order = 2 },
            new CustomActionAttribute(typeof(ActionAffectsConnectorsRouting))
        );
        internal static readonly PropertyDescriptor EndYProperty = GetSizeAndLayoutProperty((DiagramConnectorController x) => x.EndY,
            x => Math.Round(x, 4),
            new DisplayAttribute() { Name = "End Y", Order = 3 },
            new CustomActionAttribute(typeof(ActionAffectsConnectorsRouting))
        );
        /// <summary>
        /// Type is read directly from IDiagramConnector rather than through a controller.
        /// ConcatAttributes appends ActionAffectsConnectorsRouting, so it carries the same custom
        /// action as the four connector-end coordinates.
        /// </summary>
        internal static readonly PropertyDescriptor ConnectorTypeProperty = PropertyDescriptorHelper.ConcatAttributes(ExpressionHelper.GetProperty((IDiagramConnector x) => x.Type), new CustomActionAttribute(typeof(ActionAffectsConnectorsRouting)));
        /// <summary>
        /// Points gets no custom action and no category, unlike the other connector descriptors.
        /// </summary>
        internal static readonly PropertyDescriptor ConnectorPointsProperty = ExpressionHelper.GetProperty((IDiagramConnector x) => x.Points);

        /// <summary>
        /// The container descriptors in this group read straight from IDiagramContainer, with no
        /// proxy.
        /// </summary>
        public static readonly PropertyDescriptor ContainerHeaderPaddingProperty = ExpressionHelper.GetProperty((IDiagramContainer x) => x.HeaderPadding);
        public static readonly PropertyDescriptor ShowContainerHeaderProperty = ExpressionHelper.GetProperty((IDiagramContainer x) => x.ShowHeader);
        public static readonly PropertyDescriptor ContainerShapeProperty = ExpressionHelper.GetProperty((IDiagramContainer x) => x.Shape);
        public static readonly PropertyDescriptor ContainerHeaderProperty = ExpressionHelper.GetProperty((IDiagramContainer x) => x.Header);

        public static readonly PropertyDescriptor IsTabStopProperty = ExpressionHelper.GetProperty((IDiagramItem x) => x.IsTabStop);
        public static readonly PropertyDescriptor PaddingProperty = ExpressionHelper.GetProperty((IDiagramItem x) => x.Padding);
        public static readonly PropertyDescriptor ActualPaddingProperty = ExpressionHelper.GetProperty((IDiagramItem x) => x.ActualPadding);
        /// <summary>
        /// HeaderHeight is declared on DiagramContainerController and paired with container =&gt;
        /// container.Controller. Its component type is therefore IDiagramContainer rather than
        /// IDiagramItem.
        /// </summary>
        public static readonly PropertyDescriptor HeaderHeightProperty = ProxyPropertyDescriptor.Create<IDiagramContainer>(ExpressionHelper.GetProperty((DiagramContainerController x) => x.HeaderHeight),
            x => x.Controller);
        public static readonly PropertyDescriptor ImageProperty = ExpressionHelper.GetProperty((IDiagramImage x) => x.Image);
        public static readonly PropertyDescriptor StretchModeProperty = ExpressionHelper.GetProperty((IDiagramImage x) => x.StretchMode);
        /// <summary>
        /// IsVisible goes through the item's Controller like Bounds, not through a member of
        /// IDiagramItem.
        /// </summary>
        internal static readonly PropertyDescriptor IsVisibleProperty = ProxyPropertyDescriptor.Create<IDiagramItem>(ExpressionHelper.GetProperty((DiagramItemController x) => x.IsVisible),
            x => x.Controller);
        public static readonly PropertyDescriptor StrokeDashArrayProperty = ExpressionHelper.GetProperty((IDiagramItem x) => x.StrokeDashArray);
        public static readonly PropertyDescriptor StrokeThicknessProperty = ExpressionHelper.GetProperty((IDiagramItem x) => x.StrokeThickness);
        /// <summary>
        /// The subordinate-visibility and collapse-button descriptors from here to the end are
        /// internal and read directly off IDiagramItem, with no proxy or extra attributes.
        /// </summary>
        internal static readonly PropertyDescriptor CanHideSubordinatesProperty = ExpressionHelper.GetProperty((IDiagramItem x) => x.CanHideSubordinates);
        internal static readonly PropertyDescriptor AreSubordinatesVisibleProperty = ExpressionHelper.GetProperty((IDiagramItem x) => x.AreSubordinatesVisible);
        internal static readonly PropertyDescriptor CollapseButtonPositionProperty = ExpressionHelper.GetProperty((IDiagramItem x) => x.CollapseButtonPosition);
        internal static readonly PropertyDescriptor CollapseButtonOffsetProperty = ExpressionHelper.GetProperty((IDiagramItem x) => x.CollapseButtonOffset);
        internal static readonly PropertyDescriptor CollapseButtonHorizontalAlignmentModeProperty = ExpressionHelper.GetProperty((IDiagramItem x) => x.CollapseButtonHorizontalAlignment);
        internal static readonly PropertyDescriptor CollapseButtonVerticalAlignmentProperty = ExpressionHelper.GetProperty((IDiagramItem x) => x.CollapseButtonVerticalAlignment);
        internal static readonly PropertyDescriptor CollapseButtonVisibilityModeProperty = ExpressionHelper.GetProperty((IDiagramItem x) => x.CollapseButtonVisibilityMode);
    }
}
