using System;
using System.Linq;
using Microsoft.VisualBasic;
using System.Text;

using System.Data;
using System.IO;
using System.Runtime;
using Microsoft.VisualBasic.CompilerServices;

namespace AlreLor.Utilities
{
    public class DataTableHelpers
    {


        #region DataTables and CSV

        /// <summary>OPTION 1 : Export Dataset to CSV WorkSheet</summary>
        /// <param name="table">A given table of DataSet</param>
        /// <param name="filename">a string containing the filename that we intend to create. full path included</param>
        public static void DataTable2CSV(object table, string filename)
        {
            // Writes with a comma delimiter. Values are written as ToString gives them, quoted
            // when they contain the delimiter, a quote or a line break.
            DataTable2CSV(table, filename, ",");
        }

        /// <summary>OPTION 2 : Export Dataset to TSV WorkSheet</summary>
        /// <param name="table">A given table of DataSet</param>
        /// <param name="filename">a string containing the filename that we intend to create. full path included</param>
        public static void DataTable2TSV(object table, string filename)
        {
            DataTable2CSV(table, filename, "\t");
        }

        /// <summary>Export Dataset (all tables) to CSV WorkSheet</summary>
        /// <param name="tables">A given dataSet with tables, or a single table</param>
        /// <param name="filename">a string containing the filename that we intend to create. full path included</param>
        /// <param name="sepChar">The sperator character. Use ',' for CSV and \t for TSV</param>
        public static void DataTable2CSV(object tables, string filename, string sepChar)
        {


            DataTable[] tablesArray = null;


            // Anything that is not a DataSet is cast to DataTable. Another type throws
            // InvalidCastException before the file is opened. A null argument becomes an array
            // holding null, which fails inside the loop after the file has been created.
            if (tables is DataSet)
            {
                tablesArray = ((DataSet)tables).Tables.Cast<DataTable>().ToArray();
            }
            else
            {
                tablesArray = new DataTable[] { (DataTable)tables };
            }


            StreamWriter writer = null;

            try
            {

                // write <filename> as comma seperated file
                writer = new StreamWriter(filename);

                // The tables are written back to back into one file, each starting with its own
                // header line and no blank line between. For example, tables with columns A,B and
                // C give "A,B", its rows, then "C", its rows.
                foreach (DataTable table in tablesArray)
                {

                    // get columns of the table
                    string seperator = "";
                    StringBuilder builder = new StringBuilder();
                    foreach (DataColumn col in table.Columns)
                    {
                        // The separator starts empty, so there is no leading delimiter: Id,Name,
                        // not ,Id,Name.
                        builder.Append(seperator).Append(col.ColumnName);
                        seperator = sepChar;
                    }

                    // write column headers
                    writer.WriteLine(builder.ToString());


                    // Write rows
                    foreach (DataRow row in table.Rows)
                    {
                        seperator = "";
                        builder = new StringBuilder();

                        foreach (DataColumn col in table.Columns)
                        {
                            // Values are converted with ToString, so DBNull values come out as empty
                            // fields.
                            builder.Append(seperator).Append(QuoteField(row[col.ColumnName], sepChar));
                            seperator = sepChar;
                        }

                        writer.WriteLine(builder.ToString());
                    }
                }

            }
            finally
            {
                // Closing in finally flushes and releases the file even if writing a row throws. A
                // file that was partly written stays on disk.
                if (writer != null)
                    writer.Close();
            }

        }


        private static string QuoteField(object value, string sepChar)
        {
            string s = Convert.ToString(value);
            if (s.Contains(sepChar) || s.Contains("\"") || s.Contains("\r") || s.Contains("\n"))
                return "\"" + s.Replace("\"", "\"\"") + "\"";
            return s;
        }

        /// <summary>
        /// Convert a CSV string to a  DataTable
        /// </summary>
        /// <param name="csvString">The CSV content to convert</param>
        /// <param name="Delimiter">The delimiter of the CSV, this will seperate each value</param>
        /// <remarks>https://social.msdn.microsoft.com/Forums/vstudio/en-US/4cc0df41-5b95-4bee-a263-db9f04b0acb1/csv-to-datatable?forum=vbgeneral</remarks>
        private DataTable CsvToDataTable(string csvString, string Delimiter = ",")
        {

            // The first line becomes the column names, and every column is a string. Empty input
            // gives no header fields, and the header loop then throws. A row with more fields than
            // there are columns makes Rows.Add throw. A row with fewer fields leaves the remaining
            // cells empty.
            StringReader sr = new StringReader(csvString);

            DataTable dt = new DataTable();

            // Set up our CSV Reader.
            Microsoft.VisualBasic.FileIO.TextFieldParser parser = new Microsoft.VisualBasic.FileIO.TextFieldParser(sr);
            using (Microsoft.VisualBasic.FileIO.TextFieldParser csvReader = parser)
            {
                csvReader.SetDelimiters(new string[] { Delimiter });
                // Quoted fields may contain the delimiter. Whitespace around each field is
                // trimmed.
                csvReader.HasFieldsEnclosedInQuotes = true;
                csvReader.TextFieldType = Microsoft.VisualBasic.FileIO.FieldType.Delimited;
                csvReader.TrimWhiteSpace = true;

                // Read in the fields for the current line
                string[] fields = csvReader.ReadFields();

                // Add Column Names to our DataTable

                foreach (string column in fields)
                {
                    int iNext = 0;
                    string column_new  = column;
                    // Duplicate header names get a numeric suffix starting at 0, so A,A,A becomes
                    // A, A0, A1.
                    while (dt.Columns.IndexOf(column_new) >= 0)
                    {
                        column_new = column + iNext.ToString();
                        iNext++;
                    }
                    dt.Columns.Add(column_new);
                }

                // Resume reading lines from the parser
                while (!(csvReader.EndOfData))
                {
                    // Read in new line
                    fields = csvReader.ReadFields();

                    // Add Data to DataRow.
                    DataRow dr = dt.Rows.Add(fields);
                }
            }


            return dt;
        }

        #endregion


    }

}
