/*
 * Journal update script that adds a nullable GUID settings_source column to server_operations.
 * Existing rows get NULL there, which ServerOperationSelector.Read maps to Guid.Empty.
 */
using System.Data.SQLite;

namespace PilotFilesListener.Operations.UpdateScripts
{
    internal class SJ20201013 : DatabaseUpdateScript
    {
        private string Sql
        {
            get
            {
                return "ALTER TABLE [server_operations] ADD COLUMN [settings_source] GUID;";
            }
        }

        public override int PragmaToVersion
        {
            get { return 20201013; }
        }

        public override void UpdateJournal(SQLiteConnection journalConnection)
        {
            ExecuteSql(journalConnection, Sql);
        }
    }
}
