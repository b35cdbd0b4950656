/*
 * Defines a space element and a space group. Like VGroupPipe, the group serializes only its Items
 * array through ObjectToArrayConverter.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace QUAVADOR.Models.Graphs
{
    public class VSpace:VElement
    {
        protected override string GetElementType() { return "VSpace"; }
        public string SpaceType { get; set; }
    }

    [JsonConverter(typeof(ObjectToArrayConverter), "Items")]
    public class VGroupSpace : VElement
    {
        public VGroupSpace()
        {
            this.Items = new List<VSpace>();
        }

        public VGroupSpace(List<VSpace> items)
        {
            // Copies into a new list; the VSpace objects are shared with the caller.
            Items = new List<VSpace>(items);
        }

        protected override string GetElementType() { return "GroupSpace"; }

        public List<VSpace> Items { get; set; }
    }
}
