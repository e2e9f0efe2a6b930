/*
 * Binds designer values to editor controls. Each adapter pairs a value type with a control type.
 * UpdateEditor writes a value into the control, GetEditorValue reads it back boxed, and
 * Subscribe/Unsubscribe hook the control's change event to Notify, which forwards to Notified. The
 * non-generic Adapter lets callers hold any adapter without knowing its types, while Adapter<V,C>
 * casts the control to C and the value to V before calling the typed members. Lock and Unlock
 * share one flag that mutes Notify, so a value written from code can be kept from being reported
 * as an edit.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics.CodeAnalysis;
using DevExpress.XtraCharts.Native;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System.Drawing;

namespace DevExpress.XtraCharts.Designer.Native {
	public abstract class Adapter {
		private INotified notified;
		/// <summary>
		/// While true, Notify does nothing. Lock and Unlock set a single flag rather than keeping a
		/// count, so one Unlock undoes any number of Lock calls.
		/// </summary>
		private bool isLock;

		public abstract void UpdateEditor(object value, Control editor);
		public abstract object GetEditorValue(Control editor);
		public abstract void SubscribeToChangedEvent(Control editor);
		public abstract void UnsubscribeToChangedEvent(Control editor);

		/// <summary>
		/// Must be set before a subscribed control raises its change event while unlocked, because
		/// Notify calls it without a null check.
		/// </summary>
		public INotified Notified { get { return notified; } set { notified = value; } }

		public void Lock() {
			isLock = true;
		}
		public void Unlock() {
			isLock = false;
		}
		protected void Notify() {
			if (!isLock)
				Notified.Notify();
		}
	}

	public abstract class Adapter<V, C> : Adapter where C : Control {

		public abstract void Update(V value, C editor);
		/// <summary>
		/// A control that is not a C is ignored, so a mismatched pairing leaves the control
		/// untouched.
		/// </summary>
		public override void UpdateEditor(object value, Control editor) {
			C typedEditor = editor as C;
			if (typedEditor == null)
				return;

			Update(ConvertValue(value), typedEditor);
		}
		/// <summary>
		/// The default conversion is a plain cast, so the boxed value must already be a V, and a
		/// null cast to a value-type V throws. ColorAdapter and StringAdapter override this to
		/// handle null differently.
		/// </summary>
		protected virtual V ConvertValue(object value) {
			return (V)value;
		}

		public abstract object GetValue(C editor);
		public override object GetEditorValue(Control editor) {
			C typedEditor = editor as C;

			return GetValue(typedEditor);
		}

		public abstract void Subscribe(C editor);
		public override void SubscribeToChangedEvent(Control editor) {
			C typedEditor = editor as C;

			Subscribe(typedEditor);
		}

		public abstract void Unsubscribe(C editor);
		public override void UnsubscribeToChangedEvent(Control editor) {
			C typedEditor = editor as C;

			Unsubscribe(typedEditor);
		}
	}
	/// <summary>
	/// The concrete adapters share one shape: Update and GetValue move the value between V and a
	/// single control property, and the change handler only calls Notify.
	/// </summary>
	public class SizeAdapter : Adapter<Size, SizeControl> {
		private void editor_ValueChanged(object sender, EventArgs e) {
			Notify();
		}

		#region Adapter<Size,SizeControl> Members
		public override void Update(Size value, SizeControl editor) {
			editor.Value = value;
		}
		public override object GetValue(SizeControl editor) {
			return editor.Value;
		}
		public override void Subscribe(SizeControl editor) {
			editor.ValueChanged += new EventHandler(editor_ValueChanged);
		}
		public override void Unsubscribe(SizeControl editor) {
			// Removing a newly built delegate still detaches the handler that Subscribe attached,
			// because delegates with the same target and method compare equal.
			editor.ValueChanged -= new EventHandler(editor_ValueChanged);
		}
		#endregion
	}
	public class LinesAdapter : Adapter<string[], MemoEdit> {
		private void editor_EditValueChanged(object sender, EventArgs e) {
			Notify();
		}

		#region Adapter<string[],MemoEdit> Members
		public override void Update(string[] value, MemoEdit editor) {
			editor.Lines = value;
		}
		public override object GetValue(MemoEdit editor) {
			return editor.Lines;
		}
		public override void Subscribe(MemoEdit editor) {
			editor.EditValueChanged += new EventHandler(editor_EditValueChanged);
		}
		public override void Unsubscribe(MemoEdit editor) {
			editor.EditValueChanged -= new EventHandler(editor_EditValueChanged);
		}
		#endregion
	}

	/// <summary>
	/// Unlike LinesAdapter, which passes the line array through, this adapter keeps the value as
	/// one string with embedded line breaks.
	/// </summary>
	public class StringToLinesAdapter : Adapter<string, MemoEdit> {
		private void editor_EditValueChanged(object sender, EventArgs e) {
			Notify();
		}
		#region Adapter<string,MemoEdit> Members
		public override void Update(string value, MemoEdit editor) {
			// Splits on Environment.NewLine and keeps empty entries, so "a", a blank line and "b"
			// become three lines. The value must not be null, since Split is called on it.
			editor.Lines = value.Split(new string[] { Environment.NewLine }, StringSplitOptions.None);
		}
		/// <summary>
		/// Rejoins the lines with Environment.NewLine, reversing Update: ["a","","b"] gives a,
		/// newline, newline, b. No lines gives an empty string.
		/// </summary>
		public override object GetValue(MemoEdit editor) {
			string value = "";
			if(editor.Lines.Length == 0)
				return value;
			
			value = editor.Lines[0];
			for(int i = 1; i < editor.Lines.Length; ++i)
				value += Environment.NewLine + editor.Lines[i];

			return value;
		}
		public override void Subscribe(MemoEdit editor) {
			editor.EditValueChanged += new EventHandler(editor_EditValueChanged);
		}
		public override void Unsubscribe(MemoEdit editor) {
			editor.EditValueChanged -= new EventHandler(editor_EditValueChanged);
		}
		#endregion
	}

	public class ColorAdapter : Adapter<Color, ColorPickEdit> {
		private void editor_ColorChanged(object sender, EventArgs e) {
			Notify();
		}

		protected override Color ConvertValue(object value) {
			// Unboxing null into Color would throw, so null becomes Color.Empty instead.
			if (value == null)
				return Color.Empty;
			return base.ConvertValue(value);
		}

		#region Adapter<Color,ColorPickEdit> Members
		public override void Update(Color value, ColorPickEdit editor) {
			editor.Color = value;
		}
		public override object GetValue(ColorPickEdit editor) {
			return editor.Color;
		}
		public override void Subscribe(ColorPickEdit editor) {
			editor.ColorChanged += new EventHandler(editor_ColorChanged);
		}
		public override void Unsubscribe(ColorPickEdit editor) {
			editor.ColorChanged -= new EventHandler(editor_ColorChanged);
		}
		#endregion
	}
	public class BooleanAdapter : Adapter<bool, CheckEdit> {
		private void editor_CheckedChanged(object sender, EventArgs e) {
			Notify();
		}

		#region Adapter<bool,CheckEdit> Members
		public override void Update(bool value, CheckEdit editor) {
			editor.Checked = value;
		}

		public override object GetValue(CheckEdit editor) {
			return editor.Checked;
		}

		public override void Subscribe(CheckEdit editor) {
			editor.CheckedChanged += new EventHandler(editor_CheckedChanged);
		}

		public override void Unsubscribe(CheckEdit editor) {
			editor.CheckedChanged -= new EventHandler(editor_CheckedChanged);
		}
		#endregion
	}
	public class StringAdapter : Adapter<string, TextEdit> {
		private void editor_TextChanged(object sender, EventArgs e) {
			Notify();
		}

		/// <summary>
		/// Accepts any object by taking its ToString, so a boxed 5 shows as "5", while null stays
		/// null.
		/// </summary>
		protected override string ConvertValue(object value) {
			if (value == null)
				return null;
			return value.ToString();
		}

		#region Adapter<string,TextEdit> Members
		public override void Update(string value, TextEdit editor) {
			editor.Text = value;
		}
		public override object GetValue(TextEdit editor) {
			return editor.Text;
		}
		public override void Subscribe(TextEdit editor) {
			editor.TextChanged += new EventHandler(editor_TextChanged);
		}
		public override void Unsubscribe(TextEdit editor) {
			editor.TextChanged -= new EventHandler(editor_TextChanged);
		}
		#endregion
	}
	public class DoubleAdapter : Adapter<double, SpinEdit> {
		private void editor_ValueChanged(object sender, EventArgs e) {
			Notify();
		}

		#region Adapter<double,SpinEdit> Members
		public override void Update(double value, SpinEdit editor) {
			// SpinEdit holds a decimal. Convert.ToDecimal throws OverflowException for NaN,
			// infinities and values outside decimal's range.
			editor.Value = Convert.ToDecimal(value);
		}
		public override object GetValue(SpinEdit editor) {
			return (double)editor.Value;
		}
		public override void Subscribe(SpinEdit editor) {
			editor.ValueChanged += new EventHandler(editor_ValueChanged);
		}
		public override void Unsubscribe(SpinEdit editor) {
			editor.ValueChanged -= new EventHandler(editor_ValueChanged);
		}
		#endregion
	}
	public class IntegerAdapter : Adapter<int, SpinEdit> {
		private void editor_ValueChanged(object sender, EventArgs e) {
			Notify();
		}

		#region Adapter<int,SpinEdit> Members
		public override void Update(int value, SpinEdit editor) {
			editor.Value = value;
		}
		public override object GetValue(SpinEdit editor) {
			// The explicit decimal-to-int cast truncates toward zero: 2.7 reads as 2 and -2.7
			// reads as -2.
			return (int)editor.Value;
		}
		public override void Subscribe(SpinEdit editor) {
			editor.ValueChanged += new EventHandler(editor_ValueChanged);
		}
		public override void Unsubscribe(SpinEdit editor) {
			editor.ValueChanged -= new EventHandler(editor_ValueChanged);
		}
		#endregion
	}
	public class ByteAdapter : Adapter<byte, SpinEdit> {
		private void editor_ValueChanged(object sender, EventArgs e) {
			Notify();
		}

		#region Adapter<byte,SpinEdit> Members
		public override void Update(byte value, SpinEdit editor) {
			editor.Value = value;
		}
		public override object GetValue(SpinEdit editor) {
			// Truncates like IntegerAdapter, and a value outside 0 to 255 makes the cast throw
			// OverflowException.
			return (byte)editor.Value;
		}
		public override void Subscribe(SpinEdit editor) {
			editor.ValueChanged += new EventHandler(editor_ValueChanged);
		}
		public override void Unsubscribe(SpinEdit editor) {
			editor.ValueChanged -= new EventHandler(editor_ValueChanged);
		}
		#endregion
	}
	public class DefaultBooleanAdapter : Adapter<DefaultBoolean, CheckEdit> {
		private void editor_CheckStateChanged(object sender, EventArgs e) {
			Notify();
		}

		#region Adapter<DefaultBoolean,CheckEdit> Members
		/// <summary>
		/// Maps True to Checked, False to Unchecked and Default to Indeterminate. Any other value
		/// leaves the check state as it was.
		/// </summary>
		public override void Update(DefaultBoolean value, CheckEdit editor) {
			switch (value) {
				case DefaultBoolean.True:
					editor.CheckState = CheckState.Checked;
					break;
				case DefaultBoolean.False:
					editor.CheckState = CheckState.Unchecked;
					break;
				case DefaultBoolean.Default:
					editor.CheckState = CheckState.Indeterminate;
					break;
				default:
					break;
			}
		}
		public override object GetValue(CheckEdit editor) {
			// Reverses Update, and a state outside the three known ones reads as Default.
			switch (editor.CheckState) {
				case CheckState.Checked:
					return DefaultBoolean.True;
				case CheckState.Unchecked:
					return DefaultBoolean.False;
				case CheckState.Indeterminate:
					return DefaultBoolean.Default;
				default:
					return DefaultBoolean.Default;
			}
		}
		public override void Subscribe(CheckEdit editor) {
			// Subscribes to the state event because this value spans three states, not the two
			// that BooleanAdapter reads through Checked.
			editor.CheckStateChanged += new EventHandler(editor_CheckStateChanged);
		}
		public override void Unsubscribe(CheckEdit editor) {
			editor.CheckStateChanged -= new EventHandler(editor_CheckStateChanged);
		}
		#endregion
	}
	public class EnumAdapter : Adapter<object, ComboBoxEdit> {
		private void editor_SelectedIndexChanged(object sender, EventArgs e) {
			Notify();
		}

		#region Adapter<object,ComboBoxEdit> Members
		/// <summary>
		/// Selects the first item whose Value equals the given value, and with no match the
		/// selection is left unchanged. Every item must be an EnumElementPresentation or the loop's
		/// cast throws.
		/// </summary>
		public override void Update(object value, ComboBoxEdit editor) {
			foreach (EnumElementPresentation item in editor.Properties.Items) {
				if (item.Value.Equals(value)) {
					editor.SelectedItem = item;
					break;
				}
			}
		}

		public override object GetValue(ComboBoxEdit editor) {
			// Returns null when nothing is selected or when the selection is not an
			// EnumElementPresentation.
			EnumElementPresentation presenter = editor.SelectedItem as EnumElementPresentation;
			if (presenter == null)
				return null;
			return presenter.Value;
		}

		public override void Subscribe(ComboBoxEdit editor) {
			editor.SelectedIndexChanged += new EventHandler(editor_SelectedIndexChanged);
		}

		public override void Unsubscribe(ComboBoxEdit editor) {
			editor.SelectedIndexChanged -= new EventHandler(editor_SelectedIndexChanged);
		}
		#endregion
	}
}
