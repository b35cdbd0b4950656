/*
 * MBIItem variant that carries a category, serialized under the "category" key and added to the
 * base JSON only when it is non-empty.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace QUAVADOR.Models
{
    public class EquipmentItem : MBIItem
    {
        [JsonProperty("category")]
        public string Category { get; set; }

        public override JObject ToJObject()
        {
            var jobject = base.ToJObject();
            if (!string.IsNullOrEmpty(Category))
                jobject.Add("category", Category);
            return jobject;
        }
    }
}
