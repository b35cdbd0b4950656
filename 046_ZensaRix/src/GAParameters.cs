/*
 * Holds the client fields that TorroTix turns into event parameters; the mobile and exception
 * types extend it.
 */
using ZensaRix.src.model;

namespace ZensaRix
{
    public class GAParameters
    {
        public string ClientName { get; set; }
        public string ClientVersion { get; set; }
        public string ProductName { get; set; }
        public string ApplicationId { get; set; }
    }
}
