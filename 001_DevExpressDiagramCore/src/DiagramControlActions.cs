using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Input;
using DevExpress.Diagram.Core.InteractiveLayout;
using DevExpress.Diagram.Core.Localization;
using DevExpress.Diagram.Core.Native;
using DevExpress.Internal;
using DevExpress.Utils;

namespace DevExpress.Diagram.Core {
	/// <summary>
	/// The diagram's item operations (draw, copy, move, rotate, select) and the helpers the input states use.
	/// </summary>
	public static class DiagramControlActions {
		public const double SnapDistance = 5;
		public const double RotationSnapStep = 15;
		#region items
		/// <summary>
		/// Adds a new item to the diagram's top level with the given size, in one undoable step (a connector with its
		/// route), and selects it.
		/// </summary>
		public static void DrawItem(IDiagramControl diagram, IDiagramItem item, Size size) {
			item.Size = size;
			diagram.ExecuteWithDisabledLiveLayoutAndBeginEndUpdate(t => {
				AddRemoveDiagramItemActions.AddItems(t, diagram, new[] { new ItemAddInfo(item, diagram.RootItem()) });
				(item as IDiagramConnector).Do(x => UpdateConnectorsRoute(diagram, x.Yield(), t));
			});
			diagram.SelectItem(item);
		}
		/// <summary>
		/// Puts copies of the items (or, for new items, the items themselves) at the offset from one point to another.
		/// </summary>
		public static void CopyItemsCore(IDiagramControl diagram, IEnumerable<IDiagramItem> items, Point from, Point to, bool itemsAreNew) {
			IList<IDiagramItem> source = items.ToList();
			IDiagramItemsSerializer serializer = diagram.Controller.CopyPasteSerializer;
			// Copies are made through the platform's item serializer; without one only new items can be placed.
			if(!itemsAreNew && serializer == null)
				return;
			IList<IDiagramItem> copies = itemsAreNew ? source : serializer.Deserialize(serializer.Serialize(source));
			Vector offset = to - from;
			foreach(IDiagramItem copy in copies)
				copy.Position = copy.Position + offset;
			diagram.ExecuteWithDisabledLiveLayoutAndBeginEndUpdate(t => AddRemoveDiagramItemActions.AddItems(t, diagram, copies.Select(x => new ItemAddInfo(x, diagram.RootItem()))));
			diagram.SelectItems(copies);
		}
		public static void MoveItems(IDiagramControl diagram, IEnumerable<IDiagramItem> items, Point from, Point to) {
			Vector offset = to - from;
			var moveInfos = items.GetParentsOnly().Select(x => {
				Rect_Angle bounds = x.RotatedDiagramBounds();
				return ItemMoveInfo.Move(x, x.ParentItem(), new Rect_Angle(Rect.Offset(bounds.Rect, offset), bounds.Angle));
			}).ToArray();
			diagram.ExecuteWithDisabledLiveLayoutAndBeginEndUpdateAndSelectionRestore(t => MoveHelper.DoMoveItems(diagram, t, moveInfos));
		}
		public static void UpdateConnectorsRoute(IDiagramControl diagram, IEnumerable<IDiagramConnector> connectors, ITransaction transaction) {
			diagram.Controller.Connectors.UpdateConnectorsRouteCore(transaction, connectors.Distinct().ToArray());
		}
		/// <summary>
		/// Turns the items by an angle around a center: each item's center moves on the circle and its angle grows.
		/// </summary>
		public static void RotateItems(this IDiagramControl diagram, ITransaction transaction, IEnumerable<IDiagramItem> items, double angle, Point center) {
			foreach(IDiagramItem item in items) {
				Rect bounds = item.ActualDiagramBounds();
				Point itemCenter = new Point(bounds.X + bounds.Width / 2, bounds.Y + bounds.Height / 2).Rotate(angle, center);
				var newBounds = new Rect(itemCenter.X - bounds.Width / 2, itemCenter.Y - bounds.Height / 2, bounds.Width, bounds.Height);
				MoveHelper.DoMoveItems(diagram, transaction, new[] { ItemMoveInfo.Move(item, item.ParentItem(), new Rect_Angle(newBounds, item.Angle)) });
				transaction.SetItemProperty(item, (item.Angle + angle) % 360, InteractiveLayout.Native.DiagramItemProperties.AngleProperty);
			}
		}
		public static double SnapRotationAngle(this IDiagramControl diagram, double angle, bool snap) {
			double result = snap ? Math.Round(angle / RotationSnapStep) * RotationSnapStep : angle;
			return (result % 360 + 360) % 360;
		}
		public static IEnumerable<IDiagramConnector> Connectors(this IDiagramControl diagram) {
			return diagram.Items().SelectMany(x => x.GetSelfAndChildren()).OfType<IDiagramConnector>().ToArray();
		}
		public static ItemMoveInfo[] GetMoveItemsInfo(this IDiagramControl diagram, IEnumerable<IDiagramItem> items, OffSetData offsetData, Func<IDiagramItem, IDiagramItem> getOwner) {
			return items.Select(x => {
				Rect_Angle bounds = x.RotatedDiagramBounds();
				return ItemMoveInfo.Move(x, getOwner(x), new Rect_Angle(new Rect(bounds.Rect.Location.OffsetPoint(offsetData.Offset), bounds.Rect.Size), bounds.Angle));
			}).ToArray();
		}
		public static bool CanMoveItemsTo(this IDiagramControl diagram, IEnumerable<IDiagramItem> items, Point position) {
			return items.All(x => x.Controller.ActualCanMove);
		}
		public static void ExecuteWithDisabledLiveLayout(this IDiagramControl diagram, Action<ITransaction> action, ITransactionBase rootTransaction = null) {
			diagram.Controller.DisableLiveLayout();
			try {
				// One undo step of its own: it is not merged into the step before it.
				(rootTransaction ?? diagram.UndoManagerCore()).Execute(action, false);
			} finally {
				diagram.Controller.EnableLiveLayout();
			}
		}
		#endregion
		#region selection
		public static void SelectItem(this IDiagramControl diagram, IDiagramItem item, ModifySelectionMode mode = ModifySelectionMode.ReplaceSelection) {
			diagram.SelectItems(item.Yield(), mode);
		}
		public static void ClearSelection(this IDiagramControl diagram) {
			diagram.SelectItems(Enumerable.Empty<IDiagramItem>());
		}
		public static void SelectItemWithModifier(this IDiagramControl diagram, IDiagramItem item, IInputArgs mouse) {
			diagram.SelectItem(item, mouse.GetModifySelectionMode());
		}
		public static ISelectionLayerHandler Selection(this IDiagramControl diagram) {
			return diagram.Controller.SelectionLayerHandler;
		}
		public static AllowedMoveEffects GetSelectedItemsAllowedEffects(this IDiagramControl diagram) {
			return diagram.SelectedItems.GetAllowedEffects();
		}
		public static IEnumerable<IDiagramItem> GetResizableSelectedItems(this IDiagramControl diagram) {
			return diagram.SelectedItems.Where(x => x.Controller.ActualCanResize).ToArray();
		}
		#endregion
		#region snapping
		/// <summary>
		/// The lines a moved point or bounds snap to: the edges and centers of the other items (not those being moved).
		/// </summary>
		public static SnapInfo GetSnapInfo(this IDiagramControl diagram, IEnumerable<IDiagramItem> movingItems, IDiagramItem primaryItem, bool isEnabled, bool snapToItems) {
			var moving = new HashSet<IDiagramItem>((movingItems ?? primaryItem.YieldIfNotNull()).SelectMany(x => x.GetSelfAndChildren()));
			Rect[] others = snapToItems ? diagram.Items().SelectMany(x => x.GetSelfAndChildren()).Where(x => !moving.Contains(x) && !(x is IDiagramConnector)).Select(x => x.ActualDiagramBounds()).ToArray() : new Rect[0];
			return new SnapInfo(others.SelectMany(x => new[] { x.Left, x.Left + x.Width / 2, x.Right }), others.SelectMany(x => new[] { x.Top, x.Top + x.Height / 2, x.Bottom }), null, SnapDistance, isEnabled);
		}
		public static SnapInfo GetSnapInfo(this IDiagramControl diagram, IEnumerable<IDiagramItem> movingItems, Point position, bool isEnabled, bool snapToItems) {
			return diagram.GetSnapInfo(movingItems, (IDiagramItem)null, isEnabled, snapToItems);
		}
		public static Point SnapPoint(this SnapInfo snapInfo, Point point) {
			return point.OffsetPoint(SnapInfoExtensions.GetRectSnapOffset(snapInfo, new Point(), new Rect(point, new Size())).Offset);
		}
		#endregion
		#region input
		public static bool IsSnappingEnabled(this IInputArgs mouse) {
			return (mouse.Modifiers & ModifierKeys.Alt) == 0;
		}
		public static bool IsCloneSelectionModifierPressed(this ModifierKeys modifiers) {
			return (modifiers & ModifierKeys.Control) != 0;
		}
		public static ModifySelectionMode GetModifySelectionMode(this IInputArgs mouse) {
			return (mouse.Modifiers & (ModifierKeys.Control | ModifierKeys.Shift)) != 0 ? ModifySelectionMode.AddToSelection : ModifySelectionMode.ReplaceSelection;
		}
		public static MoveEffect? GetMoveEffect(this IInputArgs mouse, AllowedMoveEffects allowedEffects) {
			return allowedEffects.GetMoveEffect(mouse);
		}
		public static bool IsDoubleClick(this IMouseButtonArgs mouse) {
			return mouse.ClickCount == 2;
		}
		public static bool IsRightButton(this IMouseButtonArgs mouse) {
			return mouse.ChangedButton == MouseButtonKind.Right;
		}
		public static void ShowPopupMenuIfRightButton(this IMouseButtonArgs mouse, IDiagramControl diagram) {
			if(mouse.IsRightButton())
				diagram.ShowPopupMenu(DiagramMenuPlacement.Mouse);
		}
		public static void SelectItemWithModifier(this IMouseButtonArgs mouse, IDiagramControl diagram, IDiagramItem item) {
			diagram.SelectItem(item, mouse.GetModifySelectionMode());
		}
		/// <summary>
		/// A click with the selection modifier takes the item (by default the primary selection) out of the selection;
		/// a plain left click makes it the only selected item.
		/// </summary>
		public static void UnselectItemWithModifier(this IMouseButtonArgs mouse, IDiagramControl diagram, IDiagramItem item = null) {
			item = item ?? diagram.PrimarySelection;
			if(item == null)
				return;
			if(mouse.GetModifySelectionMode() == ModifySelectionMode.AddToSelection)
				diagram.SelectItem(item, ModifySelectionMode.RemoveFromSelection);
			else if(!mouse.IsRightButton())
				diagram.SelectItem(item);
		}
		#endregion
		#region items' permissions
		public static AllowedMoveEffects GetAllowedEffects(this IEnumerable<IDiagramItem> items) {
			IDiagramItem[] array = items.ToArray();
			if(array.Length == 0)
				return AllowedMoveEffects.None;
			return (array.GetMovableItems().Any() ? AllowedMoveEffects.Move : AllowedMoveEffects.None) | (array.GetCopyableItems().Any() ? AllowedMoveEffects.Copy : AllowedMoveEffects.None);
		}
		public static IEnumerable<IDiagramItem> GetMovableItems(this IEnumerable<IDiagramItem> items) {
			return items.Where(x => x.Controller.ActualCanMove);
		}
		public static IEnumerable<IDiagramItem> GetCopyableItems(this IEnumerable<IDiagramItem> items) {
			return items.Where(x => x.CanCopy);
		}
		public static IEnumerable<IDiagramItem> GetRotatableItems(this IEnumerable<IDiagramItem> items) {
			return items.Where(x => x.Controller.ActualCanRotate).ToArray();
		}
		public static IEnumerable<IDiagramItem> GetVisibleItems(this IEnumerable<IDiagramItem> items) {
			return items.Where(x => x.Controller.ActualIsVisible);
		}
		#endregion
		#region document
		/// <summary>
		/// Runs the action; an exception is reported through the ExceptionMessage event and, unless a handler says
		/// otherwise, shown. The result is then the default value.
		/// </summary>
		public static T PerformExceptionMessageProtectedAction<T>(this IDiagramControl diagram, Func<T> action, DiagramControlStringId messageId, ExceptionMessageOrigin origin, bool allowRethrow = true, Func<Exception, string> getMessage = null) {
			try {
				return action();
			} catch(Exception e) {
				if(ReportException(diagram, e, messageId, origin, getMessage) && allowRethrow)
					throw;
				return default(T);
			}
		}
		/// <summary>
		/// Reports the exception (the handlers may change the message or the reaction); true when a handler asks to
		/// rethrow it.
		/// </summary>
		internal static bool ReportException(IDiagramControl diagram, Exception e, DiagramControlStringId messageId, ExceptionMessageOrigin origin, Func<Exception, string> getMessage = null) {
			string message = (getMessage != null ? getMessage(e) : null) ?? DiagramControlLocalizer.GetString(messageId);
			var messageAction = ExceptionMessageAction.ShowMessage;
			var image = MessageBoxImageKind.Error;
			diagram.RaiseExceptionMessage(origin, e, ref message, ref messageAction, ref image);
			if(messageAction == ExceptionMessageAction.ShowMessage)
				diagram.ShowMessage(message, image, MessageBoxButtonKind.OK);
			return messageAction == ExceptionMessageAction.Rethrow;
		}
		/// <summary>
		/// With changes, asks whether to keep them: yes applies them, no drops them, cancel keeps the diagram open
		/// (the result is false).
		/// </summary>
		public static bool TryApplyDiagramChanges(this IDiagramControl diagram, Func<IDiagramControl, bool> hasChanges, Action<IDiagramControl> applyChanges, Func<string> getMessage) {
			if(!hasChanges(diagram))
				return true;
			switch(diagram.ShowMessage(getMessage(), MessageBoxImageKind.Question, MessageBoxButtonKind.YesNoCancel)) {
				case MessageBoxResultKind.Yes:
					applyChanges(diagram);
					return true;
				case MessageBoxResultKind.No:
					return true;
				default:
					return false;
			}
		}
		#endregion
	}
}
