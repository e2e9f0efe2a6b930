/*
 * Splits a string into TextLines using per-character pixel widths from a FontCache, following the
 * StringFormat's wrap, trimming, clipping and trailing-space flags. All the work happens in the
 * constructor. It caches the format settings and the widths array, then CreateLines chooses one of
 * three ways to build lines: word wrapping, splitting at newlines only for NoWrap text that
 * contains newline characters, or a single trimmed line for other NoWrap text. The builders share
 * a cursor (pos, linePos and drawTop) and reset pos to 0 when they finish. Callers then read
 * Lines, LineCount, FontHeight and IsCropped.
 */
using System;
using DevExpress.Utils.Text;
using DevExpress.Utils;
using System.Drawing;
using DevExpress.Utils.Drawing;
namespace DevExpress.XtraTreeMap.Native {
    public class TreeMapTextOutDraw : IWordBreakProvider
    {
        Graphics graphics;
        string text;
        Rectangle drawBounds;
        Rectangle clippedBounds;
        /// <summary>
        /// Pixel width of each character of text, indexed like the string; every width sum reads
        /// from it.
        /// </summary>
        int[] widths;
        StringFormat format;
        StringAlignment formatAlignment;
        StringFormatFlags formatFlags;
        TextHighLight highLight;
        FontCache fontCache;
        /// <summary>
        /// Cursor shared by the line builders: pos is the next unconsumed character, linePos is
        /// where the current line began, and drawTop is the total height of lines added so far.
        /// </summary>
        int pos, drawTop, linePos;
        bool isClipped, measureTrailingSpaces;
        bool isNoWrap;
        bool trimming;
        TextLines lines;
        /// <summary>
        /// Defaults to this instance, which breaks on whitespace.
        /// </summary>
        readonly IWordBreakProvider wordBreakProvider;

        public TreeMapTextOutDraw(FontCache fontCache, Graphics graphics, string text, Rectangle drawBounds, Rectangle clipBounds, StringFormat format, TextHighLight highLight, IWordBreakProvider provider)
        {
            this.fontCache = fontCache;
            this.graphics = graphics;
            this.format = format;
            // For right-to-left text, Near and Far are swapped here, so horizontal placement later
            // treats alignment the same way for both directions.
            formatAlignment = CalcAlignment(format.Alignment, ((format.FormatFlags & StringFormatFlags.DirectionRightToLeft) != 0));
            formatFlags = format.FormatFlags;
            this.highLight = highLight;
            this.wordBreakProvider = (provider == null) ? this : provider;
            this.text = text;
            this.drawBounds = ApplyTextUtilsOffsets(drawBounds);
            if (clipBounds.IsEmpty)
            {
                clippedBounds = drawBounds;
            }
            else
            {
                isClipped = true;
                clippedBounds = clipBounds;
                clippedBounds.Intersect(drawBounds);
            }
            // Widths must exist before CreateLines runs. GetCharactersWidth is virtual, so an
            // override runs here before any derived constructor body.
            widths = GetCharactersWidth(Text);
            isNoWrap = (formatFlags & StringFormatFlags.NoWrap) == StringFormatFlags.NoWrap;
            trimming = format.Trimming != StringTrimming.None;
            // Clipping is on when clip bounds were given, when NoClip is absent, or when NoWrap is
            // set without trimming.
            isClipped |= ((formatFlags & StringFormatFlags.NoClip) == 0) || (IsNoWrap && !trimming);
            measureTrailingSpaces = (formatFlags & StringFormatFlags.MeasureTrailingSpaces) == StringFormatFlags.MeasureTrailingSpaces;
            CreateLines();
        }
        StringAlignment CalcAlignment(StringAlignment stringAlignment, bool rightToLeft)
        {
            if (!rightToLeft) return stringAlignment;
            switch (stringAlignment)
            {
                case StringAlignment.Near:
                    return StringAlignment.Far;
                case StringAlignment.Far:
                    return StringAlignment.Near;
                default:
                    return stringAlignment;
            }
        }
        internal TextLines Lines { get { return lines; } }
        public void SetGraphics(Graphics graphics)
        {
            this.graphics = graphics;
        }

