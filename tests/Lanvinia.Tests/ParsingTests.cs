using System.Collections;
using System.IO;
using System.IO.Compression;
using Xunit;

namespace Lanvinia.Tests
{
    public class ParsingTests
    {
        [Fact]
        public void ETokenIsTheBase64HmacSha1OfTheParams()
        {
            Assert.Equal("3nybhbi3iqa8ino29wqQcBydtNk=", PosEncRequest.GetEToken("The quick brown fox jumps over the lazy dog", "key"));
        }

        [Fact]
        public void JsonDecodesNestedValuesAndEncodesThemBack()
        {
            var json = (Hashtable)JSON.JsonDecode(" {\"a\": [1, -2.5e1, true, null], \"s\": \"q\\\"\\u00e9\\n\", \"o\": {}} ");
            ArrayList a = (ArrayList)json["a"];
            Assert.Equal(new object[] { 1.0, -25.0, true, null }, a.ToArray());
            Assert.Equal("q\"\u00e9\n", json["s"]);
            Assert.Empty((Hashtable)json["o"]);

            Assert.Equal("[1,-25,true,null]", JSON.JsonEncode(a));
            Assert.Equal("{\"s\":\"q\\\"\\u00e9\\n\"}", JSON.JsonEncode(new Hashtable { { "s", "q\"\u00e9\n" } }));
        }

        [Theory]
        [InlineData("{\"a\":1")]
        [InlineData("[1,]")]
        [InlineData("{\"a\":1} x")]
        [InlineData("tru")]
        public void MalformedJsonDecodesToNull(string text)
        {
            Assert.Null(JSON.JsonDecode(text));
        }

        [Fact]
        public void StoreErrorsBecomeExceptionsWithTheirCodesText()
        {
            LanviniaWebException.ParseJsonAndThrow(new Hashtable { { "error_code", 0 } });
            LanviniaWebException.ParseStringAndThrow("max3d-plugin streaming");

            var e = Assert.Throws<LanviniaWebException>(() => LanviniaWebException.ParseStringAndThrow("{\"error_code\":1003,\"error_message\":\"bad\"}"));
            Assert.Equal("Invalid Etoken", e.ErrorCodeMessage);
            Assert.Equal("bad", e.Message);

            e = Assert.Throws<LanviniaWebException>(() => LanviniaWebException.ParseJsonAndThrow(new Hashtable { { "error_code", 12345 } }));
            Assert.Equal("Unknown Error", e.ErrorCodeMessage);

            e = Assert.Throws<LanviniaWebException>(() => LanviniaWebException.ParseJsonAndThrow(null));
            Assert.Equal("Server Error", e.ErrorCodeMessage);
        }

        [Fact]
        public void AMotionStreamSplitAcrossReadsGivesItsHeaderAndWholeFrames()
        {
            var bytes = new System.Collections.Generic.List<byte>(System.Text.Encoding.ASCII.GetBytes(
                "max3d-plugin streaming\nfps = 30\nuser_context = walk-7\nSkeletonDataNodes = 0\nFrames = 2\nSTREAMING BEGINS!\n"));
            for (int i = 0; i < 8; ++i)
            {
                bytes.AddRange(System.BitConverter.GetBytes(i + 0.5f));
            }
            var mss = new MotionStreamState(1024);
            for (int start = 0; start < bytes.Count; start += 20)
            {
                int count = System.Math.Min(20, bytes.Count - start);
                bytes.CopyTo(start, mss._BufferRead, 0, count);
                mss.Read(count);
            }
            mss._motion_data_done = true;

            var motion = new DownloadedMotionStream(mss, DownloadedMotionStream.InsertPosition.at_current_animation_frame);
            Assert.Equal(30, motion.Fps);
            Assert.Equal("walk-7", motion.Context);
            Assert.Equal(2, motion.FrameCount);
            Assert.Equal(new[] { 4.5f, 5.5f, 6.5f, 7.5f }, motion.GetFrame(1));
        }

        [Fact]
        public void AReadEndingBetweenTheHeaderTerminatorAndItsNewlineStillGivesTheFrames()
        {
            string header = "max3d-plugin streaming\nfps = 30\nuser_context = walk-7\nSkeletonDataNodes = 0\nFrames = 1\nSTREAMING BEGINS!";
            var bytes = new System.Collections.Generic.List<byte>(System.Text.Encoding.ASCII.GetBytes(header + "\n"));
            for (int i = 0; i < 4; ++i)
            {
                bytes.AddRange(System.BitConverter.GetBytes(i + 0.5f));
            }
            var mss = new MotionStreamState(1024);
            foreach (int[] read in new[] { new[] { 0, header.Length }, new[] { header.Length, bytes.Count - header.Length } })
            {
                bytes.CopyTo(read[0], mss._BufferRead, 0, read[1]);
                mss.Read(read[1]);
            }
            mss._motion_data_done = true;

            var motion = new DownloadedMotionStream(mss, DownloadedMotionStream.InsertPosition.at_current_animation_frame);
            Assert.Equal(1, motion.FrameCount);
            Assert.Equal(new[] { 0.5f, 1.5f, 2.5f, 3.5f }, motion.GetFrame(0));
        }

        [Fact]
        public void UnZipperExtractsADownloadedZipAndLeavesOtherFilesAlone()
        {
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            try
            {
                string zipped = Path.Combine(dir, "hero");
                using (ZipArchive archive = ZipFile.Open(zipped, ZipArchiveMode.Create))
                using (StreamWriter w = new StreamWriter(archive.CreateEntry("hero.max").Open()))
                {
                    w.Write("scene");
                }
                var zip = new UnZipper(zipped);
                Assert.True(zip.isZip);
                Assert.Equal("scene", File.ReadAllText(Path.Combine(zip.ZipPath, "hero.max")));
                Assert.True(File.Exists(zipped));
                zip.FlushZip();
                Assert.False(Directory.Exists(zipped + ".folder"));

                string plain = Path.Combine(dir, "villain");
                File.WriteAllText(plain, "not a zip");
                Assert.False(new UnZipper(plain).isZip);
                Assert.Equal("not a zip", File.ReadAllText(plain));
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }
    }
}
