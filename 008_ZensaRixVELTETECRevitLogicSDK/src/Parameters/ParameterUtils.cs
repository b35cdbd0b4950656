using System;
using System.Linq;
using Autodesk.Revit.DB;

namespace ZensaRix.VELTETEC.Revit.Logic.SDK.Parameters
{
    /// <summary>
    /// Finds a parameter of a family instance or, failing that, of its type.
    /// </summary>
    public static class ParameterUtils
    {
        /// <summary>
        /// The instance's parameter with the shared <paramref name="guid"/>, else with one of
        /// <paramref name="names"/>; then the same on the instance's type. Null when none has it.
        /// </summary>
        public static Parameter GetSymbolOrInstanceParameter(FamilyInstance familyInstance, Guid guid, params string[] names)
        {
            return Find(familyInstance, guid, names) ?? Find(familyInstance.Symbol, guid, names);
        }

        /// <summary> The instance's parameter with one of <paramref name="names"/>, else its type's. </summary>
        public static Parameter GetSymbolOrInstanceParameter(FamilyInstance familyInstance, params string[] names)
        {
            return Find(familyInstance, null, names) ?? Find(familyInstance.Symbol, null, names);
        }

        private static Parameter Find(Element element, Guid? guid, string[] names)
        {
            if (element == null)
                return null;
            return (guid.HasValue ? element.get_Parameter(guid.Value) : null)
                   ?? names.Where(n => !string.IsNullOrEmpty(n)).Select(element.LookupParameter).FirstOrDefault(n => n != null);
        }
    }
}
