/*
 * Names the context an accept operation runs in: normal, archive, or undefined.
 */
namespace DevExpress.Dialogs.Core.View.Behaviors {
	enum AcceptContext {
		Normal,
		Archive,
		Undefined
	}
}
