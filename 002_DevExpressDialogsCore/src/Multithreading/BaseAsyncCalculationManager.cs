/*
 * Runs calculations as tasks on a scheduler chosen by the subclass. Each calculation is paired
 * with a consumer task made by a creator delegate from a ContinuationTaskInfo. All tasks share one
 * cancellation token source and are tracked in three stores. CancelCalculation can then cancel,
 * wait for, and release every outstanding calculation before issuing a new token. Subclasses
 * implement AsyncCalculationCore and may release per-call data in ClearCalculationDataItem. That
 * release runs after a calculation completes, or on cancel for calculations that did not complete.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Diagnostics;

namespace DevExpress.Dialogs.Core.Multithreading {
	abstract class BaseAsyncCalculationManager<TResult, TCalculationData> : IDisposable {
		readonly Func<ContinuationTaskInfo<TResult>, Task> updateConsumersTaskCreatorCore;
		readonly TaskStore<KeyValuePair<Task, TCalculationData>> calculationTasks;
		readonly TaskStore<Task> updateConsumersTasks, continuationTasks;
		protected readonly TaskScheduler taskScheduler;
		CancellationTokenSource tokenSource;
		/// <summary>
		/// Called from the base constructor, before any derived constructor body runs, so an
		/// override must not depend on the derived class's own fields.
		/// </summary>
		protected virtual TaskScheduler CreateTaskScheduler() {
			return TaskScheduler.Default;
		}
		void CreateTokenSource() {
			tokenSource = new CancellationTokenSource();
		}
		public BaseAsyncCalculationManager(Func<ContinuationTaskInfo<TResult>, Task> updateConsumersTaskCreator) {
			this.updateConsumersTaskCreatorCore = updateConsumersTaskCreator;
			taskScheduler = CreateTaskScheduler();
			calculationTasks = new TaskStore<KeyValuePair<Task, TCalculationData>>();
			updateConsumersTasks = new TaskStore<Task>();
			continuationTasks = new TaskStore<Task>();
			CreateTokenSource();
		}
		public Task<TResult> Calculate(Action<TResult> consumerCallback, TCalculationData calculationData) {
			return Calculate(consumerCallback, updateConsumersTaskCreatorCore, calculationData);
		}
		public Task<TResult> Calculate(Action<TResult> consumerCallback, Func<ContinuationTaskInfo<TResult>, Task> updateConsumersTaskCreator, TCalculationData calculationData) {
			System.Diagnostics.Debug.WriteLine("Calculate " + Thread.CurrentThread.ManagedThreadId);
			// Created unstarted so the consumer task can be chained to it before it can run.
			Task<TResult> calculationTask = new Task<TResult>(AsyncCalculation, calculationData, tokenSource.Token);
			var continuationInfo = new ContinuationTaskInfo<TResult>(calculationTask, tokenSource.Token, consumerCallback);
			Task consumerTask = updateConsumersTaskCreator(continuationInfo);
			// This no-op continuation is what cancellation waits on instead of the consumer task.
			// A cancelled or faulted consumer leaves it cancelled, which WaitAll reports as an
			// AggregateException.
			Task continuation = consumerTask.ContinueWith(t => { },
				tokenSource.Token, TaskContinuationOptions.NotOnFaulted |
				TaskContinuationOptions.NotOnCanceled | TaskContinuationOptions.ExecuteSynchronously, TaskScheduler.Default);
			calculationTasks.Add(new KeyValuePair<Task, TCalculationData>(calculationTask, calculationData));
			updateConsumersTasks.Add(consumerTask);
			continuationTasks.Add(continuation);
			// Started only after all three stores hold their tasks, so a concurrent cancel sees
			// this calculation.
			calculationTask.Start(taskScheduler);
			return calculationTask;
		}
		TResult AsyncCalculation(object state) {
			var data = (TCalculationData)state;
			TResult result = AsyncCalculationCore(data);
			// Runs only when the core calculation returns. If it throws, the data is released
			// later by ClearItemPair during cancellation.
			ClearCalculationDataItem(data);
			return result;
		}
		protected virtual void ClearCalculationDataItem(TCalculationData calculationData) {
		}
		public void CancelCalculation() {
			CancelCalculationCore(true);
		}
		void CancelCalculationCore(bool recreateTokenSource) {
			if(disposedValue)
				return;
			try {
				tokenSource.Cancel();
				// Waits for continuations and calculations. Exceptions from cancelled or faulted
				// tasks are swallowed so cleanup always continues.
				Task[] tasks = continuationTasks.ToArray().Concat(calculationTasks.ToArray().Select(p => p.Key)).ToArray();
				Task.WaitAll(tasks);
			}
			catch(AggregateException) {
			}
			calculationTasks.Clear(ClearItemPair);
			updateConsumersTasks.Clear(t => { });
			continuationTasks.Clear(t => { });
			tokenSource.Dispose();
			// Dispose passes false, so no new token source exists after disposal.
			if(recreateTokenSource) {
				CreateTokenSource();
			}
		}
		void ClearItemPair(KeyValuePair<Task, TCalculationData> pair) {
			// Completed calculations already released their data in AsyncCalculation. This avoids
			// releasing it twice, while cancelled or faulted ones are released here.
			if(pair.Key.Status != TaskStatus.RanToCompletion)
				ClearCalculationDataItem(pair.Value);
		}
		protected abstract TResult AsyncCalculationCore(TCalculationData data);
		#region IDisposable Support
		bool disposedValue = false;
		protected virtual void Dispose(bool disposing) {
			if(!disposedValue) {
				// The cancel runs before disposedValue is set, because CancelCalculationCore does
				// nothing once the manager is disposed.
				CancelCalculationCore(false);
				calculationTasks.Dispose();
				updateConsumersTasks.Dispose();
				continuationTasks.Dispose();
				disposedValue = true;
			}
		}
		public void Dispose() {
			Dispose(true);
		}
		#endregion
	}
	#region CalculationInfo
	sealed class ContinuationTaskInfo<TResult> {
		public ContinuationTaskInfo(Task<TResult> calculationTask, CancellationToken token, Action<TResult> updateConsumer) {
			CalculationTask = calculationTask;
			Token = token;
			UpdateConsumer = updateConsumer;
		}
		public Task<TResult> CalculationTask { get; private set; }
		public CancellationToken Token { get; private set; }
		public Action<TResult> UpdateConsumer { get; private set; }
	}
	#endregion
	#region TaskStore
	/// <summary>
	/// Thread-safe bag of tasks. Clear drains it item by item through the given action, and ToArray
	/// returns a snapshot.
	/// </summary>
	sealed class TaskStore<TValue> : IDisposable {
		readonly BlockingCollection<TValue> store = new BlockingCollection<TValue>();
		public void Add(TValue value) {
			store.TryAdd(value);
		}
		public void Clear(Action<TValue> destroyAction) {
			TValue value;
			while(store.TryTake(out value)) {
				destroyAction(value);
			}
		}
		public void Dispose() {
			store.Dispose();
		}
		public TValue[] ToArray() {
			return store.ToArray();
		}
	}
	#endregion
}
