/*
 * Builds container diagram items from a container shape description. The factory creates the item,
 * which is then set to show its header and given the shape, shared default padding and a localized
 * default header text.
 */
using DevExpress.Diagram.Core.Localization;

namespace DevExpress.Diagram.Core {
    using System.Text;

    public class ContainerTool : ShapeToolBase {
        public ContainerShapeDescription Shape { get { return (ContainerShapeDescription)ShapeBase; } }

        internal static readonly ThicknessInfo DefaultPadding = new ThicknessInfo(8d);
        internal static readonly string DefaultHeader = DiagramControlLocalizer.GetString(DiagramControlStringId.Container_Heading);

        public ContainerTool(ContainerShapeDescription shape) : base(shape) { }

        protected override IDiagramItem CreateItemCore(IDiagramControl diagram, ItemUsage itemUsageKind) {
            var target = DiagramItemFactory.CreateContainer(diagram, itemUsageKind);
            target.ShowHeader = true;
            target.Shape = Shape;
            // Body padding and header padding both take the single DefaultPadding value.
            target.Padding = target.HeaderPadding = DefaultPadding;
            target.Header = DefaultHeader;
            return target;
        }
    }
}
