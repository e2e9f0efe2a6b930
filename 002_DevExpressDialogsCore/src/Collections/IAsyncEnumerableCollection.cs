/*
 * Reports whether a collection's asynchronous calculation has finished.
 */
namespace DevExpress.Dialogs.Core.Collections {
	interface IAsyncEnumerableCollection {
		bool Calculated { get; } 
	}
}
