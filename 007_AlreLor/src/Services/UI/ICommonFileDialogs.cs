/*
 * Declares file and folder dialogs that return the chosen path or paths as strings, plus a
 * multi-line text editor.
 */
namespace AlreLor.Services.UI
{
    public interface ICommonFileDialogs
    {
        string ShowOpenFile(string Filter = null, int FilerIndex = 0, string InitialDirectory = null);
        string[] ShowOpenFiles(string Filter = null, int FilerIndex = 0, string InitialDirectory = null);
        /// <summary>
        /// Here the filter index comes after the initial directory, unlike in the open dialogs, so
        /// positional callers must keep this order.
        /// </summary>
        string ShowSaveFile(string FileName, string Filter = null, string InitialDirectory = null, int FilerIndex = 0);
        string ShowChooseFolder(string SelectedPath = null, string Description = null, bool ShowNewFolderButton = true);
        string ShowMultiLineTextEditor(string text, bool Editable = true);
    }
}
