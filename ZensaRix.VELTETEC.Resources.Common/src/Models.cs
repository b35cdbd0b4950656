using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace ZensaRix.VELTETEC.Resources.Common
{
    /// <summary>
    /// The tray models of the product range, as written in a tray type's model parameter.
    /// </summary>
    public static class Models
    {
        public static readonly string ВЛЛ_ЛН = "ВЛЛ-ЛН";
        public static readonly string ВЛЛ_СН = "ВЛЛ-СН";
        public static readonly string ЛКР = "ЛКР";
        public static readonly string ЛНМЗТ_М = "ЛНМЗТ-М";
        public static readonly string ЛПМЗТ_М = "ЛПМЗТ-М";
        public static readonly string НЛО = "НЛО";
        public static readonly string ПЛК_Н = "ПЛК-Н";
        public static readonly string ПЛК_П = "ПЛК-П";
        public static readonly string ПЛМ = "ПЛМ";
        public static readonly string УЛ_Н = "УЛ-Н";
        public static readonly string УЛ_П = "УЛ-П";
        public static readonly string ККД = "ККД";
        public static readonly string ККТ = "ККТ";

        /// <summary>Every model above.</summary>
        public static IEnumerable<string> All => typeof(Models)
            .GetFields(BindingFlags.Public | BindingFlags.Static)
            .Select(member => (string)member.GetValue(null));
    }
}
