using System.IO;
using Telmelia.BIM.SAB.Customization;
using Xunit;

namespace Telmelia.BIM.SAB.Customization.Tests
{
    public class CustomizationDataContainerTests
    {
        [Fact]
        public void Icon_and_logo_are_read_from_the_files_the_branding_names()
        {
            var dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()));
            try
            {
                File.WriteAllBytes(Path.Combine(dir.FullName, "icon.ico"), new byte[] { 1, 2 });
                File.WriteAllBytes(Path.Combine(dir.FullName, "logo.png"), new byte[] { 3 });
                var model = new CustomizationModel { Branding = { ProgramIcon = "icon.ico", BrandingLogo = "logo.png" } };
                var container = new CustomizationDataContainer(model, dir.FullName);

                Assert.True(container.TryGetProgramIcon(out var icon));
                Assert.Equal(new byte[] { 1, 2 }, icon);
                Assert.True(container.TryGetBrandingLogo(out var logo));
                Assert.Equal(new byte[] { 3 }, logo);
            }
            finally { dir.Delete(true); }
        }

        [Fact]
        public void Missing_image_gives_false_until_the_file_appears_and_a_read_image_stays_cached()
        {
            var dir = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Path.GetRandomFileName()));
            try
            {
                var model = new CustomizationModel { Branding = { ProgramIcon = "icon.ico" } };
                var container = new CustomizationDataContainer(model, dir.FullName);

                Assert.False(container.TryGetProgramIcon(out var icon));
                Assert.Null(icon);
                Assert.False(container.TryGetBrandingLogo(out _));

                string iconPath = Path.Combine(dir.FullName, "icon.ico");
                File.WriteAllBytes(iconPath, new byte[] { 7 });
                Assert.True(container.TryGetProgramIcon(out icon));
                File.Delete(iconPath);
                Assert.True(container.TryGetProgramIcon(out icon));
                Assert.Equal(new byte[] { 7 }, icon);
            }
            finally { dir.Delete(true); }
        }
    }
}
