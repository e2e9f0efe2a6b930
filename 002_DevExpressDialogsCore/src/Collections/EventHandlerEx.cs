/*
 * Declares an event handler with a strongly typed argument that need not derive from EventArgs;
 * the delegate is contravariant in T.
 */
namespace DevExpress.Dialogs.Core.Collections {
	public delegate void EventHandlerEx<in T>(object sender, T args);
}
