/*
 * Stack contract whose Pop hands back a stack value instead of returning nothing, so callers must
 * keep the result; T is covariant.
 */
using System.Collections.Generic;

namespace DevExpress.Internal {
	interface IImmutableStack<out T> : IEnumerable<T> {
		T Peek();
		IImmutableStack<T> Pop();
		bool IsEmpty { get; }
	}
}
