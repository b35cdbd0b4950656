using System.Data.SQLite;

namespace PilotFilesListener.Operations
{
    /// <summary>
    /// Opens a connection to a journal file; the file is created when it does not exist yet.
    /// </summary>
    class DatabaseConnector
    {
        public SQLiteConnection Connect(string filename)
        {
            var builder = new SQLiteConnectionStringBuilder { DataSource = filename, Version = 3 };
            var connection = new SQLiteConnection(builder.ConnectionString);
            connection.Open();
            return connection;
        }
    }
}
