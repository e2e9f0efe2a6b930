using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;

namespace DevExpress.Diagram.Core {
    /// <summary>
    /// Defines a collection of stencil names.
    /// </summary>
    [TypeConverter(typeof(TypeConverters.StencilReadOnlyCollectionConverter))]
    public class StencilReadOnlyCollection : ReadOnlyCollection<string> {
        /// <summary>
        /// Initializes a new instance of the <see cref="StencilReadOnlyCollection"/> class.
        /// </summary>
        /// <param name="list">The list.</param>
        public StencilReadOnlyCollection(IList<string> list) : base(list) { }

        /// <summary>
        /// Parses the specified source.
        /// </summary>
        /// <param name="source">Stencil names separated by commas or spaces.</param>
        /// <returns><see cref="StencilReadOnlyCollection"/></returns>
        public static StencilReadOnlyCollection Parse(string source) {
            // A null source throws here. Only commas and spaces separate names, so tabs and line
            // breaks stay inside a name. Adjacent separators yield empty entries; "a, b" splits
            // into "a", "" and "b".
            var stencilStrings = source.Split(new[] { ',', ' ' });
            // Dropping empty entries means repeated separators or an all-separator string give no
            // names rather than blank ones.
            var nonEmptyStencilStrings = stencilStrings.Where(x => !string.IsNullOrEmpty(x));
            return new StencilReadOnlyCollection(nonEmptyStencilStrings.ToArray());
        }
        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>
        /// A string that represents the current object.
        /// </returns>
        public override string ToString() {
            // Names are joined with ", ", so Parse restores the same list unless a name itself
            // contains a comma or space.
            return string.Join(", ", this.ToArray());
        }
        /// <summary>
        /// Implements the operator ==.
        /// </summary>
        /// <param name="a">A.</param>
        /// <param name="b">The b.</param>
        /// <returns>The result of the operator.</returns>
        public static bool operator ==(StencilReadOnlyCollection a, StencilReadOnlyCollection b) {
            // ReferenceEquals is used because comparing with == here would call this operator
            // again and recurse.
            var aIsNull =  object.ReferenceEquals(a, null);
            var bIsNull = object.ReferenceEquals(b, null);
            if (aIsNull) {
                if (bIsNull) {
                    return true;
                }
            }
            // Two nulls were handled above, so reaching here with one null means exactly one side
            // is null.
            if (aIsNull || bIsNull) {
                return false;
            }
            // The count check is needed because Zip stops at the shorter list. Comparison is
            // ordinal, case-sensitive and order-sensitive.
            if (a.Count == b.Count) {
                return a.Zip(b,(x, y) => string.Equals(x,y, StringComparison.Ordinal)).All(x => x);
            }
            return false;
        }
        /// <summary>
        /// Returns a hash code for this instance.
        /// </summary>
        /// <returns>
        /// A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table. 
        /// </returns>
        public override int GetHashCode() {
            // Equal collections always have equal counts, so this hash is consistent with
            // equality, though all same-length lists collide.
            return this.Count;
        }
        public static bool operator !=(StencilReadOnlyCollection a, StencilReadOnlyCollection b) {
            return !(a == b);
        }
        public override bool Equals(object obj) {
            // An object of another type converts to null, and this instance is not null, so the
            // result is false.
            return this == obj as StencilReadOnlyCollection;
        }
    }
    /// <summary>
    /// Defines a collection of stencil names.
    /// </summary>
    [TypeConverter(typeof(TypeConverters.StencilCollectionConverter))]
    public class StencilCollection : ObservableCollection<string> {
        /// <summary>
        /// Initializes a new instance of the <see cref="StencilCollection"/> class.
        /// </summary>
        public StencilCollection() { }
        /// <summary>
        /// Initializes a new instance of the <see cref="StencilCollection"/> class that contains elements copied from the specified collection and has sufficient capacity to accommodate the number of elements copied.
        /// </summary>
        /// <param name="collection">Collection of elements</param>        
        public StencilCollection(IEnumerable<string> collection) : base(collection) { }
        /// <summary>
        /// Initializes a new instance of the <see cref="StencilCollection"/> class that contains elements copied from the specified array and has sufficient capacity to accommodate the number of elements copied.        
        /// </summary>
        /// <param name="collection">Collection of elements</param>        
        public StencilCollection(params string[] collection) : base(collection) { }
        /// <summary>
        /// Parses the specified source.
        /// </summary>
        /// <param name="source">Stencil names separated by commas or spaces.</param>
        /// <returns><see cref="StencilCollection"/></returns>
        public static StencilCollection Parse(string source) {
            var stencilStrings = source.Split(new[] { ',', ' ' });
            var nonEmptyStencilStrings = stencilStrings.Where(x => !string.IsNullOrEmpty(x));
            return new StencilCollection(nonEmptyStencilStrings);
        }
        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>
        /// A string that represents the current object.
        /// </returns>
        public override string ToString() {
            return string.Join(", ", this.ToArray());
        }
    }
}
