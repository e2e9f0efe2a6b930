/*
 * Log levels valued 1 to 6; none is zero, so default(MessageType) matches no member.
 */
namespace AlreLor.ApplicationBuildingBlocks.Services
{
	    public enum MessageType
    {
		ReportProgress = 1,
		Debug = 2,
		Info = 3,
		Warning = 4,
		Error = 5,
		Fatal = 6
    }
}
