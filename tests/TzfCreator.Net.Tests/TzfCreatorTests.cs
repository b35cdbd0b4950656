using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using Tzf.Net;
using Xunit;

namespace TzfCreator.Net.Tests
{
    public class TzfCreatorTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), "tzfcreator-" + Guid.NewGuid().ToString("N"));

        public TzfCreatorTests() => Directory.CreateDirectory(folder);

        public void Dispose() => Directory.Delete(folder, true);

        private static string Ptx(int columns, int rows) =>
            columns + "\r\n" + rows + "\r\n" + string.Concat(Enumerable.Repeat("0 0 0\r\n", 8)) +
            string.Concat(Enumerable.Repeat("1.5 2.5 3.5 0.5\r\n", columns * rows));

        private static string[] Args(ConversionCommand c) => c.Params().Skip(2).ToArray();

        [Fact]
        public void EachScanOfAPtxFileGetsItsOwnCommandAtItsOffset()
        {
            string first = Ptx(2, 1), second = Ptx(1, 3);
            string file = Path.Combine(folder, "site.ptx");
            File.WriteAllText(file, first + second, Encoding.ASCII);
            var stations = new List<string>();

            var commands = Tzf.Net.TzfCreator.GetCommands(file, ref stations, folder);

            Assert.Equal(2, commands.Count);
            Assert.Equal(new[] { "-projection", "-fileoffset=0", "-suffixName=_1", "-compression=Normal" }, Args(commands[0]));
            Assert.Equal(new[] { "-projection", "-fileoffset=" + first.Length, "-suffixName=_2", "-compression=Normal" }, Args(commands[1]));
            Assert.Equal(new[] { file, folder }, commands[0].Params().Take(2));
        }

        [Fact]
        public void EachScanOfAnE57FileGetsItsIndexAndACutPtxFileGetsNone()
        {
            string xml = "<?xml version=\"1.0\"?><e57Root type=\"Structure\" xmlns=\"http://www.astm.org/COMMIT/E57/2010-e57-v1.0\">" +
                "<data3D type=\"Vector\"><vectorChild type=\"Structure\"/><vectorChild type=\"Structure\"/></data3D>" +
                "<images2D type=\"Vector\"/></e57Root>";
            // The XML starts on the second page and runs over its end; the page checksum is no part of it.
            long xmlOffset = 1024 + 1000;
            byte[] xmlBytes = Encoding.UTF8.GetBytes(xml);
            var file = new MemoryStream();
            var writer = new BinaryWriter(file);
            writer.Write(Encoding.ASCII.GetBytes("ASTM-E57"));
            writer.Write(1u); writer.Write(0u); writer.Write(4096ul);
            writer.Write((ulong)xmlOffset); writer.Write((ulong)xmlBytes.Length); writer.Write(1024ul);
            writer.Write(new byte[xmlOffset - file.Position]);
            writer.Write(xmlBytes, 0, 20);
            writer.Write(new byte[] { 0xAA, 0xBB, 0xCC, 0xDD });
            writer.Write(xmlBytes, 20, xmlBytes.Length - 20);
            string e57 = Path.Combine(folder, "scans.E57");
            File.WriteAllBytes(e57, file.ToArray());
            var stations = new List<string>();

            var commands = Tzf.Net.TzfCreator.GetCommands(e57, ref stations, folder, Tzf.Net.TzfCreator.CompresstionLevel.Lossless);

            Assert.Equal(new[] { "-projection", "-scanindex=0", "-suffixName=_0", "-compression=Lossless" }, Args(commands[0]));
            Assert.Equal(new[] { "-projection", "-scanindex=1", "-suffixName=_1", "-compression=Lossless" }, Args(commands[1]));

            string cut = Path.Combine(folder, "cut.ptx");
            File.WriteAllText(cut, Ptx(2, 2).Substring(0, 40));
            Assert.Empty(Tzf.Net.TzfCreator.GetCommands(cut, ref stations, folder));
        }

        [Fact]
        public void EachRspFileOfAProjectIsConvertedFromItsOwnFolder()
        {
            Directory.CreateDirectory(Path.Combine(folder, "ScanPos001"));
            string project = Path.Combine(folder, "project.rsp");
            string scan = Path.Combine(folder, "ScanPos001", "ScanPos001.rsp");
            File.WriteAllText(project, "");
            File.WriteAllText(scan, "");
            var stations = new List<string>();

            var commands = Tzf.Net.TzfCreator.GetCommands(project, ref stations, Path.Combine(folder, "out"));

            Assert.Equal(new[] { "ScanPos001" }, commands.Select(c => c.ScanName));
            Assert.Equal(new[] { scan, Path.Combine(folder, "ScanPos001") }, commands[0].Params().Take(2));
        }

        [Fact]
        public void EachQueryOfATzfFileHandsOnAProgressCallbackThatLetsTheWorkGoOn()
        {
            string file = Path.Combine(folder, "scan.tzf");
            var stations = new List<string> { file };
            var queries = new Action[]
            {
                () => Tzf.Net.Communication.Octopus.StationHierarchyFromFile(file),
                () => Tzf.Net.Communication.Octopus.IsColorAvailable(file),
                () => Tzf.Net.Communication.Octopus.IsColorAvailable(file, ref stations)
            };
            foreach (var query in queries)
            {
                // The scan-file library is not here, so the query stops there; the progress
                // callback it was handed stays behind.
                Assert.Throws<DllNotFoundException>(query);
                Assert.False(global::Brimeto.Octopus.Net.Octopus.Progression(50, IntPtr.Zero));
            }
        }

        [Fact]
        public void AConversionWhoseConverterCannotStartIsRetriedInSafeModeThenReportedFailed()
        {
            var stations = new List<string>();
            var command = Tzf.Net.TzfCreator.GetCommands(Path.Combine(folder, "scan.fls"), ref stations, folder)[0];
            var creator = new Tzf.Net.TzfCreator(command);
            var log = new List<string>();
            var done = new ManualResetEventSlim();
            var bothErrorsLogged = new ManualResetEventSlim();
            Result result = Result.Ok;
            creator.OnLogEvent += (c, message) =>
            {
                lock (log)
                {
                    log.Add(message);
                    if (log.Count(l => l.StartsWith("[SlaveErrorEvent] CODE_ERROR")) == 2)
                        bothErrorsLogged.Set();
                }
            };
            creator.OnConversionDoneEvent += (c, status) => { result = status; done.Set(); };

            creator.StartImportSync();

            Assert.True(done.Wait(10000));
            Assert.Equal(Result.UnkownError, result);
            Assert.True(bothErrorsLogged.Wait(10000));
            lock (log)
            {
                Assert.Contains("[Restarting TZF in safe mode]", log);
                Assert.Equal(2, log.Count(l => l.StartsWith("[SlaveErrorEvent] CODE_ERROR")));
            }
        }
    }
}
