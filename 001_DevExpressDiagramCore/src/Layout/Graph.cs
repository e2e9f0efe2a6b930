/*
 * Represents a directed, weighted graph over arbitrary node values. Graph stores nodes and edges,
 * an Edge pairs a source node with a Link, and a Link holds the target node and a weight. Edge and
 * Link are immutable value types with value equality, so two edges are equal when their source,
 * target and weight all match. SetWeight returns a new copy instead of changing the original.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Diagram.Core.Layout.Native;
using DevExpress.Internal;
namespace DevExpress.Diagram.Core.Layout {
    public class Graph<T> {
        public readonly IEnumerable<T> Nodes;
        public readonly IEnumerable<Edge<T>> Edges;
        public Graph(IEnumerable<T> nodes, IEnumerable<Edge<T>> edges) {
            // Both inputs are copied into lists. Each is enumerated once, and later changes to the
            // caller's collections do not reach the graph.
            Nodes = nodes.ToList();
            Edges = edges.ToList();
        }
        public Graph() {
            Nodes = EmptyArray<T>.Instance;
            Edges = new List<Edge<T>>();
        }
    }
    public struct Edge<T> {
        public readonly Link<T> Link;
        public readonly T From;
        public static bool operator ==(Edge<T> left, Edge<T> right) {
            // object.Equals lets null nodes be compared without throwing. The Link part is
            // compared with Link's own ==.
            return object.Equals(left.From, right.From) && left.Link == right.Link;
        }
        public static bool operator !=(Edge<T> left, Edge<T> right) {
            return !(left == right);
        }
        public double Weight {
            get { return Link.Weight; }
        }
        public T To {
            get { return Link.To; }
        }
        public Edge(T from, Link<T> link) {
            this.From = from;
            this.Link = link;
        }
        /// <summary>
        /// Weight defaults to 1 when it is omitted.
        /// </summary>
        public Edge(T from, T to, double weight = 1)
            : this(from, new Link<T>(to, weight)) {
        }
        public override bool Equals(object obj) {
            if(!(obj is Edge<T>))
                return false;
            return this == (Edge<T>)obj;
        }
        public override int GetHashCode() {
            // Combines the same two parts that == compares, with XOR, so equal edges get equal
            // hashes.
            return From.GetHashCode() ^ Link.GetHashCode();
        }
        public override string ToString() {
            return string.Format("{0} - {1}, {2}", From, To, Weight);
        }
        public Edge<T> SetWeight(double value) {
            // Rebuilds the edge through the from/to constructor, creating a new Link with the same
            // target and the new weight.
            return new Edge<T>(From, To, value);
        }
    }
    public struct Link<T> {
        public readonly T To;
        public readonly double Weight;
        public static bool operator ==(Link<T> left, Link<T> right) {
            // Weights are compared with object.Equals on boxed doubles. Two NaN weights therefore
            // count as equal, unlike with the double == operator.
            return object.Equals(left.To, right.To) && object.Equals(left.Weight, right.Weight);
        }
        public static bool operator !=(Link<T> left, Link<T> right) {
            return !(left == right);
        }
        public Link(T to, double weight) {
            this.To = to;
            this.Weight = weight;
        }
        public override bool Equals(object obj) {
            if(!(obj is Link<T>))
                return false;
            return this == (Link<T>)obj;
        }
        public override int GetHashCode() {
            return To.GetHashCode() ^ Weight.GetHashCode() ;
        }
        public override string ToString() {
            return string.Format("{0}, {1}", To, Weight);
        }
        public Link<T> SetWeight(double value) {
            return new Link<T>(To, value);
        }
    }
}
