/*
 * Builds a package zip from the loaded dashboards. Each layout string is collected, and original
 * data files and generated extracts are added under the Data folder. The object itself is then
 * serialized into the metadata entry. Extracts are first written to a private temporary folder,
 * which is removed afterwards whether or not saving succeeds.
 */
using System;
using System.Collections.Generic;
using System.IO;
using DevExpress.Compression;
using DevExpress.DashboardCommon;
using DevExpress.DataAccess.Excel;

namespace DashboardStudioCommon
{
    public partial class DashboardStudioFile
    {
        // Writes the package that OpenFile reads: the (password-protected) zip with the dashboards' layouts
        // and the metadata, plus, as the options say, each data source's extract and the original data files under Data/.
        public void CreateFile(string Fname, DbFileOptions Options)
        {
            var layouts = new List<string>();
            var dataFiles = new List<string>();
            // Holds entry names already added, compared without case; a second source pointing at
            // a file with the same name, or a second data source with the same name, adds nothing.
            var entries = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            string extractDir = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "DashboardStudio_" + Guid.NewGuid().ToString("N"));
            try
            {
                using (var zip = new ZipArchive())
                {
                    zip.Password = Options.Password;
                    foreach (var dashboard in DashboardObjects)
                    {
                        layouts.Add(GetLayoutString(dashboard));
                        foreach (var ds in dashboard.DataSources)
                        {
                            // Only Excel sources have an original file. For others the name is
                            // null, and File.Exists(null) is false, so the condition below skips
                            // them.
                            string original = ds is DashboardExcelDataSource ? ((ExcelDataSource)ds).FileName : null;
                            if (Options.GetFlag(DbFileOptions.DbFileOptionsFlags.IncludeOriginalFiles) && File.Exists(original)
                                && entries.Add("Data/" + System.IO.Path.GetFileName(original)))
                            {
                                zip.AddFile(original, "Data");
                                dataFiles.Add(System.IO.Path.GetFileName(original));
                            }
                            // A DataSource with no loaded Data gets no extract; the entry name is
                            // reserved only once both earlier conditions pass.
                            if (Options.GetFlag(DbFileOptions.DbFileOptionsFlags.IncludeDataExtracts) && !(ds is DataSource && ds.Data == null)
                                && entries.Add("Data/" + ds.Name + ".dataextract"))
                            {
                                string extract = System.IO.Path.Combine(extractDir, ds.Name + ".dataextract");
                                new DashboardExtractDataSource(ds.Name, extract).UpdateExtractFile(ds);
                                zip.AddFile(extract, "Data");
                            }
                        }
                    }
                    // These are assigned before DumpObject(this) so that the metadata entry
                    // includes the final layout and data file lists.
                    DashboardLayouts = layouts.ToArray();
                    DataFiles = dataFiles.ToArray();
                    zip.AddByteArray("_DashboardStudioLayoutsAndMetadata.dat", System.Text.Encoding.UTF8.GetBytes(AlreLor.Utilities.SerializationHelpers.DumpObject(this)));
                    zip.Save(Fname);
                }
            }
            finally
            {
                if (Directory.Exists(extractDir))
                    Directory.Delete(extractDir, true);
            }
            // Reached only when the save succeeded; an exception from any step leaves Path
            // unchanged.
            Path = Fname;
        }
    }
}
