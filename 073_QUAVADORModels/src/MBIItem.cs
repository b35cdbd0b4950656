/*
 * Base model for an item exchanged as JSON. The id, relation and infos values are JSON-mapped,
 * while the builder classes fill the plain properties from infos. ToJObject produces the outgoing
 * form, which subclasses extend, and RevitId reads a number out of BimId.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using QUAVADOR.DotNetUtils;
using QUAVADOR.DotNetUtils.Extend;

namespace QUAVADOR.Models
{
    public class MBIItem
    {
        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("relation")]
        public JObject Relations { get; set; }

        [JsonProperty("infos")]
        public JObject Infos { get; set; }

        public virtual JObject ToJObject()
        {
            var jobject = new JObject();
            // Leaves out id when it is empty and relation when it is null, but always writes
            // infos, using an empty object when Infos is null.
            if (!string.IsNullOrEmpty(Id))
                jobject.Add("id", Id);
            if (Relations != null)
                jobject.Add("relation", Relations);
            var info = Infos ?? new JObject();
            jobject.Add("infos", info);

            return jobject;
        }

        public string BuildingId { get; set; }

        public string FloorId { get; set; }

        public string BimId { get; set; }

        public string Name { get; set; }

        public string LocalName { get; set; }

        public string LocalId { get; set; }

        public int RevitId
        {
            get
            {
                int revitId = 0;
                // Without a BimId there is nothing to parse, so 0 is returned.
                if (!IsRefRevit)
                    return revitId;
                // Only the text after the first ':' is passed to ToInt, and a BimId with no ':'
                // gives 0. Example: "A:42" passes "42".
                var ux = BimId.IndexOf(":");
                if (ux > -1)
                {
                    string id = BimId.Substring(ux + 1);
                    revitId = id.ToInt();
                }
                return revitId;
            }
        }

        public bool IsRefRevit
        {
            get
            {
                return !string.IsNullOrEmpty(BimId);
            }
        }

        /// <summary>
        /// Prefers LocalName and falls back to Name when LocalName is null or empty.
        /// </summary>
        public virtual string GetDisplay()
        {
            if (string.IsNullOrEmpty(LocalName))
                return Name;
            return LocalName;
        }

        /// <summary>
        /// 主用电源
        /// </summary>
        public string CTM_MainPower { get; set; }

        /// <summary>
        /// 备用电源
        /// </summary>
        public string CTM_StandbyPower { get; set; }

        /// <summary>
        /// 主用控制器
        /// </summary>
        public string CTM_MainCtrl { get; set; }

        /// <summary>
        /// 备用控制器
        /// </summary>
        public string CTM_StandbyCtrl { get; set; }
    }
}
