// Plain stand-in for the vendor suite's rich-text editor (DevExpress.XtraRichEdit): a RichTextBox whose
// Document keeps the text as runs with named character styles, colours and hyperlinks, reads simple HTML,
// and saves as plain text, HTML, MHT or RTF. Word, OpenDocument and PDF output are not rebuilt.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Menu;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraRichEdit.Export.Html;

namespace DevExpress.XtraRichEdit.Export.Html
{
    public enum CssPropertiesExportType { Style, Link }
}


namespace DevExpress.XtraRichEdit.API.Native
{
    public enum InsertOptions { KeepSourceFormatting, KeepTextOnly }

    public partial class DocumentPosition
    {
        internal DocumentPosition(int pos) { ToInt = pos; }
        internal int ToInt { get; }
        public override string ToString() { return ToInt.ToString(); }
    }

    public partial class DocumentRange
    {
        internal DocumentRange(int start, int length) { StartPos = start; Length = length; }
        internal int StartPos { get; }
        public int Length { get; }
        public DocumentPosition Start { get { return new DocumentPosition(StartPos); } }
        public DocumentPosition End { get { return new DocumentPosition(StartPos + Length); } }
    }

    /// <summary>Character formatting: what is not set (null) comes from the style or the default.</summary>
    public partial class CharacterPropertiesBase
    {
        internal Document Owner;
        Color? foreColor, backColor; bool? bold, italic; float? fontSize; string fontName;
        public Color? ForeColor { get { return foreColor; } set { foreColor = value; Changed(); } }
        public Color? BackColor { get { return backColor; } set { backColor = value; Changed(); } }
        public bool? Bold { get { return bold; } set { bold = value; Changed(); } }
        public bool? Italic { get { return italic; } set { italic = value; Changed(); } }
        public float? FontSize { get { return fontSize; } set { fontSize = value; Changed(); } }
        public string FontName { get { return fontName; } set { fontName = value; Changed(); } }
        protected virtual void Changed() { }
    }

    public partial class CharacterStyle : CharacterPropertiesBase
    {
        public string Name { get; set; }
        public CharacterStyle Parent { get; set; }
        protected override void Changed() { Owner?.Restyle(this); }
    }

    public partial class CharacterProperties : CharacterPropertiesBase
    {
        internal DocumentRange Range;
        public CharacterStyle Style { get; set; }
    }

    public partial class CharacterStyleCollection : System.Collections.ObjectModel.Collection<CharacterStyle>
    {
        readonly Document owner;
        internal CharacterStyleCollection(Document owner) { this.owner = owner; }
        public CharacterStyle this[string name] { get { return this.FirstOrDefault(s => string.Equals(s.Name, name, StringComparison.OrdinalIgnoreCase)); } }
        public CharacterStyle CreateNew() { return new CharacterStyle { Owner = owner }; }
        protected override void InsertItem(int index, CharacterStyle item) { item.Owner = owner; base.InsertItem(index, item); }
    }

    public partial class DocumentProperties
    {
        public string Title { get; set; }
        public string Creator { get; set; }
        public string Author { get { return Creator; } set { Creator = value; } }
    }

    /// <summary>One piece of text with one formatting.</summary>
    internal sealed class Run
    {
        public string Text;
        public CharacterStyle Style;
        public Color? ForeColor, BackColor;
        public bool? Bold, Italic;
        public string Hyperlink;
        public Run Clone(string text) { return new Run { Text = text, Style = Style, ForeColor = ForeColor, BackColor = BackColor, Bold = Bold, Italic = Italic, Hyperlink = Hyperlink }; }
    }

    /// <summary>The document of a rich-edit control, or a stand-alone copy of part of it.</summary>
    public partial class Document
    {
        internal readonly List<Run> Runs = new List<Run>();
        internal RichEditControl Control;

        public Document()
        {
            CharacterStyles = new CharacterStyleCollection(this);
            CharacterStyles.Add(new CharacterStyle { Name = "Default Paragraph Font", FontSize = 10 });
            DefaultCharacterProperties = new CharacterPropertiesBase { FontName = "Microsoft Sans Serif", FontSize = 10 };
        }

