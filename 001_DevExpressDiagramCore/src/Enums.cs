using System;
namespace DevExpress.Diagram.Core
{
    /// <summary>
    /// Each member is a single bit, so keys and buttons combine. For example, LeftMouseButton |
    /// ShiftKey is 5.
    /// </summary>
    [Flags]
    public enum DragDropKeyState
    {
        None = 0,
        LeftMouseButton = 1,
        RightMouseButton = 2,
        ShiftKey = 4,
        ControlKey = 8,
        MiddleMouseButton = 0x10,
        AltKey = 0x20,
    }
    [Flags]
    public enum DragDropEffectsKind
    {
        None = 0,
        /// <summary>
        /// The sign bit, 0x80000000 as an int.
        /// </summary>
        Scroll = -2147483648,
        /// <summary>
        /// Equals Scroll | Copy | Move (0x80000003), so Link (4) is not part of All.
        /// </summary>
        All = -2147483645,
        Copy = 1,
        Move = 2,
        Link = 4,
    }
    /// <summary>
    /// Provides values used to determine the stretch of a font.
    /// </summary>
    /// <remarks>
    /// Font stretch indicates a normal, condensed, or expanded face within a font family.
    /// </remarks>
    public enum FontStretchKind
    {
        /// <summary>
        /// Specifies a normal face that is neither condensed nor expanded.
        /// </summary>
        Normal,
        /// <summary>
        /// Specifies a condensed face that is somewhat condensed relative to a normal font.
        /// </summary>
        Condensed,
        /// <summary>
        /// Specifies an expanded face that is somewhat expanded relative to a normal font.
        /// </summary>
        Expanded,
        /// <summary>
        /// Specifies a condensed face that is more condensed than a condensed font.
        /// </summary>
        ExtraCondensed,
        /// <summary>
        /// Specifies an expanded face that is more expanded than an expanded font.
        /// </summary>
        ExtraExpanded,
        /// <summary>
        /// Specifies a medium font, which is between a normal and a condensed font.
        /// </summary>
        Medium,
        /// <summary>
        /// Specifies a semi-condensed face in a font family. A semi-condensed font is between condensed and normal.
        /// </summary>
        SemiCondensed,
        /// <summary>
        /// Specifies a semi-expanded face in a font family. A semi-expanded font is between expanded and normal.
        /// </summary>
        SemiExpanded,
        /// <summary>
        /// Specifies an ultra-condensed face, which is more condensed than extra-condensed.
        /// </summary>
        UltraCondensed,
        /// <summary>
        /// Specifies an ultra-expanded face, which is more expanded than extra-expanded.
        /// </summary>
        UltraExpanded
    }
    /// <summary>
    /// Provides values used to determine the style of a font.
    /// </summary>
    public enum FontStyleKind
    {
        /// <summary>
        /// Specifies a straight, unslanted face.
        /// </summary>
        Normal,
        /// <summary>
        /// Specifies an italic style of a font. Italic style is generally defined by using a different glyph form than a non-styled font of the same family. 
        /// </summary>
        Italic,
        /// <summary>
        /// Specifies an oblique style, which is a slanted version of the non-styled font. In practice, Oblique is usually just an Italic font. 
        /// </summary>
        Oblique
    }
    /// <summary>
    /// None is 0, so HasFlag(GeometryKind.None) is true for every value. Test for None with ==.
    /// </summary>
    [Flags]
    public enum GeometryKind
    {
        None = 0,
        Closed = 1 << 0,
        Filled = 1 << 1,
        /// <summary>
        /// Closed | Filled is 3.
        /// </summary>
        ClosedFilled = Closed | Filled
    }
    /// <summary>
    /// Provides values used to determine the weight of a font.
    /// </summary>
    /// <remarks>
    /// Font weight indicates the density of a typeface, in terms of the lightness or heaviness of the strokes.
    /// </remarks>
    public enum FontWeightKind
    {
        /// <summary>
        /// Specifies a font that is normal thickness.
        /// Font weight is not heavy enough to be considered bold and not light enough to be considered thin.
        /// </summary>
        Normal,
        /// <summary>
        /// Specifies a font that has the heaviest strokes. Strokes are the lines and edges that make up the characters in a typeface.
        /// </summary>
        Black,
        /// <summary>
        /// Specifies a font that is thicker than normal, but not as thick as heavy in appearance.
        /// </summary>
        Bold,
        /// <summary>
        /// Specifies a font that is thicker than ultra-bold and thinner than heavy.
        /// This is a whole number value, though there are only 13 degrees of thickness, since undefined numbers are treated as rounding up to the next higher defined thickness.
        /// </summary>
        DemiBold,
        /// <summary>
        /// Specifies a font that is thicker than black.
        /// This is a whole number value, though there are only 13 degrees of thickness, since undefined numbers are treated as rounding up to the next higher defined thickness.
        /// </summary>
        ExtraBlack,
        /// <summary>
        /// Specif;es a font that is thicker than bold.
        /// This is a whole number value, though there are only 13 degrees of thickness, since undefined numbers are treated as rounding up to the next higher defined thickness.
        /// </summary>
        ExtraBold,
        /// <summary>
        /// Specifies a font that is lighter than ultra-light.
        /// This is a whole number value, though there are only 13 degrees of thickness, since undefined numbers are treated as rounding up to the next higher defined thickness.
        /// </summary>
        ExtraLight,
        /// <summary>
        /// Specifies a font that is thicker than ultra-bold and thinner than heavy.
        /// This is a whole number value, though there are only 13 degrees of thickness, since undefined numbers are treated as rounding up to the next higher defined thickness.
        /// </summary>
        Heavy,
        /// <summary>
        /// Specifies a font that is lighter than normal and heavier than thin.
        /// This is a whole number value, though there are only 13 degrees of thickness, since undefined numbers are treated as rounding up to the next higher defined thickness.
        /// </summary>
        Light,
        /// <summary>
        /// Specifies a font weight that is defined as bolder than the parent.
        /// This is a whole number value, though there are only 13 degrees of thickness, since undefined numbers are treated as rounding up to the next higher defined thickness.
        /// </summary>
        Medium,
        /// <summary>
        /// Specifies a font weight that is lighter than the parent.
        /// This is a whole number value, though there are only 13 degrees of thickness, since undefined numbers are treated as rounding up to the next higher defined thickness.
        /// </summary>
        Regular,
        /// <summary>
        /// Specifies a font that is thicker than ultra-bold and thinner than heavy (equivalent to the DemiBold value).
        /// This is a whole number value, though there are only 13 degrees of thickness, since undefined numbers are treated as rounding up to the next higher defined thickness.
        /// </summary>
        SemiBold,
        /// <summary>
        /// Specifies a font that is thicker than ultra-bold and thinner than heavy.
        /// This is a whole number value, though there are only 13 degrees of thickness, since undefined numbers are treated as rounding up to the next higher defined thickness.
        /// </summary>
        Thin,
        /// <summary>
        /// Specifies a font that is thicker than extra black.
        /// This is a whole number value, though there are only 13 degrees of thickness, since undefined numbers are treated as rounding up to the next higher defined thickness.
        /// </summary>
        UltraBlack,
        /// <summary>
        /// Specifies a font that is thicker than extra bold and thinner than black.
        /// This is a whole number value, though there are only 13 degrees of thickness, since undefined numbers are treated as rounding up to the next higher defined thickness.
        /// </summary>
        UltraBold,
        /// <summary>
        /// Specifies a font that is thicker than extra light and heavier than ultra-thin.
        /// This is a whole number value, though there are only 13 degrees of thickness, since undefined numbers are treated as rounding up to the next higher defined thickness.
        /// </summary>
        UltraLight
    }
    /// <summary>
    /// Left is 0 and is the default value.
    /// </summary>
    public enum HorizontalAlignmentKind
    {
        Left,
        Center,
        Right,
        Stretch
    }
    /// <summary>
    /// Direct is 0, so an unset ActionType reads as Direct.
    /// </summary>
    public enum ActionType
    {
        Direct,
        Undo,
        Redo
    }
    /// <summary>
    /// None is 0 and is the default value.
    /// </summary>
    public enum AdjustBoundaryBehavior
    {
        None,
        AutoAdjust,
        DisableOutOfBounds,
    }
    public enum DiagramCategory
    {
        Layout,
        Appearance,
        Behavior,
        Options,
        Common,
        Data,
        DiagramPropertyChanged,
        DiagramDocument,
        DiagramItems,
        DiagramPaint,
        PropertyChanged,
        SizeAndPosition,
        Export,
        ExpandAndCollapse,
    }
    /// <summary>
    /// Move | Copy is 3. None (0) is the default value.
    /// </summary>
    [Flags]
    public enum AllowedMoveEffects
    {
        None = 0,
        Move = 0x1,
        Copy = 0x2
    }
    /// <summary>
    /// Continue is 0 and is the default value.
    /// </summary>
    public enum DragActionKind
    {
        Continue,
        Drop,
        Cancel
    }
    /// <summary>
    /// System is 0 and is the default value.
    /// </summary>
    public enum DragDropCursor
    {
        System,
        Diagram,
        Custom
    }
    /// <summary>
    /// PNG is 0 and is the default value.
    /// </summary>
    public enum DiagramExportFormat
    {
        PNG,
        JPEG,
        BMP,
        GIF
    }
    /// <summary>
    /// ShowMessage is 0, so an unset action means ShowMessage.
    /// </summary>
    public enum ExceptionMessageAction
    {
        ShowMessage,
        Ignore,
        Rethrow
    }
    /// <summary>
    /// OpenFile is 0 and is the default value.
    /// </summary>
    public enum ExceptionMessageOrigin
    {
        OpenFile,
        SaveFile,
        PasteFromClipboard,
        InsertImage,
        ExportDiagram
    }
}
