using System;
using System.Drawing;
namespace DevExpress.XtraTreeMap.Native {
    /// <summary>
    /// One line of wrapped text: a range of the text, and the ellipsis shown after it when trimming cut it.
    /// </summary>
    class TextLine {
        const string Ellipsis = "...";
        TextLines owner;
        public TextLine(TextLines owner) {
            this.owner = owner;
        }
        public int Position { get; set; }
        public int Length { get; set; }
        public bool HasEllipsis { get; private set; }
        public string EllipsisText { get { return HasEllipsis ? Ellipsis : string.Empty; } }
        public int LineWidth {
            get { return owner.Draw.GetTextWidth(Position, Length) + (HasEllipsis ? EllipsisWidth : 0); }
        }
        int EllipsisWidth {
            get {
                int width = 0;
                foreach(int w in owner.GetCharacterWidths(Ellipsis))
                    width += w;
                return width;
            }
        }
        static bool IsEllipsisTrimming(StringTrimming trimming) {
            return trimming == StringTrimming.EllipsisCharacter || trimming == StringTrimming.EllipsisWord || trimming == StringTrimming.EllipsisPath;
        }
        public void UpdateTrimmingLine(StringTrimming trimming, int width) {
            UpdateTrimmingLine(trimming, width, false, null);
        }
        /// <summary>
        /// Cuts the line to the width; isLastLine says that more text follows the line, so it must show that it
        /// was cut even when it fits.
        /// </summary>
        public void UpdateTrimmingLine(StringTrimming trimming, int width, bool isLastLine, string text) {
            if(trimming == StringTrimming.None) return;
            bool ellipsis = IsEllipsisTrimming(trimming);
            HasEllipsis = false;
            if(owner.Draw.GetTextWidth(Position, Length) <= width && !isLastLine) return;
            int reserve = ellipsis ? EllipsisWidth : 0;
            int length = Length;
            while(length > 0 && owner.Draw.GetTextWidth(Position, length) + reserve > width)
                length--;
            if(trimming == StringTrimming.Word || trimming == StringTrimming.EllipsisWord) {
                string lineText = owner.Draw.Text.Substring(Position, length);
                int lastBreak = lineText.LastIndexOf(' ');
                if(lastBreak > 0 && length < Length) length = lastBreak;
            }
            Length = length;
            HasEllipsis = ellipsis;
        }
    }
}
