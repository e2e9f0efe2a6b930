/*
 * Adapts a delegate to IChildrenSelector: GetChildren passes each parent straight to the supplied
 * function and returns whatever it yields.
 */
using System;
using System.Collections.Generic;

namespace DevExpress.Diagram.Core {
    public sealed class DelegateChildrenSelector : IChildrenSelector {
        readonly Func<object, IEnumerable<object>> getChildren;
        public DelegateChildrenSelector(Func<object, IEnumerable<object>> getChildren) {
            this.getChildren = getChildren;
        }
        IEnumerable<object> IChildrenSelector.GetChildren(object parent) {
            return getChildren(parent);
        }
    }
}
