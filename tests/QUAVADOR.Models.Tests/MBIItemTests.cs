using Newtonsoft.Json.Linq;
using QUAVADOR.Models;
using Xunit;

namespace QUAVADOR.Models.Tests
{
    public class MBIItemTests
    {
        [Fact]
        public void FactoryBuildsTheItemTheIdPrefixNames()
        {
            var equipment = MBIItemFactory.Create<EquipmentItem>(JObject.Parse(
                "{ id: 'eq0042', category: 'ACCC', infos: { BIMID: 'F1:305', EquipName: 'Pump', EquipLocalID: 'P-1', 'ctm-MainPower': 'Grid A' } }"));
            Assert.Equal("eq0042", equipment.Id);
            Assert.Equal("ACCC", equipment.Category);
            Assert.Equal("Pump", equipment.Name);
            Assert.Equal("P-1", equipment.LocalId);
            Assert.Equal("Grid A", equipment.CTM_MainPower);
            Assert.Equal("F1", equipment.FloorId);
            Assert.Equal(305, equipment.RevitId);

            var floor = Assert.IsType<FloorItem>(MBIItemFactory.Create(JObject.Parse(
                "{ id: 'Fl01', infos: { FloorName: 'F1', FloorLocalName: 'Ground floor', FloorSequenceID: '1' } }")));
            Assert.Equal("Ground floor", floor.GetDisplay());
            Assert.Equal("1", floor.FloorSequenceID);
        }

        [Fact]
        public void ShortUnknownAndMismatchedIdsAndBimIdsWithoutFloor()
        {
            Assert.Null(MBIItemFactory.Create(JObject.Parse("{ id: 'E', infos: {} }")));
            Assert.Null(MBIItemFactory.Create<EquipmentItem>(JObject.Parse("{ id: 'Fl01', infos: {} }")));

            var plain = MBIItemFactory.Create(JObject.Parse("{ id: 'Zz9', infos: { BIMID: '305' } }"));
            Assert.Equal(typeof(MBIItem), plain.GetType());
            Assert.Null(plain.FloorId);
            Assert.Equal(0, plain.RevitId);
        }

        [Fact]
        public void ItemsWriteOnlyTheFieldsTheyHold()
        {
            var bare = new EquipmentItem().ToJObject();
            Assert.Equal("{\"infos\":{}}", bare.ToString(Newtonsoft.Json.Formatting.None));

            var full = new EquipmentItem { Id = "Eq1", Category = "ACCC", Relations = new JObject { ["up"] = "Fl01" } }.ToJObject();
            Assert.Equal("ACCC", (string)full["category"]);
            Assert.Equal("Fl01", (string)full["relation"]["up"]);
        }

        [Fact]
        public void ServiceAnswersCountAsSuccessOnlyWithResultSuccess()
        {
            Assert.True("{\"Result\": \"success\", \"Count\": 2}".IsSuccess());
            Assert.False("{\"Result\":\"failure\"}".IsSuccess());
            Assert.False(((string)null).IsSuccess());
            Assert.Equal("2", "{\"Result\": \"success\", \"Count\": 2}".GetValue("Count"));
        }
    }
}
