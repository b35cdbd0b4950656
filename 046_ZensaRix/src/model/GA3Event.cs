/*
 * Event form for the older hit protocol. Its GetParams builds short-key fields from its own
 * properties instead of using Params.
 */
using System.Collections.Generic;

namespace ZensaRix.src.model
{
    public class GA3Event : Event
    {
        public int version = 1;
        public string TrackingID { get; set; }
        public string ClientID { get; set; }

        public string EventAction { get; set; }
        public string EventLabel { get; set; }
        public string EventValue { get; set; }

        /// <summary>
        /// "v" is always "1" whatever the version field holds, and EventValue is never included.
        /// The category is the enum name, for example "METHOD_USAGE".
        /// </summary>
        public override Dictionary<string, string> GetParams()
        {
            return new Dictionary<string, string>()
            {
                {"v","1" },
                {"t", "event" },
                {"tid",TrackingID},
                {"cid",ClientID},
                {"ec",Type.ToString()},
                {"ea",EventAction },
                {"el",EventLabel }
            };
        }
    }
}
