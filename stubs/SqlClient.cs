// Stands in for SQL Server, on SQLite.
using Mono.Data.Sqlite;

namespace System.Data.SqlClient
{
    public class SqlConnection
    {
        public SqliteConnection Connection;

        public string ConnectionString
        {
            set { Connection = new SqliteConnection(value); }
        }

        public void Open()
        {
            Connection.Open();
        }

        public void Close()
        {
            Connection.Close();
        }
    }

    public class SqlCommand
    {
        SqliteCommand command;
        public SqliteParameterCollection Parameters;

        public SqlCommand(string text, SqlConnection connection)
        {
            command = new SqliteCommand(text, connection.Connection);
            Parameters = command.Parameters;
        }

        /// <summary>
        /// Returns nothing in this stub, unlike SqlClient's ExecuteNonQuery, which returns the
        /// number of rows affected.
        /// </summary>
        public void ExecuteNonQuery()
        {
            command.ExecuteNonQuery();
        }
    }
}
