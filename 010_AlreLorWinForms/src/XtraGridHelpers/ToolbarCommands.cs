namespace AlreLor.WinForms.XtraGridHelpers
{
    /// <summary>
    /// The commands of a DataGridControl's ribbon; check items show the grid's option states.
    /// </summary>
    public enum ToolbarCommands
    {
        [MenuPage("View")]
        [MenuGroup("Layout")]
        [MenuItem(IsCheckItem = true)]
        GroupPanel,
        [MenuItem(IsCheckItem = true)]
        AutoFilterRow,
        [MenuItem(IsCheckItem = true)]
        ColumnHeaders,
        [MenuItem(IsCheckItem = true)]
        Footer,
        [MenuItem(IsCheckItem = true)]
        RowIndicator,
        [MenuItem(IsCheckItem = true)]
        GroupedColumns,
        [MenuGroup("Appearance")]
        [MenuItem(IsCheckItem = true)]
        OddEvenRow,
        [MenuItem(IsCheckItem = true)]
        HorizontalLines,
        [MenuItem(IsCheckItem = true)]
        VerticalLines,
        [MenuItem(IsCheckItem = true)]
        CellMerge,
        [MenuItem(IsCheckItem = true)]
        ColumnAutoWidth,
        [MenuItem(IsCheckItem = true)]
        RowAutoHeight,
        [MenuItem(IsCheckItem = true)]
        ScrollBarAnnotations,
        [MenuGroup("Edit")]
        [MenuItem(IsCheckItem = true)]
        EditMode,

        [MenuPage("Selection")]
        [MenuGroup("Select")]
        [MenuItem(ImageKey = "SelectAll", Caption = "Select all")]
        SelectAll,
        [MenuItem(ImageKey = "Copy")]
        Copy,
        [MenuItem(ImageKey = "Preview", Caption = "Preview selected rows")]
        PreviewSelection,
        [MenuItem(Caption = "Add selection to Notes", ImageKey = "Notes")]
        AddSelectionToNotes,
        [MenuGroup("Options")]
        [MenuItem(IsCheckItem = true)]
        SingleRowSelection,
        [MenuItem(IsCheckItem = true)]
        CheckBoxSelection,
        [MenuItem(IsCheckItem = true)]
        CellSelection,
        [MenuItem(IsCheckItem = true)]
        CopyHeaders,
        [MenuItem(IsCheckItem = true)]
        CopyFormatted,
        [MenuItem(IsCheckItem = true)]
        SaveSelectionOnly,

        [MenuPage("Bookmarks")]
        [MenuGroup("Bookmarks")]
        [MenuItem(ImageKey = "Bookmark", Caption = "Toggle bookmarks")]
        ToggleBookmarks,
        [MenuItem(ImageKey = "ClearBookmarks", Caption = "Clear bookmarks")]
        ClearBookmarks
    }
}