        public CharacterStyleCollection CharacterStyles { get; }
        public CharacterPropertiesBase DefaultCharacterProperties { get; }
        public DocumentProperties DocumentProperties { get; } = new DocumentProperties();

        /// <summary>The text, line breaks as "\n" (as the text box holds them).</summary>
        public string Text
        {
            get { Sync(); return string.Concat(Runs.Select(r => r.Text)); }
        }
        public DocumentRange Selection
        {
            get { return Control == null ? new DocumentRange(Text.Length, 0) : new DocumentRange(Control.SelectionStart, Control.SelectionLength); }
            set { if (Control != null) Control.Select(value.StartPos, value.Length); }
        }

        internal static string Normalize(string text) { return (text ?? "").Replace("\r\n", "\n").Replace('\r', '\n'); }

        /// <summary>Text typed into the control replaces the runs when it no longer matches them.</summary>
        void Sync()
        {
            if (Control == null) return;
            var shown = Control.BaseText;
            if (shown != string.Concat(Runs.Select(r => r.Text)))
            {
                Runs.Clear();
                if (shown.Length > 0) Runs.Add(new Run { Text = shown });
            }
        }

        public DocumentRange AppendText(string text)
        {
            Sync();
            text = Normalize(text);
            int start = Text.Length;
            Runs.Add(new Run { Text = text });
            Control?.AppendRuns(Runs.Skip(Runs.Count - 1));
            return new DocumentRange(start, text.Length);
        }

        public DocumentRange AppendHtmlText(string html) { return AppendHtmlText(html, InsertOptions.KeepSourceFormatting); }

        /// <summary>Appends the HTML's text; with KeepSourceFormatting, colours, bold, italics and links stay.</summary>
        public DocumentRange AppendHtmlText(string html, InsertOptions options)
        {
            Sync();
            int start = Text.Length;
            var added = HtmlReader.Read(html ?? "");
            if (options == InsertOptions.KeepTextOnly)
                added = added.Select(r => new Run { Text = r.Text, Hyperlink = r.Hyperlink }).ToList();
            foreach (var r in added)
                if (r.Hyperlink != null && r.Style == null) r.Style = CharacterStyles["Hyperlink"];
            Runs.AddRange(added);
            Control?.AppendRuns(added);
            return new DocumentRange(start, added.Sum(r => r.Text.Length));
        }

        public void Replace(DocumentRange range, string text)
        {
            Sync();
            text = Normalize(text);
            var before = Slice(0, range.StartPos);
            var after = Slice(range.StartPos + range.Length, int.MaxValue);
            Runs.Clear();
            Runs.AddRange(before);
            Runs.Add(new Run { Text = text });
            Runs.AddRange(after);
            Runs.RemoveAll(r => r.Text.Length == 0);
            Control?.Render();
            if (Control != null) Control.Select(range.StartPos + text.Length, 0);
        }


        public CharacterProperties BeginUpdateCharacters(DocumentRange range) { return new CharacterProperties { Range = range }; }

        /// <summary>Gives the range's characters the properties set between Begin and End.</summary>
        public void EndUpdateCharacters(CharacterProperties cp)
        {
            Sync();
            var r = cp.Range;
            var before = Slice(0, r.StartPos);
            var middle = Slice(r.StartPos, r.StartPos + r.Length);
            var after = Slice(r.StartPos + r.Length, int.MaxValue);
            foreach (var run in middle)
            {
                if (cp.Style != null) run.Style = cp.Style;
                if (cp.ForeColor.HasValue) run.ForeColor = cp.ForeColor;
                if (cp.BackColor.HasValue) run.BackColor = cp.BackColor;
                if (cp.Bold.HasValue) run.Bold = cp.Bold;
                if (cp.Italic.HasValue) run.Italic = cp.Italic;
            }
            Runs.Clear();
            Runs.AddRange(before.Concat(middle).Concat(after).Where(x => x.Text.Length > 0));
            Control?.Format(r.StartPos, r.Length);
        }

