/*
 * Supplies date and time as two separate DateTime calls.
 */
using System;
namespace AlreLor.ApplicationBuildingBlocks.Services
{
	    public interface IDateTimeService
    {
		DateTime GetDate();
		DateTime GetTime();
    }
}
