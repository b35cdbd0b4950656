/*
 * Event model and the JSON envelope posted to GA4. EventWrapper carries a client id and an array
 * of events, each serialized as name and params.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace ZensaRix.src.model
{
    public enum EventType
    {
        INIT,
        METHOD_USAGE,
        EXCEPTION,
        DIAGNOSTIC,
        API_CALL
    }
    public class Event
    {
        [JsonProperty("name")]
        public string Name { get; set; }
        /// <summary>
        /// Left out of the JSON; Build copies the type into params as event_type instead.
        /// </summary>
        [JsonIgnore]
        public EventType Type { get; set; }
        [JsonProperty("params")]
        public Dictionary<string, string> Params { get; set; }
        /// <summary>
        /// Virtual so GA3Event can return a map it computes; the base returns the stored dictionary
        /// itself.
        /// </summary>
        public virtual Dictionary<string, string> GetParams()
        {
            return Params;
        }
    }

    public class EventWrapper
    {
        [JsonProperty("client_id")]
        public string ClientId { get; set; }
        [JsonProperty("timestamp_micros")]
        public string TimestampMicros { get; set; }
        [JsonProperty("non_personalized_ads")]
        public bool NonPersonalizedAds { get; set; }
        [JsonProperty("events")]
        public Event[] Events { get; set; }
    }
}
