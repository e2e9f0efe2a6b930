/*
 * Shows the file sharing wizard as a modal dialog with the given list of export delegates, returns
 * its result and disposes the form afterwards.
 */
namespace AlreLor.WinForms
{
    public class CommonDialogs
    {
        public static System.Windows.Forms.DialogResult ShowFileSharingWizard(
            System.Collections.Generic.List<frmFileSharingWizard.FileExportDelegate> files
            )
        {
            using (var dlg = new frmFileSharingWizard())
            {
                dlg.Files = files;
                return dlg.ShowDialog();
            }
        }

    }
}
