/*
 * Declares the contract for a diagram container: an item that is also a shape and that holds other
 * items. It has a container shape, an optional header with its own padding, a content background,
 * a drag mode, and a set of flags for what the items inside may do. The base interface adds the
 * snap-scope flag and the boundary-adjust mode, and it is the only part that does not need a
 * shape. As in the connector contract, attributes give each property its grid category, default
 * and serialization marking. Shape, Header, ShowHeader and HeaderPadding also name
 * AffectsActualPaddingAction as their custom action.
 */
using System.ComponentModel;
using DevExpress.Diagram.Core.CustomActions;
using DevExpress.Diagram.Core.Native;
using DevExpress.Utils.Serializing;

namespace DevExpress.Diagram.Core {
    public interface IDiagramContainer : IDiagramContainerBase, IDiagramShapeBase, IDiagramItem {
        /// <summary>
        /// Shape has no DefaultValue, so the grid has no default to compare it against; its action,
        /// AffectsActualPaddingAction, is shared by the header properties.
        /// </summary>
        [DiagramCategoryAttribute(DiagramCategory.Appearance), XtraSerializableProperty, CustomAction(typeof(AffectsActualPaddingAction))]
        ContainerShapeDescription Shape { get; set; }
        [DiagramCategoryAttribute(DiagramCategory.Common), CustomAction(typeof(AffectsActualPaddingAction))]
        [DefaultValue(null), XtraSerializableProperty]
        string Header { get; set; }
        [DiagramCategoryAttribute(DiagramCategory.Common), CustomAction(typeof(AffectsActualPaddingAction))]
        [DefaultValue(false), XtraSerializableProperty]
        bool ShowHeader { get; set; }
        /// <summary>
        /// This ContentBackground carries only the serialization attribute, with no category or
        /// default, unlike the connector's property of the same name, whose default is "White".
        /// </summary>
        [XtraSerializableProperty]
        BrushInfo ContentBackground { get; set; }
        /// <summary>
        /// The default "0" is converted to a ThicknessInfo through that type's converter.
        /// </summary>
        [DiagramCategoryAttribute(DiagramCategory.Layout), CustomAction(typeof(AffectsActualPaddingAction))]
        [DefaultValue(typeof(ThicknessInfo), "0"), XtraSerializableProperty]
        ThicknessInfo HeaderPadding { get; set; }
        /// <summary>
        /// The default drag mode is ContainerDragMode.ByHeaderAndBounds.
        /// </summary>
        [DiagramCategoryAttribute(DiagramCategory.Behavior)]
        [DefaultValue(ContainerDragMode.ByHeaderAndBounds), XtraSerializableProperty]
        ContainerDragMode DragMode { get; set; }
        /// <summary>
        /// CanAddItems and every Items* flag below default to true, and each can be turned off on
        /// its own.
        /// </summary>
        [DiagramCategoryAttribute(DiagramCategory.Behavior)]
        [DefaultValue(true), XtraSerializableProperty]
        bool CanAddItems { get; set; }
        [DiagramCategoryAttribute(DiagramCategory.Behavior)]
        [DefaultValue(true), XtraSerializableProperty]
        bool ItemsCanAttachConnectorBeginPoint { get; set; }
        [DiagramCategoryAttribute(DiagramCategory.Behavior)]
        [DefaultValue(true), XtraSerializableProperty]
        bool ItemsCanAttachConnectorEndPoint { get; set; }
        [DiagramCategoryAttribute(DiagramCategory.Behavior)]
        [DefaultValue(true), XtraSerializableProperty]
        bool ItemsCanSelect { get; set; }
        [DiagramCategoryAttribute(DiagramCategory.Behavior)]
        [DefaultValue(true), XtraSerializableProperty]
        bool ItemsCanEdit { get; set; }
        [DiagramCategoryAttribute(DiagramCategory.Behavior)]
        [DefaultValue(true), XtraSerializableProperty]
        bool ItemsCanMove { get; set; }
        [DiagramCategoryAttribute(DiagramCategory.Behavior)]
        [DefaultValue(true), XtraSerializableProperty]
        bool ItemsCanResize { get; set; }
        [DiagramCategoryAttribute(DiagramCategory.Behavior)]
        [DefaultValue(true), XtraSerializableProperty]
        bool ItemsCanRotate { get; set; }
        [DiagramCategoryAttribute(DiagramCategory.Behavior)]
        [DefaultValue(true), XtraSerializableProperty]
        bool ItemsCanSnapToOtherItems { get; set; }
        [DiagramCategoryAttribute(DiagramCategory.Behavior)]
        [DefaultValue(true), XtraSerializableProperty]
        bool ItemsCanSnapToThisItem { get; set; }
        [DiagramCategoryAttribute(DiagramCategory.Behavior)]
        [DefaultValue(true), XtraSerializableProperty]
        bool ItemsCanChangeParent { get; set; }
        [DiagramCategoryAttribute(DiagramCategory.Behavior)]
        [DefaultValue(true), XtraSerializableProperty]
        bool ItemsCanCopyWithoutParent { get; set; }
        [DiagramCategoryAttribute(DiagramCategory.Behavior)]
        [DefaultValue(true), XtraSerializableProperty]
        bool ItemsCanDeleteWithoutParent { get; set; }

    }

    /// <summary>
    /// Holds the two settings that a container shares without needing the shape members of
    /// IDiagramContainer.
    /// </summary>
    public interface IDiagramContainerBase : IDiagramItem {
        /// <summary>
        /// IsSnapScope is the only container flag here that defaults to false.
        /// </summary>
        [DiagramCategoryAttribute(DiagramCategory.Behavior)]
        [DefaultValue(false), XtraSerializableProperty]
        bool IsSnapScope { get; set; }
        /// <summary>
        /// The default is AdjustBoundaryBehavior.AutoAdjust.
        /// </summary>
        [DiagramCategoryAttribute(DiagramCategory.Behavior)]
        [DefaultValue(AdjustBoundaryBehavior.AutoAdjust), XtraSerializableProperty]
        AdjustBoundaryBehavior AdjustBoundsBehavior { get; set; }
    }
}
