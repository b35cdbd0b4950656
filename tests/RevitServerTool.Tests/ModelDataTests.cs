using System;
using System.Collections.Generic;
using System.IO;
using Autodesk.Revit.RS.Common.ClientServer.DataContract.Message;
using Autodesk.Revit.RS.Common.ClientServer.DataContract.Model;
using Autodesk.Revit.RS.Common.ClientServer.Helper.ModelStorage;
using Autodesk.Social.Core.InversionOfControl;
using Xunit;

namespace RevitServerTool.Tests
{
    /// <summary>
    /// The model server's stored and sent data, read back as the server reads it.
    /// </summary>
    public class ModelDataTests
    {
        private static ModelIdentificationFile OpenIdentification(string path)
        {
            return (ModelIdentificationFile)CastleClassFactory.Instance.Resolve<IModelIdentificationFile>(
                new Dictionary<string, object> { { "strIdentificationFilePath", path } });
        }

        [Fact]
        public void AnIdentificationFileUpgradedFrom10To20ReadsBackAs20()
        {
            CastleClassFactory.Instance.AddConfigFile("ModelServerStandInCastle.config");
            string folder = Path.Combine(Path.GetTempPath(), "rsid-" + Guid.NewGuid());
            string path = Path.Combine(folder, "Model.rvt");
            try
            {
                ModelIdentificationFile.create(path, GUIDValue.NewGUIDValue(), FileVersion.Version_1_0).Dispose();
                using (var file = OpenIdentification(path))
                {
                    file.upgradeToIfNeeded(FileVersion.Version_2_0);
                }

                using (var file = OpenIdentification(path))
                {
                    Assert.Equal(ProductReleaseVersion.Release2011, file.getProductReleaseVersion());
                }
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void AWriteRequestKeepsItsChunkedWriteModeThroughSerialization()
        {
            var buffer = new MemoryStream();
            new WriteDataRequestMessage { WriteDataInChunk = true, ContentLength = 5 }.serialize(new BinaryWriter(buffer));
            buffer.Position = 0;

            var received = new WriteDataRequestMessage();
            received.deserialize(new BinaryReader(buffer));

            Assert.True(received.WriteDataInChunk);
            Assert.Equal(5, received.ContentLength);
        }

        [Fact]
        public void NoOneHasNoNameInTheUserTable()
        {
            var table = new UserTable();
            table.addName(new UserName("alice"));

            UserName name;
            Assert.False(table.has(UserId.NoOne));
            Assert.False(table.getName(UserId.NoOne, out name));
            Assert.True(table.getName(new UserId(0), out name));
            Assert.Equal("alice", name.asString());
        }
    }
}
