/*
 * Records property writes as transaction steps whose forward and backward actions are the same
 * Apply function: each run writes the stored values to items found afresh and returns the values
 * it replaced, which become the state of the next run. SetProperty and
 * ResetMultipleItemsPropertyValues both lead into SetMultipleItemsPropertyValues.
 * DiagramPropertyActions records a second step next to the write that only reports the before and
 * after values to a callback.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.Utils;

namespace DevExpress.Diagram.Core.Native {
	/// <summary>
	/// Undoable property changes: each change is recorded in the transaction with the old value, so undo writes the
	/// old values back and redo the new ones. Items are found again through their finders when a step runs.
	/// </summary>
	public static class PropertyActions {
		/// <summary>
		/// Pairs by index: Values[i] is written to the item Finders[i] locates. Apply reads Values
		/// at every finder index, so Values needs at least as many entries as Finders.
		/// </summary>
		sealed class PropertyState<TRoot> {
			public readonly IItemFinder<TRoot>[] Finders;
			public readonly object[] Values;
			public PropertyState(IItemFinder<TRoot>[] finders, object[] values) {
				Finders = finders;
				Values = values;
			}
		}
		public static void SetProperty<TRoot>(ITransaction transaction, object value, TRoot component, PropertyDescriptor property, Func<TRoot, IItemFinder<TRoot>> getFinder, Action<TRoot> onChanged) {
			// A single component becomes one-element arrays, and getComponent is identity because
			// the root is itself the object that owns the property.
			SetMultipleItemsPropertyValues<TRoot, TRoot>(transaction, new[] { component }, property, new[] { value }, getFinder, x => x, onChanged);
		}
		public static void SetMultipleItemsPropertyValues<TRoot, T>(ITransaction transaction, IEnumerable<TRoot> components, PropertyDescriptor property, IEnumerable<object> values, Func<TRoot, IItemFinder<TRoot>> getFinder, Func<TRoot, T> getComponent, Action<TRoot> onChanged) {
			TRoot[] roots = components.ToArray();
			// The state keeps finders instead of item references, and only the values to write;
			// the values being replaced are read by the first Apply run.
			var state = new PropertyState<TRoot>(roots.Select(getFinder).ToArray(), values.ToArray());
			Func<PropertyState<TRoot>, PropertyState<TRoot>> apply = x => Apply(x, property, getFinder, getComponent, onChanged);
			// Undo and redo both get apply because every run returns the state that reverses it.
			transaction.Execute(state, apply, apply);
		}
		public static void ResetMultipleItemsPropertyValues<TRoot, T>(ITransaction transaction, IEnumerable<TRoot> components, PropertyDescriptor property, Func<TRoot, IItemFinder<TRoot>> getFinder, Func<TRoot, T> getComponent) {
			TRoot[] roots = components.ToArray();
			// Each default is the DefaultValueAttribute value when the property has one; otherwise
			// it is the component's current value, so such a property is written back unchanged.
			object[] defaults = roots.Select(x => {
				DefaultValueAttribute attribute = property.Attributes[typeof(DefaultValueAttribute)] as DefaultValueAttribute;
				return attribute != null ? attribute.Value : property.GetValue(getComponent(x));
			}).ToArray();
			// No onChanged callback is passed, so a reset notifies no one through this path.
			SetMultipleItemsPropertyValues(transaction, roots, property, defaults, getFinder, getComponent, null);
		}
		// Writes the state's values and returns the values they replaced, which is the state of the opposite step.
		static PropertyState<TRoot> Apply<TRoot, T>(PropertyState<TRoot> state, PropertyDescriptor property, Func<TRoot, IItemFinder<TRoot>> getFinder, Func<TRoot, T> getComponent, Action<TRoot> onChanged) {
			var oldValues = new object[state.Finders.Length];
			// New finders are built from the roots found in this run, so the returned state
			// locates the items as they are now.
			var finders = new IItemFinder<TRoot>[state.Finders.Length];
			for(int i = 0; i < state.Finders.Length; i++) {
				TRoot root = state.Finders[i].FindItem();
				finders[i] = getFinder(root);
				object component = getComponent(root);
				// The old value must be read before SetValue, otherwise the reverse step would
				// have nothing to restore.
				oldValues[i] = property.GetValue(component);
				property.SetValue(component, state.Values[i]);
				if(onChanged != null)
					onChanged(root);
			}
			return new PropertyState<TRoot>(finders, oldValues);
		}
	}
	/// <summary>
	/// Entry points for diagram items that build on PropertyActions.
	/// </summary>
	public static class DiagramPropertyActions {
		public static void SetItemProperty(this ITransaction transaction, IDiagramItem item, object value, PropertyDescriptor property) {
			// Each item supplies its own finder, and no change callback is used.
			PropertyActions.SetProperty(transaction, value, item, property, x => x.GetFinder(), null);
		}
		/// <summary>
		/// Sets the values as one undoable step and tells customAction of each change: when it is made, undone and
		/// redone.
		/// </summary>
		public static void SetMultipleItemsPropertyValues<TRoot, T>(this ITransaction transaction, IEnumerable<TRoot> components, PropertyDescriptor property, IEnumerable<object> values, Func<TRoot, IItemFinder<TRoot>> getFinder, Func<TRoot, T> getComponent, CustomSetPropertyUndoAction<TRoot> customAction) {
			TRoot[] roots = components.ToArray();
			object[] newValues = values.ToArray();
			// These are read before PropertyActions runs, so they hold the values from before the
			// change and notify can report from/to pairs.
			object[] oldValues = roots.Select(x => property.GetValue(getComponent(x))).ToArray();
			PropertyActions.SetMultipleItemsPropertyValues(transaction, roots, property, newValues, getFinder, getComponent, null);
			IItemFinder<TRoot>[] finders = roots.Select(getFinder).ToArray();
			// Shared by the closures: false until the forward action first runs, so its first run
			// reports Direct and every later run reports Redo.
			bool done = false;
			// Each item is found again when the notification fires. customAction is called without
			// a null check, so callers must supply it.
			Action<ActionType, object[], object[]> notify = (actionType, from, to) => {
				for(int i = 0; i < finders.Length; i++)
					customAction(finders[i].FindItem(), from[i], to[i], actionType);
			};
			// This step's state is the finder array, returned unchanged; its only effect is the
			// notification.
			transaction.Execute(finders, x => {
				notify(done ? ActionType.Redo : ActionType.Direct, oldValues, newValues);
				done = true;
				return x;
			}, x => {
				// An undo reports the change in reverse, from the new values back to the old ones.
				notify(ActionType.Undo, newValues, oldValues);
				return x;
			});
		}
	}
}
