/*
 * Turns a JSON object into an item of type T. Create(JObject) deserializes the whole object with
 * Json.NET, then passes it to Create(item, jobject), which resets Id and Infos and derives BimId
 * and FloorId. Subclass builders override the second method to map more infos keys, and the
 * virtual call makes that mapping run from the first method too.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using QUAVADOR.DotNetUtils.Extend;
using System.Diagnostics;

namespace QUAVADOR.Models
{
    public class MBIItemBuilder<T> : IMBIItemBuilder where T : MBIItem
    {
        public virtual T Create(JObject jobject)
        {
            T item = JsonConvert.DeserializeObject<T>(jobject.ToString());
            Create(item, jobject);
            return item;
        }

        public virtual T Create(T item, JObject jobject)
        {
            item.Id = jobject.GetValueEx("id");
            // Infos is taken from the "infos" value read as text, then parsed again into a
            // JObject.
            item.Infos = JObject.Parse(jobject.GetValueEx("infos"));
            JObject infos = item.Infos;
            if (infos != null)
            {
                item.BimId = infos.GetValueEx(MBIBuiltInParameter.BIMID);
                if (!string.IsNullOrWhiteSpace(item.BimId))
                {
                    try
                    {
                        var bIMID = item.BimId;
                        // FloorId is the part of BimId before the first ':'. If there is no ':',
                        // Substring throws, the stack trace goes to debug output, and FloorId is
                        // left unchanged.
                        item.FloorId = bIMID.Substring(0, bIMID.IndexOf(":"));
                    }
                    catch (System.Exception ee)
                    {
                        System.Diagnostics.Debug.WriteLine(ee.StackTrace.ToString());
                    }
                }
            }
            return item;
        }

        public virtual MBIItem CreateMBIItem(JObject jobject)
        {
            return Create(jobject);
        }
    }
}
