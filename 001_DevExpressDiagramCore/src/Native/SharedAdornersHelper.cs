/*
 * Keeps a pool of adorners matched to a list of data items, and reuses existing adorners between
 * calls rather than recreating them. Update resizes the pool to the item count, then hands each
 * item and adorner pair to the update callback. Clear destroys the whole pool.
 */
namespace DevExpress.Diagram.Core.Native {
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using DevExpress.Diagram.Core;
	using DevExpress.Internal;
	public static class SharedAdornersHelper {
		public static ISharedAdoners<TData> Create<TAdorner, TData>(Func<TAdorner> createAdorner, Action<TAdorner, TData> update) where TAdorner : IAdorner {
			return new SharedAdornersHelperCore<TAdorner, TData>(createAdorner, update);
		}
		/// <summary>
		/// For diagram items, the adorner's bounds are set from the item before the optional
		/// callback runs.
		/// </summary>
		public static ISharedAdoners<IDiagramItem> Create<TAdorner>(Func<TAdorner> createAdorner, Action<TAdorner, IDiagramItem> update = null) where TAdorner : IAdorner {
			return new SharedAdornersHelperCore<TAdorner, IDiagramItem>(createAdorner, (adorner, item) => {
				adorner.SetBounds(item);
				update.Do(x => x(adorner, item));
			});
		}
		class SharedAdornersHelperCore<TAdorner, TData> : ISharedAdoners<TData> where TAdorner : IAdorner {
			readonly Func<TAdorner> createAdorner;
			readonly Action<TAdorner, TData> update;
			List<TAdorner> adorners = new List<TAdorner>();
			public SharedAdornersHelperCore(Func<TAdorner> createAdorner, Action<TAdorner, TData> update) {
				this.createAdorner = createAdorner;
				this.update = update;
			}
			public void Update(params TData[] items) {
				// When diff is positive, that many new adorners are created at the end; when
				// negative, adorners are destroyed from the end, so 5 adorners and 3 items drop
				// the last 2.
				var diff = items.Length - adorners.Count;
				if (diff >= 0) {
					adorners.AddRange(Enumerable.Range(0, diff).Select(x => createAdorner()));
				} else {
					DestroyCore(-diff);
				}
				items.ForEach(adorners, (item, adorner) => update(adorner, item));
			}
			public void Clear() {
				DestroyCore(adorners.Count);
			}
			void DestroyCore(int count) {
				for (int i = 0; i < count; i++) {
					adorners.Last().Destroy();
					adorners.RemoveAt(adorners.Count - 1);
				}
			}
		}
	}
}
