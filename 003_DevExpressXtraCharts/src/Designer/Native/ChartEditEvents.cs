/*
 * Declares the handler delegate for action button presses and the two button kinds, undo and redo.
 */
using System.ComponentModel;

namespace DevExpress.XtraCharts.Designer.Native {
    public delegate void ActionButtonPressedEventHandler(object sender, ActionButtonPressedEventArgs e);

    public enum ActionButtonType {
        Undo,
        Redo
    }
}
