/*
 * Holds an ingestion's Id, its Status text and a ViewInConnectUrl string.
 */
namespace FenraLor.ScandataServices.Sdk.Model
{
    public class Ingestion
    {
        public string Id { get; set; }

        public string Status { get; set; }

        public string ViewInConnectUrl { get; set; }
    }
}
