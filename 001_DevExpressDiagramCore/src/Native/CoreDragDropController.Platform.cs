/*
 * Converts between platform drag-and-drop flags and the diagram's own modifier-key, mouse-button
 * and move-effect types. Each flag conversion tests the known bits one by one and ORs in the
 * matching result flag, so any other bits are dropped.
 */
using System;
using System.Windows;
using System.Windows.Input;

namespace DevExpress.Diagram.Core.Native {
	public static class CoreDragDropExtensions {
		public static ModifierKeys ToModifierKeys(this DragDropKeyState keyStates) {
			var result = ModifierKeys.None;
			if((keyStates & DragDropKeyState.AltKey) != 0)
				result |= ModifierKeys.Alt;
			if((keyStates & DragDropKeyState.ControlKey) != 0)
				result |= ModifierKeys.Control;
			if((keyStates & DragDropKeyState.ShiftKey) != 0)
				result |= ModifierKeys.Shift;
			return result;
		}
		public static AllowedMoveEffects ToAllowedEffects(this DragDropEffectsKind dragDropEffects) {
			var result = AllowedMoveEffects.None;
			if((dragDropEffects & DragDropEffectsKind.Copy) != 0)
				result |= AllowedMoveEffects.Copy;
			if((dragDropEffects & DragDropEffectsKind.Move) != 0)
				result |= AllowedMoveEffects.Move;
			return result;
		}
		/// <summary>
		/// Move takes priority over Copy, so Copy | Move gives MoveEffect.Move. When neither bit is
		/// set, the result is null.
		/// </summary>
		public static MoveEffect? ToMoveEffect(this DragDropEffectsKind dragDropEffects) {
			if((dragDropEffects & DragDropEffectsKind.Move) != 0)
				return MoveEffect.Move;
			if((dragDropEffects & DragDropEffectsKind.Copy) != 0)
				return MoveEffect.Copy;
			return null;
		}
		public static DragDropEffectsKind ToDragDropEffects(this MoveEffect? effect) {
			// Null maps to None. A non-null value other than Move or Copy falls out of the switch
			// and throws NotSupportedException.
			if(effect != null)
				switch((MoveEffect)effect) {
					case MoveEffect.Move:
						return DragDropEffectsKind.Move;
					case MoveEffect.Copy:
						return DragDropEffectsKind.Copy;
				}
			else
				return DragDropEffectsKind.None;
			throw new NotSupportedException();
		}
		public static DragDropKeyState ToKeyStates(this MouseButtonKind button, bool allowNone) {
			switch(button) {
				case MouseButtonKind.Left:
					return DragDropKeyState.LeftMouseButton;
				case MouseButtonKind.Middle:
					return DragDropKeyState.MiddleMouseButton;
				case MouseButtonKind.Right:
					return DragDropKeyState.RightMouseButton;
				// The extra mouse buttons have no key-state flag, so allowNone chooses between
				// returning None and throwing.
				case MouseButtonKind.XButton1:
				case MouseButtonKind.XButton2:
					if(allowNone)
						return DragDropKeyState.None;
					else
						throw new InvalidOperationException();
				// Any other button value throws, whatever allowNone is.
				default:
					throw new InvalidOperationException();
			}
		}
		/// <summary>
		/// This is the inverse of ToAllowedEffects: for example, AllowedMoveEffects Copy | Move
		/// maps back to DragDropEffectsKind Copy | Move.
		/// </summary>
		public static DragDropEffectsKind ToDragDropEffects(this AllowedMoveEffects allowedEffects) {
			var result = DragDropEffectsKind.None;
			if((allowedEffects & AllowedMoveEffects.Copy) != 0)
				result |= DragDropEffectsKind.Copy;
			if((allowedEffects & AllowedMoveEffects.Move) != 0)
				result |= DragDropEffectsKind.Move;
			return result;
		}
	}
}
