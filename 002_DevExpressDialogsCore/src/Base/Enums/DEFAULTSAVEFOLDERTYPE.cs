namespace DevExpress.Dialogs.Core.Base.Enums {
    /// <summary>
    /// Members start at 1, so default(DEFAULTSAVEFOLDERTYPE), which is zero, names none of them.
    /// Always set an explicit value.
    /// </summary>
    internal enum DEFAULTSAVEFOLDERTYPE {
        DSFT_DETECT = 1, // Detect the existing settings based on the folder type. If Public, then will save in Public Documents, if Personal then will save in the users Personal Documents folder
        DSFT_PRIVATE = 2, // Save in the users Personal Documents folder
        DSFT_PUBLIC = 3 // Save in the Public Documents folder
    }
}