        public FontCache FontCache { get { return fontCache; } }
        public virtual int FontHeight { get { return FontCache.Height; } }
        public virtual int[] GetCharactersWidth(string text)
        {
            return FontCache.GetCharactersWidth(graphics, text, Format);
        }
        public string Text { get { return text; } }
        public StringAlignment FormatAlignment { get { return formatAlignment; } }
        public StringFormat Format { get { return format; } }
        public StringFormatFlags FormatFlags { get { return formatFlags; } }
        public Rectangle DrawBounds { get { return drawBounds; } }
        public Rectangle ClippedBounds { get { return clippedBounds; } }
        public int Pos { get { return pos; } set { pos = value; } }
        public int[] Widths { get { return widths; } }
        public bool IsClipped { get { return isClipped; } }
        public bool MeasureTrailingSpaces { get { return measureTrailingSpaces; } }
        public int LineCount { get { return lines == null ? 1 : lines.Count; } }
        /// <summary>
        /// The smaller of the widest line and the available width.
        /// </summary>
        public int MaxDrawWidth
        {
            get
            {
                int textWidth = lines.Width;
                if (textWidth >= DrawBounds.Width) return DrawBounds.Width;
                return textWidth;
            }
        }

        public bool IsCropped { get; private set; }
        protected int GetCharABCWidths(char ch)
        {
            // Without a font cache, the extra ABC width counts as 0. Otherwise it is added after a
            // run's last character when measuring.
            if (FontCache == null) return 0;
            return FontCache.GetCharABCWidths(ch);
        }
        public int GetCharABCWidths(int index) { return GetCharABCWidths(Text[index]); }
        bool IsNoWrap { get { return isNoWrap; } }
        void CreateLines()
        {
            IsCropped = false;
            lines = new TextLines(this);
            if (IsNoWrap)
            {
                if (Text.IndexOf(FontCache.NewLineChar) > -1)
                {
                    CreateReturnLines();
                }
                else
                {
                    CreateNoWrapLines();
                }
            }
            else
            {
                CreateWrapLines();
            }
        }
        /// <summary>
        /// With trimming or wrapping, the whole next line must fit: Height 40 and FontHeight 16
        /// allow tops 0 and 16 but not 32, and the first line is always allowed. NoWrap without
        /// trimming accepts any line whose top is inside, so top 32 passes.
        /// </summary>
        bool CanAddOneMoreLine(int lineTop)
        {
            if (trimming || !IsNoWrap)
            {
                return (drawTop + FontHeight <= DrawBounds.Height) || lines.Count == 0;
            }
            return (drawTop < DrawBounds.Height);
        }
        /// <summary>
        /// Greedy word wrap, traced with "ab cd", each character 5 px wide, zero ABC width and a
        /// width of 12. "ab" (10 px) fits, so pos becomes 2. "ab " would be 15 px, so line (0,2) is
        /// emitted and the space is skipped. "cd" fits, and the final flush emits line (3,2).
        /// </summary>
        void CreateWrapLines()
        {
            while (Pos < Text.Length && CanAddOneMoreLine(drawTop))
            {
                // Each newline character ahead ends the current line, so consecutive newlines
                // yield empty lines.
                for (; Pos < Text.Length && FontCache.IsNewLine(Text[Pos]);)
                {
                    AddNewLineToList();
                }
                // Stops when the text is used up, when no further line fits, or when even the
                // single next character is wider than the bounds.
                if (Pos >= Text.Length || !CanAddOneMoreLine(drawTop) || widths[Pos] > DrawBounds.Width) break;
                int wordLength = GetNextWord(Pos, Text.Length);
                int lineWidth = GetTextWidth(linePos, pos - linePos + wordLength);
                if (lineWidth > DrawBounds.Width)
                {
                    // If the line already holds text, the word moves to a fresh line and is
                    // measured again.
                    if (Pos - linePos > 0)
                    {
                        AddNewLineToList();
                        continue;
                    }
                    // The word alone is too wide, so it is split after the characters that fit
                    // (counting the ABC width of the candidate character) and the text is marked
                    // cropped.
                    int w = widths[Pos];
                    int wordPart = 1;
                    for (; wordPart < wordLength; wordPart++)
                    {
                        if (w + widths[Pos + wordPart] + GetCharABCWidths(Pos + wordPart) > DrawBounds.Width)
                        {
                            pos += wordPart;
                            IsCropped = true;
                            break;
                        }
                        w += widths[Pos + wordPart];
                    }
                    AddNewLineToList();
                    // A one-character word that did not fit ends wrapping.
                    if (wordLength == 1) break;
                }
                else pos += wordLength;
            }
            if (Pos - linePos > 0)
            {
                AddNewLineToList();
            }
            // More than one unconsumed character means text was cut off, so the last line gets the
            // format's trimming.
            if (Pos < Text.Length - 1)
            {
                if (lines.Count > 0)
                {
                    lines[lines.Count - 1].UpdateTrimmingLine(Format.Trimming, drawBounds.Width, true, Text);
                }
                IsCropped = true;
            }
            pos = 0;
        }
        /// <summary>
        /// Breaks only at newline characters. maxLineLength counts the non-return characters of the
        /// current line; a stored line shorter than that count was shortened by trimming, which
        /// marks the text cropped.
        /// </summary>
        void CreateReturnLines()
        {
            int maxLineLength = 0;
            while (Pos < Text.Length && CanAddOneMoreLine(drawTop))
            {
                if (FontCache.IsNewLine(Text[Pos]))
                {
                    AddNewLineToList();
                    if (lines[lines.Count - 1].Length < maxLineLength)
                    {
                        IsCropped = true;
                    }

                    maxLineLength = 0;
                }
                else
                {
                    if (Text[Pos] != FontCache.ReturnChar)
                    {
                        maxLineLength++;
                    }

                    pos++;
                }
            }
            if (Pos - linePos > 0)
            {
                AddNewLineToList();
            }
            // Trailing return and newline characters do not count as unshown text when setting
            // IsCropped.
            string trimmedText = Text.TrimEnd(new char[] { FontCache.ReturnChar, FontCache.NewLineChar });
            if (Pos < trimmedText.Length - 1)
            {
                IsCropped = true;
            }
            pos = 0;
        }
        void CreateNoWrapLines()
        {
            // The whole text becomes one line, and trimming to the width may shorten it; a shorter
            // line means the text was cropped.
            lines.Add(0, Text.Length);
            lines[0].UpdateTrimmingLine(Format.Trimming, drawBounds.Width);
            if (lines[0].Length < Text.Length) IsCropped = true;
        }
        bool IsTrimmingEllipsis
        {
            get
            {
                return trimming && (Format.Trimming == StringTrimming.EllipsisCharacter ||
                    Format.Trimming == StringTrimming.EllipsisPath || Format.Trimming == StringTrimming.EllipsisWord);
            }
        }
        /// <summary>
        /// Closes the line that runs from linePos to Pos, then advances linePos to Pos and drawTop
        /// by one line height.
        /// </summary>
        void AddNewLineToList()
        {
            int n = Pos - linePos;
            // With trimming, the line is extended through the rest of the word that contains the
            // character before Pos, and Pos moves past it. The trimming step, rather than the
            // split, then decides where that word is cut.
            if (n > 0 && trimming)
            {
                int wl = GetNextWord(Pos - 1, Text.Length);
                if (wl - 1 > 0)
                {
                    n += (wl - 1);
                    pos += (wl - 1);
                }
            }

            // Unless trailing spaces are measured, whitespace at the end of the line is dropped
            // from its length and whitespace after it is skipped. Newline characters are never
            // treated as removable.
            if (n > 0 && !MeasureTrailingSpaces)
            {
                while (n > 0 && CanRemoveSymbol(linePos + n - 1)) n--;
                while (Pos < Text.Length && CanRemoveSymbol(Pos))
                {
                    pos++;
                }
            }
            // A newline character that ends the line is consumed, so it does not start the next
            // line.
            if (Pos < Text.Length && FontCache.IsNewLine(Text[Pos])) pos++;
            lines.Add(linePos, n);
            if (trimming)
            {
                lines[lines.Count - 1].UpdateTrimmingLine(Format.Trimming, drawBounds.Width);
            }
            linePos = Pos;
            drawTop += FontHeight;
        }
        bool CanRemoveSymbol(int pos)
        {
            if (Char.IsWhiteSpace(Text[pos]) && !FontCache.IsNewLine(Text[pos]))
            {
                return true;
            }
            return false;
        }