        /// <summary>Copies of the runs between two offsets, cut at the ends.</summary>
        List<Run> Slice(int from, int to)
        {
            var list = new List<Run>();
            int pos = 0;
            foreach (var run in Runs)
            {
                int s = Math.Max(from, pos), e = Math.Min(to, pos + run.Text.Length);
                if (e > s) list.Add(run.Clone(run.Text.Substring(s - pos, e - s)));
                pos += run.Text.Length;
            }
            return list;
        }

        /// <summary>A stand-alone document with the range's text and formatting.</summary>
        public Document CreateCopy(DocumentRange range)
        {
            Sync();
            var copy = new Document();
            foreach (var s in CharacterStyles.Skip(1)) copy.CharacterStyles.Add(s);
            copy.DocumentProperties.Title = DocumentProperties.Title;
            copy.DocumentProperties.Creator = DocumentProperties.Creator;
            copy.DefaultCharacterProperties.FontName = DefaultCharacterProperties.FontName;
            copy.DefaultCharacterProperties.FontSize = DefaultCharacterProperties.FontSize;
            copy.Runs.AddRange(Slice(range.StartPos, range.StartPos + range.Length));
            return copy;
        }

        internal void Restyle(CharacterStyle style)
        {
            if (Control == null) return;
            int pos = 0;
            foreach (var run in Runs.ToList())
            {
                if (run.Style == style) Control.Format(pos, run.Text.Length);
                pos += run.Text.Length;
            }
        }

        internal Color? Fore(Run r) { return r.ForeColor ?? r.Style?.ForeColor; }
        internal Color? Back(Run r) { return r.BackColor ?? r.Style?.BackColor; }
        internal bool Bold(Run r) { return r.Bold ?? r.Style?.Bold ?? false; }
        internal bool Italic(Run r) { return r.Italic ?? r.Style?.Italic ?? false; }
        internal float? Size(Run r) { return r.Style?.FontSize; }

        public string HtmlText { get { return ToHtml(); } }

        static string Css(Color c) { return "#" + c.R.ToString("X2") + c.G.ToString("X2") + c.B.ToString("X2"); }

        /// <summary>The document as an HTML page; each run is a span with its formatting as inline style.</summary>
        public string ToHtml()
        {
            Sync();
            var sb = new StringBuilder();
            sb.Append("<!DOCTYPE html>\r\n<html>\r\n<head>\r\n<meta charset=\"utf-8\" />\r\n<title>")
              .Append(WebUtility.HtmlEncode(DocumentProperties.Title ?? "")).Append("</title>\r\n");
            if (!string.IsNullOrEmpty(DocumentProperties.Creator))
                sb.Append("<meta name=\"author\" content=\"").Append(WebUtility.HtmlEncode(DocumentProperties.Creator)).Append("\" />\r\n");
            sb.Append("</head>\r\n<body style=\"font-family: '").Append(DefaultCharacterProperties.FontName).Append("'; font-size: ")
              .Append((DefaultCharacterProperties.FontSize ?? 10).ToString(System.Globalization.CultureInfo.InvariantCulture)).Append("pt\">\r\n<p>");
            foreach (var run in Runs)
            {
                var style = new List<string>();
                var fore = Fore(run); var back = Back(run);
                if (fore.HasValue) style.Add("color: " + Css(fore.Value));
                if (back.HasValue) style.Add("background-color: " + Css(back.Value));
                if (Bold(run)) style.Add("font-weight: bold");
                if (Italic(run)) style.Add("font-style: italic");
                if (Size(run).HasValue) style.Add("font-size: " + Size(run).Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + "pt");
                var text = WebUtility.HtmlEncode(run.Text).Replace("\n", "<br />\r\n");
                if (run.Hyperlink != null) text = "<a href=\"" + WebUtility.HtmlEncode(run.Hyperlink) + "\">" + text + "</a>";
                if (style.Count > 0 || run.Style != null)
                    text = "<span" + (run.Style != null ? " class=\"" + WebUtility.HtmlEncode(run.Style.Name.Replace(" ", "")) + "\"" : "") + " style=\"" + string.Join("; ", style) + "\">" + text + "</span>";
                sb.Append(text);
            }
            sb.Append("</p>\r\n</body>\r\n</html>\r\n");
            return sb.ToString();
        }

