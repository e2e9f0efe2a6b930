namespace DevExpress.Dialogs.Core.Autocomplete {
    /// <summary>
    /// Whether an edit lengthened the text or kept or shortened it.
    /// </summary>
    enum StringAction {
        Add = 0,
        Remove = 1
    }
}
