/*
 * Drives a dialog's accept action, where Accept takes the typed file name string and returns
 * result info. Alongside it sit the navigation controller, the selected items, the result strings,
 * the context-menu behavior, an Accepted event and an opaque context.
 */
using System;
using System.Collections.Generic;
using DevExpress.Dialogs.Core.Items;
using DevExpress.Dialogs.Core.Navigation;

namespace DevExpress.Dialogs.Core.View.Behaviors {
	public interface IViewTargetBehavior {
		AcceptResultInfo Accept(string fileNameString);
		INavigationController NavigationController { get; set; }
		IEnumerable<IShellObject> SelectedItems { get; set; }
		IEnumerable<string> ResultItems {get;}
		IContextMenuBehavior ContextMenuBehavior { get; }
		event EventHandler<AcceptEventArgs> Accepted;
		object Context { get; set; }
	}
}
