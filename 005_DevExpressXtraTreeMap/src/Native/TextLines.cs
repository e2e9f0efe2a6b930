/*
 * Keeps a growable list of text line spans, each a start position and a length, measured through
 * one shared TreeMapTextOutDraw. Callers add spans, then read Count, index the lines, or ask Width
 * for the widest line. Character, ABC and overall width queries are passed on to the draw object.
 * Storage is an array whose first count slots are filled.
 */
using System;
namespace DevExpress.XtraTreeMap.Native {
    class TextLines {
        TreeMapTextOutDraw draw;
        int count = 0;
        TextLine[] lines;
        public int Count {
            get { return count; }
        }
        public TextLines(TreeMapTextOutDraw draw) {
            this.draw = draw;
            lines = new TextLine[1];
        }
        public TextLine this[int index] {
            get {
                // An index at or past Count returns null rather than throwing, because the array
                // can hold unused slots; a negative index still throws.
                if(index >= count) return null;
                return lines[index];
            }
        }
        public void Add(int position, int length) {
            TextLine line = AddLine();
            line.Position = position;
            line.Length = length;
        }
        #region helpers
        public int Width {
            get {
                int width = 0;
                // This is the largest LineWidth over the filled lines, and 0 when there are none;
                // for example, widths 40, 75 and 60 give 75.
                for(int i = 0; i < Count; i++) {
                    int w = this[i].LineWidth;
                    if(width < w)
                        width = w;
                }
                return width;
            }
        }
        public int[] Widths {
            get { return Draw.Widths; }
        }
        public int[] GetCharacterWidths(string text) {
            return Draw.GetCharactersWidth(text);
        }
        public int GetCharABCWidths(int position) {
            return Draw.GetCharABCWidths(position);
        }
        public TreeMapTextOutDraw Draw {
            get { return draw; }
        }
        protected TextLine AddLine() {
            TextLine line = new TextLine(this);
            Add(line);
            return line;
        }
        protected void Add(TextLine line) {
            // The array starts with one slot and grows by three when full: the second Add makes 4
            // slots and the fifth makes 7.
            if(count >= lines.Length) {
                TextLine[] nl = new TextLine[lines.Length + 3];
                Array.Copy(lines, nl, lines.Length);
                lines = nl;
            }
            lines[count++] = line;
        }
        #endregion
    }
}
