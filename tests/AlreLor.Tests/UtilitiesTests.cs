/*
 * Checks four groups of utility helpers from the outside. Serialization is round-tripped through
 * DumpObject and CreateObject with nested, Uri, credential and object-typed members. The string
 * validators are tried on the kinds of input their callers pass. A small DataTable is written as
 * CSV and TSV and the files compared line by line. The XML pretty printer is checked for
 * indentation and for rejecting text that is not XML.
 */
using System;
using System.Data;
using System.IO;
using System.Net;
using AlreLor.TextUtils;
using AlreLor.Utilities;
using Xunit;

namespace AlreLor.Tests
{
    public class UtilitiesTests
    {
        /// <summary>
        /// Mixes a value type, a string, a Uri, a NetworkCredential and an object-typed member, so
        /// one round trip covers nested objects and a runtime type that differs from the declared
        /// one.
        /// </summary>
        public class Options
        {
            public int Count { get; set; }
            public string Name { get; set; }
            public Uri Address { get; set; }
            public NetworkCredential Credential { get; set; }
            public object Payload { get; set; }
        }

        [Fact]
        public void SerializationHelpers_DumpAndCreate_RoundTripNestedAndPolymorphicMembers()
        {
            // Payload is declared as object but holds an Options, which is the polymorphic case
            // the reader must restore.
            var o = new Options { Count = 3, Name = "n", Address = new Uri("ftp://127.0.0.1/up/"), Credential = new NetworkCredential("user", "pw"), Payload = new Options { Name = "inner" } };
            var back = (Options)SerializationHelpers.CreateObject(typeof(Options), SerializationHelpers.DumpObject(o));
            Assert.Equal(3, back.Count);
            Assert.Equal(new Uri("ftp://127.0.0.1/up/"), back.Address);
            // The credential's password has to survive the dump, not just the user name.
            Assert.Equal("pw", back.Credential.Password);
            Assert.Equal("inner", Assert.IsType<Options>(back.Payload).Name);
            // Empty input is expected to give null rather than a default-constructed Options.
            Assert.Null(SerializationHelpers.CreateObject(typeof(Options), ""));
        }

        [Fact]
        public void Validators_AsTheirCallersUseThem()
        {
            Assert.True(StringValidators.IsValidUrl("https://example.com/a?b=1"));
            // A host name without a scheme is expected to fail the URL check.
            Assert.False(StringValidators.IsValidUrl("example.com"));
            Assert.False(StringValidators.IsValidFilePath(null));
            // The path is well formed but names no existing file, and the check is expected to
            // return false.
            Assert.False(StringValidators.IsImageFullPath("C:\\missing\\picture.png"));
        }

        [Fact]
        public void DataTableHelpers_WriteCsvAndTsv()
        {
            var t = new DataTable();
            t.Columns.Add("Id", typeof(int));
            t.Columns.Add("Name");
            t.Rows.Add(1, "a");
            // DBNull is expected to be written as an empty field, giving "2," in CSV and "2"
            // followed by a tab in TSV.
            t.Rows.Add(2, DBNull.Value);
            // The comma in this value makes CSV quote the field; TSV leaves it bare because its
            // separator is a tab.
            t.Rows.Add(3, "Smith, J");
            // GetTempFileName creates both files; the finally block deletes them even when an
            // assertion fails.
            string csv = Path.GetTempFileName(), tsv = Path.GetTempFileName();
            try
            {
                DataTableHelpers.DataTable2CSV(t, csv);
                DataTableHelpers.DataTable2TSV(t, tsv);
                Assert.Equal(new[] { "Id,Name", "1,a", "2,", "3,\"Smith, J\"" }, File.ReadAllLines(csv));
                Assert.Equal(new[] { "Id\tName", "1\ta", "2\t", "3\tSmith, J" }, File.ReadAllLines(tsv));
            }
            finally
            {
                File.Delete(csv);
                File.Delete(tsv);
            }
        }

        [Fact]
        public void XmlHelpers_PrettyPrint_IndentsAndRejectsNonXml()
        {
            // The expected text is written with CRLF and then converted to Environment.NewLine, so
            // the test matches whatever line ending the platform uses; child elements are indented
            // by two spaces.
            Assert.Equal("<a>\r\n  <b>1</b>\r\n</a>".Replace("\r\n", Environment.NewLine), XmlHelpers.PrettyPrint("<a><b>1</b></a>"));
            // ThrowsAny also accepts types derived from XmlException.
            Assert.ThrowsAny<System.Xml.XmlException>(() => XmlHelpers.PrettyPrint("not xml"));
        }
    }
}
