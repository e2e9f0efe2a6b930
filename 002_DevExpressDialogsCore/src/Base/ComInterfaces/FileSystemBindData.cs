/*
 * Holds one WIN32_FIND_DATAW value for the shell to bind with. SetFindData copies the struct in,
 * and GetFindData hands that same copy back.
 */
using DevExpress.Dialogs.Core.Base.Structures;

namespace DevExpress.Dialogs.Core.Base.ComInterfaces {
    class FileSystemBindData : IFileSystemBindData {
        WIN32_FIND_DATAW fd;

        public int SetFindData(ref WIN32_FIND_DATAW pfd) {
            fd = pfd;
            return NativeMethods.S_OK;
        }

        public int GetFindData(out WIN32_FIND_DATAW pfd) {
            pfd = fd;
            return NativeMethods.S_OK;
        }
    }
}
