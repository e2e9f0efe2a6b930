/*
 * Holds a file dialog's navigation state: the current folder with a change event, and path
 * navigation that can report failure or show a message box. It also covers back, forward and up
 * moves with their availability flags, rollback, typed paths, recent locations, and search with a
 * text-change event.
 */
using System;
using System.Collections.Generic;
using DevExpress.Dialogs.Core.Items;

namespace DevExpress.Dialogs.Core.Navigation {
	public interface INavigationController {
		void SetCurrentPath(string path);
		IShellObjectFolder CurrentFolder { get; set; }
		event EventHandler CurrentFolderChanged;
		bool TryNavigateByPath(string path);
		bool ShowWrongPathMessageBox { get; set; }
		bool CanForward { get; }
		bool CanBackward { get; }
		bool CanUp { get; }
		void Forward();
		void Backward();
		void Up();
		void Rollback();
		string[] TypedPaths { get; }
		IEnumerable<RecentLocationInfo> RecentLocations { get; }
		void SetRecentLocationInfo(RecentLocationInfo info);
		int RecentLocationsCount { get; }
		RecentLocationInfo CurrentInfo { get; }
		void Search(string text);
		event EventHandler<SearchTextChangeEventArgs> SearchTextChanged;
	}
}
