/*
 * Runs queued actions on a fixed set of background threads, all started in the constructor with
 * one apartment state. Pending actions sit in a concurrent dictionary under a key. Each worker
 * loops: it takes any pending entry and runs it, or waits on a monitor when there is none. Adding
 * an action wakes one waiter. Disposing sets a stop flag, drops pending actions and wakes all
 * workers, which exit once their current action finishes.
 */
using DevExpress.Dialogs.Core.Base;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace DevExpress.Dialogs.Core.Multithreading {
	class ApartmentThreadPool : IDisposable {
		readonly List<Thread> workers;
		internal readonly ConcurrentDictionary<object, IActionWrapper> tasks;
		readonly object taskAdded = new object();
		public ApartmentThreadPool(int workerCount, ApartmentState state) {
			tasks = new ConcurrentDictionary<object, IActionWrapper>();
			workers = new List<Thread>(workerCount);
			for(int i = 0; i < workerCount; i++) {
				var worker = new Thread(Work) { Name = "ApartmentThreadPoolThread #" + i, IsBackground = true };
				worker.SetApartmentState(state);
				workers.Add(worker);
				worker.Start();
			}
		}
		/// <summary>
		/// Returns a fresh token as the key, which can later be passed to TryRemoveAction to cancel
		/// the action before it runs.
		/// </summary>
		public object AddAction(Action action) {
			if(endOfWork == 1)
				throw new ObjectDisposedException(typeof(ApartmentThreadPool).Name);
			var token = new object();
			tasks.TryAdd(token, new ActionWrapper(action));
			Pulse();
			return token;
		}
		/// <summary>
		/// TryAdd ignores a key that is already pending, so the second action for the same key is
		/// dropped.
		/// </summary>
		public void AddAction<T>(T keyState, Action<T> action) {
			if(endOfWork == 1)
				return;
			tasks.TryAdd(keyState, new ActionWrapperWithParam<T>(action, keyState));
			Pulse();
		}
		public bool TryRemoveAction(out IActionWrapper actionWrapper) {
			// Takes whichever key the dictionary enumerates first. This is not guaranteed to be
			// insertion order.
			return TryRemoveAction(tasks.Keys.FirstOrDefault(), out actionWrapper);
		}
		public bool TryRemoveAction(object key, out IActionWrapper actionWrapper) {
			if(key == null) {
				actionWrapper = null;
				return false;
			}
			return tasks.TryRemove(key, out actionWrapper);
		}
		private void Pulse() {
			lock(taskAdded) {
				Monitor.Pulse(taskAdded);
			}
		}
		private void PulseAll() {
			lock(taskAdded) {
				Monitor.PulseAll(taskAdded);
			}
		}
		void Work() {
			while(true) {
				if(endOfWork == 1)
					return;
				IActionWrapper actionWrapper;
				TryRemoveAction(out actionWrapper);
				// A failed take can come from another worker removing the same key first. In that
				// case this worker waits only if the dictionary is really empty.
				if(actionWrapper == null)
					Wait();
				else
					actionWrapper.Invoke();
			}
		}
		private void Wait() {
			lock(taskAdded) {
				// Emptiness is checked under the same lock that Pulse takes. An action added after
				// the check cannot pulse until Monitor.Wait releases the lock, so the wakeup is
				// not lost.
				if(tasks.IsEmpty)
					Monitor.Wait(taskAdded);
			}
		}
		#region IDisposable Support
		private int endOfWork = 0;
		private bool disposedValue = false;
		protected virtual void Dispose(bool disposing) {
			if(disposedValue) return;
			// Workers check this flag at the top of each loop iteration.
			Interlocked.Exchange(ref endOfWork, 1);
			workers.Clear();
			tasks.Clear();
			disposedValue = true;
			// Wakes every waiting worker so it sees the flag and returns.
			PulseAll();
		}
		~ApartmentThreadPool() {
			Dispose(false);
		}
		public void Dispose() {
			Dispose(true);
		}
		#endregion
	}
	class ActionWrapper : IActionWrapper {
		readonly Action action;
		public ActionWrapper(Action action) {
			this.action = action;
		}
		public void Invoke() {
			action();
		}
	}
	class ActionWrapperWithParam<T> : IActionWrapper {
		readonly Action<T> action;
		readonly T key;
		public ActionWrapperWithParam(Action<T> action, T key) {
			this.action = action;
			this.key = key;
		}
		public void Invoke() {
			// The stored key is also the argument, for example the queued Task.
			action(key);
		}
	}
}
