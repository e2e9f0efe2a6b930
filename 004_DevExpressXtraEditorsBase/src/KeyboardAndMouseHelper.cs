/*
 * Translates the current WinForms keyboard and mouse state into the flag types of the dialogs'
 * drag-and-drop layer, and offers a key-code comparison.
 */
using DevExpress.Dialogs.Core;
using System.Windows.Forms;
using MouseButtons = System.Windows.Forms.MouseButtons;
using DevExpress.Dialogs.Core.DragDrop;

namespace DevExpress.XtraEditors.Base {
    internal static class KeyboardAndMouseHelper {

        /// <summary>
        /// Only Control and Shift map across; Alt and all other keys are dropped, so
        /// Keys.Control|Keys.Alt gives KeyboardModifiers.Control.
        /// </summary>
        static KeyboardModifiers ConvertToShellKeyboardModifiers(Keys modifierKeys) {
            KeyboardModifiers result = KeyboardModifiers.None;
            if ((modifierKeys & Keys.Control) != 0)
                result |= KeyboardModifiers.Control;
            if ((modifierKeys & Keys.Shift) != 0)
                result |= KeyboardModifiers.Shift;
            return result;
        }

        public static KeyboardModifiers GetShellKeyboardModifiers() {
            return ConvertToShellKeyboardModifiers(Control.ModifierKeys);
        }

        public static Dialogs.Core.DragDrop.MouseButtons GetShellMouseButtons() {
            return ConvertToShellMouseButtons(System.Windows.Forms.Control.MouseButtons);
        }

        /// <summary>
        /// Left, Right and Middle map across; XButton1 and XButton2 are dropped, so
        /// MouseButtons.Left|XButton1 gives Left.
        /// </summary>
        public static Dialogs.Core.DragDrop.MouseButtons ConvertToShellMouseButtons(MouseButtons buttons) {
            var result = Dialogs.Core.DragDrop.MouseButtons.None;
            if ((buttons & MouseButtons.Left) != 0)
                result |= Dialogs.Core.DragDrop.MouseButtons.Left;
            if ((buttons & MouseButtons.Right) != 0)
                result |= Dialogs.Core.DragDrop.MouseButtons.Right;
            if ((buttons & MouseButtons.Middle) != 0)
                result |= Dialogs.Core.DragDrop.MouseButtons.Middle;
            return result;
        }

        /// <summary>
        /// Shifting the low byte left by 4 and back leaves it unchanged, so this compares the low 8
        /// bits of keyData with expectedKey. Modifier bits are ignored, so Keys.Control|Keys.A
        /// (0x20041) matches Keys.A (0x41).
        /// </summary>
        public static bool IsKeyDown(Keys keyData, Keys expectedKey) {
            int key = ((byte)keyData) << 4;
            bool result = (key >> 4) == (int)expectedKey;
            return result;
        }
    }
}