        public void SaveDocument(string fileName, DocumentFormat format)
        {
            using (var stream = File.Create(fileName)) SaveDocument(stream, format);
        }

        /// <summary>Writes the document in the format; Word, OpenDocument and PDF are not available here.</summary>
        public void SaveDocument(Stream stream, DocumentFormat format)
        {
            string content;
            switch (format)
            {
                case DocumentFormat.PlainText: content = Text.Replace("\n", "\r\n"); break;
                case DocumentFormat.Html: content = ToHtml(); break;
                case DocumentFormat.Mht:
                    content = "MIME-Version: 1.0\r\nContent-Type: multipart/related; boundary=\"----=_NextPart_000\"\r\n\r\n------=_NextPart_000\r\n"
                        + "Content-Type: text/html; charset=\"utf-8\"\r\nContent-Transfer-Encoding: 8bit\r\n\r\n" + ToHtml() + "\r\n------=_NextPart_000--\r\n";
                    break;
                case DocumentFormat.Rtf: content = ToRtf(); break;
                default: throw new NotSupportedException("Saving as " + format + " is not available in this build.");
            }
            var bytes = new UTF8Encoding(false).GetBytes(content);
            stream.Write(bytes, 0, bytes.Length);
        }

        /// <summary>PDF rendering is not rebuilt here (plain stand-in).</summary>
        public void ExportToPdf(Stream stream)
        {
            throw new NotSupportedException("PDF export is not available in this build.");
        }

        /// <summary>The document as RTF: a colour table and one group per run.</summary>
        public string ToRtf()
        {
            Sync();
            var colors = new List<Color>();
            int ColorIndex(Color? c) { if (!c.HasValue) return 0; int i = colors.IndexOf(c.Value); if (i < 0) { colors.Add(c.Value); i = colors.Count - 1; } return i + 1; }
            var body = new StringBuilder();
            foreach (var run in Runs)
            {
                body.Append("{");
                int f = ColorIndex(Fore(run)), b = ColorIndex(Back(run));
                if (f > 0) body.Append("\\cf").Append(f);
                if (b > 0) body.Append("\\highlight").Append(b).Append("\\cb").Append(b);
                if (Bold(run)) body.Append("\\b");
                if (Italic(run)) body.Append("\\i");
                if (Size(run).HasValue) body.Append("\\fs").Append((int)(Size(run).Value * 2));
                body.Append(' ');
                foreach (char ch in run.Text)
                {
                    if (ch == '\n') body.Append("\\par\r\n");
                    else if (ch == '\\' || ch == '{' || ch == '}') body.Append('\\').Append(ch);
                    else if (ch > 127) body.Append("\\u").Append((int)(short)ch).Append('?');
                    else body.Append(ch);
                }
                body.Append("}");
            }
            var sb = new StringBuilder("{\\rtf1\\ansi\\deff0{\\fonttbl{\\f0 ").Append(DefaultCharacterProperties.FontName).Append(";}}\r\n{\\colortbl ;");
            foreach (var c in colors) sb.Append("\\red").Append(c.R).Append("\\green").Append(c.G).Append("\\blue").Append(c.B).Append(';');
            sb.Append("}\r\n{\\info{\\title ").Append(DocumentProperties.Title).Append("}{\\author ").Append(DocumentProperties.Creator).Append("}}\r\n\\f0\\fs")
              .Append((int)((DefaultCharacterProperties.FontSize ?? 10) * 2)).Append(' ').Append(body).Append("}");
            return sb.ToString();
        }

        /// <summary>The hyperlink at a text offset, or null.</summary>
        internal string HyperlinkAt(int offset)
        {
            int pos = 0;
            foreach (var run in Runs)
            {
                if (offset >= pos && offset < pos + run.Text.Length) return run.Hyperlink;
                pos += run.Text.Length;
            }
            return null;
        }
    }

