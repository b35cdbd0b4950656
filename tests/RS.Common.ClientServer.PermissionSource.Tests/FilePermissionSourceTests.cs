using System;
using System.Collections.Generic;
using System.IO;
using Autodesk.Revit.RS.Common.ClientServer.DataContract.Model;
using Autodesk.Revit.RS.Common.ClientServer.PermissionSource;
using Autodesk.Revit.RS.Common.ClientServer.PermissionSource.FileSource;
using Xunit;

namespace RS.Common.ClientServer.PermissionSource.Tests
{
    /// <summary>
    /// The element permission file source on files made in the test.
    /// </summary>
    public class FilePermissionSourceTests : IDisposable
    {
        private readonly string mPath = Path.Combine(Path.GetTempPath(), "perm-" + Guid.NewGuid() + ".dat");

        public void Dispose()
        {
            File.Delete(mPath);
        }

        private void WriteAll(SourceOption option, List<PermissionRecord> records)
        {
            var elements = new ElementPermissionFileSource();
            elements.openPermissionSource(mPath, PermissionsFormatVersion.Latest, option, false);
            elements.writeAllRecords(new TransactionId(1), records);
            elements.closePermissionSource();
        }

        [Fact]
        public void WritingNoRecordsOverAFileEmptiesIt()
        {
            var id = new ElementPermissionId(GUIDValue.NewGUIDValue(), new OriginalElementId(7));
            WriteAll(SourceOption.CreateNew, new List<PermissionRecord> { new PermissionRecord(id, new ElementPermissionInfoExt(new EpisodeId(1), new UserId(2), new UserId(2))) });
            WriteAll(SourceOption.Open, new List<PermissionRecord>());

            var elements = new ElementPermissionFileSource();
            elements.openPermissionSource(mPath, PermissionsFormatVersion.Latest, SourceOption.Open, true);
            Assert.Equal(0, elements.readAll(new List<PermissionRecord>()));
            elements.closePermissionSource();
        }
    }
}
