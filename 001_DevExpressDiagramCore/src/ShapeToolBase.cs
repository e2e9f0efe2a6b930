/*
 * Base for shape-based tools, taking the tool name, id and default item size from the shape
 * description given at construction.
 */
namespace DevExpress.Diagram.Core {
    using System.Windows;

    public abstract class ShapeToolBase : ItemTool {
        internal readonly ShapeDescriptionBase ShapeBase;
        public sealed override string ToolName { get { return ShapeBase.ToString(); } }
        public sealed override string ToolId { get { return ShapeBase.Id; } }
        public override Size? DefaultItemSize { get { return ShapeBase.DefaultSize; } }

        public ShapeToolBase(ShapeDescriptionBase shape) {
            ShapeBase = shape;
        }
    }
}
