/*
 * Combines a disposable list of disposable items, both typed and non-generic, with ready and
 * disposed flags.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace DevExpress.Dialogs.Core.Collections {
	public interface ISupportDisposeItemsCollection<out T> : IList, IEnumerable<T>, IDisposable where T : IDisposable {
		bool Ready { get; }
		bool IsDisposed { get; }
	}
}
