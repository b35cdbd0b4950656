using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Ascon.Pilot.BimConverters.Core;
using Xunit;

namespace RengaToIfcConverter.Tests
{
    public class RengaToIfcConverterTests : IDisposable
    {
        private readonly string _folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());

        public RengaToIfcConverterTests() => Directory.CreateDirectory(_folder);

        public void Dispose() => Directory.Delete(_folder, true);

        [Fact]
        public void ConvertWritesAnIfc4FileNextToTheProjectAndRemovesTheMappingFiles()
        {
            var project = Path.Combine(_folder, "house.rnp");
            File.WriteAllText(project, "model");
            var request = new ConverterRequest
            {
                Path = project,
                Settings = new Dictionary<string, string> { ["ValueMapping"] = "{\"a\":1}", ["EntityTypeMapping"] = " ", ["LayerMapping"] = "{}" }
            };

            using (var converter = new global::RengaToIfcConverter.RengaToIfcConverter())
            {
                var result = converter.Convert(request);

                Assert.Equal(Path.Combine(_folder, "house.ifc"), result);
                Assert.Contains("FILE_SCHEMA(('IFC4'));", File.ReadAllText(result));
            }
            Assert.Equal(new[] { "house.ifc", "house.rnp" }, Directory.GetFiles(_folder).Select(Path.GetFileName).OrderBy(n => n, StringComparer.Ordinal));
        }

        [Fact]
        public void ConvertFailsWhenTheModellerCannotOpenTheProject()
        {
            var request = new ConverterRequest { Path = Path.Combine(_folder, "missing.rnp") };

            using (var converter = new global::RengaToIfcConverter.RengaToIfcConverter())
                Assert.Throws<InvalidOperationException>(() => converter.Convert(request));
            Assert.Empty(Directory.GetFiles(_folder));
        }
    }
}
