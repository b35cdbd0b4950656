using System.Collections.Generic;
using Brimeto.Octopus.Net;
using Newtonsoft.Json.Linq;
using Octopus.Net;
using TZF.Net;
using Xunit;

namespace Brimeto.Octopus.Net.Tests
{
    public class OctopusJsonTests
    {
        [Fact]
        public void Command_json_carries_the_name_the_payload_and_enums_by_name()
        {
            var files = new List<string> { "a.tzf" };
            var input = new OctopusInputParameter<OctopusAdvancedInput>("IsColorAvailableFromStation", new OctopusAdvancedInput("station.tzf", ref files));
            files.Add("b.tzf");
            var info = new FileInfos { FilePath = "a.tzf" };
            info.ScanProperties.TiltInfo.TiltCompensation = eTiltCompensationStatus.MeasuredButNotApplied;

            var command = JObject.Parse(global::Brimeto.Octopus.Net.Octopus.GetJsonString(input));
            var scan = JObject.Parse(global::Brimeto.Octopus.Net.Octopus.GetJsonString(new OctopusScanFileInfoInput(info)));

            Assert.Equal("IsColorAvailableFromStation", (string)command["CommandName"]);
            Assert.Equal("station.tzf", (string)command["Payload"]["FilePath"]);
            Assert.Equal(new[] { "a.tzf", "b.tzf" }, command["Payload"]["FileList"].ToObject<string[]>());
            Assert.Equal("MeasuredButNotApplied", (string)scan["ScanFileInfo"]["ScanProperties"]["TiltInfo"]["TiltCompensation"]);
        }

        [Fact]
        public void Result_json_decodes_into_the_scan_file_infos_of_the_payload()
        {
            string json = "{\"CmdResult\":true,\"Payload\":[{\"FilePath\":\"s.tzf\",\"IsMainScan\":true,\"ImageFileList\":[\"p.jpg\"]," +
                "\"ScanProperties\":{\"TiltInfo\":{\"TiltCompensation\":\"MeasuredAppliedOnFrame\"},\"ScanStateInfo\":{\"PointCount\":42,\"ScanFrame\":\"Panorama\"}}}]}";

            var result = global::Brimeto.Octopus.Net.Octopus.DecodeString<List<FileInfos>>(json);

            Assert.True(result.CmdResult);
            var file = Assert.Single(result.Payload);
            Assert.Equal(("s.tzf", true, "p.jpg"), (file.FilePath, file.IsMainScan, file.ImageFileList[0]));
            Assert.Equal(eTiltCompensationStatus.MeasuredAppliedOnFrame, file.ScanProperties.TiltInfo.TiltCompensation);
            Assert.Equal((42UL, eScanFrameType.Panorama), (file.ScanProperties.ScanStateInfo.PointCount, file.ScanProperties.ScanStateInfo.ScanFrame));
            Assert.False(global::Brimeto.Octopus.Net.Octopus.DecodeString<bool>("{\"CmdResult\":false}").CmdResult);
        }
    }
}
