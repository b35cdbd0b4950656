/*
 * Groups branding, design, program and service settings. Each starts as a default instance, so
 * nested reads need no null check unless one is replaced with null.
 */
namespace Telmelia.BIM.SAB.Customization
{
    public sealed class CustomizationModel
    {
        public BrandingModel Branding { get; set; } = new BrandingModel();
        public DesignModel Design { get; set; } = new DesignModel();
        public ProgramModel Program { get; set; } = new ProgramModel();
        public ServiceModel Service { get; set; } = new ServiceModel();
    }
}
