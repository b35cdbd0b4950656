/*
 * Picks a builder by the first two characters of the item's id, uppercased, and returns the item
 * it builds. The static constructor fills the table: ids starting with SI build rooms, EQ and EC
 * build equipment, FL builds floors, and any other prefix builds a plain MBIItem.
 */
using Newtonsoft.Json.Linq;
using QUAVADOR.DotNetUtils.Extend;
using System.Collections.Generic;

namespace QUAVADOR.Models
{
    public static class MBIItemFactory
    {
        private static Dictionary<string, IMBIItemBuilder> m_Builders;

        static MBIItemFactory()
        {
            m_Builders = new Dictionary<string, IMBIItemBuilder>();
            InitBuilders();
        }

        public static void InitBuilders()
        {
            m_Builders["SI"] = new RoomItemBuilder();
            m_Builders["EQ"] = new EquipmentItemBuilder();
            m_Builders["EC"] = new EquipmentItemBuilder();
            m_Builders["FL"] = new FloorItemBuilder();
        }

        public static MBIItem Create(JObject jObject)
        {
            MBIItem item = null;
            string id = jObject.GetValueEx("id");
            // Ids that are missing or shorter than two characters give null.
            if (string.IsNullOrEmpty(id) || id.Length < 2)
                return item;
            string prefix = id.Substring(0, 2).ToUpper();
            if (!m_Builders.TryGetValue(prefix, out IMBIItemBuilder builder))
            {
                builder = new MBIItemBuilder<MBIItem>();
            }
            item = builder.CreateMBIItem(jObject);
            return item;
        }

        public static T Create<T>(JObject jobject) where T : MBIItem
        {
            // Returns null when the built item is not a T, for example a floor id requested as an
            // EquipmentItem.
            return Create(jobject) as T;
        }
    }
}
