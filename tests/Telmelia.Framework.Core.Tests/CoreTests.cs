using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Telmelia.Framework.Core.Com;
using Telmelia.Framework.Core.Imaging;
using Telmelia.Framework.Core.Observable;
using Xunit;

namespace Telmelia.Framework.Core.Tests
{
    public class CoreTests
    {
        private static uint[] Pixels(IImage image)
        {
            var bytes = (byte[])((Image)image).DataArray;
            var pixels = new uint[bytes.Length / 4];
            Buffer.BlockCopy(bytes, 0, pixels, 0, bytes.Length);
            return pixels;
        }

        [Fact]
        public void ImageConverters_ReorderTheBytesOfEveryPixel()
        {
            // Three pixels: two go through the 64-bit path, the last alone.
            var source = new Argb32Image(3, 1);
            source[0, 0] = 0x44332211u;
            source[0, 1] = 0x88776655u;
            source[0, 2] = 0xCCBBAA99u;

            var rgba = ImageConverter.Create(PixelFormat.Argb32, PixelFormat.Rgba32).Convert(source);
            Assert.Equal(new[] { 0x33221144u, 0x77665588u, 0xBBAA99CCu }, Pixels(rgba));

            var bgra = ImageConverter.Create(PixelFormat.Rgba32, PixelFormat.Bgra32).Convert(rgba);
            Assert.Equal(new[] { 0x11223344u, 0x55667788u, 0x99AABBCCu }, Pixels(bgra));

            Assert.Throws<NotSupportedException>(() => ImageConverter.Create(PixelFormat.Gray8, PixelFormat.Rgb24));
            Assert.Throws<ArgumentException>(() => ImageConverter.Create(PixelFormat.Rgba32, PixelFormat.Bgra32).Convert(source));
        }

        private class Codes
        {
            public const int Open = 1;
            public const int Opened = 1;
            public const int Closed = 2;
            public static readonly int NotAConstant = 3;
        }

        [Fact]
        public void ConstantNameDictionary_JoinsNamesOfOneValue()
        {
            var names = new ConstantNameDictionary(typeof(Codes));

            Assert.Equal(2, names.Count);
            Assert.Equal("Open|Opened", names[1]);
            Assert.Equal("Closed", names[2]);
        }

        [Fact]
        public void ObservableCollection_SendsChangesOfAnUpdateAsOneBatch()
        {
            var collection = new ObservableCollection<string>();
            var events = new List<CollectionEventArgs>();
            collection.Changed += (sender, args) => events.Add(args);

            collection.Add("a");
            collection.BeginUpdate();
            collection.Add("b");
            collection.Add("c");
            Assert.Single(events);
            collection.EndUpdate();

            Assert.Equal(2, events.Count);
            Assert.Equal(2, new List<CollectionEventArgs>(((CollectionBatchEvent)events[1]).Events).Count);
        }

        [Fact]
        public void LruCache_EvictsTheLeastRecentlyUsedKey()
        {
            var cache = new LruCache<string, int>(2) { ["a"] = 1, ["b"] = 2 };
            Assert.Equal(1, cache["a"]);
            cache["c"] = 3;

            Assert.True(cache.ContainsKey("a"));
            Assert.False(cache.ContainsKey("b"));
        }

        [Fact]
        public void LruCache_MissedReadTakesNoPlace()
        {
            var cache = new LruCache<string, int>(2) { ["a"] = 1 };
            Assert.Throws<KeyNotFoundException>(() => cache["x"]);
            cache["b"] = 2;

            Assert.True(cache.ContainsKey("a"));
            Assert.True(cache.ContainsKey("b"));
        }

        [Fact]
        public void LruCache_PairWithAnotherValue_StaysInTheOrder()
        {
            var cache = new LruCache<string, int>(1) { ["a"] = 1 };
            Assert.False(cache.Remove(new KeyValuePair<string, int>("a", 2)));
            cache["b"] = 2;

            Assert.False(cache.ContainsKey("a"));
            Assert.Single(cache);
        }

        private class PausingComparer : IEqualityComparer<string>
        {
            public bool Armed;
            public readonly ManualResetEventSlim Reading = new ManualResetEventSlim();
            public readonly ManualResetEventSlim Removed = new ManualResetEventSlim();

            public bool Equals(string a, string b)
            {
                if (Armed)
                {
                    // Holds the armed lookup at its key match until the key is removed, or a while.
                    Armed = false;
                    Reading.Set();
                    Removed.Wait(300);
                }
                return a == b;
            }

            public int GetHashCode(string s)
            {
                return s.GetHashCode();
            }
        }

        [Fact]
        public void LruCache_KeyRemovedDuringARead_TakesNoPlace()
        {
            var comparer = new PausingComparer();
            var cache = new LruCache<string, int>(2, comparer) { ["x"] = 1, ["a"] = 2 };
            comparer.Armed = true;
            var read = Task.Run(() => cache.TryGetValue("a", out _));
            Assert.True(comparer.Reading.Wait(5000));
            var remove = Task.Run(() => { cache.Remove("a"); comparer.Removed.Set(); });
            Task.WaitAll(read, remove);
            cache["b"] = 3;

            Assert.True(cache.ContainsKey("x"));
            Assert.True(cache.ContainsKey("b"));
        }
    
        [Fact]
        public void ComStreams_CarryBytesBothWays()
        {
            var backing = new MemoryStream();
            using (var wrapper = new StreamWrapper(new ManagedStream(backing), false))
            {
                wrapper.Write(new byte[] { 9, 1, 2, 3 }, 1, 3);
                Assert.Equal(3, wrapper.Length);

                wrapper.Position = 1;
                var copy = new MemoryStream();
                wrapper.CopyTo(copy);
                Assert.Equal(new byte[] { 2, 3 }, copy.ToArray());
            }
            Assert.Equal(new byte[] { 1, 2, 3 }, backing.ToArray());
        }
    }
}
