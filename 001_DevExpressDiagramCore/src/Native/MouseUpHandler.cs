/*
 * Mouse-up callback signature, plus an internal contract for applying property changes to many
 * items under a root transaction. The set and reset methods mirror ICustomAction but take no
 * diagram or allowMerge arguments.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace DevExpress.Diagram.Core.Native {
	public delegate void MouseUpHandler(IDiagramControl diagram, IMouseButtonArgs mouseArgs);
	/// <summary>
	/// ExecuteTransactionAction hands the action an ITransaction, given the root transaction.
	/// </summary>
	internal interface IMultipleItemsActions {
		void ExecuteTransactionAction(DevExpress.Utils.ITransaction rootTransaction, Action<DevExpress.Utils.ITransaction> transactionAction);
		void ResetPropertyValues<TRoot, T>(DevExpress.Utils.ITransaction rootTransaction, IEnumerable<TRoot> items, PropertyDescriptor property, Func<TRoot, IItemFinder<TRoot>> getRootFinder, Func<TRoot, T> getComponent);
		void SetPropertyValues<TRoot, T>(DevExpress.Utils.ITransaction rootTransaction, IEnumerable<TRoot> items, PropertyDescriptor property, IEnumerable<object> values, Func<TRoot, IItemFinder<TRoot>> getRootFinder, Func<TRoot, T> getComponent);
	}
}
