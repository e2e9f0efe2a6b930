/*
 * Returns the local clock: today's date at midnight, or the full current date and time.
 */
using System;

namespace AlreLor.Services
{
    public class DefaultDateTimeService : IDateTimeService
    {

        public DateTime GetDate()
        {
            return DateTime.Now.Date;
        }

        public DateTime GetTime()
        {
            return DateTime.Now;
        }
    }
}
