/*
 * Holds branding settings. The icon and logo values are file names that CustomizationDataContainer
 * joins to its directory path before reading them.
 */
namespace Telmelia.BIM.SAB.Customization
{
    public sealed class BrandingModel
    {
        public string Manufacturer { get; set; } = "EXAMPLEVENDOR";
        public string ProgramName { get; set; } = "Simple-as-BIM";

        public string ManufacturerHomepageUrl { get; set; } = string.Empty;
        public string ManufacturerSupportUrl { get; set; } = string.Empty;

        public string ProgramIcon { get; set; } = string.Empty;
        public string BrandingLogo { get; set; } = string.Empty;
    }
}
