using System;
using System.IO;
using System.Linq;
using System.ServiceModel;
using Autodesk.Revit.RS.Common.ClientServer.ServiceContract.Model;
using Autodesk.Social.Core.InversionOfControl;
using CommandServiceClient;
using CommandServiceClient.Exceptions;
using ModelServerStandIn;
using OpenMcdf;
using Xunit;

namespace RevitServerTool.Tests
{
    /// <summary>
    /// The tool against the stand-in server, which serves a model made in the test.
    /// </summary>
    public class CreateLocalRvtTests : IDisposable
    {
        private static readonly int sPort = 18731;
        private readonly string mFolder = Path.Combine(Path.GetTempPath(), "rstool-" + Guid.NewGuid());
        private readonly ServiceHost mServer;
        private readonly string mHost = "127.0.0.1:" + sPort;

        public CreateLocalRvtTests()
        {
            CastleClassFactory.Instance.AddConfigFile("ModelServerStandInCastle.config");
            CastleClassFactory.Instance.AddConfigFile("RevitServerToolCastle.config");
            string files = Path.Combine(mFolder, "files");
            Directory.CreateDirectory(files);
            foreach (string name in new[] { "GlobalData.dat", "BasicFileInfo.dat", "TransmissionData.dat", "ProjectInformation.dat", "7.rws" })
            {
                File.WriteAllText(Path.Combine(files, name), "content of " + name);
            }
            var store = new ModelStore(Path.Combine(mFolder, "store"));
            store.CreateModel("Projects\\Tower.rvt", Directory.GetFiles(files));
            mServer = ModelServerStandIn.Program.Open(new ModelService(store), typeof(IModelService), sPort, "ModelService");
        }

        public void Dispose()
        {
            mServer.Close();
            Autodesk.Revit.RS.Common.ClientServer.Proxy.ProxyProvider.Instance.ClearProxyCache();
            Directory.Delete(mFolder, true);
        }

        private static string ReadStream(Storage storage, string name)
        {
            using (var stream = storage.OpenStream(name))
            using (var reader = new StreamReader(stream))
            {
                return reader.ReadToEnd();
            }
        }

        [Fact]
        public void CreateLocalRvtCopiesTheCentralModelIntoAStorageFile()
        {
            string destination = Path.Combine(mFolder, "local", "Tower.rvt");
            var output = new StringWriter();
            Console.SetOut(output);

            RevitServerToolCommand.Program.Main(new[] { "createLocalRvt", "-m", "Projects/Tower", "-s", mHost, "-d", destination });

            Assert.Contains("has been created", output.ToString());
            using (var root = RootStorage.OpenRead(destination))
            {
                Assert.Equal("content of GlobalData.dat", ReadStream(root.OpenStorage("Global"), "Latest"));
                Assert.Equal("content of ProjectInformation.dat", ReadStream(root, "ProjectInformation"));
                Assert.Equal("content of 7.rws", ReadStream(root.OpenStorage("Partitions"), "7"));
            }
        }

        [Fact]
        public void UsageAndAMissingRequiredArgumentArePrinted()
        {
            var output = new StringWriter();
            Console.SetOut(output);

            RevitServerToolCommand.Program.Main(new string[0]);
            Assert.Contains("createLocalRvt | l", output.ToString());

            output.GetStringBuilder().Clear();
            // The framework keeps argument values for the process; -lang is given by no other test.
            RevitServerToolCommand.Program.Main(new[] { "l", "-lang", "en" });
            Assert.Contains("missing the required argument", output.ToString());
            Assert.Contains("Usage:", output.ToString());
        }

        [Fact]
        public void AMissingModelOrAnExistingDestinationIsRefused()
        {
            string destination = Path.Combine(mFolder, "Tower.rvt");
            Assert.Throws<ServerModelMissingException>(() =>
                DataStorageToolClient.CreateRvtFileFromCentralModel("Projects\\Nothing.rvt", destination, string.Empty, mHost, "user", string.Empty, true, false));

            File.WriteAllText(destination, "kept");
            Assert.Throws<DestinationPathExistsException>(() =>
                DataStorageToolClient.CreateRvtFileFromCentralModel("Projects\\Tower.rvt", destination, string.Empty, mHost, "user", string.Empty, true, false));
            Assert.Equal("kept", File.ReadAllText(destination));
        }
    }
}