    /// <summary>Reads the text of simple HTML as runs: colours, bold, italics, links and line breaks.</summary>
    internal static class HtmlReader
    {
        static readonly Regex token = new Regex("<(?<close>/)?(?<tag>[a-zA-Z0-9]+)(?<attrs>[^>]*?)(?<self>/)?>|(?<text>[^<]+)", RegexOptions.Singleline);
        static readonly Regex attr = new Regex("(?<name>[a-zA-Z-]+)\\s*=\\s*(?:\"(?<v>[^\"]*)\"|'(?<v>[^']*)'|(?<v>[^\\s>]+))");
        static readonly Regex cssProp = new Regex("(?<name>[a-z-]+)\\s*:\\s*(?<v>[^;]+)", RegexOptions.IgnoreCase);
        static readonly HashSet<string> blocks = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { "p", "div", "h1", "h2", "h3", "h4", "h5", "h6", "li", "tr", "table", "ul", "ol" };

        sealed class State { public Color? Fore, Back; public bool? Bold, Italic; public string Link; public string Tag; }

        public static List<Run> Read(string html)
        {
            var runs = new List<Run>();
            var stack = new Stack<State>();
            stack.Push(new State());
            var sb = new StringBuilder();
            bool skip = false;
            void Add(string text)
            {
                if (string.IsNullOrEmpty(text)) return;
                var s = stack.Peek();
                var last = runs.LastOrDefault();
                if (last != null && last.ForeColor == s.Fore && last.BackColor == s.Back && last.Bold == s.Bold && last.Italic == s.Italic && last.Hyperlink == s.Link)
                    last.Text += text;
                else runs.Add(new Run { Text = text, ForeColor = s.Fore, BackColor = s.Back, Bold = s.Bold, Italic = s.Italic, Hyperlink = s.Link });
            }
            void Break() { var all = string.Concat(runs.Select(r => r.Text)); if (all.Length > 0 && !all.EndsWith("\n")) Add("\n"); }
            foreach (Match m in token.Matches(html))
            {
                if (m.Groups["text"].Success)
                {
                    if (skip) continue;
                    var text = Regex.Replace(m.Groups["text"].Value, "[\\r\\n\\t ]+", " ");
                    Add(WebUtility.HtmlDecode(text));
                    continue;
                }
                var tag = m.Groups["tag"].Value.ToLowerInvariant();
                if (tag == "head" || tag == "style" || tag == "script" || tag == "title") { skip = !m.Groups["close"].Success; continue; }
                if (m.Groups["close"].Success)
                {
                    if (blocks.Contains(tag)) Break();
                    if (stack.Count > 1 && stack.Any(s => s.Tag == tag)) { while (stack.Count > 1 && stack.Pop().Tag != tag) { } }
                    continue;
                }
                if (tag == "br") { Add("\n"); continue; }
                if (blocks.Contains(tag)) Break();
                var top = stack.Peek();
                var state = new State { Fore = top.Fore, Back = top.Back, Bold = top.Bold, Italic = top.Italic, Link = top.Link, Tag = tag };
                if (tag == "b" || tag == "strong" || tag.StartsWith("h") && tag.Length == 2) state.Bold = true;
                if (tag == "i" || tag == "em") state.Italic = true;
                foreach (Match a in attr.Matches(m.Groups["attrs"].Value))
                {
                    var name = a.Groups["name"].Value.ToLowerInvariant();
                    var v = WebUtility.HtmlDecode(a.Groups["v"].Value);
                    if (name == "href" && tag == "a") state.Link = v;
                    else if (name == "color" && tag == "font") state.Fore = ParseColor(v) ?? state.Fore;
                    else if (name == "style")
                        foreach (Match p in cssProp.Matches(v))
                        {
                            var pv = p.Groups["v"].Value.Trim();
                            switch (p.Groups["name"].Value.ToLowerInvariant())
                            {
                                case "color": state.Fore = ParseColor(pv) ?? state.Fore; break;
                                case "background-color": case "background": state.Back = ParseColor(pv) ?? state.Back; break;
                                case "font-weight": state.Bold = pv == "bold" || pv == "700"; break;
                                case "font-style": state.Italic = pv == "italic"; break;
                            }
                        }
                }
                if (!m.Groups["self"].Success) stack.Push(state);
            }
            return runs;
        }

