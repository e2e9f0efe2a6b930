/*
 * Image-load event data: ImageData is read-only, ImageSource can be set, and the root transaction
 * is exposed as ITransactionBase.
 */
using System;

namespace DevExpress.Diagram.Core.Native {
	public interface IDiagramCustomLoadImageEventArgs {
		IDiagramImage Item { get; }
		Object ImageSource { get; set; }
		Object ImageData { get; }
		DevExpress.Utils.ITransactionBase RootTransaction { get; }
	}
}
