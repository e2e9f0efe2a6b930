/*
 * Stores each file in Files as a row in a database through OLE DB, running InsertCommand once per
 * file on one open connection. For each file it reads the creation time, file name, full path and
 * all bytes, then binds them as four parameters. The loop runs without a transaction, so a failure
 * leaves earlier rows inserted. The returned text repeats the command that was used.
 */
using System;
using System.Data.OleDb;
using System.IO;
using System.Threading.Tasks;

namespace AlreLor.Shared.FileSender
{
    public class SqlServerFileSender : FileSenderService
    {
        public SqlServerFileSender()
        {
            ServiceName = "OLEDB Database Server BLOB (Beta)";
        }

        #region Custom Members

        [System.ComponentModel.Description("The connection string to the database.")]
        public string OleDbConnectionString { get; set; }

        [System.ComponentModel.Description("The actual INSERT command")]
        public string InsertCommand { get; set; } = "INSERT INTO FilesTable (FileDate, FileName, FilePath, FileContent) VALUES (@FileDate, @FileName, @FilePath, @FileContent)";
        #endregion

        public async override Task<string> SendFilesAsync()
        {
            if (string.IsNullOrWhiteSpace(OleDbConnectionString)) throw new InvalidOperationException("No connection string specified.");
            if (string.IsNullOrWhiteSpace(InsertCommand)) throw new InvalidOperationException("No insert command specified.");
            if (Files.Count == 0) throw new InvalidOperationException("No files specified.");


            // The connection is disposed when the block ends, including when an insert throws.
            using (var connection = new OleDbConnection(OleDbConnectionString))
            {
                await connection.OpenAsync();

                foreach (var f in Files)
                {
                    //populate database fields
                    var fileDate = File.GetCreationTime(f);
                    var fileName = Path.GetFileName(f);
                    var filePath = f;
                    // The whole file is loaded into a byte array, so memory use grows with file
                    // size.
                    var fileContent = File.ReadAllBytes(f);

                    using (OleDbCommand command = new OleDbCommand(InsertCommand, connection))
                    {
                        // Create and populate parameters    
                        command.Parameters.Add("@FileDate", OleDbType.Date).Value = fileDate;
                        // The OleDb provider binds parameters by their order in the collection
                        // rather than by name. The command's placeholders must therefore take
                        // values in this order: date, name, path, content.
                        command.Parameters.Add("@FileName", OleDbType.VarChar).Value = fileName;
                        // The path is stored exactly as it appears in Files.
                        command.Parameters.Add("@FilePath", OleDbType.VarChar).Value = filePath;
                        command.Parameters.Add("@FileContent", OleDbType.LongVarBinary).Value = fileContent;

                        // Execute the command asynchronously.    
                        await command.ExecuteNonQueryAsync();
                    }


                }


            }

            return "Files are saved into database table using this command:\r\n" + InsertCommand + "\r\n\r\nBETA: this feature is in beta test, so please report any problems to the developer. We are sorry if it didn't worked properly.";


        }
    }
}
