/*
 * Round-trips dashboards through a DashboardStudioFile package in a per-test temporary folder.
 * SavePackage writes a small CSV, builds two dashboards over it, packs them with the given
 * password and flags, then deletes the CSV. A later OpenFile can therefore only read data stored
 * inside the package. The tests cover original files with no password and data extracts behind a
 * password.
 */
using System;
using System.IO;
using System.Linq;
using DashboardStudioCommon;
using DevExpress.DashboardCommon;
using Xunit;
using Flags = DashboardStudioCommon.DashboardStudioFile.DbFileOptions.DbFileOptionsFlags;

namespace DashboardStudioCommon.Tests
{
    public sealed class DashboardStudioFileTests : IDisposable
    {
        /// <summary>
        /// A GUID-named folder per test instance lets tests run side by side; Dispose removes it
        /// together with the package.
        /// </summary>
        private readonly string m_Folder = Path.Combine(Path.GetTempPath(), "DashboardStudioTests_" + Guid.NewGuid().ToString("N"));

        public DashboardStudioFileTests()
        {
            Directory.CreateDirectory(m_Folder);
        }

        public void Dispose()
        {
            Directory.Delete(m_Folder, true);
        }

        // Two dashboards over one CSV file; returns the package path.
        private string SavePackage(string password, Flags flags)
        {
            string csv = Path.Combine(m_Folder, "sales.csv");
            // Header plus two rows; the second row's quoted region contains a comma, which checks
            // that CSV quoting survives the round trip.
            File.WriteAllText(csv, "Region,Amount\nNorth,10.5\n\"South, far\",20\n");
            var dashboards = new[] { "Sales", "Totals" }.Select(title =>
            {
                var d = new Dashboard();
                d.Title.Text = title;
                var ds = new DashboardExcelDataSource("SalesData", csv);
                d.DataSources.Add(ds);
                d.Items.Add(new GridDashboardItem { Name = "Grid", DataSource = ds });
                return d;
            }).ToArray();
            var options = new DashboardStudioFile.DbFileOptions { Password = password };
            options.SetFlag(flags, true);
            string path = Path.Combine(m_Folder, "test." + DashboardStudioFile.DefaultExtension);
            new DashboardStudioFile { DashboardObjects = dashboards }.CreateFile(path, options);
            // Removing the source CSV means the reopened dashboards must get their data from the
            // package rather than from disk.
            File.Delete(csv);
            return path;
        }

        private static void AssertSalesData(Dashboard d, string title)
        {
            Assert.Equal(title, d.Title.Text);
            var table = ((DataDashboardItem)d.Items.Single()).GetData();
            // Row 1 is the quoted row, so "South, far" must arrive unsplit and Amount must come
            // back as the double 20.0, not a string or an int.
            Assert.Equal(new object[] { "South, far", 20.0 }, table.Rows[1].ItemArray);
            Assert.Equal(2, table.Rows.Count);
        }

        [Fact]
        public void CreateFile_WithOriginalFiles_OpensWithTheDashboardsAndTheirData()
        {
            // An empty password with IncludeOriginalFiles stores the CSV itself, listed by file
            // name in DataFiles.
            string path = SavePackage("", Flags.IncludeOriginalFiles);
            using (var file = DashboardStudioFile.OpenFile(path, ""))
            {
                Assert.Equal(new[] { "sales.csv" }, file.DataFiles);
                Assert.Equal(2, file.DashboardObjects.Length);
                AssertSalesData(file.DashboardObjects[0], "Sales");
                AssertSalesData(file.DashboardObjects[1], "Totals");
                // With original files included, the data source keeps its CSV-based type.
                Assert.IsType<DashboardExcelDataSource>(file.DashboardObjects[0].DataSources.Single());
            }
        }

        [Fact]
        public void CreateFile_WithPasswordAndExtracts_NeedsThePasswordAndReadsTheExtract()
        {
            // With IncludeDataExtracts, both a wrong and an empty password must fail with
            // WrongPasswordException before the right one opens the package.
            string path = SavePackage("s3cret", Flags.IncludeDataExtracts);
            Assert.Throws<DevExpress.Compression.WrongPasswordException>(() => DashboardStudioFile.OpenFile(path, "wrong"));
            Assert.Throws<DevExpress.Compression.WrongPasswordException>(() => DashboardStudioFile.OpenFile(path, ""));
            using (var file = DashboardStudioFile.OpenFile(path, "s3cret"))
            {
                // Extracts replace the CSV: no data files are listed and the data source becomes
                // an extract source.
                Assert.Empty(file.DataFiles);
                var d = file.DashboardObjects[0];
                AssertSalesData(d, "Sales");
                Assert.IsType<DashboardExtractDataSource>(d.DataSources.Single());
            }
        }
    }
}
