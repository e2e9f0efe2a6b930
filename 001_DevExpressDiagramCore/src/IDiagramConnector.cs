/*
 * Declares the contract for a diagram connector: the arrows at both ends, the end positions and
 * the items they attach to, the list of middle points, the routing type, label text and
 * background, and per-end drag rules, plus methods to refresh appearance, recompute the route and
 * measure the content. The interface holds no state, so implementers own every value. Attributes
 * on each property set its property-grid category and editor, the value that counts as default,
 * and whether it is marked for XtraSerializer persistence. Some properties also name a
 * CustomAction type tied to changes of that property.
 */
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows;
using DevExpress.Diagram.Core.Native;
using DevExpress.Diagram.Core.TypeConverters;
using DevExpress.Utils.Serializing;
using DevExpress.Diagram.Core.CustomActions;

namespace DevExpress.Diagram.Core {
    public interface IDiagramConnector : IDiagramItem {
        /// <summary>
        /// The editor is named by an assembly-qualified string, not a type reference, so this
        /// assembly loads it only when a designer asks for it; DefaultValue(null) makes a missing
        /// begin arrow show as unmodified.
        /// </summary>
        [
        DiagramCategoryAttribute(DiagramCategory.Appearance),
        DefaultValue(null),
        Editor("DevExpress.XtraDiagram.Native.BeginArrowEditor, DevExpress.XtraDiagram.v17.1", typeof(UITypeEditor)),
        XtraSerializableProperty
        ]
        ArrowDescription BeginArrow { get; set; }
        /// <summary>
        /// The default "Filled90" is a string that DefaultValueAttribute turns into an
        /// ArrowDescription through that type's converter, so the end arrow's default differs from
        /// BeginArrow's null.
        /// </summary>
        [
        XtraSerializableProperty,
        DiagramCategoryAttribute(DiagramCategory.Appearance),
        DefaultValue(typeof(ArrowDescription), "Filled90"),
        Editor("DevExpress.XtraDiagram.Native.EndArrowEditor, DevExpress.XtraDiagram.v17.1", typeof(UITypeEditor))
        ]
        ArrowDescription EndArrow { get; set; }
        /// <summary>
        /// "7,7" is parsed by Size's converter into width 7 and height 7; resizing an arrow carries
        /// ActionAffectsConnectorsRouting, the same action BeginPoint and EndPoint carry.
        /// </summary>
        [
        DiagramCategoryAttribute(DiagramCategory.Appearance),
        DefaultValue(typeof(Size), "7,7"),
        CustomAction(typeof(ActionAffectsConnectorsRouting)),
        TypeConverter(typeof(ExpandableSizeConverter)),
        XtraSerializableProperty
        ]
        Size BeginArrowSize { get; set; }
        [
        DiagramCategoryAttribute(DiagramCategory.Appearance),
        XtraSerializableProperty,
        DefaultValue(typeof(Size), "7,7"),
        TypeConverter(typeof(ExpandableSizeConverter)),
        CustomAction(typeof(ActionAffectsConnectorsRouting))
        ]
        Size EndArrowSize { get; set; }
        /// <summary>
        /// The default -1 lies outside any zero-based point list, so it never matches a real point
        /// index; EndItemPointIndex shares it.
        /// </summary>
        [
        DiagramCategoryAttribute(DiagramCategory.Layout),
        DefaultValue(-1),
        XtraSerializableProperty
        ]
        int BeginItemPointIndex { get; set; }
        [
        DiagramCategoryAttribute(DiagramCategory.Layout),
        DefaultValue(-1),
        XtraSerializableProperty
        ]
        int EndItemPointIndex { get; set; }
        /// <summary>
        /// BeginPoint and EndPoint have no XtraSerializableProperty, unlike the point indices and
        /// Points, so they are not among the properties marked for the serializer.
        /// </summary>
        [
        DiagramCategoryAttribute(DiagramCategory.Layout),
        DefaultValue(typeof(Point), "0,0"),
        TypeConverter(typeof(ExpandablePointConverter)),
        CustomAction(typeof(ActionAffectsConnectorsRouting))
        ]
        Point BeginPoint { get; set; }
        [
        DiagramCategoryAttribute(DiagramCategory.Layout),
        DefaultValue(typeof(Point), "0,0"),
        TypeConverter(typeof(ExpandablePointConverter)),
        CustomAction(typeof(ActionAffectsConnectorsRouting))
        ]
        Point EndPoint { get; set; }
        /// <summary>
        /// Points has no category and no DefaultValue, so the grid offers no default to reset it
        /// to.
        /// </summary>
        [
        XtraSerializableProperty
        ]
        DiagramPointCollection Points { get; set; }
        /// <summary>
        /// CanDragBeginPoint, CanDragEndPoint and CanChangeRoute all default to true and are set
        /// separately.
        /// </summary>
        [
        DiagramCategoryAttribute(DiagramCategory.Behavior),
        XtraSerializableProperty,
        DefaultValue(true)
        ]
        bool CanDragBeginPoint { get; set; }
        [
        DiagramCategoryAttribute(DiagramCategory.Behavior),
        XtraSerializableProperty,
        DefaultValue(true)
        ]
        bool CanDragEndPoint { get; set; }
        [
        DiagramCategoryAttribute(DiagramCategory.Behavior),
        XtraSerializableProperty,
        DefaultValue(true)
        ]
        bool CanChangeRoute { get; set; }
        /// <summary>
        /// Each end has its own restriction value, and both default to
        /// ConnectorPointRestrictions.None.
        /// </summary>
        [
        DiagramCategoryAttribute(DiagramCategory.Behavior),
        XtraSerializableProperty,
        DefaultValue(ConnectorPointRestrictions.None)
        ]
        ConnectorPointRestrictions BeginPointRestrictions { get; set; }
        [
        DiagramCategoryAttribute(DiagramCategory.Behavior),
        XtraSerializableProperty,
        DefaultValue(ConnectorPointRestrictions.None)
        ]
        ConnectorPointRestrictions EndPointRestrictions { get; set; }
        /// <summary>
        /// The default "RightAngle" is converted through ConnectorType's own converter; the action
        /// attached here, ChangeConnectorTypeAffectsClearMiddlePointsAction, differs from the
        /// routing action on sizes and points.
        /// </summary>
        [
        DiagramCategoryAttribute(DiagramCategory.Layout),
        DefaultValue(typeof(ConnectorType), "RightAngle"),
        Editor("DevExpress.XtraDiagram.Native.ConnectorTypeEditor, DevExpress.XtraDiagram.v17.1", typeof(UITypeEditor)),
        XtraSerializableProperty,
        TypeConverter(typeof(ConnectorTypeConverter)),
        CustomAction(typeof(ChangeConnectorTypeAffectsClearMiddlePointsAction))
        ]
        ConnectorType Type { get; set; }
        [
        DiagramCategoryAttribute(DiagramCategory.Common),
        DefaultValue(null),
        XtraSerializableProperty
        ]
        string Content { get; set; }
        /// <summary>
        /// The BrushInfo default is written as the string "White".
        /// </summary>
        [
        DiagramCategoryAttribute(DiagramCategory.Appearance),
        DefaultValue(typeof(BrushInfo), "White"),
        XtraSerializableProperty
        ]
        BrushInfo ContentBackground { get; set; }
        /// <summary>
        /// BeginItem and EndItem are object references with a null default and no serialization
        /// attribute.
        /// </summary>
        [
        DiagramCategoryAttribute(DiagramCategory.Layout),
        DefaultValue(null)
        ]
        IDiagramItem BeginItem { get; set; }
        [
        DiagramCategoryAttribute(DiagramCategory.Layout),
        DefaultValue(null)
        ]
        IDiagramItem EndItem { get; set; }
        /// <summary>
        /// InvalidateAppearance, UpdateRoute and GetContentSize take no arguments, so they work
        /// from the connector's own current property values.
        /// </summary>
        void InvalidateAppearance();
        void UpdateRoute();
        Size GetContentSize();
    }
}
