/*
 * Wraps a fixed set of DiagramStencil objects in a read-only list and throws during construction
 * if any two stencils share an Id, so each Id in a built collection is unique.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using DevExpress.Internal;
namespace DevExpress.Diagram.Core {
    public class DiagramStencilCollection : ReadOnlyCollection<DiagramStencil> {
        public DiagramStencilCollection(IEnumerable<DiagramStencil> list)
            : base(list.With(x => x.ToList())) {
            ValidateDuplicates();
        }
        public DiagramStencilCollection(params DiagramStencil[] items)
            : base(items) {
            ValidateDuplicates();
        }
        void ValidateDuplicates() {
            var ids = this.Select(x => x.Id);
            // Compares the total count with the distinct count: for example, Ids A, B, A give 3
            // against 2, so the constructor throws.
            if(ids.Count() != ids.Distinct().Count()) {
                throw new Exception("DiagramStencil objects should not have duplicated IDs");
            }
        }
    }
}
