using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;
using Ascon.Pilot.BimConverters.Core;
using log4net;
using PilotFilesListener.Operations;
using Xunit;

namespace PilotFilesListener.Tests
{
    public class JournalTests : IDisposable
    {
        private readonly string _file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".dbp");
        private readonly List<IDisposable> _adapters = new List<IDisposable>();

        private ILogOperationsManager Open()
        {
            var adapter = new LogOperationAdapter(LogManager.GetLogger("tests"), _file);
            _adapters.Add(adapter);
            return new LogOperationsManager(adapter);
        }

        public void Dispose()
        {
            _adapters.ForEach(a => a.Dispose());
            File.Delete(_file);
        }

        [Fact]
        public void AnOperationKeepsOneRowWithItsLatestState()
        {
            var manager = Open();
            var fileObject = Guid.NewGuid();
            var settingsSource = Guid.NewGuid();

            manager.CreateOperation(7, "house.rnp", fileObject).SetSettingsSource(settingsSource)
                .ChangeProgress(ServerOperationStatus.Download, 50).ChangeStatus(ServerOperationStatus.Done);

            var operation = Assert.Single(manager.GetRecentServerOperations(10));
            Assert.Equal((ServerOperationStatus.Done, 50, 7, "house.rnp", fileObject, settingsSource, ServerOperationKind.CadFarmConvert),
                (operation.Status, operation.ProgressValue, operation.UserId, operation.FileName, operation.IfcObjectId, operation.SettingsSource, operation.Kind));
        }

        [Fact]
        public void OnRestartUnfinishedOperationsAreClosedAndFinishedOnesKept()
        {
            var manager = Open();
            var running = manager.CreateOperation(1, "a.rnp", Guid.NewGuid()).ChangeStatus(ServerOperationStatus.Converting).GetOperationId();
            var failed = manager.CreateOperation(1, "b.rnp", Guid.NewGuid()).SetErrorStatus(new Exception("boom")).GetOperationId();

            var restarted = Open();

            Assert.Equal(ServerOperationStatus.ServerDownCancelled, restarted.GetOperation(running).Status);
            Assert.Equal((ServerOperationStatus.CompletedWithError, "boom"), (restarted.GetOperation(failed).Status, restarted.GetOperation(failed).Error));
        }

        [Fact]
        public void CancelIsRequestedOnlyForOperationsInProgress()
        {
            var manager = Open();
            var running = manager.CreateOperation(1, "a.rnp", Guid.NewGuid()).ChangeStatus(ServerOperationStatus.Converting).GetOperationId();
            var done = manager.CreateOperation(1, "b.rnp", Guid.NewGuid()).ChangeStatus(ServerOperationStatus.Done).GetOperationId();

            manager.RequestCancelOperation(running);
            manager.RequestCancelOperation(done);

            Assert.True(manager.IsOperationCancellationRequested(running));
            Assert.Equal(ServerOperationStatus.Done, manager.GetOperation(done).Status);
        }

        [Fact]
        public void ACancelRequestOutlastsLaterProgressUntilTheOperationEnds()
        {
            var manager = Open();
            var builder = manager.CreateOperation(1, "a.rnp", Guid.NewGuid()).ChangeStatus(ServerOperationStatus.SettingsRead);

            manager.RequestCancelOperation(builder.GetOperationId());
            builder.ChangeProgress(ServerOperationStatus.Download, 50).ChangeStatus(ServerOperationStatus.Converting);

            Assert.True(manager.IsOperationCancellationRequested(builder.GetOperationId()));
            Assert.Equal(50, manager.GetOperation(builder.GetOperationId()).ProgressValue);
            builder.ChangeStatus(ServerOperationStatus.Cancelled);
            Assert.Equal(ServerOperationStatus.Cancelled, manager.GetOperation(builder.GetOperationId()).Status);
        }

        [Fact]
        public void AJournalOfTheFirstSchemaIsUpdatedAndItsRowsReadWithoutSettingsSource()
        {
            using (var connection = new DatabaseConnector().Connect(_file))
            using (var command = new SQLiteCommand("CREATE TABLE [server_operations] ([id] GUID PRIMARY KEY, [status_code] INTEGER, [kind_code] INTEGER, [file_name] TEXT, [file_id] GUID, " +
                "[time_stamp] TIMESTAMP DATETIME DEFAULT(STRFTIME('%Y-%m-%d %H:%M:%f', 'NOW')), [user_id] INTEGER, [progress_value] INTEGER, [error] TEXT);" +
                "INSERT INTO [server_operations] (id, status_code, kind_code, file_name, file_id, user_id, progress_value, error) VALUES (@id, @status, 1, 'old.rnp', @id, 1, 100, '')", connection))
            {
                command.Parameters.Add(new SQLiteParameter("@id", DbType.Guid) { Value = Guid.NewGuid() });
                command.Parameters.Add(new SQLiteParameter("@status", (int)ServerOperationStatus.Done));
                command.ExecuteNonQuery();
            }

            var operation = Assert.Single(Open().GetRecentServerOperations(10));

            Assert.Equal(("old.rnp", ServerOperationStatus.Done, Guid.Empty), (operation.FileName, operation.Status, operation.SettingsSource));
        }
    }
}