        static Color? ParseColor(string v)
        {
            try { var c = ColorTranslator.FromHtml(v.Trim()); return c.IsEmpty ? (Color?)null : c; }
            catch (Exception) { return null; }
        }
    }
}

namespace DevExpress.XtraRichEdit
{
    public enum DocumentFormat { Undefined, PlainText, Rtf, Html, OpenXml, Mht, OpenDocument, Doc }
    public enum DocumentCapability { Default, Disabled, Enabled, Hidden }
    public enum RichEditBaseValueSource { Auto, Control, Document }

    public partial class Hyperlink
    {
        public string NavigateUri { get; set; }
        public string Anchor { get; set; }
    }

    public partial class HyperlinkClickEventArgs : EventArgs
    {
        public HyperlinkClickEventArgs(Hyperlink hyperlink, Keys modifierKeys) { Hyperlink = hyperlink; ModifierKeys = modifierKeys; }
        public Hyperlink Hyperlink { get; }
        public Keys ModifierKeys { get; }
        public bool Handled { get; set; }
    }
    public delegate void HyperlinkClickEventHandler(object sender, HyperlinkClickEventArgs e);

    public partial class RichEditPopupMenu : DXPopupMenu { }

    public partial class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(RichEditPopupMenu menu) { Menu = menu; }
        public RichEditPopupMenu Menu { get; set; }
    }
    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    public partial class BehaviorOptions { public RichEditBaseValueSource FontSource { get; set; } public DocumentCapability SaveAs { get; set; } }
    public partial class CopyPasteOptions { public InsertOptions InsertOptions { get; set; } }
    public partial class DocumentCapabilitiesOptions { public DocumentCapability Bookmarks { get; set; } public DocumentCapability Comments { get; set; } }
    public partial class DocumentSaveOptions { public DocumentFormat DefaultFormat { get; set; } public string CurrentFileName { get; set; } }
    public partial class HtmlDocumentExporterOptions
    {
        public CssPropertiesExportType CssPropertiesExportType { get; set; }
        public bool DefaultCharacterPropertiesExportToCss { get; set; }
        public bool EmbedImages { get; set; }
    }
    public partial class ExportOptions { public HtmlDocumentExporterOptions Html { get; } = new HtmlDocumentExporterOptions(); }
    public partial class HyperlinkOptions { public Keys ModifierKeys { get; set; } = Keys.Control; }
    public partial class SimpleViewLayoutOptions { public bool AllowTablesToExtendIntoMargins { get; set; } }
    public partial class LayoutOptions { public SimpleViewLayoutOptions SimpleView { get; } = new SimpleViewLayoutOptions(); }

    public partial class RichEditControlOptionsBase
    {
        public BehaviorOptions Behavior { get; } = new BehaviorOptions();
        public CopyPasteOptions CopyPaste { get; } = new CopyPasteOptions();
        public DocumentCapabilitiesOptions DocumentCapabilities { get; } = new DocumentCapabilitiesOptions();
        public DocumentSaveOptions DocumentSaveOptions { get; } = new DocumentSaveOptions();
        public ExportOptions Export { get; } = new ExportOptions();
        public HyperlinkOptions Hyperlinks { get; } = new HyperlinkOptions();
        public LayoutOptions Layout { get; } = new LayoutOptions();
    }
    public partial class RichEditControlOptions : RichEditControlOptionsBase { }

    public partial class RichEditView
    {
        readonly RichEditControl owner;
        internal RichEditView(RichEditControl owner) { this.owner = owner; }
        public bool AdjustColorsToSkins { get; set; }
        public bool AllowDisplayLineNumbers { get; set; }
        public bool WordWrap { get { return owner.WordWrap; } set { owner.WordWrap = value; } }
    }
    public partial class RichEditViews
    {
        internal RichEditViews(RichEditControl owner) { SimpleView = new RichEditView(owner); }
        public RichEditView SimpleView { get; }
    }
    public partial class RichEditAppearance
    {
        readonly RichEditControl owner;
        internal RichEditAppearance(RichEditControl owner) { this.owner = owner; Text = new AppearanceObject(); }
        public AppearanceObject Text { get; }
    }

    /// <summary>The rich-text editor: a RichTextBox showing its Document's runs with their formatting.</summary>
    public partial class RichEditControl : RichTextBox
    {
        int updateLock;
        public RichEditControl()
        {
            Document = new Document { Control = this };
            Options = new RichEditControlOptions();
            Views = new RichEditViews(this);
            Appearance = new RichEditAppearance(this);
            Appearance.Text.Font = Font;
            DetectUrls = false;
            HideSelection = false;
        }
        public Document Document { get; private set; }
        public RichEditControlOptions Options { get; }
        public RichEditViews Views { get; }
        public RichEditAppearance Appearance { get; }
        public event HyperlinkClickEventHandler HyperlinkClick;
        public event PopupMenuShowingEventHandler PopupMenuShowing;
        public event CancelEventHandler DocumentClosing;
        public event EventHandler InitializeDocument;

        internal string BaseText { get { return base.Text; } }
        public override string Text
        {
            get { return base.Text; }
            set { Document.Runs.Clear(); if (!string.IsNullOrEmpty(value)) Document.Runs.Add(new Run { Text = Document.Normalize(value) }); Render(); }
        }
        public string HtmlText
        {
            get { return Document.ToHtml(); }
            set { Document.Runs.Clear(); Render(); Document.AppendHtmlText(value); }
        }

        public bool IsUpdateLocked { get { return updateLock > 0; } }
        public void BeginUpdate() { updateLock++; }
        public void EndUpdate() { if (updateLock > 0) updateLock--; }

        /// <summary>Starts a new empty document; a closing handler may cancel.</summary>
        public bool CreateNewDocument(bool raiseInvalidOperation)
        {
            var e = new CancelEventArgs();
            DocumentClosing?.Invoke(this, e);
            if (e.Cancel) return false;
            var styles = Document.CharacterStyles.Skip(1).ToList();
            Document = new Document { Control = this };
            foreach (var s in styles) Document.CharacterStyles.Add(s);
            Render();
            Modified = false;
            InitializeDocument?.Invoke(this, EventArgs.Empty);
            return true;
        }

        public void SaveDocument()
        {
            var name = Options.DocumentSaveOptions.CurrentFileName;
            if (string.IsNullOrEmpty(name)) { SaveDocumentAs(); return; }
            SaveDocument(name, FormatOf(name));
        }
        public void SaveDocument(string fileName, DocumentFormat format)
        {
            Document.SaveDocument(fileName, format);
            Options.DocumentSaveOptions.CurrentFileName = fileName;
            Modified = false;
        }
        public void SaveDocumentAs()
        {
            using (var dlg = new SaveFileDialog { Filter = "Word RTF file (*.rtf)|*.rtf|HTML File (*.html)|*.html|Text File (*.txt)|*.txt" })
                if (dlg.ShowDialog(FindForm()) == DialogResult.OK) SaveDocument(dlg.FileName, FormatOf(dlg.FileName));
        }
        static DocumentFormat FormatOf(string file)
        {
            switch (Path.GetExtension(file).ToLowerInvariant())
            {
                case ".rtf": return DocumentFormat.Rtf;
                case ".htm": case ".html": return DocumentFormat.Html;
                case ".mht": return DocumentFormat.Mht;
                case ".docx": return DocumentFormat.OpenXml;
                case ".doc": return DocumentFormat.Doc;
                case ".odt": return DocumentFormat.OpenDocument;
                default: return DocumentFormat.PlainText;
            }
        }
        public void ExportToPdf(string fileName) { using (var stream = File.Create(fileName)) Document.ExportToPdf(stream); }

        /// <summary>Asks for a text and selects its next occurrence.</summary>
        public void ShowSearchForm()
        {
            var what = Microsoft.VisualBasic.Interaction.InputBox("Find what:", "Find", SelectedText);
            if (string.IsNullOrEmpty(what)) return;
            int at = Find(what, Math.Min(TextLength, SelectionStart + SelectionLength), RichTextBoxFinds.None);
            if (at < 0) at = Find(what, 0, RichTextBoxFinds.None);
            if (at >= 0) ScrollToCaret();
        }

        /// <summary>Shows the document's text in the Windows Forms print preview.</summary>
        public void ShowPrintPreview()
        {
            var text = Document.Text;
            int offset = 0;
            using (var doc = new System.Drawing.Printing.PrintDocument { DocumentName = Document.DocumentProperties.Title ?? "Document" })
            using (var dlg = new PrintPreviewDialog { Document = doc })
            {
                doc.BeginPrint += (s, e) => offset = 0;
                doc.PrintPage += (s, e) =>
                {
                    int chars, lines;
                    e.Graphics.MeasureString(text.Substring(offset), Font, e.MarginBounds.Size, StringFormat.GenericTypographic, out chars, out lines);
                    e.Graphics.DrawString(text.Substring(offset, chars), Font, Brushes.Black, e.MarginBounds, StringFormat.GenericTypographic);
                    offset += Math.Max(chars, 1);
                    e.HasMorePages = offset < text.Length;
                };
                dlg.ShowDialog(FindForm());
            }
        }

        /// <summary>Shows all runs again.</summary>
        internal void Render()
        {
            bool ro = ReadOnly;
            base.Text = "";
            AppendRuns(Document.Runs);
            ReadOnly = ro;
        }

        internal void AppendRuns(IEnumerable<Run> runs)
        {
            foreach (var run in runs.ToList())
            {
                int start = TextLength;
                base.AppendText(run.Text);
                Format(start, TextLength - start);
            }
        }

        /// <summary>Gives the shown text between two offsets the formatting of its runs.</summary>
        internal void Format(int start, int length)
        {
            if (length <= 0) return;
            int keepStart = SelectionStart, keepLength = SelectionLength;
            int pos = 0;
            foreach (var run in Document.Runs)
            {
                int s = Math.Max(start, pos), e = Math.Min(start + length, pos + run.Text.Length);
                if (e > s && e <= TextLength)
                {
                    Select(s, e - s);
                    try
                    {
                        SelectionColor = Document.Fore(run) ?? ForeColor;
                        SelectionBackColor = Document.Back(run) ?? BackColor;
                        var style = (Document.Bold(run) ? FontStyle.Bold : FontStyle.Regular) | (Document.Italic(run) ? FontStyle.Italic : FontStyle.Regular)
                            | (run.Hyperlink != null ? FontStyle.Underline : FontStyle.Regular);
                        SelectionFont = new Font(Font.FontFamily, Document.Size(run) ?? Font.Size, style);
                    }
                    catch (NotImplementedException) { }
                }
                pos += run.Text.Length;
            }
            Select(Math.Min(keepStart, TextLength), keepLength);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.Button != MouseButtons.Left || (ModifierKeys & Options.Hyperlinks.ModifierKeys) != Options.Hyperlinks.ModifierKeys) return;
            var link = Document.HyperlinkAt(GetCharIndexFromPosition(e.Location));
            if (link != null) OnHyperlinkClick(link);
        }

        /// <summary>Raises HyperlinkClick; when no handler takes it, the link is opened.</summary>
        public void OnHyperlinkClick(string uri)
        {
            var args = new HyperlinkClickEventArgs(new Hyperlink { NavigateUri = uri }, ModifierKeys);
            HyperlinkClick?.Invoke(this, args);
            if (!args.Handled) System.Diagnostics.Process.Start(uri);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button == MouseButtons.Right) ShowPopupMenu(e.Location);
        }

        /// <summary>Builds the context menu, lets PopupMenuShowing change it, then shows it.</summary>
        public void ShowPopupMenu(Point location)
        {
            var menu = new RichEditPopupMenu();
            menu.Items.Add(new DXMenuItem("Copy", (s, e) => Copy()));
            if (!ReadOnly)
            {
                menu.Items.Add(new DXMenuItem("Cut", (s, e) => Cut()));
                menu.Items.Add(new DXMenuItem("Paste", (s, e) => Paste()));
            }
            var args = new PopupMenuShowingEventArgs(menu);
            PopupMenuShowing?.Invoke(this, args);
            if (args.Menu != null && args.Menu.Items.Count > 0)
                new SkinMenuManager(null).ShowPopupMenu(args.Menu, this, location);
        }
    }
}
