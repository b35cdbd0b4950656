using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Autodesk.Revit.RS.Common.ClientServer.DataContract.Model;
using Autodesk.Revit.RS.Common.ClientServer.PermissionSource;
using Autodesk.Revit.RS.Common.ClientServer.PermissionSource.Exceptions;
using Autodesk.Revit.RS.Common.ClientServer.PermissionSource.SQLiteDbSource;
using Xunit;

namespace RS.Common.ClientServer.PermissionSource.Tests
{
    /// <summary>
    /// The SQLite permission sources on databases made in the test.
    /// </summary>
    public class SQLitePermissionSourceTests : IDisposable
    {
        private readonly string mFolder = Path.Combine(Path.GetTempPath(), "perm-" + Guid.NewGuid());

        public SQLitePermissionSourceTests()
        {
            Directory.CreateDirectory(mFolder);
        }

        public void Dispose()
        {
            Directory.Delete(mFolder, true);
        }

        private T Open<T>(string name, SourceOption option) where T : IPermissionSource, new()
        {
            var source = new T();
            source.openPermissionSource(Path.Combine(mFolder, name), PermissionsFormatVersion.Latest, option, false);
            return source;
        }

        [Fact]
        public void UserNamesAreKeptWithRisingIds()
        {
            var users = Open<UserSQLiteDbSource>("users.db", SourceOption.CreateNew);
            Assert.True(users.appendUserName(new UserName("anna")));
            Assert.True(users.appendUserName(new UserName("ben")));
            users.closePermissionSource();

            users = Open<UserSQLiteDbSource>("users.db", SourceOption.Open);
            UserTable table;
            users.readUserTable(out table);
            users.closePermissionSource();

            UserId anna, ben;
            Assert.True(table.getId(new UserName("anna"), out anna));
            Assert.True(table.getId(new UserName("ben"), out ben));
            Assert.True(anna.CompareTo(ben) < 0);
        }

        [Fact]
        public void WorksetOwnersAreWrittenReadAndDeleted()
        {
            var worksets = Open<WorksetPermissionSQLiteDbSource>("worksets.db", SourceOption.CreateNew);
            var id = new WorksetPermissionId(GUIDValue.NewGUIDValue());
            worksets.writeRecords(new List<PermissionRecord> { new PermissionRecord(id, new WorksetPermissionInfo(new UserId(3))) });

            Assert.Equal(3, worksets.readRecord(id).PermInfo.Owner.asShort());

            worksets.deleteRecords(new List<WorksetPermissionId> { id });
            var records = new List<PermissionRecord>();
            Assert.Equal(0, worksets.readAll(records));
            worksets.closePermissionSource();
        }

        [Fact]
        public void ModelElementOwnersAreAddedUpdatedAndDeletedInTransactions()
        {
            var elements = Open<ElementPermissionSQLiteDbSource>("elements.db", SourceOption.CreateNew);
            var id = new ElementPermissionId(GUIDValue.NewGUIDValue(), new OriginalElementId(7));
            elements.writeRecords(new TransactionId(1), null,
                new List<PermissionRecord> { new PermissionRecord(id, new ElementPermissionInfoExt(new EpisodeId(1), new UserId(2), new UserId(2))) }, null);
            elements.writeRecords(new TransactionId(2),
                new List<PermissionRecord> { new PermissionRecord(id, new ElementPermissionInfoExt(new EpisodeId(2), new UserId(5), new UserId(2))) }, null, null);

            bool deleted;
            Assert.Equal(5, elements.readRecord(id, out deleted).PermInfo.Owner.asShort());
            Assert.False(deleted);

            elements.writeRecords(new TransactionId(3), null, null,
                new List<PermissionRecord> { new PermissionRecord(id, new ElementPermissionInfoExt(new EpisodeId(3), new UserId(5), new UserId(5))) });
            elements.readRecord(id, out deleted);
            Assert.True(deleted);
            elements.closePermissionSource();
        }

        [Fact]
        public void ARequestWithoutElementsIsReadBackWithTheOthers()
        {
            var requests = Open<RequestSQLiteDbSource>("requests.db", SourceOption.CreateNew);
            var pack = new RequestsPack();
            var element = new ElementPermissionId(GUIDValue.NewGUIDValue(), new OriginalElementId(7));
            pack.Requests.Add(new ElementPermissionRequest(new PermissionRequestId(GUIDValue.NewGUIDValue()), new UserId(2), new TimeStamp(1ul), new ElementPermissionIdSet(new[] { element })));
            pack.Requests.Add(new ElementPermissionRequest(new PermissionRequestId(GUIDValue.NewGUIDValue()), new UserId(3), new TimeStamp(2ul), new ElementPermissionIdSet()));
            requests.writeAll(pack);

            var read = new RequestsPack();
            Assert.Equal(2, requests.readAll(read));
            requests.closePermissionSource();

            Assert.Equal(new[] { 1, 0 }, read.Requests.Select(r => r.ElementIdSet.Count));
        }

        [Fact]
        public void OpeningAMissingDatabaseFails()
        {
            Assert.ThrowsAny<PermissionSourceException>(() => Open<UserSQLiteDbSource>("none.db", SourceOption.Open));
            Assert.False(File.Exists(Path.Combine(mFolder, "none.db")));
        }
    }
}
