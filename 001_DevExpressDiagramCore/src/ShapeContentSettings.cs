/*
 * Groups optional horizontal and vertical alignment with the editor rectangle for a shape's
 * content; either alignment may be null, and the class sets all three values only in its
 * constructor.
 */
namespace DevExpress.Diagram.Core {
    using System.Windows;
    sealed class ShapeContentSettings {
        public readonly HorizontalAlignmentKind? HorizontalAlignment;
        public readonly VerticalAlignmentKind? VerticalAlignment;
        public Rect EditorBounds { get; private set; }
        public ShapeContentSettings(HorizontalAlignmentKind? horizontalAlignment, VerticalAlignmentKind? verticalAlignment, Rect editorBounds) {
            this.HorizontalAlignment = horizontalAlignment;
            this.VerticalAlignment = verticalAlignment;
            this.EditorBounds = editorBounds;
        }
    }
}
