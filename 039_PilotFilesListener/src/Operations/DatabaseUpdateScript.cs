/*
 * Base class for one journal migration step. Subclasses name the target version and override
 * UpdateJournal and/or UpdateModelPart, which do nothing by default. UpdatePragma stores the
 * target version in user_version, and DatabaseCreator reads that value back to choose the next
 * step.
 */
using System.Data.SQLite;

namespace PilotFilesListener.Operations
{
    abstract class DatabaseUpdateScript
    {
        public abstract int PragmaToVersion { get; }

        public virtual void UpdateModelPart(SQLiteConnection connection) { }

        public virtual void UpdateJournal(SQLiteConnection journalConnection) { }

        public void UpdatePragma(SQLiteConnection connection)
        {
            ExecuteSql(connection, $"PRAGMA user_version = {PragmaToVersion};");
        }

        protected void ExecuteSql(SQLiteConnection connection, string sql)
        {
            using (var command = new SQLiteCommand(sql, connection))
            {
                command.CommandType = System.Data.CommandType.Text;
                command.ExecuteNonQuery();
            }
        }
    }
}
