// Plain stand-in for the vendor suite's basic form and control classes (DevExpress.XtraEditors): forms,
// buttons, check boxes, labels, lists, panels and the message box, each over its Windows Forms control.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, UltraFlat, Style3D, Office2003 }
    public enum CheckStyles { Standard, Radio }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>The settings of a CheckEdit.</summary>
    public partial class RepositoryItemCheckEdit : RepositoryItem
    {
        internal CheckEdit CheckOwner;
        public DefaultBoolean AllowHtmlDraw { get; set; }
        public bool AllowGrayed { get { return CheckOwner != null && CheckOwner.Box.ThreeState; } set { if (CheckOwner != null) CheckOwner.Box.ThreeState = value; } }
        /// <summary>
        /// Stored only: the check box's look does not follow it, unlike the suite's check editor,
        /// where it sets the caption's font and colours.
        /// </summary>
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public string Caption { get { return CheckOwner?.Text; } set { if (CheckOwner != null) CheckOwner.Text = value; } }
        public CheckStyles CheckStyle { get; set; }
        public int RadioGroupIndex { get; set; } = -1;
    }
}

namespace DevExpress.XtraEditors
{
    public enum ImageLocation { Default, TopLeft, TopRight, MiddleCenter, MiddleLeft, MiddleRight, BottomLeft, BottomRight }
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }
    public enum MessageBeepSound { None, Asterisk, Exclamation, Hand, Question }

    internal static class HtmlText
    {
        static readonly Regex tags = new Regex("<[^>]*>");
        /// <summary>The text without its markup tags, as a plain control shows it.</summary>
        public static string Strip(string text) { return text == null ? null : System.Net.WebUtility.HtmlDecode(tags.Replace(text.Replace("<br>", "\n"), "")); }
    }

    public partial class XtraBaseForm : Form { }
    public partial class XtraForm : XtraBaseForm { }
    public partial class XtraUserControl : UserControl { }

    public partial class SimpleButtonImageOptions
    {
        readonly SimpleButton owner;
        internal SimpleButtonImageOptions(SimpleButton owner) { this.owner = owner; }
        public Image Image { get { return owner.Image; } set { owner.Image = value; } }
        public ImageLocation Location { get { return owner.ImageLocation; } set { owner.ImageLocation = value; } }
    }

    public partial class SimpleButton : Button
    {
        ToolTip toolTip;
        string toolTipText;
        ImageLocation imageLocation;
        public SimpleButton() { ImageOptions = new SimpleButtonImageOptions(this); }
        public SimpleButtonImageOptions ImageOptions { get; }
        public ImageLocation ImageLocation
        {
            get { return imageLocation; }
            set
            {
                imageLocation = value;
                // Only MiddleCenter and MiddleLeft move the image; other locations are stored and
                // keep the last alignment. The suite's button places the image at each location.
                if (value == ImageLocation.MiddleCenter) { ImageAlign = ContentAlignment.MiddleCenter; TextImageRelation = TextImageRelation.Overlay; }
                else if (value == ImageLocation.MiddleLeft) { ImageAlign = ContentAlignment.MiddleLeft; TextImageRelation = TextImageRelation.ImageBeforeText; }
            }
        }
        public string ToolTip
        {
            get { return toolTipText; }
            set
            {
                toolTipText = value;
                if (toolTip == null) toolTip = new ToolTip();
                toolTip.SetToolTip(this, value);
            }
        }
        protected override void Dispose(bool disposing) { if (disposing) toolTip?.Dispose(); base.Dispose(disposing); }
    }

    /// <summary>The base of the editors: a text box whose EditValue is its value. The editors (TextEdit and
    /// so ButtonEdit, SpinEdit, DateEdit..., and CheckEdit) derive from it: ConditionsItem (010) keeps
    /// TextEdit, SpinEdit, DateEdit and CheckEdit instances in BaseEdit fields.</summary>
    public partial class BaseEdit : TextBox
    {
        /// <summary>
        /// EditValue is always the text here: a value that is set is turned into a string and read
        /// back as one, so an int 5 comes back as "5". The suite's editors keep the object that was
        /// set.
        /// </summary>
        public virtual object EditValue { get { return Text; } set { Text = Convert.ToString(value); } }
    }

    /// <summary>A check box editor; it shows a Windows Forms check box filling the editor.</summary>
    public partial class CheckEdit : BaseEdit
    {
        readonly CheckBox box = new CheckBox { Dock = DockStyle.Fill, AutoSize = false };
        public CheckEdit()
        {
            Properties = new RepositoryItemCheckEdit { CheckOwner = this, OwnerEdit = this };
            Multiline = true; ReadOnly = true; BorderStyle = System.Windows.Forms.BorderStyle.None; TabStop = false;
            Size = new Size(100, 19);
            box.CheckedChanged += (s, e) => OnCheckedChanged(e);
            box.Click += (s, e) => OnClick(e);
            Controls.Add(box);
        }
        public RepositoryItemCheckEdit Properties { get; }
        internal CheckBox Box { get { return box; } }
        public bool Checked { get { return box.Checked; } set { box.Checked = value; } }
        public CheckState CheckState { get { return box.CheckState; } set { box.CheckState = value; } }
        public event EventHandler CheckedChanged;
        public override object EditValue
        {
            get { return box.ThreeState && box.CheckState == CheckState.Indeterminate ? null : (object)box.Checked; }
            set { if (value == null || value is DBNull) { if (box.ThreeState) box.CheckState = CheckState.Indeterminate; else box.Checked = false; } else box.Checked = Convert.ToBoolean(value); }
        }
        /// <summary>A radio-style check unchecks the other checks of its group in the same parent.</summary>
        protected virtual void OnCheckedChanged(EventArgs e)
        {
            if (box.Checked && Properties.CheckStyle == CheckStyles.Radio && Properties.RadioGroupIndex >= 0 && Parent != null)
            {
                foreach (var other in Parent.Controls.OfType<CheckEdit>())
                    if (other != this && other.Properties.RadioGroupIndex == Properties.RadioGroupIndex) other.Checked = false;
            }
            CheckedChanged?.Invoke(this, e);
        }
        public override string Text
        {
            get { return box == null ? base.Text : box.Text; }
            // With AllowHtmlDraw the tags are dropped and the text is shown plain. The suite draws
            // them as formatting such as bold or colour.
            set { if (box == null) base.Text = value; else box.Text = Properties != null && Properties.AllowHtmlDraw == DefaultBoolean.True ? HtmlText.Strip(value) : value; }
        }
    }

    /// <summary>A label that draws its text itself, and sizes to what it draws: AutoSizeMode Default or
    /// Horizontal fits the text on its lines, Vertical keeps the width and wraps; with AutoSize off the text
    /// wraps in the label's box. With AllowHtmlString the tags are left out and each href part is drawn as a
    /// link; clicking it raises HyperlinkClick.</summary>
    public partial class LabelControl : Label
    {
        static readonly Regex href = new Regex("<href\\s*=\\s*['\"]?(?<link>[^'\">]*)['\"]?\\s*>(?<text>.*?)</href>", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        static readonly Graphics measure = Graphics.FromImage(new Bitmap(1, 1));
        static readonly StringFormat format = StringFormat.GenericTypographic;
        string rawText;
        bool allowHtml;
        bool fit = true;
        LabelAutoSizeMode autoSizeMode;
        /// <summary>
        /// Stored only: the label paints with its own Font and ForeColor, not with this appearance.
        /// The suite's label takes its font and colours from it.
        /// </summary>
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool AllowHtmlString { get { return allowHtml; } set { allowHtml = value; base.Text = Shown(rawText); FitToText(); } }
        public LabelAutoSizeMode AutoSizeMode
        {
            get { return autoSizeMode; }
            set { autoSizeMode = value; fit = value != LabelAutoSizeMode.None; FitToText(); }
        }
        /// <summary>Whether the label sizes to its text (the Windows Forms label's own sizing stays off).</summary>
        public new bool AutoSize { get { return fit; } set { fit = value; FitToText(); } }
        public event HyperlinkClickEventHandler HyperlinkClick;
        /// <summary>The text as set, markup included; the label shows it without tags when HTML is allowed.</summary>
        public override string Text
        {
            get { return rawText ?? base.Text; }
            set { rawText = value; base.Text = Shown(value); FitToText(); }
        }
        string Shown(string text) { return allowHtml ? HtmlText.Strip(text) : text; }

        sealed class Word
        {
            public string Text;
            public RectangleF Bounds;
            public Match Link;
        }

        /// <summary>The text's runs: plain text, and the href parts with their match.</summary>
        IEnumerable<KeyValuePair<string, Match>> Runs()
        {
            var raw = rawText ?? "";
            int at = 0;
            if (allowHtml)
                foreach (Match m in href.Matches(raw))
                {
                    yield return new KeyValuePair<string, Match>(HtmlText.Strip(raw.Substring(at, m.Index - at)), null);
                    yield return new KeyValuePair<string, Match>(HtmlText.Strip(m.Groups["text"].Value), m);
                    at = m.Index + m.Length;
                }
            yield return new KeyValuePair<string, Match>(Shown(raw.Substring(at)), null);
        }

        /// <summary>Places the words from the top left, breaking lines at new lines and, when wrapWidth is above 0, before a word that would pass it.</summary>
        List<Word> Layout(int wrapWidth, out SizeF size)
        {
            var words = new List<Word>();
            float lineHeight = measure.MeasureString("Ag", Font, PointF.Empty, format).Height, space = measure.MeasureString("a a", Font, PointF.Empty, format).Width - measure.MeasureString("aa", Font, PointF.Empty, format).Width;
            float x = 0, y = 0, width = 0;
            foreach (var run in Runs())
            {
                var lines = run.Key.Replace("\r\n", "\n").Split('\n');
                for (int i = 0; i < lines.Length; i++)
                {
                    if (i > 0) { x = 0; y += lineHeight; }
                    var tokens = lines[i].Split(' ');
                    for (int j = 0; j < tokens.Length; j++)
                    {
                        if (j > 0) x += space;
                        if (tokens[j].Length == 0) continue;
                        float w = measure.MeasureString(tokens[j], Font, PointF.Empty, format).Width;
                        if (wrapWidth > 0 && x > 0 && x + w > wrapWidth) { x = 0; y += lineHeight; }
                        words.Add(new Word { Text = tokens[j], Bounds = new RectangleF(x, y, w, lineHeight), Link = run.Value });
                        x += w;
                        width = Math.Max(width, x);
                    }
                }
            }
            size = new SizeF(width, y + lineHeight);
            return words;
        }

        int WrapWidth { get { return !fit || autoSizeMode == LabelAutoSizeMode.Vertical ? Math.Max(1, Width - Padding.Horizontal) : 0; } }

        /// <summary>The size of the text laid out in wrapWidth (0: no wrapping), padding included.</summary>
        internal Size Measure(int wrapWidth)
        {
            SizeF size;
            Layout(wrapWidth, out size);
            return new Size((int)Math.Ceiling(size.Width) + 1 + Padding.Horizontal, (int)Math.Ceiling(size.Height) + Padding.Vertical);
        }

        void FitToText()
        {
            if (fit) SetBoundsCore(Left, Top, Width, Height, BoundsSpecified.Size);
            Invalidate();
        }

        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            if (fit && rawText != null)
            {
                var size = Measure(autoSizeMode == LabelAutoSizeMode.Vertical ? Math.Max(1, width - Padding.Horizontal) : 0);
                if (autoSizeMode != LabelAutoSizeMode.Vertical) width = size.Width;
                height = size.Height;
            }
            base.SetBoundsCore(x, y, width, height, specified);
        }

        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); FitToText(); }
        protected override void OnPaddingChanged(EventArgs e) { base.OnPaddingChanged(e); FitToText(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            SizeF size;
            using (var linkFont = new Font(Font, Font.Style | FontStyle.Underline))
            using (var text = new SolidBrush(Enabled ? ForeColor : SystemColors.GrayText))
            using (var link = new SolidBrush(SystemColors.HotTrack))
                foreach (var word in Layout(WrapWidth, out size))
                    e.Graphics.DrawString(word.Text, word.Link == null ? Font : linkFont, word.Link == null ? text : link, word.Bounds.X + Padding.Left, word.Bounds.Y + Padding.Top, format);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            SizeF size;
            var word = Layout(WrapWidth, out size).FirstOrDefault(w => w.Link != null && w.Bounds.Contains(e.X - Padding.Left, e.Y - Padding.Top));
            if (word != null) HyperlinkClick?.Invoke(this, new HyperlinkClickEventArgs { Link = word.Link.Groups["link"].Value, Text = word.Link.Groups["text"].Value });
        }
    }

    /// <summary>The items of a list control, with BeginUpdate/EndUpdate.</summary>
    public partial class ListBoxItemCollection : IEnumerable
    {
        readonly ListBox owner;
        readonly ListBox.ObjectCollection items;
        internal ListBoxItemCollection(ListBox owner, ListBox.ObjectCollection items) { this.owner = owner; this.items = items; }
        public object this[int index] { get { return items[index]; } set { items[index] = value; } }
        public int Count { get { return items.Count; } }
        public int Add(object value) { return items.Add(value); }
        public void AddRange(object[] values) { items.AddRange(values); }
        public void Insert(int index, object value) { items.Insert(index, value); }
        public void Clear() { items.Clear(); }
        public void Remove(object value) { items.Remove(value); }
        public void RemoveAt(int index) { items.RemoveAt(index); }
        public bool Contains(object value) { return items.Contains(value); }
        public int IndexOf(object value) { return items.IndexOf(value); }
        public void BeginUpdate() { owner.BeginUpdate(); }
        public void EndUpdate() { owner.EndUpdate(); }
        public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
    }

    public partial class ListBoxControl : ListBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public ListBoxControl() { Items = new ListBoxItemCollection(this, base.Items); }
        public new ListBoxItemCollection Items { get; }
        public ToolTipIconType ToolTipIconType { get; set; }
        /// <summary>Shows the items' current texts again.</summary>
        bool refreshing;
        public override void Refresh()
        {
            // Mono's RefreshItems calls Refresh again.
            if (!refreshing) { refreshing = true; try { RefreshItems(); } finally { refreshing = false; } }
            base.Refresh();
        }
    }

    /// <summary>An item of a CheckedListBoxControl as its caller sees it: the value and its check state.</summary>
    public partial class CheckedListBoxItem
    {
        readonly CheckedListBoxControl owner;
        readonly int index;
        /// <summary>
        /// Each indexer read makes a new item tied to a position, not to a value. An item kept
        /// across a removal therefore reads the value that moved into its place. The suite's items
        /// are objects held in the list.
        /// </summary>
        internal CheckedListBoxItem(CheckedListBoxControl owner, int index) { this.owner = owner; this.index = index; }
        public object Value { get { return owner.BaseItems[index]; } }
        public CheckState CheckState { get { return owner.GetItemCheckState(index); } set { owner.SetItemCheckState(index, value); } }
        public override string ToString() { return Convert.ToString(Value); }
    }

    public partial class CheckedListBoxItemCollection : IEnumerable
    {
        readonly CheckedListBoxControl owner;
        internal CheckedListBoxItemCollection(CheckedListBoxControl owner) { this.owner = owner; }
        public CheckedListBoxItem this[int index] { get { return new CheckedListBoxItem(owner, index); } }
        public int Count { get { return owner.BaseItems.Count; } }
        public int Add(object value) { return owner.BaseItems.Add(value); }
        public void Clear() { owner.BaseItems.Clear(); }
        public void Remove(object value) { owner.BaseItems.Remove(value); }
        public void BeginUpdate() { owner.BeginUpdate(); }
        public void EndUpdate() { owner.EndUpdate(); }
        public IEnumerator GetEnumerator() { for (int i = 0; i < Count; i++) yield return this[i]; }
    }

    public partial class CheckedListBoxControl : CheckedListBox
    {
        public CheckedListBoxControl() { CheckOnClick = true; Items = new CheckedListBoxItemCollection(this); }
        internal ObjectCollection BaseItems { get { return base.Items; } }
        public new CheckedListBoxItemCollection Items { get; }
    }

    public partial class PanelControl : Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        BorderStyles borderStyle;
        public new BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set { borderStyle = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
    }

    public partial class SplitterControl : Splitter { }

    public partial class XtraMessageShowingArgs : EventArgs
    {
        public XtraMessageShowingArgs(XtraBaseForm form) { Form = form; }
        public XtraBaseForm Form { get; }
    }

    public partial class XtraMessageBoxArgs
    {
        public XtraMessageBoxArgs() { }
        /// <summary>
        /// autoCloseOptions and beepSound are ignored here, so the box neither closes itself nor
        /// beeps. The suite's box can close after a delay and play the given beep sound.
        /// </summary>
        public XtraMessageBoxArgs(IWin32Window owner, string text, string caption, DialogResult[] buttons, Icon icon, object autoCloseOptions, int defaultButtonIndex, DefaultBoolean allowHtmlText, MessageBeepSound beepSound)
        {
            Owner = owner; Text = text; Caption = caption; Buttons = buttons; Icon = icon;
            DefaultButtonIndex = defaultButtonIndex; AllowHtmlText = allowHtmlText;
        }
        public IWin32Window Owner { get; set; }
        public string Text { get; set; }
        public string Caption { get; set; }
        public DialogResult[] Buttons { get; set; }
        public Icon Icon { get; set; }
        public int DefaultButtonIndex { get; set; }
        public DefaultBoolean AllowHtmlText { get; set; }
        public event EventHandler<XtraMessageShowingArgs> Showing;
        internal void RaiseShowing(XtraBaseForm form) { Showing?.Invoke(this, new XtraMessageShowingArgs(form)); }
    }

    public partial class XtraMessageBox
    {
        public static bool SmartTextWrap { get; set; }

        public static DialogResult Show(string text) { return Show(null, text, "", MessageBoxButtons.OK, MessageBoxIcon.None); }
        public static DialogResult Show(string text, string caption) { return Show(null, text, caption, MessageBoxButtons.OK, MessageBoxIcon.None); }
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) { return Show(null, text, caption, buttons, icon); }
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return Show(new XtraMessageBoxArgs(owner, text, caption, MessageBoxButtonsToDialogResults(buttons), MessageBoxIconToIcon(icon), null, 0, DefaultBoolean.Default, MessageBeepSound.None));
        }

        /// <summary>Shows a modal form with the text, the icon and one button per result; returns the result of the button chosen.</summary>
        public static DialogResult Show(XtraMessageBoxArgs args)
        {
            using (var form = new XtraBaseForm())
            {
                form.Text = args.Caption ?? "";
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.MinimizeBox = form.MaximizeBox = false;
                form.StartPosition = FormStartPosition.CenterParent;
                form.ShowInTaskbar = false;
                var buttons = args.Buttons ?? new[] { DialogResult.OK };
                int left = 12;
                if (args.Icon != null)
                {
                    form.Controls.Add(new PictureBox { Image = args.Icon.ToBitmap(), Location = new Point(12, 12), Size = new Size(32, 32) });
                    left = 56;
                }
                var text = args.AllowHtmlText == DefaultBoolean.True ? HtmlText.Strip(args.Text) : args.Text;
                // The label is sized to the text as it draws it, wrapped at the box's widest text.
                var label = new LabelControl { Text = text ?? "", Location = new Point(left, 12), AutoSize = false };
                var textSize = label.Measure(SmartTextWrap ? 480 : 900);
                label.Size = textSize;
                form.Controls.Add(label);
                int width = Math.Max(left + textSize.Width + 24, buttons.Length * 87 + 24);
                int top = 12 + Math.Max(textSize.Height, 32) + 16;
                for (int i = 0; i < buttons.Length; i++)
                {
                    var b = new SimpleButton { Text = buttons[i].ToString(), DialogResult = buttons[i], Size = new Size(75, 25) };
                    b.Location = new Point(width - (buttons.Length - i) * 87, top);
                    form.Controls.Add(b);
                    if (i == args.DefaultButtonIndex) form.AcceptButton = b;
                    if (buttons[i] == DialogResult.Cancel || buttons.Length == 1) form.CancelButton = b;
                }
                form.ClientSize = new Size(width, top + 37);
                args.RaiseShowing(form);
                return form.ShowDialog(args.Owner);
            }
        }

        static Icon MessageBoxIconToIcon(MessageBoxIcon icon)
        {
            switch (icon)
            {
                case MessageBoxIcon.Error: return SystemIcons.Error;
                case MessageBoxIcon.Warning: return SystemIcons.Warning;
                case MessageBoxIcon.Question: return SystemIcons.Question;
                case MessageBoxIcon.Information: return SystemIcons.Information;
                default: return null;
            }
        }

        static DialogResult[] MessageBoxButtonsToDialogResults(MessageBoxButtons buttons)
        {
            switch (buttons)
            {
                case MessageBoxButtons.OKCancel: return new[] { DialogResult.OK, DialogResult.Cancel };
                case MessageBoxButtons.AbortRetryIgnore: return new[] { DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore };
                case MessageBoxButtons.YesNoCancel: return new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel };
                case MessageBoxButtons.YesNo: return new[] { DialogResult.Yes, DialogResult.No };
                case MessageBoxButtons.RetryCancel: return new[] { DialogResult.Retry, DialogResult.Cancel };
                default: return new[] { DialogResult.OK };
            }
        }
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ErrorType { None, Default, Information, Warning, Critical }

    /// <summary>Shows an error mark beside a control, as the Windows Forms error provider does.</summary>
    public partial class DXErrorProvider : ErrorProvider
    {
        public DXErrorProvider() { }
        public DXErrorProvider(IContainer container) : base(container) { }
        /// <summary>
        /// The type is dropped, so every type shows the Windows Forms error mark. The suite's
        /// provider picks its icon by ErrorType.
        /// </summary>
        public void SetError(Control control, string text, ErrorType type) { SetError(control, text); }
        /// <summary>The mark is the same for every error type.</summary>
        public void SetErrorType(Control control, ErrorType type) { }
        public void ClearErrors() { Clear(); }
    }
}
