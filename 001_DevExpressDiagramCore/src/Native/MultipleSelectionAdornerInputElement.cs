/*
 * Handles the adorner around a multiple selection. It reports a multiple-selection hit, takes move
 * effects from the selected items, and moves the whole selection with the primary selection as the
 * drag anchor.
 */
using System;
namespace DevExpress.Diagram.Core.Native {
	public sealed class MultipleSelectionAdornerInputElement :  DefaultInputElement {
		readonly IDiagramControl diagram;
		public MultipleSelectionAdornerInputElement(IDiagramControl diagram) {
			this.diagram = diagram;
		}
		protected override AllowedMoveEffects GetAllowedEffects(System.Windows.Point diagramPoint) {
			return diagram.GetSelectedItemsAllowedEffects();
		}
		protected override bool CanUseItemTool(System.Windows.Point startPosition, IInputArgs mouse) {
			// The item tool applies only where the press point yields no move effect.
			return !mouse.GetMoveEffect(GetAllowedEffects(startPosition)).HasValue;
		}
		protected override Action StartDrag(IDiagramControl diagram, IMouseArgs mouse, System.Windows.Point startPosition, AllowedMoveEffects allowedEffects, MouseButtonKind button) {
			// The primary selection anchors the drag, and all the selected items move with it.
			return diagram.DoItemMove(diagram.PrimarySelection,
				diagram.SelectedItems,
				mouse,
				startPosition,
				allowedEffects,
				button);
		}
		protected override MouseUpHandler GetMouseUpHandler(IMouseButtonArgs buttonArgs) {
			return MouseUpHandler;
		}
		static void MouseUpHandler(IDiagramControl diagram, IMouseButtonArgs mouseArgs) {
			// On release, items are unselected according to the modifier, and a right click opens
			// the popup menu.
			mouseArgs.UnselectItemWithModifier(diagram);
			mouseArgs.ShowPopupMenuIfRightButton(diagram);
		}
		protected override bool CanDrawFreeConnector(System.Windows.Point startPosition, IInputArgs mouse) {
			// Free connectors never start from this adorner.
			return false;
		}
		protected override Action<HitInfoCallbacks> GetHitInfo(System.Windows.Point rootItemPoint) {
			return x => x.MultipleSelectionAdorner();
		}
	}
}
