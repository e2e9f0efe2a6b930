// Plain stand-in for the vendor suite's small functional helpers (DevExpress.Internal, DevExpress.Utils), written
// from the diagram core's callers: an optional value, a list seen through a cast, level-aware tree walks and task continuations.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using DevExpress.Utils;
using DevExpress.Utils.Serializing;

namespace DevExpress.Internal {
	public partial struct Option<T> {
		readonly T value;
		readonly bool hasValue;
		public Option(T value) {
			this.value = value;
			this.hasValue = true;
		}
		public static readonly Option<T> Empty = new Option<T>();
		public bool HasValue { get { return hasValue; } }
		public T Value {
			get {
				if(!hasValue)
					throw new InvalidOperationException();
				return value;
			}
		}
		public T GetValueOrDefault(T defaultValue = default(T)) {
			return hasValue ? value : defaultValue;
		}
		public TResult Match<TResult>(Func<T, TResult> some, TResult none) {
			return hasValue ? some(value) : none;
		}
	}
	public static partial class OptionExtensions {
		public static Option<T> AsOption<T>(this T value) {
			return new Option<T>(value);
		}
		// Runs onResult with the task's result when it completes, or onCanceled when it is canceled or fails.
		public static void Execute<T>(this Task<T> task, Action<T> onResult, Action onCanceled) {
			SynchronizationContext context = SynchronizationContext.Current;
			task.ContinueWith(t => {
				Action action = () => {
					if(t.Status == TaskStatus.RanToCompletion)
						onResult(t.Result);
					else
						onCanceled();
				};
				if(context != null)
					context.Post(_ => action(), null);
				else
					action();
			});
		}
	}
	public static partial class TreeExtensions {
		// Walks the trees depth first; getChildren gets each item's level (0 for the roots).
		public static IEnumerable<T> Flatten<T>(this IEnumerable<T> roots, Func<T, int, IEnumerable<T>> getChildren) {
			return FlattenCore(roots, getChildren, 0);
		}
		static IEnumerable<T> FlattenCore<T>(IEnumerable<T> items, Func<T, int, IEnumerable<T>> getChildren, int level) {
			foreach(T item in items) {
				yield return item;
				foreach(T child in FlattenCore(getChildren(item, level), getChildren, level + 1))
					yield return child;
			}
		}
		public static void ForEach<T>(this IEnumerable<T> roots, Func<T, int, IEnumerable<T>> getChildren, Action<T, int> action) {
			ForEachCore(roots, getChildren, action, 0);
		}
		static void ForEachCore<T>(IEnumerable<T> items, Func<T, int, IEnumerable<T>> getChildren, Action<T, int> action, int level) {
			foreach(T item in items) {
				action(item, level);
				ForEachCore(getChildren(item, level), getChildren, action, level + 1);
			}
		}
	}
}
namespace DevExpress.Utils {
	// The list seen as a list of another type: items are cast both ways.
	public partial class CastList<TTo, TFrom> : IList<TTo> {
		readonly IList<TFrom> source;
		public CastList(IList<TFrom> source) {
			this.source = source;
		}
		public TTo this[int index] {
			get { return (TTo)(object)source[index]; }
			set { source[index] = (TFrom)(object)value; }
		}
		public int Count { get { return source.Count; } }
		public bool IsReadOnly { get { return source.IsReadOnly; } }
		public void Add(TTo item) { source.Add((TFrom)(object)item); }
		public void Clear() { source.Clear(); }
		public bool Contains(TTo item) { return item is TFrom && source.Contains((TFrom)(object)item); }
		public void CopyTo(TTo[] array, int arrayIndex) {
			for(int i = 0; i < source.Count; i++)
				array[arrayIndex + i] = this[i];
		}
		public int IndexOf(TTo item) { return item is TFrom ? source.IndexOf((TFrom)(object)item) : -1; }
		public void Insert(int index, TTo item) { source.Insert(index, (TFrom)(object)item); }
		public bool Remove(TTo item) { return item is TFrom && source.Remove((TFrom)(object)item); }
		public void RemoveAt(int index) { source.RemoveAt(index); }
		public IEnumerator<TTo> GetEnumerator() { return source.Cast<TTo>().GetEnumerator(); }
		IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
	}
}
