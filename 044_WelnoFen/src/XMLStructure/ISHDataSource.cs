using System.Data.SqlClient;

namespace ISH.XMLStructure
{
    /// <summary>
    /// A data source that runs the commands an export builds.
    /// </summary>
    public abstract class ISHDataSource
    {
        /// <summary>Runs a command that returns no rows and gives the number of rows it changed.</summary>
        public abstract int RunQuery(string sql);
    }

    /// <summary>
    /// A SQL Server database, signed in to with a SQL Server login.
    /// </summary>
    public class ISHSqlServerDS : ISHDataSource
    {
        private readonly string m_connectionString;

        public ISHSqlServerDS(string server, string database, string user, string password)
        {
            m_connectionString = new SqlConnectionStringBuilder
            {
                DataSource = server,
                InitialCatalog = database,
                UserID = user,
                Password = password,
            }.ConnectionString;
        }

        public override int RunQuery(string sql)
        {
            using (var connection = new SqlConnection(m_connectionString))
            using (var command = new SqlCommand(sql, connection))
            {
                connection.Open();
                return command.ExecuteNonQuery();
            }
        }
    }
}
