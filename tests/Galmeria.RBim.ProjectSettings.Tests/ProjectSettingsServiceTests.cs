using System;
using System.Collections.Generic;
using System.IO;
using Galmeria.RBim.ProjectSettings.ExtractModelSetting;
using Galmeria.RBim.RPlatform.Application;
using Galmeria.RBim.RPlatform.General;
using Moq;
using Newtonsoft.Json;
using Xunit;

namespace Galmeria.RBim.ProjectSettings.Tests
{
    public class ProjectSettingsServiceTests
    {
        private static readonly Guid SchemaId = Guid.Parse("1710F168-5D25-4219-8B2A-7C789473FDE9");

        private static IRevitDocument NewDocument(Dictionary<Guid, string> storage, string title = "Project")
        {
            var document = new Mock<IRevitDocument>();
            document.SetupGet(d => d.Title).Returns(title);
            document.As<IProjectInformationStorage>().Setup(s => s.Read(It.IsAny<Guid>())).Returns((Guid id) => storage.TryGetValue(id, out var data) ? data : null);
            document.As<IProjectInformationStorage>().Setup(s => s.Write(It.IsAny<Guid>(), It.IsAny<string>())).Callback((Guid id, string data) => storage[id] = data);
            return document.Object;
        }

        [Fact]
        public void SavedSettingsLoadBackFromTheDocument()
        {
            var storage = new Dictionary<Guid, string>();
            IProjectSettingsService service = new ProjectSettingsService();
            var settings = new ProjectSettings { PathToFamiliesFolder = "families" };
            settings.ExtractModelSettings.SpatialElementType = SpatialElementType.Space;
            settings.ExtractModelSettings.IncludeGraphicElements = false;

            service.Save(NewDocument(storage), settings);
            var loaded = service.Load(NewDocument(storage));

            Assert.Equal("families", loaded.PathToFamiliesFolder);
            Assert.Equal(SpatialElementType.Space, loaded.ExtractModelSettings.SpatialElementType);
            Assert.False(loaded.ExtractModelSettings.IncludeGraphicElements);
            Assert.Equal(new[] { "Помещения", "Пространства" }, loaded.ExtractModelSettings.GetSpatialElementTypes());
        }

        [Fact]
        public void DocumentWithoutSettingsGetsAFamiliesFolderNamedAfterIt()
        {
            var title = "Project " + Guid.NewGuid();
            var folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "AppData", "Local", "Temp", "Bim Exchanger", title);
            try
            {
                var loaded = new ProjectSettingsService().Load(NewDocument(new Dictionary<Guid, string>(), title));

                Assert.Equal(folder, loaded.PathToFamiliesFolder);
                Assert.True(Directory.Exists(folder));
            }
            finally
            {
                Directory.Delete(folder);
            }
        }

        [Fact]
        public void StoredTypeNamesBindOnlyToTheLegacyNameOrThisAssembly()
        {
            var legacy = new Dictionary<Guid, string>
            {
                [SchemaId] = "{\"ExtractModelSettings\":{\"$type\":\"ProjectSettings.ExtractModelSetting.ExtractModelSettings\",\"SpatialElementType\":1}}",
            };
            var foreign = new Dictionary<Guid, string>
            {
                [SchemaId] = "{\"ExtractModelSettings\":{\"$type\":\"System.IO.FileInfo, mscorlib\",\"SpatialElementType\":1}}",
            };

            Assert.Equal(SpatialElementType.Space, new ProjectSettingsService().Load(NewDocument(legacy)).ExtractModelSettings.SpatialElementType);
            Assert.Throws<JsonSerializationException>(() => new ProjectSettingsService().Load(NewDocument(foreign)));
        }

        [Fact]
        public void SpatialElementTypesMapToTheirNamesAndBack()
        {
            Assert.Equal(SpatialElementType.Space, SpatialElementTypeUtils.GetTypeByString(SpatialElementType.Space.GetString()));
            Assert.Throws<ArgumentOutOfRangeException>(() => SpatialElementTypeUtils.GetTypeByString("Зоны"));
        }
    }
}
