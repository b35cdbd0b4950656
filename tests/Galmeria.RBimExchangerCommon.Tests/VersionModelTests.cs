using System;
using System.Collections.Generic;
using System.Threading;
using Galmeria.RBimExchangerCommon;
using Galmeria.RBimExchangerCommon.Interfaces;
using Galmeria.RBimExchangerCommon.Serializer;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Xunit;

namespace Galmeria.RBimExchangerCommon.Tests
{
    public enum Kind { Small, Big }

    public class Model : IVersionModel
    {
        public int VersionId { get; set; }
        public string ModelId { get; set; }
        public Kind Kind { get; set; }
        public List<int> Steps { get; set; } = new List<int>();
    }

    public class StepConverter : IModelVersionConverter<Model>
    {
        private readonly int _to; // negative: converter to -_to that fails
        public StepConverter(int to) { _to = to; }
        public int ToVersion() => Math.Abs(_to);
        public void Convert(Model model) { if (_to < 0) throw new InvalidOperationException(); model.Steps.Add(_to); }
    }

    public class Updater : ModelVersionUpdater<Model>
    {
        public Updater(int session, params int[] steps) : base(Array.ConvertAll(steps, s => new StepConverter(s)), session) { }
    }

    public class Formatter : VersionModelFormatter<Model>
    {
        public Formatter() : base(new JsonConverter[] { new StringEnumConverter() }) { }
        protected override int SessionModelVersionId => 3;
        protected override string SessionModelId => "M";
    }

    public class VersionModelTests
    {
        private static DeserializeVersionModelResult<Model> Read(string json, IModelVersionUpdater<Model> updater = null) =>
            new Formatter().Deserialize(json, updater ?? new Updater(3, 1, 2, 3), CancellationToken.None);

        [Fact]
        public void Deserialize_SerializedOldModel_RunsRemainingConvertersInOrder()
        {
            var json = new Formatter().Serialize(new Model { VersionId = 1, ModelId = "M", Kind = Kind.Big });
            Assert.Contains("\"Big\"", json);
            var result = Read(json);
            Assert.Equal(DeserializeResultStatus.Ok, result.Status);
            Assert.Equal(1, result.VersionId);
            Assert.Equal(3, result.Model.VersionId);
            Assert.Equal(Kind.Big, result.Model.Kind);
            Assert.Equal(new[] { 2, 3 }, result.Model.Steps);
        }

        [Theory]
        [InlineData("{not json", DeserializeResultStatus.InvalidFileFormat, 0)]
        [InlineData("{\"VersionId\":\"x\",\"ModelId\":\"M\"}", DeserializeResultStatus.InvalidFileFormat, 0)]
        [InlineData("{\"VersionId\":1}", DeserializeResultStatus.InvalidFileFormat, 0)]
        [InlineData("{\"VersionId\":9,\"ModelId\":\"Other\"}", DeserializeResultStatus.WrongModelData, 0)]
        [InlineData("{\"VersionId\":4,\"ModelId\":\"M\"}", DeserializeResultStatus.TryOpenNewerVersion, 4)]
        public void Deserialize_RejectsBadOrForeignOrNewerFiles(string json, DeserializeResultStatus status, int version)
        {
            var result = Read(json);
            Assert.Equal(status, result.Status);
            Assert.Equal(version, result.VersionId);
            Assert.Null(result.Model);
        }

        [Fact]
        public void Deserialize_UpgradeFailures_AreUndefinedErrorWithException()
        {
            const string json = "{\"VersionId\":2,\"ModelId\":\"M\"}";
            var failing = Read(json, new Updater(3, 1, 2, -3));
            var stuck = Read(json, new Updater(2, 1, 2));
            foreach (var result in new[] { failing, stuck })
            {
                Assert.Equal(DeserializeResultStatus.UndefinedError, result.Status);
                Assert.Equal(2, result.VersionId);
                Assert.NotNull(result.Exception);
            }
        }

        [Fact]
        public void Deserialize_CancelledToken_ReportsUserCancel()
        {
            var result = new Formatter().Deserialize("{\"VersionId\":3,\"ModelId\":\"M\"}", new Updater(3, 1, 2, 3), new CancellationToken(true));
            Assert.Equal(DeserializeResultStatus.UserCancel, result.Status);
        }

        [Fact]
        public void Updater_RejectsGapDuplicateAndTooNewConverters()
        {
            Assert.Throws<Exception>(() => new Updater(3, 1, 3));
            Assert.Throws<Exception>(() => new Updater(2, 1, 2, 2));
            Assert.Throws<Exception>(() => new Updater(2, 1, 2, 3));
        }
    }
}
