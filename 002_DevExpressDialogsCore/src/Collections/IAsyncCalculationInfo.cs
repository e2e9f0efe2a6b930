/*
 * Describes one asynchronous calculation that produces T, with its task, a cancellation request
 * and status, a cancel predicate, and a result that can be read synchronously.
 */
using System;
using System.Threading.Tasks;

namespace DevExpress.Dialogs.Core.Collections {
	public interface IAsyncCalculationInfo<out T> {
		Func<bool> CancelCalculationPredicate { get; }
		Task CalculationTask { get; }
		bool IsCanceled { get; }
		bool CancelCalculation();
		T SyncTaskResult { get; }
	}
}
