/*
 * Mouse handling for diagram items and for the root item. The base class fetches its item through
 * a delegate, checks the move effects at the press point to choose between moving, using the item
 * tool or drawing a free connector, and builds the mouse-up handler that selects, unselects, opens
 * the editor or shows the popup menu. DiagramItemInputElement reports hits and starts moves,
 * trying the item and then its parents. RootItemInputElement never moves and reports hits on the
 * document or the empty area.
 */
using System;
using System.Linq;
using System.Windows;
using DevExpress.Internal;
namespace DevExpress.Diagram.Core.Native {
	public abstract class DiagramItemInputElementBase : DefaultInputElement {
		readonly Func<IDiagramItem> getItem;
		/// <summary>
		/// The delegate is called on every access, so the element follows whatever item it
		/// currently returns.
		/// </summary>
		protected IDiagramItem Item { get { return getItem(); } }
		public DiagramItemInputElementBase(Func<IDiagramItem> getItem) {
			this.getItem = getItem;
		}
		protected override bool CanUseItemTool(Point startPosition, IInputArgs mouse) {
			// The item tool is allowed only where the press point yields no move effect, checked
			// with moves of unselected items disallowed.
			return !mouse.GetMoveEffect(GetAllowedEffects(startPosition, false)).HasValue;
		}
		protected override bool CanDrawFreeConnector(Point startPosition, IInputArgs mouse) {
			// A free connector is drawn only if the item cannot take a connector's begin point and
			// the point yields no move effect.
			return !Item.AllowAttachConnector(ConnectorPointType.Begin) && !mouse.GetMoveEffect(GetAllowedEffects(startPosition, true)).HasValue;
		}
		protected override AllowedMoveEffects  GetAllowedEffects(System.Windows.Point diagramPoint) {
			return GetAllowedEffects(diagramPoint, true);
		}
		AllowedMoveEffects GetAllowedEffects(System.Windows.Point diagramPoint, bool allowMoveUnselectedItem) {
			// Combines the effects of the item and of each parent whose controller accepts the
			// point as a move area.
			return Item.GetParentsIncludingSelf().Where(x => x.Controller.IsAllowedMoveArea(diagramPoint, allowMoveUnselectedItem)).GetAllowedEffects();
		}
		protected override MouseUpHandler GetMouseUpHandler(IMouseButtonArgs buttonArgs) {
			IDiagramItem item = GetActualItem(buttonArgs.Position);
			return GetMouseUpHandler(item, buttonArgs);
		}
		internal static MouseUpHandler GetMouseUpHandler(IDiagramItem item, IMouseButtonArgs buttonArgs) {
			// This is read when the button event arrives and captured, because the returned
			// handler runs later.
			bool isDoubleClick = buttonArgs.IsDoubleClick();
			return (diagram, mouseArgs) => {
				// Does nothing if the item has left the diagram by the time the handler runs.
				if(!item.IsInDiagram())
					return;
				if(isDoubleClick) {
					// A double click opens the editor, first selecting the item when nothing is
					// selected.
					if(diagram.PrimarySelection == null)
						diagram.SelectItem(item, DevExpress.Diagram.Core.ModifySelectionMode.ReplaceSelection);
					diagram.ShowEditor();
					return;
				}
				// On a selected item, the right button opens the popup menu and any other button
				// unselects the item according to the modifier.
				if(item.IsSelected) {
					if(mouseArgs.IsRightButton())
						diagram.ShowPopupMenu(DiagramMenuPlacement.Mouse);
					else
						mouseArgs.UnselectItemWithModifier(diagram, item);
				} else {
					// Selects the first entry of GetParentsIncludingSelf that can be selected, or
					// the item itself when none can, then shows the menu for a right click.
					mouseArgs.SelectItemWithModifier(diagram, item.GetParentsIncludingSelf().Where(x => x.Controller.ActualCanSelect).DefaultIfEmpty(item).FirstOrDefault());
					mouseArgs.ShowPopupMenuIfRightButton(diagram);
				}
			};
		}
		/// <summary>
		/// Lets a subclass pick a different item at the release point; the base class returns Item.
		/// </summary>
		internal virtual IDiagramItem GetActualItem(System.Windows.Point diagramPoint) {
			return Item;
		}
	}
	public class DiagramItemInputElement : DiagramItemInputElementBase {
		readonly ItemInputElementKind kind;
		public DiagramItemInputElement(Func<IDiagramItem> getItem, ItemInputElementKind kind) : base(getItem) {
			this.kind = kind;
		}
		protected override Action<HitInfoCallbacks> GetHitInfo(System.Windows.Point rootItemPoint) {
			// The Default kind reports a hit on the item itself; any other kind reports its
			// selection adorner.
			if(kind == ItemInputElementKind.Default)
				return x => x.Item(Item);
			return x => x.SelectionAdorner(Item);
		}
		protected override Action StartDrag(IDiagramControl diagram, IMouseArgs mouse, System.Windows.Point startPosition, AllowedMoveEffects allowedEffects, MouseButtonKind button) {
			// Tries the item, then each parent, and returns the first non-null move action. The
			// items moved are the whole selection if the candidate is selected, only the candidate
			// if it cannot be selected, the selection plus the candidate when the modifier adds to
			// the selection, and otherwise just the candidate.
			return Item.GetParentsIncludingSelf().Select(startDragItem => 
				diagram.DoItemMove(startDragItem, startDragItem.IsSelected ? diagram.SelectedItems :
					!startDragItem.Controller.ActualCanSelect ? startDragItem.Yield() :
						mouse.GetModifySelectionMode() == DevExpress.Diagram.Core.ModifySelectionMode.AddToSelection ? diagram.SelectedItems.Concat(startDragItem.Yield()) : 
						startDragItem.Yield(), mouse, startPosition, allowedEffects, button)).FirstOrDefault(x => x != null);
		}	
	}
	public sealed class RootItemInputElement : DiagramItemInputElementBase {
		readonly IDiagramControl diagram;
		public RootItemInputElement(IDiagramControl diagram) : base(() => diagram.RootItem()) {
			this.diagram = diagram;
		}
		protected override AllowedMoveEffects GetAllowedEffects(System.Windows.Point diagramPoint) {
			return AllowedMoveEffects.None;
		}
		protected override bool CanUseItemTool(System.Windows.Point startPosition, IInputArgs mouse) {
			return true;
		}
		protected override bool CanDrawFreeConnector(System.Windows.Point startPosition, IInputArgs mouse) {
			return true;
		}
		protected override Action<HitInfoCallbacks> GetHitInfo(Point rootItemPoint) {
			// Points inside the page bounds hit the document; points outside them hit the empty
			// area.
			return diagram.Controller.ActualPageBounds.Contains(rootItemPoint) ?
				(Action<HitInfoCallbacks>)(x => x.Document()) : 
				x => x.EmptyArea();
		}
		protected override Action StartDrag(IDiagramControl diagram, IMouseArgs mouse, Point startPosition, AllowedMoveEffects allowedEffects, MouseButtonKind button) {
			// The root never starts a move.
			return null;
		}
	}
}
