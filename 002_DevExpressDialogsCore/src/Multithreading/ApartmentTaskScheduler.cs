/*
 * A task scheduler that runs each queued task on a new background thread set to a fixed COM
 * apartment state. A dictionary maps each task to its thread only until that thread starts.
 * GetScheduledTasks and TryDequeue therefore see only tasks that have not yet begun. Default is a
 * shared STA instance.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace DevExpress.Dialogs.Core.Multithreading {
	class ApartmentTaskScheduler : TaskScheduler {
		readonly ConcurrentDictionary<Task, Thread> tasks;
		static ApartmentTaskScheduler defaultCore = null;
		static readonly object defaultInstanceLocker = new object();
		readonly ApartmentState threadsApartmentState;
		public ApartmentTaskScheduler(ApartmentState threadsApartmentState) {
			this.threadsApartmentState = threadsApartmentState;
			tasks = new ConcurrentDictionary<Task, Thread>();
		}
		[System.Security.SecurityCritical]
		protected override IEnumerable<Task> GetScheduledTasks() {
			return tasks.Keys.ToArray();
		}
		[System.Security.SecurityCritical]
		protected override bool TryDequeue(Task task) {
			Thread t;
			// A task whose thread is already running cannot be dequeued. Otherwise its entry is
			// removed, and the thread that was never started is left behind.
			if(tasks.TryGetValue(task, out t))
				if(t.ThreadState == ThreadState.Running)
					return false;
			return tasks.TryRemove(task, out t);
		}
		[System.Security.SecurityCritical]
		Thread CreateApartmentThread() {
			// The name uses the scheduler Id and the current number of pending tasks, so names can
			// repeat.
			var result = new Thread(StartTask) { Name = string.Format("TaskThread #{0}.{1}", Id, tasks.Count), IsBackground = true };
			result.SetApartmentState(threadsApartmentState);
			return result;
		}
		[System.Security.SecurityCritical]
		protected override void QueueTask(Task task) {
			// The new thread is built before AddOrUpdate runs. A task queued again gets a fresh
			// thread that replaces the stored one.
			var thread = tasks.AddOrUpdate(task, CreateApartmentThread(),
				(_task, _thread) => CreateApartmentThread());
			thread.Start(task);
		}
		[System.Security.SecurityCritical]
		void StartTask(object taskParameter) {
			var task = (Task)taskParameter;
			Thread t;
			// The entry is removed before execution so the running task no longer counts as
			// scheduled.
			tasks.TryRemove(task, out t);
			TryExecuteTask(task);
		}
		[System.Security.SecurityCritical]
		protected override bool TryExecuteTaskInline(Task task, bool taskWasPreviouslyQueued) {
			if(taskWasPreviouslyQueued) {
				Thread t;
				tasks.TryRemove(task, out t);
			}
			// Inlining happens only on a thread with the matching apartment state. Returning false
			// otherwise makes the task run through its queued thread.
			return Thread.CurrentThread.GetApartmentState() == threadsApartmentState && TryExecuteTask(task);
		}
		public static ApartmentTaskScheduler Default {
			get {
				if(defaultCore == null) {
					lock(defaultInstanceLocker) {
						if(defaultCore == null) {
							defaultCore = new ApartmentTaskScheduler(ApartmentState.STA);
						}
					}
				}
				return defaultCore;
			}
		}
	}
}
