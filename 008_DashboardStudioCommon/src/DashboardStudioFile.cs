/*
 * Opens a dashboard package, which is a zip archive read with a password, and turns it into live
 * Dashboard objects. OpenFile deserializes the fixed metadata entry into a DashboardStudioFile and
 * extracts every entry into a new temp directory. It then calls LoadDahboards, which decodes each
 * base64 layout in DashboardLayouts and repoints its data sources at files extracted under Data.
 * GetLayoutString and GetDashboard convert between a Dashboard and that base64 layout form.
 * TempDirName is shared by OpenFile, LoadDahboards and Dispose, so callers must dispose an opened
 * file to delete the extracted copy.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using YAXLib;
using System.IO;
using DevExpress.DashboardCommon;
using DevExpress.DataAccess.Excel;
using DevExpress.Compression;

namespace DashboardStudioCommon
{
    public partial class DashboardStudioFile : IDisposable
    {
        public const string DefaultExtension = "dashboardstudio";

        /// <summary>
        /// An unopened instance keeps TempDirName empty, so Dispose has no directory to delete.
        /// </summary>
        public DashboardStudioFile()
        {
            DashboardLayouts = null;
            DataFiles = null;
            MetaData = new DtStudioMetaData();
            DashboardObjects = null;
            Path = "";
            TempDirName = "";
        }

        public class DtStudioMetaData
        {
            private object _DashboardStudioFileVersion;
            private DateTime _DateCreated;

            public DtStudioMetaData()
            {
                // Defaults set on each new instance; DateCreated uses local time.
                DashboardStudioFileVersion = "1.0.20180309";
                DateCreated = DateTime.Now;
            }

            public object DashboardStudioFileVersion
            {
                get { return _DashboardStudioFileVersion; }
                set { _DashboardStudioFileVersion = value; }
            }

            public DateTime DateCreated
            {
                get { return _DateCreated; }
                set { _DateCreated = value; }
            }
        }

        private string[] _DashboardLayouts;
        /// <summary>
        /// Each entry is a base64 layout string in the form GetLayoutString produces and
        /// GetDashboard reads.
        /// </summary>
        [YAXSerializeAs("Dashboards")]
        public string[] DashboardLayouts
        {
            get { return _DashboardLayouts; }
            set { _DashboardLayouts = value; }
        }

        private string[] _DataFiles;
        [YAXSerializeAs("DataFiles")]
        public string[] DataFiles
        {
            get { return _DataFiles; }
            set { _DataFiles = value; }
        }

        private DtStudioMetaData _MetaData;
        [YAXSerializeAs("MetaData")]
        public DtStudioMetaData MetaData
        {
            get { return _MetaData; }
            set { _MetaData = value; }
        }

        private DevExpress.DashboardCommon.Dashboard[] _DashboardObjects;
        /// <summary>
        /// Not written to the package; LoadDahboards rebuilds it from DashboardLayouts after
        /// opening.
        /// </summary>
        [YAXDontSerialize]
        public DevExpress.DashboardCommon.Dashboard[] DashboardObjects
        {
            get { return _DashboardObjects; }
            set { _DashboardObjects = value; }
        }

        private string _Path;
        [YAXDontSerialize]
        public string Path
        {
            get { return _Path; }
            set { _Path = value; }
        }

        /// <summary>
        /// Set only by OpenFile after extraction, and deleted by Dispose.
        /// </summary>
        [YAXDontSerialize]
        private string TempDirName;

        /// <summary>
        /// Builds one Dashboard per layout and chooses a replacement for each data source. An Excel
        /// source whose file name exists under Data in the temp directory is repointed in place.
        /// Any other source, or an Excel source with no extracted file, is swapped for an extract
        /// data source when a file named after the source exists. For example, a source "Sales"
        /// maps to Data\Sales.dataextract. Sources with no matching file are left unchanged.
        /// </summary>
        private void LoadDahboards(string[] layouts)
        {
            List<DevExpress.DashboardCommon.Dashboard> dashboardlist = new List<DevExpress.DashboardCommon.Dashboard>();
            foreach (var lo in layouts)
            {
                var dashboard = GetDashboard(lo);
                dashboardlist.Add(dashboard);
                List<IDashboardDataSource> datasources = new List<IDashboardDataSource>();
                foreach(var ds in dashboard.DataSources)
                {
                    bool log = true;
                    if(ds is DashboardExcelDataSource)
                    {
                        DashboardExcelDataSource exds = (DashboardExcelDataSource)ds;
                        // Only the file name of the stored path is kept, so a workbook at
                        // C:\x\book.xlsx is looked up as Data\book.xlsx inside the temp directory.
                        string temp = System.IO.Path.Combine(TempDirName, "Data\\" + System.IO.Path.GetFileName(((ExcelDataSource)exds).FileName));
                        if (File.Exists(temp))
                        {
                            ((ExcelDataSource)exds).FileName = temp;
                            log = false;
                        }
                    }
                    if (log)
                    {
                        string xds = System.IO.Path.Combine(TempDirName, "Data\\" + ds.Name + ".dataextract");
                        if (File.Exists(xds))
                        {
                            DevExpress.DashboardCommon.DashboardExtractDataSource lds = new DashboardExtractDataSource(ds.Name, xds);
                            datasources.Add(lds);
                        }
                    }
                }
                // Replacements are collected first and applied here, so DataSources is not
                // modified while it is being enumerated.
                foreach (var ds in datasources)
                {
                    // Removal and addition go by name. Items still hold the old source object, so
                    // the loop below repoints every data item bound to that name.
                    dashboard.DataSources.Remove(dashboard.DataSources[ds.Name]);
                    dashboard.DataSources.Add(ds);
                    foreach (DataDashboardItem di in dashboard.Items.Where((DevExpress.DashboardCommon.DashboardItem i) => i is DataDashboardItem).Cast<DataDashboardItem>())
                    {
                        if (di.DataSource != null && di.DataSource.Name == ds.Name)
                        {
                            di.DataSource = ds;
                        }
                    }
                }
            }
            // Order matches DashboardLayouts, one dashboard per layout.
            DashboardObjects = dashboardlist.ToArray();
        }

        public static DashboardStudioFile OpenFile(string Fname, string Password)
        {
            DashboardStudioFile studiof = null;
            // The timestamp plus a GUID gives each call its own directory, so two opens of the
            // same file do not share extracted data.
            string temp = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "DashboardStudio_" + DateTime.Now.ToString("yyyyMMddHHmmssfff") + "_" + Guid.NewGuid().ToString("N"));
            using (ZipArchive zip = ZipArchive.Read(Fname))
            {
                zip.Password = Password;
                using (MemoryStream ms = new MemoryStream())
                {
                    // The metadata entry is read with the password set above, and its UTF-8 text
                    // is deserialized into the instance that is returned.
                    zip[("_DashboardStudioLayoutsAndMetadata.dat")].Extract(ms);
                    studiof = (DashboardStudioFile)AlreLor.Utilities.SerializationHelpers.CreateObject(typeof(DashboardStudioFile), System.Text.Encoding.UTF8.GetString(ms.ToArray()));
                }
                // A trailing separator is added so the prefix check below cannot accept a sibling
                // path such as the temp name followed by extra characters.
                string root = System.IO.Path.GetFullPath(temp);
                if (!root.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()))
                {
                    root += System.IO.Path.DirectorySeparatorChar;
                }
                foreach (ZipItem item in zip)
                {
                    string target = System.IO.Path.GetFullPath(System.IO.Path.Combine(root, item.Name));
                    // An entry name that resolves outside root, such as one starting with ..\,
                    // throws before that entry is extracted.
                    if (!target.StartsWith(root, StringComparison.OrdinalIgnoreCase))
                    {
                        throw new IOException("Invalid entry path in package: " + item.Name);
                    }
                    item.Extract(temp, AllowFileOverwriteMode.Allow);
                }

            }
            // These are set only after extraction succeeds; LoadDahboards needs TempDirName to
            // find the data files.
            studiof.Path = Fname;
            studiof.TempDirName = temp;
            // If loading fails, Dispose removes the extracted directory before the exception is
            // rethrown.
            try
            {
                studiof.LoadDahboards(studiof.DashboardLayouts);
            }
            catch
            {
                studiof.Dispose();
                throw;
            }
            return studiof;
        }

        /// <summary>
        /// Saves the dashboard XML, reads it as UTF-8 text and base64-encodes that text's UTF-8
        /// bytes for storage in DashboardLayouts.
        /// </summary>
        public static string GetLayoutString(DevExpress.DashboardCommon.Dashboard Dashboard)
        {
            string layout = "";
            using (MemoryStream dashboardStream = new MemoryStream())
            {
                Dashboard.SaveToXml(dashboardStream);
                layout = System.Text.Encoding.UTF8.GetString(dashboardStream.ToArray());
            }
            layout = Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(layout));
            return layout;
        }

        /// <summary>
        /// Returns null for null or empty input; malformed base64 makes Convert.FromBase64String
        /// throw.
        /// </summary>
        public static DevExpress.DashboardCommon.Dashboard GetDashboard(string LayoutString)
        {
            if (LayoutString == null || LayoutString == "")
            {
                return null;
            }
            var dashboard = new DevExpress.DashboardCommon.Dashboard();
            byte[] tempbytes = Convert.FromBase64String(LayoutString);
            string temps = System.Text.Encoding.UTF8.GetString(tempbytes);
            // Decoding to a string and encoding again replaces any invalid UTF-8 sequences before
            // the bytes reach LoadFromXml.
            tempbytes = System.Text.Encoding.UTF8.GetBytes(temps);
            using (var stream = new MemoryStream(tempbytes))
            {
                dashboard.LoadFromXml(stream);
            }
            return dashboard;
        }

        // To detect redundant calls
        private bool disposedValue = false;

        /// <summary>
        /// The disposing argument is not consulted. Deletion is tried only until the first call
        /// completes. Failures are ignored unless a debugger is attached, in which case they are
        /// rethrown and disposedValue stays false.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (TempDirName != "" && Directory.Exists(TempDirName))
                {
                    try
                    {
                        Directory.Delete(TempDirName, true);
                    }catch(Exception)
                    {
                        if (System.Diagnostics.Debugger.IsAttached)
                        {
                            throw;
                        }
                    }
                }
            }
            disposedValue = true;
        }

        public void Dispose()
        {
            // Do not change this code.  Put cleanup code in Dispose(bool disposing) above.
            Dispose(true);
            // No finalizer is declared here, so this call has no effect on cleanup.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Holds a flag bitmask and a password as plain properties; flags are read and written
        /// through GetFlag and SetFlag.
        /// </summary>
        public class DbFileOptions
        {
            private ulong _Flags;

            public DbFileOptions()
            {
            }

            public ulong Flags
            {
                get { return _Flags; }
                set { _Flags = value; }
            }

            private string _Password;

            public string Password
            {
                get { return _Password; }
                set { _Password = value; }
            }


            /// <summary>
            /// A flag is set when its bit is present, e.g. Flags 3 with IncludeOriginalFiles (2)
            /// gives 3 &amp; 2 = 2, so the result is true.
            /// </summary>
            public bool GetFlag(DbFileOptionsFlags flag)
            {
                return (Flags & (ulong)flag) != 0;
            }

            /// <summary>
            /// Setting ORs the bit in, and clearing ANDs with its complement, e.g. 3 &amp; ~2 = 1.
            /// Other bits are kept either way.
            /// </summary>
            public void SetFlag(DbFileOptionsFlags flag, bool value)
            {
                if (value)
                {
                    Flags = (ulong)(Flags | (ulong)flag);
                }
                else
                {
                    Flags = (ulong)(Flags & ~(ulong)flag);
                }
            }

            /// <summary>
            /// Each value is a distinct bit so the options can be combined; the description
            /// attributes give readable text for each option.
            /// </summary>
            [Flags]
            public enum DbFileOptionsFlags : int
            {
                [AlreLor.Utilities.EnumDescription("Save dashboard including the data (no external data sources will be needed when open)")]
                IncludeDataExtracts = 1,

                [AlreLor.Utilities.EnumDescription("Include original data source files (xls, csv, etc..) in the package")]
                IncludeOriginalFiles = 2

            }
        }



    }



}
