/*
 * A task scheduler that hands tasks to a fixed ApartmentThreadPool whose workers share one
 * apartment state, three by default. Each task is its own key in the pool's pending dictionary.
 * Dequeuing removes the task from that dictionary, and the scheduled list is read from it.
 * Disposing the scheduler disposes the pool.
 */
using System.Linq;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System;

namespace DevExpress.Dialogs.Core.Multithreading {
	class ApartmentTaskSchedulerOnApartmentThreadPool : TaskScheduler, IDisposable {
		readonly ApartmentState threadsApartmentState;
		const int defaultWorkersCount = 3;
		readonly ApartmentThreadPool threadPool;
		public ApartmentTaskSchedulerOnApartmentThreadPool(ApartmentState threadsApartmentState, int workersCount = defaultWorkersCount) {
			this.threadsApartmentState = threadsApartmentState;
			threadPool = new ApartmentThreadPool(workersCount, threadsApartmentState);
		}
		[System.Security.SecurityCritical]
		protected override void QueueTask(Task task) {
			// Once the pool is disposed, this adds nothing, so the task is never executed.
			threadPool.AddAction(task, ExecuteTaskAction);
		}
		[System.Security.SecurityCritical]
		void ExecuteTaskAction(Task task) {
			TryExecuteTask(task);
		}
		[System.Security.SecurityCritical]
		protected override bool TryDequeue(Task task) {
			IActionWrapper actionWrapper;
			return threadPool.TryRemoveAction(task, out actionWrapper);
		}
		[System.Security.SecurityCritical]
		protected override bool TryExecuteTaskInline(Task task, bool taskWasPreviouslyQueued) {
			// Only a thread in the matching apartment may run the task inline. The pending entry
			// is removed first so a worker will not also pick it up.
			if(Thread.CurrentThread.GetApartmentState() != threadsApartmentState)
				return false;
			if(taskWasPreviouslyQueued) {
				IActionWrapper actionWrapper;
				threadPool.TryRemoveAction(task, out actionWrapper);
			}
			return Thread.CurrentThread.GetApartmentState() == threadsApartmentState && TryExecuteTask(task);
		}
		[System.Security.SecurityCritical]
		protected override IEnumerable<Task> GetScheduledTasks() {
			return threadPool.tasks.Keys.OfType<Task>().ToArray();
		}
		#region IDisposable Support
		bool disposedValue = false;
		public bool Disposed { get { return disposedValue; } }
		protected virtual void Dispose(bool disposing) {
			if(!disposedValue) {
				if(disposing) {
					threadPool.Dispose();
				}
				disposedValue = true;
			}
		}
		public void Dispose() {
			Dispose(true);
		}
		#endregion
	}
}
