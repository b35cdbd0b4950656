/*
 * Pipe group that ObjectToArrayConverter serializes as just its Items array, so its VElement
 * fields are not written.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace QUAVADOR.Models.Graphs
{ 
    [JsonConverter(typeof(ObjectToArrayConverter), "Items")]
    public class VGroupPipe:VElement
    {
        public VGroupPipe()
        {
            this.Items = new List<VPipe>();
        }

        public VGroupPipe(List<VPipe> items)
        {
            // Copies into a new list, so later changes to the caller's list do not affect Items.
            // The VPipe objects themselves are shared.
            Items = new List<VPipe>(items);
        }

        protected override string GetElementType() { return "GroupPipe"; }
        
        public List<VPipe> Items { get; set; }
    }
}
