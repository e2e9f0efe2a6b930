/*
 * Gives collapsable container items a controller that exposes the item as its container type. The
 * controller supplies layout traits built from that item and a new
 * CollapsableContainerLayoutBehavior.
 */
namespace DevExpress.Diagram.Core.Native {
    using DevExpress.Diagram.Core.InteractiveLayout;
    public class CollapsableContainerController : DiagramItemController {
        public CollapsableContainerController(ICollapsableContainer item) : base(item) {}
        public new ICollapsableContainer Item {
            get { return (ICollapsableContainer)base.Item; }
        }
        internal override LayoutTraits GetLayoutTraits() {
            return LayoutTraits.Create(Item, new CollapsableContainerLayoutBehavior());
        }
    }
}
