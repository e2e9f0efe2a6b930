/*
 * Parameterless delegate that produces a T only when invoked, deferring the work.
 */
namespace DevExpress.Diagram.Core.Native {
	public delegate T LazyArg<T>();
}
