/*
 * Static helpers for text replacement, folder creation, embedded-resource lookup and
 * delimited-text export and import of tabular data. The two-argument DataTable2CSV and
 * DataTable2TSV pick a comma or tab separator and pass it to the three-argument DataTable2CSV.
 * That method writes a header line and then one line per row for each table, sending every data
 * value through CsvField for quoting. CsvToDataTable reads the other way, turning delimited text
 * into a DataTable whose first record supplies the column names.
 */
using System;
using System.Text.RegularExpressions;
using System.IO;
using System.Reflection;
using System.Collections.Generic;
using System.Data;
using System.Text;
using Microsoft.VisualBasic.FileIO;

namespace AlreLor.ApplicationBuildingBlocks
{
    public class Helpers
    {

        /// <summary>
        /// Private, so no instance can be created from outside the class, and callers use the
        /// static members.
        /// </summary>
        private Helpers()
        {
        }

        public static string ReplaceString(string sourceString, string oldValue, string newValue, bool isCaseSensitive)
        {
            // Escaping makes oldValue match literally, and the lambda returns newValue as is, so
            // "$" sequences in it are not expanded. For example, replacing "a.b" with "$1" in "A.B
            // a.b" with isCaseSensitive false gives "$1 $1".
            return Regex.Replace(sourceString, Regex.Escape(oldValue), m => newValue, !isCaseSensitive ? RegexOptions.IgnoreCase : RegexOptions.None);
        }

        public static string ReplaceNonAlphaNumericChars(string sourceString, string replaceWith)
        {
            // Keeps ASCII letters, digits, space and hyphen; the hyphen is last in the class, so
            // it is literal. Each other character, including underscores and accented letters, is
            // replaced one for one, so "a_b!" with "" gives "ab".
            Regex alphaNumeric = new Regex("[^a-zA-Z0-9 -]");

            return alphaNumeric.Replace(sourceString, replaceWith);
        }

        public static void CreateFolderRecursive(string path)
        {

            // Splits on backslash only, so forward-slash separators are not walked level by level.
            string[] p = path.Split('\\');
            StringBuilder sb = new StringBuilder();
            // The first segment, such as a drive "C:", is the starting point; for "C:\a\b" the
            // loop then checks "C:\a" and then "C:\a\b".
            sb.Append(p[0]);
            // A path with no backslash gives the loop no passes, so it is created here; an empty
            // path is skipped.
            if (p.Length == 1 && path.Length > 0 && !Directory.Exists(path))
            {
                Directory.CreateDirectory(path);
            }
            for (int i = 1; i <= p.Length - 1; i++)
            {
                sb.Append("\\");
                sb.Append(p[i]);
                // Only levels that do not exist yet are created.
                if (!Directory.Exists(sb.ToString()))
                {
                    Directory.CreateDirectory(sb.ToString());
                }
            }
        }
        public static System.IO.Stream GetResourceStream(string EmbededResourcefileName)
        {
            // Builds the name from the entry assembly, not this library: with entry assembly "App"
            // and "x.txt" it looks up "AlreLor.App.x.txt".
            System.IO.Stream st = System.Reflection.Assembly.GetEntryAssembly().GetManifestResourceStream("AlreLor." + System.Reflection.Assembly.GetEntryAssembly().GetName().Name + "." + EmbededResourcefileName);
            if (st == null)
            {
                // A missing resource throws instead of returning null.
                throw new System.Resources.MissingManifestResourceException("Missing resource file in entry assembly: " + EmbededResourcefileName);
            }
            // Rewinds so the caller always reads from the first byte.
            st.Seek(0, SeekOrigin.Begin);
            return st;
        }
        public static void DataTable2CSV(object table, string filename)
        {
            DataTable2CSV(table, filename, ",");
        }
        public static void DataTable2TSV(object table, string filename)
        {
            DataTable2CSV(table, filename, "\t");
        }
        /// <summary>
        /// Accepts a DataSet, whose tables are all written one after another into the same file,
        /// each with its own header line, or a single DataTable; a non-null argument of any other
        /// type fails the cast before the file is opened.
        /// </summary>
        public static void DataTable2CSV(object tables, string filename, string sepChar)
        {
            System.IO.StreamWriter writer = null;
            DataTable[] tabs;
            if (tables is DataSet)
            {
                DataSet ds = (DataSet)tables;
                tabs = new DataTable[ds.Tables.Count];
                ds.Tables.CopyTo(tabs, 0);
            }
            else
            {
                tabs = new DataTable[] { (DataTable)tables };
            }
            try
            {
                // This constructor overwrites an existing file.
                writer = new System.IO.StreamWriter(filename);
                foreach (DataTable table in tabs)
                {
                    string sep = "";
                    System.Text.StringBuilder builder = new System.Text.StringBuilder();
                    foreach (DataColumn col in table.Columns)
                    {
                        // Column names are written without quoting, unlike the data fields.
                        builder.Append(sep).Append(col.ColumnName);
                        sep = sepChar;
                    }
                    writer.WriteLine(builder.ToString());
                    foreach (DataRow row in table.Rows)
                    {
                        sep = "";
                        builder = new System.Text.StringBuilder();
                        foreach (DataColumn col in table.Columns)
                        {
                            builder.Append(sep).Append(CsvField(row[col.ColumnName], sepChar));
                            sep = sepChar;
                        }
                        writer.WriteLine(builder.ToString());
                    }
                }
            }
            finally
            {
                // Runs even if a write throws, so the file is closed; the null check covers a
                // constructor that failed.
                if (writer != null)
                {
                    writer.Close();
                }
            }
        }

        private static string CsvField(object value, string sepChar)
        {
            // Null and DBNull both become an empty field.
            string s = Convert.ToString(value);
            // Quotes only when the value holds the separator, a quote, CR or LF, and doubles inner
            // quotes: He said "hi" becomes "He said ""hi""".
            if (s.Contains(sepChar) || s.Contains("\"") || s.Contains("\r") || s.Contains("\n"))
            {
                return "\"" + s.Replace("\"", "\"\"") + "\"";
            }
            return s;
        }

        private DataTable CsvToDataTable(string csvString, string Delimiter = ",")
        {
            StringReader reader = new StringReader(csvString);
            DataTable csvDataTable = new DataTable();

            TextFieldParser textParser = new TextFieldParser(reader);
            textParser.HasFieldsEnclosedInQuotes = true;
            textParser.TextFieldType = FieldType.Delimited;
            // Fields are trimmed, so surrounding spaces in the input are lost.
            textParser.TrimWhiteSpace = true;
            using (TextFieldParser parser = textParser)
            {
                parser.SetDelimiters(Delimiter);


                //get headers
                string[] headers = parser.ReadFields();

                foreach (string header in headers)
                {
                    int i = 0;
                    string strColumnName = header;
                    // Renames duplicate headers, with i restarting for each header: for
                    // "Id","Id","Id" the second becomes "Id0", and the third tries "Id0", finds it
                    // taken, and becomes "Id1".
                    while (csvDataTable.Columns.IndexOf(strColumnName) >= 0)
                    {
                        strColumnName = header + i;
                        i += 1;
                    }
                    csvDataTable.Columns.Add(strColumnName);
                }

                //Read csv and add rows
                while (!parser.EndOfData)
                {
                    // Reuses the array for each record's fields; Rows.Add fills columns in order,
                    // so a record with more fields than columns throws.
                    headers = parser.ReadFields();
                    csvDataTable.Rows.Add(headers);
                }
            }
            return csvDataTable;
        }
    }
}
