/*
 * Supplies the current date and time, either from the local clock or from a SQL Server's
 * getdate(). SqlDateTimeService opens a connection on its first GetTime call, keeps the command
 * and reuses it for every later call, and gets GetDate by dropping the time part.
 */
namespace AlreLor.ApplicationBuildingBlocks.Services
{
    using Microsoft.VisualBasic.CompilerServices;
    using System;
    using System.Data.SqlClient;

    public class DefaultDateTimeService : IDateTimeService
    {
        public DefaultDateTimeService()
        {
        }

        public DateTime GetDate()
        {
            return DateTime.Now.Date;
        }

        public DateTime GetTime()
        {
            return DateTime.Now;
        }
    }
    public class SqlDateTimeService : IDateTimeService
    {
        private string _ConnectionString;
        private SqlCommand m_cmd;

        public SqlDateTimeService()
        {
            ConnectionString = "";
        }

        public string ConnectionString
        {
            get
            {
                return this._ConnectionString;
            }
            set
            {
                this._ConnectionString = value;
            }
        }

        public DateTime GetDate()
        {
            return this.GetTime().Date;
        }

        public DateTime GetTime()
        {
            // Set ConnectionString before the first call; once the command exists, later changes
            // to the string are not used.
            if (this.m_cmd == null)
            {
                SqlConnection connection = new SqlConnection(this.ConnectionString);
                connection.Open();
                this.m_cmd = connection.CreateCommand();
                this.m_cmd.CommandText = "select getdate()";
            }
            // Conversions.ToDate turns the scalar returned by the query into a DateTime.
            return Conversions.ToDate(this.m_cmd.ExecuteScalar());
        }
    }
}
