/*
 * Icon kinds as numbers; several names share a value, so Hand, Stop and Error are all 16.
 */
namespace AlreLor.ApplicationBuildingBlocks.Services.UI
{
	    public enum MessageBoxIconEx
    {
    	None = 0,
    	Hand = 16,
    	Stop = 16,
    	Error = 16,
    	Question = 32,
    	Exclamation = 48,
    	Warning = 48,
    	Asterisk = 64,
    	Information = 64
    }
}
