/*
 * Button combinations for a message box, with implicit values 0 to 5.
 */
namespace AlreLor.ApplicationBuildingBlocks.Services.UI
{
	    public enum MessageBoxButtonsEx
    {
    	OK,
    	OKCancel,
    	AbortRetryIgnore,
    	YesNoCancel,
    	YesNo,
    	RetryCancel
    }
}
