/*
 * Defines a cloneable wrapper that exposes an underlying shell object of type T and can rename it.
 */
using System;
using DevExpress.Dialogs.Core.Collections;

namespace DevExpress.Dialogs.Core.Items {
	interface IShellItemLink<out T> : IShellObject, ICloneable 
	where T : IShellObject {
		T Item { get; }
		void Rename(UpdateItemInfo info);
	}
}
