/*
 * Keeps the process working directory in step with the folder a dialog is showing. Start
 * subscribes to the navigation controller's folder-change event, and each later navigation to an
 * existing folder becomes Environment.CurrentDirectory. The constructor snapshots the directory
 * first. Stop unsubscribes, restores that snapshot when the dialog was cancelled or
 * restoreDirectory is set, and then clears the model. Start must therefore run before Stop, and
 * the instance cannot be started again afterwards.
 */
using System;
using System.IO;

namespace DevExpress.Dialogs.Core
{
    class EnvironmentCurrentDirectoryController
    {
        readonly string storedCurrentDirectory;
        readonly bool restoreDirectory;
        TreeViewModel model;

        public EnvironmentCurrentDirectoryController(bool restoreDirectory, TreeViewModel model)
        {
            this.restoreDirectory = restoreDirectory;
            this.storedCurrentDirectory = Environment.CurrentDirectory;
            this.model = model;
        }

        public void Start()
        {
           SubscribeModelEvents();
        }
        public void Stop(bool cancel)
        {
            UnsubscribeModelEvents();
            if (cancel || restoreDirectory) Environment.CurrentDirectory = storedCurrentDirectory;
            model = null;
        }

        void SubscribeModelEvents()
        {
            model.NavigationController.CurrentFolderChanged += DialogCurrentFolderChanged;
        }
        void UnsubscribeModelEvents()
        {
            model.NavigationController.CurrentFolderChanged -= DialogCurrentFolderChanged;
        }

        private void DialogCurrentFolderChanged(object sender, EventArgs e)
        {
            var path = model.NavigationController.CurrentFolder.FullPath;
            // Folders whose FullPath is empty or does not exist on disk leave the current
            // directory unchanged, and a failed assignment is swallowed so navigation continues.
            if (!String.IsNullOrEmpty(path) && Directory.Exists(path))
            {
                try
                {
                    Environment.CurrentDirectory = path;
                }
                catch
                {
                    //do nothing
                }
            }
        }
    }
}
