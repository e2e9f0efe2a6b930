/*
 * Controller for list items that exposes the item typed as IDiagramList and supplies layout traits
 * built with a new ListLayoutBehavior on each call.
 */
using DevExpress.Diagram.Core.InteractiveLayout;
using DevExpress.Diagram.Core.InteractiveLayout.Native;

namespace DevExpress.Diagram.Core.Native {
    public class DiagramListController : DiagramItemController {
        public DiagramListController(IDiagramList item) : base(item) { }
        public new IDiagramList Item {
            get { return (IDiagramList)base.Item; }
        }
        internal override LayoutTraits GetLayoutTraits() {
            return LayoutTraits.Create(Item, new ListLayoutBehavior());
        }
    }
}
