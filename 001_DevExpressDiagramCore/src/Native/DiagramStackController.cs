/*
 * Controller for stack items whose layout traits pair the stack with a StackLayoutBehavior built
 * from a predicate that returns false for every argument.
 */
using System.Windows;
using DevExpress.Diagram.Core.InteractiveLayout;
using DevExpress.Diagram.Core.InteractiveLayout.Native;
namespace DevExpress.Diagram.Core.Native {
	public class DiagramStackController : DiagramItemController {
		public DiagramStackController(IDiagramStack item) : base(item) { }
		public new IDiagramStack Item { get { return (IDiagramStack)base.Item; } }
		internal override LayoutTraits GetLayoutTraits() {
			return LayoutTraits.Create(Item, new StackLayoutBehavior(_ => false));
		}
	}
}
