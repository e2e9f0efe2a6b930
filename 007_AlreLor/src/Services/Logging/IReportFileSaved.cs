/*
 * Callback contract that receives the name of a saved file.
 */
namespace AlreLor.Services.Logging
{
    public interface IReportFileSaved
    {

        void ReportFileSaved(string fname);

    }
}
