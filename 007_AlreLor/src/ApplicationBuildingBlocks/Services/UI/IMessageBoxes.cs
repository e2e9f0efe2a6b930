/*
 * User dialogs for error, info and warning notices plus confirmations, with a suppression flag and
 * a pre-show hook; Header defaults to empty.
 */
using System;
namespace AlreLor.ApplicationBuildingBlocks.Services.UI
{
	    public interface IMessageBoxes
    {
    		bool SuppressMessageBoxes { get; set; }
		Func<bool> BeforeMessageBoxShow { get; set; }
		void ShowError(string ErrorMessage, string Header = "");
		void ShowInfo(string Message, string Header = "");
		void ShowWarning(string Message, string Header = "");
		bool ShowConfirm(string Message, string Header = "");
		/// <summary>
		/// Three-way answer returned as DialogResultEx.
		/// </summary>
		DialogResultEx ShowConfirmYesNoCancel(string Message, string Header = "");
    }
}
