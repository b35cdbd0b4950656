/*
 * Plain JSON data shapes, bound through Newtonsoft: a schedule item has an id and a list of
 * name/value attribute pairs, each read from lowercase JSON keys.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Melterex.Revit.UI.Models
{
    public class ScheduleItem
    {
        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("attributes")]
        public List<ScheduleItemProperty> Attributes { get; set; }
    }

    public class ScheduleItemProperty
    {
        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("value")]
        public string Value { get; set; }
    }
}
