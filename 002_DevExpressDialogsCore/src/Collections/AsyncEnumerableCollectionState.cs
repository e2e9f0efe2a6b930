/*
 * Lists the lifecycle states of an asynchronously computed collection: computing, computed, ready
 * to compute, or disposed.
 */
namespace DevExpress.Dialogs.Core.Collections {
	enum AsyncEnumerableCollectionState {
		Calculation,
		Calculated,
		ReadyToCalculation,
		Disposed,
	}
}
