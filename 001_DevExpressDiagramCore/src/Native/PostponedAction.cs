/*
 * Runs an action at once, or, while a condition holds, records it and runs it later on
 * DoIfPostponed. Only one pending call is kept, so postponing again overwrites the stored
 * parameter.
 */
using System;
namespace DevExpress.Diagram.Core.Native {
	public class PostponedAction<T> {
		readonly Action<T> action;
		readonly Func<bool> shouldPostpone;
		bool postponed;
		T parameter;
		public PostponedAction(Action<T> action, Func<bool> shouldPostpone) {
			this.action = action;
			this.shouldPostpone = shouldPostpone;
		}
		public void DoOrPostpone(T parameter) {
			if(shouldPostpone()) {
				this.parameter = parameter;
				postponed = true;
				return;
			}
			action(parameter);
		}
		public void DoIfPostponed() {
			if(!postponed)
				return;
			// The flag is cleared before the action runs, so the action can postpone itself again.
			postponed = false;
			action(parameter);
		}
	}
	public class PostponedAction {
		readonly Action action;
		readonly Func<bool> shouldPostpone;
		bool postponed;
		public PostponedAction(Action action, Func<bool> shouldPostpone) {
			this.action = action;
			this.shouldPostpone = shouldPostpone;
		}
		public void DoOrPostpone(Action action = null) {
			if(shouldPostpone()) {
				postponed = true;
				return;
			}
			(action ?? this.action)();
		}
		public void DoIfPostponed() {
			if(!postponed)
				return;
			postponed = false;
			action();
		}
	}
}
