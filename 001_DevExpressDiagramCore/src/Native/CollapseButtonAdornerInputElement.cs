/*
 * Makes a collapse button that toggles the visibility of its item's subordinates on a left click
 * and shows a hand cursor; a drag started on it gets an empty drag state.
 */
using System.Windows;
namespace DevExpress.Diagram.Core.Native {
	public static class CollapseButtonAdornerInputElement {
		public static IInputElement Create(IDiagramItem item) {
			return SimpleInputElement.Create(x => x.Hand,
				x => x == MouseButtonKind.Left, (diagram, mouseArgs) =>
					MousePressedActiveInputState.Create(diagram,
						(p, _) => new DiagramCursor(p, _1 => { }, x => x.Hand),
							mouseArgs, (d, a) => diagram.ToggleSubordinatesVisibility(item), (d, a, startPosition, changedButton) => DragMouseActiveInputState.CreateEmpty(diagram, null, changedButton)),
							x => { });
		}
	}
}
