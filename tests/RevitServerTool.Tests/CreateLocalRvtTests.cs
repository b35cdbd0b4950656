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
    /// The tool against the stand-in server, which serves a model made in the test on a loopback
    /// address of its own (ports 808 and 80, where the client's actions reach a node).
    /// </summary>
    public class CreateLocalRvtTests : IDisposable
    {
        private readonly string mFolder = Path.Combine(Path.GetTempPath(), "rstool-" + Guid.NewGuid());
        private readonly ServiceHost mServer;
        private readonly string mHost = "127.0.0.86";

        public CreateLocalRvtTests()
        {
            CastleClassFactory.Instance.AddConfigFile("ModelServerStandInCastle.config");
            CastleClassFactory.Instance.AddConfigFile("RevitServerToolCastle.config");
            string files = Path.Combine(mFolder, "files");
            Directory.CreateDirectory(files);
            foreach (string name in new[] { "GlobalData.dat", "BasicFileInfo.dat", "TransmissionData.dat", "ProjectInformation.dat" })
            {
                File.WriteAllText(Path.Combine(files, name), "content of " + name);
            }
            // An element stream of a real model's size: 3 MB of random bytes.
            var element = new byte[3 * 1024 * 1024];
            new Random(7).NextBytes(element);
            File.WriteAllBytes(Path.Combine(files, "7.rws"), element);
            var store = new ModelStore(Path.Combine(mFolder, "store"));
            store.CreateModel("Projects\\Tower.rvt", Directory.GetFiles(files));
            mServer = ModelServerStandIn.Program.Open(new ModelService(store), typeof(IModelService), mHost, "ModelService");
        }

        public void Dispose()
        {
            mServer.Close();
            Autodesk.Revit.RS.Common.ClientServer.Proxy.ProxyProvider.Instance.ClearProxyCache();
            Directory.Delete(mFolder, true);
        }

        private static byte[] ReadStream(Storage storage, string name)
        {
            using (var stream = storage.OpenStream(name))
            using (var content = new MemoryStream())
            {
                stream.CopyTo(content);
                return content.ToArray();
            }
        }

        private byte[] DataFile(string name)
        {
            return File.ReadAllBytes(Path.Combine(mFolder, "files", name));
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
                Assert.Equal(DataFile("GlobalData.dat"), ReadStream(root.OpenStorage("Global"), "Latest"));
                Assert.Equal(DataFile("ProjectInformation.dat"), ReadStream(root, "ProjectInformation"));
                Assert.Equal(DataFile("7.rws"), ReadStream(root.OpenStorage("Partitions"), "7"));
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
