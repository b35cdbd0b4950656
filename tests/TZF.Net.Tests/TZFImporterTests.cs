using System;
using System.Reflection;
using TZF.Net;
using Xunit;
using ComponentId = TZF.Net.TZFImporter.ComponentId;
using ComponentInfo = TZF.Net.TZFImporter.ComponentInfo;

namespace TZF.Net.Tests
{
    public class TZFImporterTests
    {
        [Theory]
        [InlineData(ComponentId.DistanceComponent, typeof(float), 1)]
        [InlineData(ComponentId.HPointComponent, typeof(float), 5)]
        [InlineData(ComponentId.RGBComponent, typeof(byte), 3)]
        [InlineData(ComponentId.Luminance16Component, typeof(ushort), 1)]
        [InlineData(ComponentId.TimestampComponent, typeof(double), 1)]
        [InlineData(ComponentId.AdvancedFilterTagComponent, typeof(uint), 1)]
        [InlineData(ComponentId.SegmentationComponent, typeof(ulong), 1)]
        public void Component_info_gives_the_element_type_and_count_a_pixel_is_copied_with(ComponentId id, Type type, int width)
        {
            var info = ComponentInfo.GetComponentInfo(id);
            Assert.Equal((id, type, width), (info.Id, info.CType, info.PixelWidth));
        }

        [Fact]
        public void Component_info_rejects_layers_without_a_layout()
        {
            Assert.Throws<Exception>(() => ComponentInfo.GetComponentInfo(ComponentId.TiltComponent));
        }

        // The native tilt codes (0..4) map onto the enum members of the same meaning; other codes read as NotAvailable.
        [Theory]
        [InlineData(0L, eTiltCompensationStatus.MeasuredAppliedOnPoints)]
        [InlineData(1L, eTiltCompensationStatus.MeasuredButNotApplied)]
        [InlineData(2L, eTiltCompensationStatus.NotAvailable)]
        [InlineData(3L, eTiltCompensationStatus.MeasuredAppliedOnFrame)]
        [InlineData(4L, eTiltCompensationStatus.NotReliableAppliedOnFrame)]
        [InlineData(9L, eTiltCompensationStatus.NotAvailable)]
        public void Native_tilt_code_maps_to_its_status(long code, eTiltCompensationStatus expected)
        {
            var map = typeof(TZFImporter).GetMethod("GetTiltCompensationValue", BindingFlags.NonPublic | BindingFlags.Static);
            Assert.Equal(expected, map.Invoke(null, new object[] { code }));
        }
    }
}
