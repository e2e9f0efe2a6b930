// Plain stand-in for the vendor suite's internal helper extensions (DevExpress.Internal), written from the
// diagram core's callers: null-propagating helpers (With, Do, Return), sequence helpers (Yield, ForEach,
// MaxBy, MinBy, Flatten, ConcatStringsWithDelimiter...), dictionary helpers and a shared empty array.
using System;
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.Internal {
	public static partial class EmptyArray<T> {
		public static readonly T[] Instance = new T[0];
	}
	public static partial class MayBe {
		public static TResult With<TInput, TResult>(this TInput o, Func<TInput, TResult> evaluator) where TInput : class {
			return o == null ? default(TResult) : evaluator(o);
		}
		public static TResult Return<TInput, TResult>(this TInput o, Func<TInput, TResult> evaluator, Func<TResult> fallback) where TInput : class {
			return o == null ? fallback() : evaluator(o);
		}
		public static TInput Do<TInput>(this TInput o, Action<TInput> action) where TInput : class {
			if(o != null) action(o);
			return o;
		}
		public static TInput ThisOrDefault<TInput>(this TInput o, TInput fallback) where TInput : class {
			return o ?? fallback;
		}
		public static TInput ThisOrDefault<TInput>(this TInput o, Func<TInput> fallback) where TInput : class {
			return o ?? fallback();
		}
		// A missing callback becomes one that ignores its arguments and runs the fallback.
		public static Action<T> ThisOrDefault<T>(this Action<T> action, Action fallback) {
			return action ?? (x => fallback());
		}
		public static Action<T1, T2> ThisOrDefault<T1, T2>(this Action<T1, T2> action, Action fallback) {
			return action ?? ((x, y) => fallback());
		}
		// A missing function becomes one that returns the fallback value.
		public static Func<TResult> ThisOrDefault<TResult>(this Func<TResult> func, TResult fallback) {
			return func ?? (() => fallback);
		}
		public static Func<T, TResult> ThisOrDefault<T, TResult>(this Func<T, TResult> func, TResult fallback) {
			return func ?? (x => fallback);
		}
		public static Func<T1, T2, TResult> ThisOrDefault<T1, T2, TResult>(this Func<T1, T2, TResult> func, TResult fallback) {
			return func ?? ((x, y) => fallback);
		}
		public static Func<T1, T2, T3, TResult> ThisOrDefault<T1, T2, T3, TResult>(this Func<T1, T2, T3, TResult> func, TResult fallback) {
			return func ?? ((x, y, z) => fallback);
		}
		public static string WithString(this string s, Func<string, string> evaluator) {
			return string.IsNullOrEmpty(s) ? string.Empty : evaluator(s);
		}
	}
	public static partial class LinqExtensions {
		public static IEnumerable<T> Yield<T>(this T item) {
			yield return item;
		}
		public static T[] YieldToArray<T>(this T item) {
			return new[] { item };
		}
		public static IEnumerable<T> YieldIfNotNull<T>(this T item) where T : class {
			return item == null ? Enumerable.Empty<T>() : item.Yield();
		}
		public static void ForEach<T>(this IEnumerable<T> source, Action<T> action) {
			foreach(T item in source)
				action(item);
		}
		public static void ForEach<T>(this IEnumerable<T> source, Action<T, int> action) {
			int index = 0;
			foreach(T item in source)
				action(item, index++);
		}
		public static T MaxBy<T, TKey>(this IEnumerable<T> source, Func<T, TKey> keySelector) {
			return ExtremeBy(source, keySelector, 1);
		}
		public static T MinBy<T, TKey>(this IEnumerable<T> source, Func<T, TKey> keySelector) {
			return ExtremeBy(source, keySelector, -1);
		}
		static T ExtremeBy<T, TKey>(IEnumerable<T> source, Func<T, TKey> keySelector, int sign) {
			Comparer<TKey> comparer = Comparer<TKey>.Default;
			bool found = false;
			T result = default(T);
			TKey resultKey = default(TKey);
			foreach(T item in source) {
				TKey key = keySelector(item);
				if(!found || sign * comparer.Compare(key, resultKey) > 0) {
					result = item;
					resultKey = key;
					found = true;
				}
			}
			if(!found)
				throw new InvalidOperationException("Sequence contains no elements");
			return result;
		}
		public static string ConcatStringsWithDelimiter(this IEnumerable<string> source, string delimiter) {
			return string.Join(delimiter, source);
		}
		public static bool AllEqual<T>(this IEnumerable<T> source, Func<T, T, bool> comparer = null) {
			comparer = comparer ?? ((x, y) => EqualityComparer<T>.Default.Equals(x, y));
			bool first = true;
			T firstItem = default(T);
			foreach(T item in source) {
				if(first) {
					firstItem = item;
					first = false;
				}
				else if(!comparer(firstItem, item))
					return false;
			}
			return true;
		}
		// The item, then what getNext gives for it, and so on, until stop is true.
		public static IEnumerable<T> Unfold<T>(this T item, Func<T, T> getNext, Func<T, bool> stop) {
			for(T current = item; !stop(current); current = getNext(current))
				yield return current;
		}
		public static IEnumerable<T> Flatten<T>(this IEnumerable<T> source, Func<T, IEnumerable<T>> getItems) {
			foreach(T item in source) {
				yield return item;
				IEnumerable<T> children = getItems(item);
				if(children != null)
					foreach(T child in children.Flatten(getItems))
						yield return child;
			}
		}
		public static IEnumerable<TResult> Flatten<T, TResult>(this IEnumerable<T> source, Func<T, int, TResult> selector, Func<T, IEnumerable<T>> getItems) {
			return FlattenCore(source, selector, getItems, 0);
		}
		static IEnumerable<TResult> FlattenCore<T, TResult>(IEnumerable<T> source, Func<T, int, TResult> selector, Func<T, IEnumerable<T>> getItems, int level) {
			foreach(T item in source) {
				yield return selector(item, level);
				IEnumerable<T> children = getItems(item);
				if(children != null)
					foreach(TResult child in FlattenCore(children, selector, getItems, level + 1))
						yield return child;
			}
		}
		public static int IndexOf<T>(this IEnumerable<T> source, Func<T, bool> predicate) {
			int index = 0;
			foreach(T item in source) {
				if(predicate(item))
					return index;
				index++;
			}
			return -1;
		}
		public static IEnumerable<T> InsertDelimiter<T>(this IEnumerable<T> source, T delimiter) {
			bool first = true;
			foreach(T item in source) {
				if(!first)
					yield return delimiter;
				yield return item;
				first = false;
			}
		}
		public static Action ThisOrEmpty(this Action action) {
			return action ?? (() => { });
		}
		public static Action<T> ToAction<T, TResult>(this Func<T, TResult> func) {
			return x => func(x);
		}
		// A missing function stays missing; otherwise its result is handed to onResult.
		public static Action ToAction<TResult>(this Func<TResult> func, Action<TResult> onResult) {
			return func == null ? (Action)null : () => onResult(func());
		}
		public static Action<T> ToAction<T, TResult>(this Func<T, TResult> func, Action<TResult> onResult) {
			return func == null ? (Action<T>)null : x => onResult(func(x));
		}
		public static Action<T1, T2> ToAction<T1, T2, TResult>(this Func<T1, T2, TResult> func, Action<TResult> onResult) {
			return func == null ? (Action<T1, T2>)null : (x, y) => onResult(func(x, y));
		}
		public static Action<TNew> ChangeArgType<TNew, TOld>(this Action<TOld> action, Func<TNew, TOld> convert) {
			return action == null ? (Action<TNew>)null : x => action(convert(x));
		}
		public static Action<TNew1, T2> ChangeArgType0<TNew1, TOld1, T2>(this Action<TOld1, T2> action, Func<TNew1, TOld1> convert) {
			return action == null ? (Action<TNew1, T2>)null : (x, y) => action(convert(x), y);
		}
		public static Action<T> CombineActions<T>(this Action<T>[] actions) {
			return x => {
				foreach(Action<T> action in actions)
					action(x);
			};
		}
		public static Action CombineActions(this Action[] actions) {
			return () => {
				foreach(Action action in actions)
					action();
			};
		}
	}
	public static partial class DictionaryExtensions {
		public static TValue GetOrAdd<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, TKey key, Func<TValue> createValue) {
			TValue value;
			if(!dictionary.TryGetValue(key, out value)) {
				value = createValue();
				dictionary.Add(key, value);
			}
			return value;
		}
		public static TValue GetOrAdd<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, TKey key, Func<TKey, TValue> createValue) {
			TValue value;
			if(!dictionary.TryGetValue(key, out value)) {
				value = createValue(key);
				dictionary.Add(key, value);
			}
			return value;
		}
		public static TValue GetValueOrDefault<TKey, TValue>(this IDictionary<TKey, TValue> dictionary, TKey key, TValue defaultValue = default(TValue)) {
			TValue value;
			return dictionary.TryGetValue(key, out value) ? value : defaultValue;
		}
	}
	/// <summary>
	/// A node of a transformed tree: its item, the value computed for it and its transformed children.
	/// </summary>
	public partial class TreeWrapper<TItem, TValue> {
		public TreeWrapper(TItem item, TValue value, IEnumerable<TreeWrapper<TItem, TValue>> children) {
			Item = item;
			Value = value;
			Children = children;
		}
		public TItem Item { get; private set; }
		public TValue Value { get; private set; }
		public IEnumerable<TreeWrapper<TItem, TValue>> Children { get; private set; }
	}
	public static partial class TreeExtensions {
		// A state flows down the tree (first child: getFirstChildState of the parent's state; next sibling:
		// getNextSiblingState of the previous sibling's state and node); each node's value is computed bottom-up
		// from its transformed children, the node and its state.
		public static TreeWrapper<TItem, TValue> TransformTree<TNode, TItem, TValue>(this TNode root, TValue rootState,
			Func<TNode, IEnumerable<TNode>> getChildren,
			Func<IEnumerable<TreeWrapper<TItem, TValue>>, TNode, TValue, TValue> getValue,
			Func<TNode, TItem> getItem,
			Func<TValue, TNode, TValue> getFirstChildState,
			Func<TValue, TNode, TValue> getNextSiblingState) {
			List<TreeWrapper<TItem, TValue>> children = new List<TreeWrapper<TItem, TValue>>();
			TValue childState = getFirstChildState(rootState, root);
			bool first = true;
			TNode previous = default(TNode);
			foreach(TNode child in getChildren(root) ?? Enumerable.Empty<TNode>()) {
				if(!first)
					childState = getNextSiblingState(childState, previous);
				children.Add(child.TransformTree(childState, getChildren, getValue, getItem, getFirstChildState, getNextSiblingState));
				previous = child;
				first = false;
			}
			return new TreeWrapper<TItem, TValue>(getItem(root), getValue(children, root, rootState), children);
		}
		// The walk through a tree in document order from a node within it: roots is the node and its ancestors (the
		// node first). Forward: the node, its descendants, then the later siblings of the node and of each ancestor
		// with their descendants. Backward: the node, then the earlier nodes in reverse order, each ancestor after its
		// earlier children.
		public static IEnumerable<T> FlattenFromWithinForward<T>(IEnumerable<T> roots, Func<T, IList<T>> getChildren, Func<IList<T>, T, int> indexOf) {
			IList<T> path = roots.ToList();
			foreach(T item in path.Take(1).Flatten(x => getChildren(x)))
				yield return item;
			for(int i = 1; i < path.Count; i++) {
				IList<T> children = getChildren(path[i]);
				foreach(T item in children.Skip(indexOf(children, path[i - 1]) + 1).Flatten(x => getChildren(x)))
					yield return item;
			}
		}
		public static IEnumerable<T> FlattenFromWithinBackward<T>(IEnumerable<T> roots, Func<T, IList<T>> getChildren, Func<IList<T>, T, int> indexOf) {
			IList<T> path = roots.ToList();
			foreach(T item in path.Take(1))
				yield return item;
			for(int i = 1; i < path.Count; i++) {
				IList<T> children = getChildren(path[i]);
				foreach(T item in children.Take(indexOf(children, path[i - 1])).Flatten(x => getChildren(x)).Reverse())
					yield return item;
				yield return path[i];
			}
		}
	}
}
namespace DevExpress.Internal {
	public static partial class PairwiseExtensions {
		// Runs the action on the pairs of items at the same positions (as far as the shorter sequence goes).
		public static void ForEach<T1, T2>(this IEnumerable<T1> source, IEnumerable<T2> other, Action<T1, T2> action) {
			using(IEnumerator<T2> e = other.GetEnumerator())
				foreach(T1 item in source) {
					if(!e.MoveNext())
						break;
					action(item, e.Current);
				}
		}
	}
}
