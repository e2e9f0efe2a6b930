/*
 * Creates plain shape items: the factory builds a shape for the requested usage, which then gets
 * this tool's shape description, whose IsQuick flag the tool also reports.
 */
namespace DevExpress.Diagram.Core {
    public class ShapeTool : ShapeToolBase {
        public ShapeDescription Shape { get { return (ShapeDescription)ShapeBase; } }
        public override bool IsQuick { get { return Shape.IsQuick; } }

        public ShapeTool(ShapeDescription shape) : base(shape) { }

        protected override IDiagramItem CreateItemCore(IDiagramControl diagram, ItemUsage itemUsageKind) {
            var target = DiagramItemFactory.CreateShape(diagram, itemUsageKind); ;
            target.Shape = Shape;
            return target;
        }
    }
}
