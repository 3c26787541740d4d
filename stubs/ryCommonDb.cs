// Stand-in for the ryCommonDb library, which no registry serves. SQL Server can't be had here, so
// SqlDataProvider opens the connection string it is given with MySqlConnector against MariaDB.
// Only the members that this project calls.
using System;
using System.Collections.Generic;
using System.Data;
using MySqlConnector;

namespace ryCommonDb
{
    public interface IDbInterface
    {
        /// <summary>1 when connected, another value when not.</summary>
        int ConnDb(string connStr);

        DataSet ReadData(string sql, RyQuickSQL arg);

        void Free();
    }

    public class DataProvider
    {
        public bool HaveData(DataSet ds) => ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0;
    }

    public class RyQuickSQL
    {
        internal readonly List<KeyValuePair<string, object>> Parameters = new List<KeyValuePair<string, object>>();

        /// <summary>tableName names the table the SQL is about; ReadData needs only the parameters.</summary>
        public RyQuickSQL(string tableName)
        {
        }

        public void AddParameter(string name, object value) => Parameters.Add(new KeyValuePair<string, object>(name, value));
    }

    public class SqlDataProvider : IDbInterface
    {
        private MySqlConnection? conn;

        public int ConnDb(string connStr)
        {
            try
            {
                conn = new MySqlConnection(connStr);
                conn.Open();
                return 1;
            }
            catch (Exception)
            {
                Free();
                return -1;
            }
        }

        public DataSet ReadData(string sql, RyQuickSQL arg)
        {
            var ds = new DataSet();
            using (var cmd = new MySqlCommand(sql, conn))
            {
                foreach (var item in arg.Parameters) cmd.Parameters.AddWithValue(item.Key, item.Value);
                new MySqlDataAdapter(cmd).Fill(ds);
            }
            return ds;
        }

        public void Free()
        {
            conn?.Dispose();
            conn = null;
        }
    }
}
