using System;
using System.Data.SqlClient;

namespace AlreLor.Services
{


    public class SqlDateTimeService : IDateTimeService
    {

        private string _ConnectionString;
        private SqlCommand m_cmd;

        public SqlDateTimeService()
        {
            this.ConnectionString = "";
        }

        public string ConnectionString
        {
            get
            {
                return _ConnectionString;
            }
            set
            {
                _ConnectionString = value;
            }
        }

        public DateTime GetDate()
        {
            return GetTime().Date;
        }

        public DateTime GetTime()
        {
            if (m_cmd == null)
            {

                SqlConnection cn = new SqlConnection(ConnectionString);

                cn.Open();

                m_cmd = cn.CreateCommand();
                m_cmd.CommandText = "select getdate()";
            }

            return Convert.ToDateTime(m_cmd.ExecuteScalar());
        }

    }

}
