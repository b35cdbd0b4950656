/*
 * MBIItem variant that carries a family code, serialized under the "family" key and added to the
 * base JSON only when it is non-empty.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace QUAVADOR.Models
{
    public class AssetItem : MBIItem
    {
        [JsonProperty("family")]
        public string FamilyCode { get; set; }

        public override JObject ToJObject()
        {
            var jobject = base.ToJObject();
            if (!string.IsNullOrEmpty(FamilyCode))
                jobject.Add("family", FamilyCode);
            return jobject;
        }
    }
}
