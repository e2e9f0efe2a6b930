/*
 * Pairs a property descriptor with a value held for it.
 */
using System.ComponentModel;

namespace DevExpress.Diagram.Core.Native {
    internal class DefaultPropertyInfo {
        public PropertyDescriptor Property { get; set; }
        public object Value { get; set; }
    }
}
