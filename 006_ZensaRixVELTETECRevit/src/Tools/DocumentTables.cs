using Autodesk.Revit.DB;

namespace ZensaRix.VELTETEC.Revit.Tools
{
    /// <summary>
    /// The lookup tables the families of the project carry for the cable tray types, and checks on
    /// parameters.
    /// </summary>
    public static class DocumentTables
    {
        /// <summary>
        /// The first family lookup table named "model_comments_kind" (or "model_kind" when the type
        /// has no comments), compared without letter case; null when no family carries one.
        /// </summary>
        public static FamilySizeTable GetTable(this Document doc, string model, string comments, string kind)
        {
            var tableName = string.IsNullOrWhiteSpace(comments) ? $"{model}_{kind}" : $"{model}_{comments}_{kind}";
            foreach (var family in new FilteredElementCollector(doc).OfClass(typeof(Family)).Cast<Family>())
            {
                var manager = FamilySizeTableManager.GetFamilySizeTableManager(doc, family.Id);
                var name = manager?.GetAllSizeTableNames().FirstOrDefault(n => string.Equals(n, tableName, StringComparison.OrdinalIgnoreCase));
                if (name != null) return manager.GetSizeTable(name);
            }

            return null;
        }

        /// <summary>True when the parameter is missing or holds no value.</summary>
        public static bool IsNullOrHaveNot(this Parameter parameter) => parameter == null || !parameter.HasValue;
    }
}
