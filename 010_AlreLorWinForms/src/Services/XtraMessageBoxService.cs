/*
 * Shows message boxes through DevExpress XtraMessageBox for the MessageBoxesBase API. Show casts
 * the Ex enums to their Windows Forms counterparts, builds XtraMessageBoxArgs, picks an owner form
 * and shows the box on the owner's thread when required. The Showing handler stores the message
 * text in the form's Tag and hooks Shown. The Shown handler restyles buttons, labels, title and
 * icon, and adds two context menu items that read Tag to copy or log the message. UseLargeButtons
 * is read when each box is shown, not when it is built.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using AlreLor.Services.UI;

namespace AlreLor.WinForms.Services
{
	public class XtraMessageBoxService : MessageBoxesBase
	{
		private bool _UseLargeButtons;

		public XtraMessageBoxService()
		{
			UseLargeButtons = false;
		}

		public static Icon GetIcon(string iconInfo)
		{
			// iconInfo must be a MessageBoxIcon name, or Enum.Parse throws. A non-public static
			// XtraMessageBox method is found by name through reflection; if it is not present,
			// GetMethod returns null and Invoke throws.
			object a = Enum.Parse(typeof(MessageBoxIcon), iconInfo);
			a = typeof(DevExpress.XtraEditors.XtraMessageBox).GetMethod("MessageBoxIconToIcon", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Invoke(null, new object[] { a });
			return (Icon)a;
		}

		public static DialogResult[] GetMessageBoxButtonsToDialogResults(MessageBoxButtons buttons)
		{
			// The same reflection approach converts a button set into the DialogResult array that
			// XtraMessageBoxArgs.Buttons expects.
			object a = typeof(DevExpress.XtraEditors.XtraMessageBox).GetMethod("MessageBoxButtonsToDialogResults", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Invoke(null, new object[] { buttons });
			return (DialogResult[])a;
		}

		public override DialogResultEx Show(string Message, string Caption, MessageBoxButtonsEx Buttons, MessageBoxIconEx Icon)
		{
			// SmartTextWrap is static, so it stays on for every XtraMessageBox shown afterwards,
			// not only this one.
			DevExpress.XtraEditors.XtraMessageBox.SmartTextWrap = true;
			DialogResultEx guts;
			// These direct casts require MessageBoxButtonsEx and MessageBoxIconEx to share numeric
			// values with the Windows Forms enums.
			MessageBoxButtons argButtons = (MessageBoxButtons)Buttons;
			MessageBoxIcon argIcon = (MessageBoxIcon)Icon;
			XtraMessageBoxArgs argicon2 = new XtraMessageBoxArgs(null, null, null, null, null, null, 0, DevExpress.Utils.DefaultBoolean.Default, DevExpress.XtraEditors.MessageBeepSound.None);
			argicon2.Showing += MsgBoxShowing;
			argicon2.Caption = Caption;
			argicon2.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
			argicon2.Text = Message;
			argicon2.Icon = GetIcon(argIcon.ToString());
			// When the active form is a splash screen, it is not used as owner, and the box is
			// shown without one.
			Form F = Form.ActiveForm is DevExpress.XtraSplashScreen.SplashScreen ? null : Form.ActiveForm;
			argicon2.Buttons = GetMessageBoxButtonsToDialogResults(argButtons);
			argicon2.Owner = F;
			if (F != null && F.InvokeRequired)
			{
				// Invoke runs the dialog on the owner's thread and blocks until it closes. It
				// returns object, so the result is unboxed to DialogResult before the cast to
				// DialogResultEx.
				guts = (DialogResultEx)(DialogResult)F.Invoke(new Func<DialogResult>(() => XtraMessageBox.Show(argicon2)));
			}
			else
			{
				guts = (DialogResultEx)DevExpress.XtraEditors.XtraMessageBox.Show(argicon2);
			}
			return guts;
		}

		private void MsgBoxShowing(object sender, DevExpress.XtraEditors.XtraMessageShowingArgs e)
		{
			// The sender is the args object because this handler is attached to its Showing event.
			// Its Text is kept in Tag for the context menu handlers.
			XtraMessageBoxArgs argSender = (XtraMessageBoxArgs)sender;
			e.Form.ShowInTaskbar = true;
			e.Form.Shown += XtraMessageBoxFormShown;
			e.Form.Tag = argSender.Text;
		}

		public bool UseLargeButtons
		{
			get { return _UseLargeButtons; }
			set { _UseLargeButtons = value; }
		}

		private void XtraMessageBoxFormShown(object sender, EventArgs e)
		{
			// The working indicator's animation is stopped as soon as the box becomes visible.
			if (WorkingIndicator.Current != null)
			{
				WorkingIndicator.Current.StopAnimation();
			}

			DevExpress.XtraEditors.XtraBaseForm Frm = (DevExpress.XtraEditors.XtraBaseForm)sender;
			if (Frm.Owner != null)
			{
				// With an owner, the title becomes "Caption - OwnerTitle" and the owner's icon is
				// used.
				Frm.Text = Frm.Text + " - " + Frm.Owner.Text;
				Frm.Icon = Frm.Owner.Icon;
			}
			else
			{
				Frm.Icon = Resources.BusinessObject;
			}
			// Only direct children of the form are visited; controls nested inside panels are not
			// restyled.
			foreach (object C in Frm.Controls)
			{
				if (C is SimpleButton)
				{
					SimpleButton btn = (SimpleButton)C;
					btn.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
					if (btn.DialogResult == DialogResult.OK || btn.DialogResult == DialogResult.Yes)
					{
						btn.ImageOptions.Image = SkinHelpers.Instance.GetCommonImage16x16(SkinHelpers.CommonImages.Ok);
					}
					else if (btn.DialogResult == DialogResult.No)
					{
						btn.ImageOptions.Image = SkinHelpers.Instance.GetCommonImage16x16(SkinHelpers.CommonImages.No);
					}
					else if (btn.DialogResult == DialogResult.Cancel)
					{
						btn.ImageOptions.Image = SkinHelpers.Instance.GetCommonImage16x16(SkinHelpers.CommonImages.Cancel);
					}
					if (!UseLargeButtons)
					{
						// checked makes an overflow throw OverflowException instead of wrapping.
						btn.Height = checked(btn.Height + 5);
					}
					else
					{
						// Large buttons get a fixed 37 px height and move up 10 px.
						btn.Height = 37;
						btn.Location = new Point(btn.Location.X, checked(btn.Location.Y - 10));
					}
				}
				else if (C is Label)
				{
					Label lbl = (Label)C;
					lbl.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
				}
			}
			// An existing context menu is reused, and the two items are appended to it.
			if (Frm.ContextMenu == null) Frm.ContextMenu = new System.Windows.Forms.ContextMenu();
			MenuItem mi = Frm.ContextMenu.MenuItems.Add("Copy message to clipboard");
			mi.Tag = Frm.Tag;
			mi.Click += OnMenuClick;
			mi = Frm.ContextMenu.MenuItems.Add("Append to log info");
			mi.Tag = Frm.Tag;
			mi.Click += OnMenuClick;
		}

		private void OnMenuClick(object sender, EventArgs e)
		{
			try
			{
				MenuItem mi = (MenuItem)sender;
				// The dispatch relies on the item text, so these strings must match the captions
				// added in XtraMessageBoxFormShown.
				if (mi.Text == "Copy message to clipboard")
				{
					// Clipboard.SetText throws on null or empty text; the empty catch below
					// swallows that along with any other failure.
					Clipboard.SetText(mi.Tag?.ToString());
				}
				else if (mi.Text == "Append to log info")
				{
					// When no logger is registered, the call is skipped.
					CommonServiceProviders.Logger?.Info(mi.Tag?.ToString());
				}
			}
			catch (Exception)
			{
			}
		}
	}
}
