using System.IO;

namespace AlreLor.DashboardStudio
{
    public partial class DashboardViewerEx
    {
        /// <summary>
        /// A separate copy of a dashboard (through its XML), so the designer edits a copy and the viewer keeps its own.
        /// </summary>
        public static DevExpress.DashboardCommon.Dashboard CreateCopy(DevExpress.DashboardCommon.Dashboard dashboard)
        {
            var copy = new DevExpress.DashboardCommon.Dashboard();
            using (var memoryStream = new MemoryStream())
            {
                dashboard.SaveToXml(memoryStream);
                memoryStream.Seek(0, SeekOrigin.Begin);
                copy.LoadFromXml(memoryStream);
            }

            return copy;
        }
    }
}
