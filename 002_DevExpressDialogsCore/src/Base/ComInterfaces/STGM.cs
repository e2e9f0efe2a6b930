/*
 * Storage access modes; read is zero, so it is the default and cannot be tested as a bit.
 */
namespace DevExpress.Dialogs.Core.Base.ComInterfaces {


	internal enum STGM : uint {
        STGM_READ = 0x000000,
		STGM_WRITE = 0x000001,
		STGM_READWRITE = 0x000002
	}
}