        #region IWordBreakProvider
        /// <summary>
        /// Returns 1 for a break character; otherwise returns the run length up to the next break
        /// or newline character, e.g. 2 for "ab cd" from index 0.
        /// </summary>
        public int GetNextWord(int startIndex, int textLength)
        {
            if (wordBreakProvider.IsWordBreakChar(Text[startIndex])) return 1;
            int result = startIndex + 1;
            for (; result < textLength && !wordBreakProvider.IsWordBreakChar(Text[result]) && !FontCache.IsNewLine(Text[result]); result++) ;
            return result - startIndex;
        }
        public int GetTextWidth(int startIndex, int length)
        {
            // The sum of the character widths plus the ABC width of the last character; a zero
            // length measures 0.
            if (length == 0) return 0;
            int result = 0;
            for (int i = 0; i < length; i++)
            {
                result += widths[startIndex + i];
            }
            return result + GetCharABCWidths(startIndex + length - 1);
        }
        int[] GetLineWidths(int length)
        {
            return GetLineWidths(Pos, length);
        }
        int[] GetLineWidths(int startIndex, int length)
        {
            // A request for the whole text returns the shared widths array itself rather than a
            // copy, so callers must not modify it.
            if (startIndex == 0 && length == Widths.Length) return Widths;
            int[] lineWidths = new int[length];
            for (int i = 0; i < length; i++)
            {
                lineWidths[i] = Widths[startIndex + i];
            }
            return lineWidths;
        }
        protected virtual bool IsFontUnderline { get { return false; } }
        string ReplaceTabsWithSpaces(string st)
        {
            return st.Replace(FontCache.TabStopChar, FontCache.SpaceChar);
        }
        Rectangle CorrectRectangleLeft(Rectangle bounds, TextLine line)
        {
            // Far shifts by the spare width and Center by half of it: Width 100 with a 40 px line
            // gives +60 or +30.
            if (FormatAlignment == StringAlignment.Near) return bounds;
            int w = line.LineWidth;
            if (FormatAlignment == StringAlignment.Far)
            {
                bounds.X += (bounds.Width - w);
            }
            else
            {
                bounds.X += ((bounds.Width - w) / 2);
            }
            return bounds;
        }
        Rectangle CorrectRectangleTop(Rectangle bounds)
        {
            return CorrectRectangleTop(bounds, FontHeight);
        }

