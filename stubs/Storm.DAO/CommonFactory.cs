// Stand-in for Storm.DAO: CommonFactory opens a database connection (MariaDB/MySQL through
// MySqlConnector) and hands back an object that runs SQL on it.
using System;
using System.Data;
using MySqlConnector;

namespace Storm.DAO
{
    public enum CommonData
    {
        SqlServer
    }

    public class CommonDB
    {
        readonly MySqlConnection _conn;

        internal CommonDB(MySqlConnection conn)
        {
            _conn = conn;
        }

        public int Execute(string sql)
        {
            using (var cmd = new MySqlCommand(sql, _conn))
                return cmd.ExecuteNonQuery();
        }

        public object ExecuteScalar(string sql)
        {
            using (var cmd = new MySqlCommand(sql, _conn))
                return cmd.ExecuteScalar();
        }

        public DataTable ExeForDtl(string sql)
        {
            using (var cmd = new MySqlCommand(sql, _conn))
            using (var reader = cmd.ExecuteReader())
            {
                var dt = new DataTable();
                dt.Load(reader);
                return dt;
            }
        }

        public void Close()
        {
            _conn.Close();
        }
    }

    public static class CommonFactory
    {
        /// <summary>An open connection for the connection string, or null when it cannot connect.</summary>
        public static CommonDB CreateInstance(CommonData type, string connectionString)
        {
            try
            {
                var conn = new MySqlConnection(connectionString);
                conn.Open();
                return new CommonDB(conn);
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
