using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.Diagram.Core {
	/// <summary>
	/// The stencils of the toolbox. The default stencils are built once, on first request, by the factories
	/// registered for their ids; they are the registered stencils that the toolbox shows.
	/// </summary>
	public static class DiagramToolboxRegistrator {
		static readonly Dictionary<string, Func<DiagramStencil>> defaultStencilFactories = new Dictionary<string, Func<DiagramStencil>>();
		static readonly Dictionary<string, DiagramStencil> defaultStencils = new Dictionary<string, DiagramStencil>();
		// The registry is shared by every diagram, on any thread: each access is under this lock.
		static readonly object locker = new object();
		public static IEnumerable<DiagramStencil> Stencils { get { lock(locker) return defaultStencilFactories.Keys.ToArray().Select(GetDefaultStencil).ToArray(); } }
		public static void RegisterDefaultStencil(string id, Func<DiagramStencil> createStencil) {
			lock(locker) {
				defaultStencilFactories[id] = createStencil;
				defaultStencils.Remove(id);
			}
		}
		public static DiagramStencil GetDefaultStencil(string id) {
			lock(locker) {
				DiagramStencil stencil;
				if(!defaultStencils.TryGetValue(id, out stencil)) {
					Func<DiagramStencil> factory;
					if(!defaultStencilFactories.TryGetValue(id, out factory))
						return null;
					stencil = factory();
					defaultStencils[id] = stencil;
				}
				return stencil;
			}
		}
		public static DiagramStencil GetStencil(string id) {
			return GetDefaultStencil(id);
		}
		public static DiagramStencil GetStencilByShape(ShapeDescriptionBase shape) {
			return GetDefaultStencilByShape(shape);
		}
		public static DiagramStencil GetDefaultStencilByShape(ShapeDescriptionBase shape) {
			lock(locker)
				return defaultStencilFactories.Keys.ToArray().Select(GetDefaultStencil).FirstOrDefault(x => x != null && x.ContainsShape(shape));
		}
		/// <summary>
		/// The values of type T in the dictionary, ordered by their keys.
		/// </summary>
		public static IEnumerable<T> GetOrderedItems<T>(IDictionary dictionary) {
			return dictionary.Keys.Cast<object>().OrderBy(x => Convert.ToString(x, System.Globalization.CultureInfo.InvariantCulture), StringComparer.Ordinal)
				.Select(x => dictionary[x]).OfType<T>().ToArray();
		}
	}
}