        Rectangle CorrectRectangleTop(Rectangle bounds, int height)
        {
            // Vertical alignment applies when the bounds can hold the height or trimming is off,
            // and is skipped when the bounds are exactly one font height tall. Height 50 with
            // height 16 gives +34 for Far or +17 for Center.
            if (bounds.Height >= height || !trimming)
            {
                if (bounds.Height != FontHeight)
                {
                    switch (Format.LineAlignment)
                    {
                        case StringAlignment.Near: break;
                        case StringAlignment.Far:
                            bounds.Y += bounds.Height - height;
                            break;
                        case StringAlignment.Center:
                            bounds.Y += (bounds.Height - height) / 2;
                            break;
                    }
                }
            }


            return bounds;
        }
        Rectangle ApplyTextUtilsOffsets(Rectangle bounds)
        {
            // Shrinks the bounds by TextUtils' margins on all four sides before any line fitting.
            bounds.X += TextUtils.LeftOffset;
            bounds.Y += TextUtils.TopOffset;
            bounds.Width -= (TextUtils.RightOffset + TextUtils.LeftOffset);
            bounds.Height -= (TextUtils.BottomOffset + TextUtils.TopOffset);
            return bounds;
        }
        bool IWordBreakProvider.IsWordBreakChar(Char ch) { return Char.IsWhiteSpace(ch); }
        #endregion
    }
}
