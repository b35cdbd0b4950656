/*
 * Holds the service address and endpoint with preset defaults, plus a domain section that starts
 * as a default DomainModel.
 */
namespace Telmelia.BIM.SAB.Customization
{
    public sealed class ServiceModel
    {
        public string ServiceUrl { get; set; } = "https://bim.vendor.example/";
        public string ServiceEndpoint { get; set; } = "https://bim.vendor.example/updateservice/v1/BimUpdateService.svc";

        public DomainModel Domain { get; set; } = new DomainModel();
    }
}
