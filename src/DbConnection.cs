/*
 * Wraps one SQLite connection whose connection string is built from a data source path with SQLite
 * version 3. It opens or closes the connection only when its state is not already the requested
 * one.
 */
using System.Data;
using System.Data.SQLite;

namespace DatabaseTools
{
    public class DbConnection
    {
        public SQLiteConnection SqlConn;
        public string DataSource { get; set; }

        /// <summary>
        /// Leaves SqlConn null, so SetDataSource must run before OpenConnection or CloseConnection.
        /// </summary>
        public DbConnection()
        {
            
        }

        public DbConnection(string dataSource)
        {
            DataSource = dataSource;
            SqlConn = new SQLiteConnection(new SQLiteConnectionStringBuilder { DataSource = DataSource, Version = 3 }.ConnectionString);
        }

        public void SetDataSource(string dataSource)
        {
            DataSource = dataSource;
            SqlConn = new SQLiteConnection(new SQLiteConnectionStringBuilder { DataSource = DataSource, Version = 3 }.ConnectionString);
        }

        public void OpenConnection()
        {
            // Checking the state first means a second call on an open connection does nothing.
            if (SqlConn.State != ConnectionState.Open)
            {
                SqlConn.Open();
            }
        }


        public void CloseConnection()
        {
            if (SqlConn.State != ConnectionState.Closed)
            {
                SqlConn.Close();
            }
        }
    }
}
