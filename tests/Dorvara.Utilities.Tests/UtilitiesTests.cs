using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Dorvara.Modeling.XPath;
using Dorvara.Utilities;
using Dorvara.Utilities.Collections;
using Dorvara.Utilities.Marshaling;
using Xunit;

namespace Dorvara.Utilities.Tests
{
    public class UtilitiesTests
    {
        [Fact]
        public void DifferencePairsRepeatedValuesWithSuccessiveOccurrences()
        {
            IList<int> toBefore, toAfter;
            CoreExtensions.Difference(new[] { 'a', 'b', 'a' }, new[] { 'a', 'a', 'c' }, out toBefore, out toAfter);

            Assert.Equal(new[] { 0, -1, 1 }, toBefore);
            Assert.Equal(new[] { 0, 2, -1 }, toAfter);
        }

        [Fact]
        public void EnumerableByteStreamPositionCountsTheBytesRead()
        {
            var stream = new EnumerableByteStream(Enumerable.Range(1, 5).Select(i => (byte)i));
            var buffer = new byte[3];

            Assert.Equal(3, stream.Read(buffer, 0, 3));
            Assert.Equal(3, stream.Position);
        }

        [Fact]
        public void ListEnumeratorStartsAgainFromTheFirstItemAfterReset()
        {
            var enumerator = new ListEnumerator<int>(new[] { 7, 8 });
            enumerator.MoveNext();
            enumerator.Reset();

            Assert.True(enumerator.MoveNext());
            Assert.Equal(7, enumerator.Current);
        }

        [Fact]
        public void FileTraceListenerWithAutoFlushPutsEachLineInTheFile()
        {
            var folder = Path.Combine(Path.GetTempPath(), "ftl-" + System.Guid.NewGuid().ToString("N"));
            var listener = FileTraceListener.Create(folder, "trace.log");
            try
            {
                listener.TraceEvent(null, "test", TraceEventType.Error, 0, "first line");

                using (var reader = new StreamReader(new FileStream(Path.Combine(folder, "trace.log"), FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                    Assert.Contains("first line", reader.ReadToEnd());
            }
            finally
            {
                listener.Dispose();
                Directory.Delete(folder, true);
            }
        }

        [Fact]
        public void HexDumpReadsBackAndIndentSkipsEmptyLines()
        {
            var bytes = new byte[] { 0x00, 0x7f, 0xab, 0xff };

            Assert.Equal("00 7F AB FF", bytes.ToHexDump());
            Assert.Equal(bytes, StringExtensions.ReadHexDump("00 7f\nAB  FF"));
            Assert.Equal("\ta\n\n\tb\n", "a\n\nb".Indent(1).Replace("\r\n", "\n"));
        }

        [Fact]
        public void BitPackerRoundTripsValuesInTheUpperHalfOfTheRange()
        {
            var data = BitPacker.EncodeInteger(6, 0, 8, 16);
            Assert.Equal(6, BitPacker.DecodeInteger(data, 0, 0, 8, 16));

            var real = BitPacker.EncodeReal(0.75, 0.0, 1.0, 8);
            Assert.Equal(0.75, BitPacker.DecodeReal(real, 0, 0.0, 1.0, 8));
        }

        [Fact]
        public void BitPackerKeepsTheUpperBitsOfAWidthBetweenWholeBytes()
        {
            var data = BitPacker.EncodeInteger(3000, 0, 4096, 12);
            Assert.Equal(2, data.Length);
            Assert.Equal(3000, BitPacker.DecodeInteger(data, 0, 0, 4096, 12));

            var real = BitPacker.EncodeReal(0.75, 0.0, 1.0, 12);
            Assert.Equal(0.75, BitPacker.DecodeReal(real, 0, 0.0, 1.0, 12));
        }

        [Fact]
        public void BitPackerPacksLowBitsInOrder()
        {
            var packer = new BitPacker();
            packer.Pack(4, 0x0b);
            packer.Pack(4, 0x01);

            Assert.Equal(new byte[] { 0xd8 }, packer.CompressedBuffer);
        }

        [Fact]
        public void UnmanagedArraysHoldValuesAndStrings()
        {
            var ints = new UnmanagedArray<int>(new[] { 3, 5, 8 });
            ints[1] = 13;
            Assert.Equal(new[] { 3, 13, 8 }, ints.ToArray());
            Assert.Equal(13, System.Runtime.InteropServices.Marshal.ReadInt32(ints.Address, 4));
            ints.Dispose();
            using (var strings = new UnmanagedStringArray(new[] { "one", "two" }))
            {
                Assert.Equal(new[] { "one", "two" }, strings.ToArray());
            }
        }

        [Fact]
        public void OperatorAddsOnlyValuesThatAreThere()
        {
            int? sum = null;
            Assert.False(Operator.AddIfNotNull(ref sum, null));
            Assert.True(Operator.AddIfNotNull(ref sum, 4));
            Assert.True(Operator.AddIfNotNull(ref sum, 5));
            Assert.Equal(9, sum);

            string text = null;
            Assert.True(Operator.AddIfNotNull(ref text, "b"));
            Assert.Equal("b", text);
        }

        private class Node : IXPathSelectable
        {
            public Node(string name, object value = null, params Node[] children)
            {
                XPathName = name;
                Value = value;
                Children = children;
            }

            public string XPathName { get; }
            public object Value { get; }
            public Node[] Children { get; }
            public Node[] Attributes { get; set; } = new Node[0];
            public ICollection<string> Tags { get; set; } = new List<string>();
            public IXPathSelectable[] GetChildren() { return Children; }
            public IXPathNode[] GetAttributes() { return Attributes; }
            public IXPathSelectable[] GetAllNodes() { return Children; }
        }

        [Fact]
        public void XPathSelectsByNameAttributeAndTag()
        {
            var red = new Node("box") { Attributes = new[] { new Node("color", "red") } };
            var big = new Node("box") { Attributes = new[] { new Node("size", "5") }, Tags = { "big" } };
            var root = new Node("scene", null, new Node("group", null, red, big), new Node("box"));

            Assert.Equal(3, root.SelectNodes("//box").Length);
            Assert.Same(red, root.SelectNodes("/group/box[@color='red']").Single());
            Assert.Same(big, root.SelectNodes("//box[#big and @size=5]").Single());
            Assert.Same(big, root.SelectNodes("//box[starts-with(@size,'5')]").Single());
        }

        [Fact]
        public void AnUndecoratedGenericNameFromAnotherAssemblyResolves()
        {
            const string name = "Dorvara.Utilities.Tests.Holder`1[System.Int32]";

            Assert.Equal(new[] { "System.Int32" }, Types.GetUndecoratedGenericArguments(name));
            Assert.Equal(typeof(Holder<int>), Types.GetAssemblyType(name));
        }
    }

    public class Holder<T> { }
}
