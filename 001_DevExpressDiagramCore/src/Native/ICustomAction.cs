/*
 * Contract for setting or resetting one property across many components within a root transaction,
 * with allowMerge passed along.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using DevExpress.Utils;

namespace DevExpress.Diagram.Core.Native {
	interface ICustomAction {
		/// <summary>
		/// values runs alongside components; getFinder yields a finder for each root, and
		/// getComponent maps each root to the T that holds the property.
		/// </summary>
		void SetPropertyValues<TRoot, T>(IDiagramControl diagram, ITransaction rootTransaction, bool allowMerge, IEnumerable<TRoot> components, PropertyDescriptor property, IEnumerable<object> values, Func<TRoot, IItemFinder<TRoot>> getFinder, Func<TRoot, T> getComponent);
		void ResetPropertyValues<TRoot, T>(IDiagramControl diagram, ITransaction rootTransaction, bool allowMerge, IEnumerable<TRoot> components, PropertyDescriptor property, Func<TRoot, IItemFinder<TRoot>> getFinder, Func<TRoot, T> getComponent);
	}
}
