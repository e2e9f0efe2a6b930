/*
 * Groups items into buckets keyed by a selector, with sorted variants that hand out items from the
 * smallest key first. Each class removes a key once its bucket becomes empty, so Any reports
 * whether items remain and the first key is the current minimum. Queue buckets yield items in
 * insertion order within a key, and set and list buckets hold items for removal by value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Internal;
namespace DevExpress.Diagram.Core.Native {
	public class SortedDictionaryOfQueues<TKey, T> {
		readonly Func<T, TKey> getKey;
		readonly SortedDictionary<TKey, Queue<T>> dictionary = new SortedDictionary<TKey, Queue<T>>();
		public SortedDictionaryOfQueues(Func<T, TKey> getKey) {
			this.getKey = getKey;
		}
		public void Enqueue(T item) {
			dictionary.GetOrAdd(getKey(item), () => new Queue<T>()).Enqueue(item);
		}
		public T DequeueMin() {
			// When no items remain, First throws InvalidOperationException, so check Any before
			// calling.
			var key = GetMinKey();
			var queue = dictionary[key];
			var result = queue.Dequeue();
			// Dropping the emptied queue keeps the smallest remaining key at the front. For
			// example, with keys 1 and 3 and one item at key 1, the next call after this dequeue
			// reads key 3.
			if(!queue.Any())
				dictionary.Remove(key);
			return result;
		}
		TKey GetMinKey() {
			return dictionary.Keys.First();
		}
		public bool Any() => dictionary.Any();
	}
	public class SortedDictionaryOfCollections<TKey, TCollection, T>
			where TCollection : ICollection<T>, new() {
		protected List<TKey> AllKeys => dictionary.Keys.ToList();
		readonly Func<T, TKey> getKey;
		readonly SortedDictionary<TKey, TCollection> dictionary
			= new SortedDictionary<TKey, TCollection>();
		public SortedDictionaryOfCollections(Func<T, TKey> getKey) {
			this.getKey = getKey;
		}
		public void Add(T item) {
			dictionary.GetOrAdd(getKey(item), () => new TCollection()).Add(item);
		}
		public void RemoveFirstMin() {
			var key = GetFirstKey();
			var collection = dictionary[key];
			// The first item of the minimum bucket follows that collection's enumeration order,
			// which is unspecified for HashSet.
			RemoveCore(collection.First(), key, collection);
		}
		public void Remove(T item) {
			var key = getKey(item);
			var collection = dictionary[key];
			RemoveCore(item, key, collection);
		}
		void RemoveCore(T item, TKey key, TCollection collection) {
			collection.Remove(item);
			ClearIfEmptyCollection(key);
		}
		protected void ClearIfEmptyCollection(TKey key) {
			if(!dictionary[key].Any())
				dictionary.Remove(key);
		}
		public T GetFirstMin() {
			var minKey = dictionary.Keys.First();
			var collection = dictionary[minKey];
			return collection.First();
		}
		protected TCollection GetCollection(TKey key) {
			return dictionary[key];
		}
		TKey GetFirstKey() => dictionary.Keys.First();
		public bool Any() => dictionary.Any();
	}
	public class SortedDictionaryOfSets<TKey, T> : SortedDictionaryOfCollections<TKey, HashSet<T>, T> {
		public SortedDictionaryOfSets(Func<T, TKey> getKey) : base(getKey) { }
	}
	public class SortedDictionaryOfList<TKey, T> : SortedDictionaryOfCollections<TKey, List<T>, T> {
		public SortedDictionaryOfList(Func<T, TKey> getKey) : base(getKey) { }
		public void RemoveWhere(Predicate<T> predicate) {
			// Iterates over a copied key list, because ClearIfEmptyCollection may remove keys from
			// the dictionary during the loop.
			foreach(var key in AllKeys) {
				GetCollection(key).RemoveAll(predicate);
				ClearIfEmptyCollection(key);
			}
		}
	}
	public class DictionaryOfSets<TKey, T> {
		readonly Func<T, TKey> getKey;
		readonly Dictionary<TKey, HashSet<T>> dictionary = new Dictionary<TKey, HashSet<T>>();
		public DictionaryOfSets(Func<T, TKey> getKey) {
			this.getKey = getKey;
		}
		public void Add(T item) {
			var set = dictionary.GetOrAdd(getKey(item), () => new HashSet<T>());
			set.Add(item);
		}
		public void Remove(T item) {
			var key = getKey(item);
			var set = dictionary.GetValueOrDefault(key);
			// The key is dropped only when this call removed the last item.
			if(set.Remove(item) && set.Count == 0)
				dictionary.Remove(key);
		}
		public T FirstOrDefault(TKey key) {
			var set = dictionary.GetValueOrDefault(key);
			if(set == null)
				return default(T);
			return set.FirstOrDefault();
		}
		public bool Any() => dictionary.Any();
	}
}
