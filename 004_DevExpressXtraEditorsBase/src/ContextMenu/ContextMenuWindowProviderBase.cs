/*
 * Each message reaches WndProcHandler first: a returned value answers the message, and null passes
 * it to the NativeWindow default. Item measuring and drawing use system menu metrics and colors,
 * with GetBackgroundColor, MeasureItem and DrawItem open to override. Dispose destroys the handle
 * at most once.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Dialogs.Core;
using DevExpress.Dialogs.Core.Base.Helpers;
using DevExpress.Dialogs.Core.Base.Structures;
using DevExpress.Dialogs.Core.ContextMenu;
using DevExpress.LookAndFeel;

namespace DevExpress.XtraEditors.Base.ContextMenu {
	// The window side of a shell context menu: mouse position, keyboard modifiers, colors and item drawing taken
	// from the look-and-feel's owner. Where the shell exists it is a window that receives the menu messages;
	// elsewhere it has no window (Handle is IntPtr.Zero).
	public class ContextMenuWindowProviderBase : NativeWindow, IContextMenuProvider {
		readonly UserLookAndFeel lookAndFeel;
		bool disposed;
		public ContextMenuWindowProviderBase(UserLookAndFeel lookAndFeel) {
			this.lookAndFeel = lookAndFeel;
			// A handle exists only when the shell does, so WndProc sees messages only then;
			// Dispose checks Handle before destroying it.
			if(DialogsShellHelper.ShellAvailable)
				CreateHandle(new CreateParams());
		}
		public ICommandsProvider CommandsProvider { get; set; }
		/// <summary>
		/// Receives the message id, window handle, wParam and lParam; returning null lets default
		/// processing run.
		/// </summary>
		public Func<int, IntPtr, IntPtr, IntPtr, IntPtr?> WndProcHandler { get; set; }
		public virtual bool AllowCustomDraw { get { return false; } }
		public UserLookAndFeel LookAndFeel { get { return lookAndFeel; } }
		protected override void WndProc(ref Message m) {
			IntPtr? result = WndProcHandler == null ? null : WndProcHandler(m.Msg, m.HWnd, m.WParam, m.LParam);
			if(result.HasValue)
				m.Result = result.Value;
			else
				base.WndProc(ref m);
		}
		public virtual void ProvideError(Exception exception) {
			MessageBox.Show(exception.Message, Application.ProductName, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
		}
		public KeyboardModifiers GetActiveKeyboardModifiers() {
			return KeyboardAndMouseHelper.GetShellKeyboardModifiers();
		}
		public POINT GetMouseLocation() {
			Point location = Cursor.Position;
			return new POINT(location.X, location.Y);
		}
		public virtual Color GetBackgroundColor() {
			return SystemColors.Menu;
		}
		public virtual SIZE MeasureItem(Graphics g, MenuItemInfoBase menuItemInfo) {
			// A separator has zero width and half the menu height, with integer division:
			// MenuHeight 19 gives 9.
			if(menuItemInfo.ItemType == ItemType.Separator) return new SIZE(0, SystemInformation.MenuHeight / 2);
			Size size = TextRenderer.MeasureText(g, menuItemInfo.Text ?? string.Empty, SystemFonts.MenuFont);
			// Two check-mark widths are added as the text's left margin, and height is at least
			// the menu height; e.g. text 60x15, check width 15, MenuHeight 19 gives 90x19.
			return new SIZE(size.Width + SystemInformation.MenuCheckSize.Width * 2, Math.Max(size.Height, SystemInformation.MenuHeight));
		}
		public virtual void DrawItem(Graphics g, MenuItemInfoBase menuItemInfo, DrawItemInfo drawInfo) {
			Rectangle bounds = Rectangle.Round(drawInfo.Bounds);
			// The whole item is filled first, so the separator line or text is drawn on the
			// selected or plain background.
			using(var background = new SolidBrush(drawInfo.Selected ? SystemColors.Highlight : GetBackgroundColor()))
				g.FillRectangle(background, bounds);
			if(menuItemInfo.ItemType == ItemType.Separator) {
				int y = bounds.Top + bounds.Height / 2;
				g.DrawLine(SystemPens.ControlDark, bounds.Left + 2, y, bounds.Right - 2, y);
				return;
			}
			// Disabled is tested before selected, so a disabled item under the selection still
			// gets gray text.
			Color textColor = drawInfo.Disabled ? SystemColors.GrayText : drawInfo.Selected ? SystemColors.HighlightText : SystemColors.MenuText;
			// The text starts after the same two check widths that MeasureItem reserved.
			var textBounds = new Rectangle(bounds.Left + SystemInformation.MenuCheckSize.Width * 2, bounds.Top, bounds.Width, bounds.Height);
			TextRenderer.DrawText(g, menuItemInfo.Text ?? string.Empty, drawInfo.Font, textBounds, textColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
		}
		public void Dispose() {
			// The flag makes a second Dispose call return at once.
			if(disposed) return;
			disposed = true;
			if(Handle != IntPtr.Zero) DestroyHandle();
		}
	}
}
