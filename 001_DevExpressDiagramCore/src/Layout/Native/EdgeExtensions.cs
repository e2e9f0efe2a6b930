/*
 * Reverses a graph edge by swapping its endpoints and keeping its weight.
 */
namespace DevExpress.Diagram.Core.Layout.Native {
    static class EdgeExtensions {
        public static Edge<T> Reverse<T>(this Edge<T> edge) {
            return new Edge<T>(edge.To, edge.From, edge.Weight);
        }
    }
}
