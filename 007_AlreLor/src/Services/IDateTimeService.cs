/*
 * Clock contract with separate date and time reads, each returning DateTime.
 */
namespace AlreLor.Services
{

    public interface IDateTimeService
    {

        System.DateTime GetDate();

        System.DateTime GetTime();

    }

}
