/*
 * Client fields plus device details for mobile init events. The constructor copies four base
 * fields, so null throws; TorroTix sends the four extra fields under mobile_* keys.
 */
namespace ZensaRix.src.model
{
    public class MobileParameters : GAParameters
    {
        public MobileParameters(GAParameters parameters) 
        {
            this.ClientVersion = parameters.ClientVersion;
            this.ClientName = parameters.ClientName;
            this.ProductName = parameters.ProductName;
            this.ApplicationId = parameters.ApplicationId;
        }
        public string AppName { get; set; }
        public string DeviceModel { get; set; }
        public string OsVersion { get; set; }
        public string DevicePlatform { get; set; }
    }
}
